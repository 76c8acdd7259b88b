// View model of the Toolbox tool window: asks the client for the toolbox items and lists them by tab, filtered by the search.
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Toolbox;

internal sealed partial class ToolboxViewModel(bool isExternalWindow, bool isHostedTool) : BaseToolWindowViewModel(isExternalWindow, isHostedTool)
{
	/// <summary>
	/// The full list from the last response; ControlItems and TemplateItems are rebuilt from it on
	/// every search.
	/// </summary>
	private IReadOnlyList<ToolboxItem> _items = [];

	[ObservableProperty] private bool _showTemplates;
	[ObservableProperty] private bool _noControlsResults;
	[ObservableProperty] private bool _isTemplatesTabSelected;
	[ObservableProperty] private string _searchQuery = string.Empty;

	public ObservableCollection<ToolboxItem> ControlItems { get; } = new();

	public ObservableCollection<ToolboxItem> TemplateItems { get; } = new();

	protected override Tools Tool => Tools.Toolbox;

	public override string[] SupportedMessageNames => [.. base.SupportedMessageNames, nameof(ToolboxItemsResponseMessage)];

	/// <summary>
	/// With no broker registration, no request is sent and the lists stay empty.
	/// </summary>
	protected override void Initialize() => BrokerRegistration?.SendMessage(new ToolboxItemsRequestMessage(true));

	public override async Task ProcessMessage(IHotDesignMessage message)
	{
		await base.ProcessMessage(message);
		if (message is ToolboxItemsResponseMessage response)
		{
			// ShowTemplates is set before ApplySearch because ApplySearch reads it to decide
			// whether TemplateItems is filled.
			ShowTemplates = response.ShowTemplates;
			_items = response.ToolboxItems;
			ApplySearch();
		}
	}

	partial void OnSearchQueryChanged(string value)
	{
		ApplySearch();
		// Clearing the search still refilters, but only changes to a non-empty query are tracked.
		if (value.Length > 0)
		{
			Analytics?.TrackEvent(AnalyticsEvent.ToolboxSearch, (AnalyticsParameters.ToolboxSearch_SearchTerm, value));
		}
	}

	/// <summary>Lists the items whose name holds the search (spaces in names ignored); templates only when the client shows them.</summary>
	private void ApplySearch()
	{
		// The ?? stands in for a null assigned through the property, so the later Length checks
		// cannot throw.
		var query = SearchQuery ?? string.Empty;
		// An empty query matches every item; otherwise, for example, "grid" matches "GridView"
		// through the case-insensitive Contains.
		bool Matches(ToolboxItem item) => query.Length == 0
			|| item.DisplayName.Contains(query, StringComparison.OrdinalIgnoreCase)
			|| SearchMatchHelper.TryGetSpaceInsensitiveMatch(query, item.DisplayName, out _, out _);
		Fill(ControlItems, _items.Where(i => i.Tab == ToolboxTab.Controls && Matches(i)));
		Fill(TemplateItems, ShowTemplates ? _items.Where(i => i.Tab == ToolboxTab.Templates && Matches(i)) : []);
		// The flag depends only on the control list; template matches neither set nor clear it.
		NoControlsResults = query.Length > 0 && ControlItems.Count == 0;
	}

	private static void Fill(ObservableCollection<ToolboxItem> target, IEnumerable<ToolboxItem> items)
	{
		// Clearing and refilling the same instance, rather than assigning a new collection, keeps
		// bindings to these get-only properties valid.
		target.Clear();
		foreach (var item in items)
		{
			target.Add(item);
		}
	}
}
