/*
 * Backs a previews tool window: it turns preview item lists from a message broker into two
 * category trees, one per tab, filters them by search term, and answers node or preview requests
 * by sending open, summary or clear messages back through the broker. A PreviewsResponseMessage
 * rebuilds the root lists, re-applies the search, and refills the bound collections; after that,
 * visibility changes on any node trigger a coalesced SyncPreviewItems. Taps and
 * PreviewItemRequestMessages go through ClassifyIntent to one of four handlers. Those handlers
 * share _lastOpenedPreview, _lastSummaryNodePath and _summaryCts to skip repeated requests and
 * cancel stale summary builds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Uno.UI.HotDesign.CommunityToolkit;
using Uno.UI.HotDesign.Logic;
using Uno.UI.HotDesign.Logic.Abstractions;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;
using Uno.UI.HotDesign.Client;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Previews;

[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class PreviewsViewModel : BaseToolWindowViewModel
{
	/// <summary>
	/// Used to resolve node paths, test for selectable leaves, choose a summary level and build
	/// summary cards for requests.
	/// </summary>
	private readonly IPreviewsTreeService _treeService = new PreviewsTreeService();

	/// <summary>
	/// Token source of the summary build in flight. Each new summary build replaces it, and
	/// ClearSummaryState cancels it; the owning build's finally block resets it to null only if no
	/// newer build has replaced it.
	/// </summary>
	private CancellationTokenSource? _summaryCts;
	/// <summary>
	/// Last preview sent in an OpenPreviewMessage. A Leaf or Direct request for an equal preview
	/// returns early. It is reset by a clear and whenever a summary is sent, so the same preview
	/// can then be opened again.
	/// </summary>
	private PreviewsItem? _lastOpenedPreview;
	/// <summary>
	/// Node path of the last summary sent. A Summary request for the same path is skipped until
	/// ClearSummaryState forgets it.
	/// </summary>
	private string? _lastSummaryNodePath;

	/// <summary>
	/// Flat list of the items last received. Assigning it also raises change notification for
	/// AppPreviewsEnabled.
	/// </summary>
	[ObservableProperty, NotifyPropertyChangedFor(nameof(AppPreviewsEnabled))]
	private IReadOnlyList<PreviewsItem> _previewItems = [];

	/// <summary>
	/// Bound collection holding only the visible control roots. It is recreated on a full rebuild
	/// and updated in place by SyncPreviewItems.
	/// </summary>
	[ObservableProperty]
	private ObservableCollection<BasePreviewsTreeNode> _controlPreviews = [];

	[ObservableProperty]
	private ObservableCollection<BasePreviewsTreeNode> _appPreviews = [];

	/// <summary>
	/// All control roots, whether visible or not. Lookups, selection resets, search updates and
	/// syncing all read this list, not the bound collection.
	/// </summary>
	private IReadOnlyList<BasePreviewsTreeNode> _controlPreviewsData = [];

	private IReadOnlyList<BasePreviewsTreeNode> _appPreviewsData = [];

	/// <summary>
	/// Every node of the control tree, flattened. It is kept so the add and remove callbacks of
	/// UpdateReadOnlyAsync can attach Item_IsVisibleChanged to new nodes and detach it from dropped
	/// ones.
	/// </summary>
	private IReadOnlyList<BasePreviewsTreeNode> _shadowControlPreviews = [];

	private IReadOnlyList<BasePreviewsTreeNode> _shadowAppPreviews = [];

	[ObservableProperty]
	private string _searchTerm = string.Empty;

	/// <summary>
	/// True when tab index 1 is selected. AppVisible is its negation, so exactly one of the two
	/// tabs counts as shown.
	/// </summary>
	[ObservableProperty, NotifyPropertyChangedFor(nameof(HasNoResults)), NotifyPropertyChangedFor(nameof(AppVisible))]
	private bool _controlsVisible = false;

	/// <summary>
	/// Set only by VerifyResult.
	/// </summary>
	[ObservableProperty, NotifyPropertyChangedFor(nameof(HasNoResults))]
	private bool _noControlsResultFound;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(HasNoResults))]
	private bool _noTemplatesResultFound;

	public PreviewsViewModel(bool isExternalWindow, bool isHostedTool)
		: base(isExternalWindow, isHostedTool)
	{
	}

	protected override Tools Tool => Tools.Previews;

	/// <summary>
	/// True only for a non-null list with at least one item, so an empty response disables app
	/// previews.
	/// </summary>
	public bool AppPreviewsEnabled => PreviewItems is
	{
		Count: > 0,
	};

	public bool AppVisible => !ControlsVisible;

	/// <summary>
	/// &amp;&amp; binds tighter than ||, so this reads: (controls tab shown and no control results)
	/// or (app tab shown and no template results).
	/// </summary>
	public bool HasNoResults => ControlsVisible && NoControlsResultFound || AppVisible && NoTemplatesResultFound;

	/// <summary>
	/// A tab reports no results only when the search term is non-empty and no root in its bound
	/// collection is visible. A null or empty term clears both flags. Only root nodes are checked,
	/// not their descendants.
	/// </summary>
	private void VerifyResult()
	{
		NoControlsResultFound = SearchTerm?.Length > 0 && !ControlPreviews.Any(e => e.IsVisible);
		NoTemplatesResultFound = SearchTerm?.Length > 0 && !AppPreviews.Any(e => e.IsVisible);
	}

	public override string[] SupportedMessageNames =>
		[
			.. base.SupportedMessageNames,
			nameof(PreviewsResponseMessage),
			nameof(PreviewItemResponseMessage),
			nameof(PreviewItemRequestMessage),
		];

	/// <summary>
	/// The roots of the shown tab come first, so lookups that stop at the first match prefer nodes
	/// of the tab on screen.
	/// </summary>
	private IEnumerable<BasePreviewsTreeNode> GetAllRoots()
		=> ControlsVisible
			? [.. _controlPreviewsData, .. _appPreviewsData]
			: [.. _appPreviewsData, .. _controlPreviewsData];

	public override async Task ProcessMessage(IHotDesignMessage message)
	{
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsVM] ProcessMessage received: {MessageType} (IsHostedTool={IsHostedTool}, IsActive={IsActive}, _isRegistered={IsRegistered}, PreviewItems.Count={Count})",
				message.GetType().Name, IsHostedTool, IsActive, BrokerRegistration != null, PreviewItems.Count);
		}
		// Base handling runs first. The switch then handles only this tool's three message types.
		await base.ProcessMessage(message);

		switch (message)
		{
			case PreviewsResponseMessage previewsResponse:
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("[PreviewsVM] Received PreviewsResponseMessage with {IncomingCount} preview item(s) (current PreviewItems.Count={CurrentCount}, AppPreviewsEnabled={Enabled})",
						previewsResponse.Previews.Length, PreviewItems.Count, AppPreviewsEnabled);
				}
				await ProcessPreviewsResponseMessage(previewsResponse);
				break;

			// Only requests without a Summary are handled. Summary-carrying requests, like those
			// this class sends from ClearSummaryState and HandleSummaryIntent, fall through
			// unhandled.
			case PreviewItemRequestMessage { Summary: null } previewSelectRequest:
				await HandlePreviewItemRequestMessage(previewSelectRequest);
				break;

			// A response only moves the local selection and sends nothing, so receiving one cannot
			// start another round of messages.
			case PreviewItemResponseMessage previewSelect:
				SelectAndExpandTreeNode(previewSelect.NodePath, previewSelect.Preview);
				break;
		}
	}

	private async Task HandlePreviewItemRequestMessage(PreviewItemRequestMessage select)
	{
		// The roots are computed once and shared by the classifier and the chosen handler, so both
		// see the same tree.
		var roots = GetAllRoots();
		switch (ClassifyIntent(select, roots))
		{
			case PreviewRequestIntent.Clear:
				HandleClearIntent();
				break;
			case PreviewRequestIntent.Leaf:
				HandleLeafIntent(select, roots);
				break;
			case PreviewRequestIntent.Direct:
				HandleDirectIntent(select);
				break;
			case PreviewRequestIntent.Summary:
				await HandleSummaryIntent(select, roots);
				break;
		}
	}

	/// <summary>
	/// Checks run in this order: both fields null gives Clear; a path resolving to a selectable
	/// leaf gives Leaf, even when a preview is also given; any preview gives Direct; a path alone
	/// gives Summary. Example: a preview plus a path to a category node gives Direct.
	/// </summary>
	internal PreviewRequestIntent ClassifyIntent(
		PreviewItemRequestMessage message,
		IEnumerable<BasePreviewsTreeNode> roots)
	{
		if (message.Preview is null && message.NodePath is null)
		{
			return PreviewRequestIntent.Clear;
		}

		if (message.NodePath is { } path)
		{
			var node = _treeService.FindNodeByPath(path, roots);
			if (node is not null && _treeService.IsSelectableLeaf(node))
			{
				return PreviewRequestIntent.Leaf;
			}
		}

		if (message.Preview is not null)
		{
			return PreviewRequestIntent.Direct;
		}

		if (message.NodePath is not null)
		{
			return PreviewRequestIntent.Summary;
		}

		return PreviewRequestIntent.Clear;
	}

	/// <summary>
	/// Cancels any summary build, forgets the last summary path and tells the broker to clear its
	/// summary. The send is not awaited. Disposing and nulling _summaryCts is left to the finally
	/// block in HandleSummaryIntent.
	/// </summary>
	private void ClearSummaryState()
	{
		_summaryCts?.Cancel();
		_lastSummaryNodePath = null;
		_ = BrokerRegistration?.SendMessage(new PreviewItemRequestMessage(null, null, PreviewsSummaryPayload.Clear));
	}

	/// <summary>
	/// Also forgets the last opened preview, so the next request for that same preview opens it
	/// again.
	/// </summary>
	private void HandleClearIntent()
	{
		ClearSummaryState();
		_lastOpenedPreview = null;
	}

	private void HandleLeafIntent(PreviewItemRequestMessage select, IEnumerable<BasePreviewsTreeNode> roots)
	{
		var nodePath = select.NodePath!;
		var node = _treeService.FindNodeByPath(nodePath, roots);
		// The message's preview wins; otherwise the node's own preview is used when the node is
		// selectable-typed.
		var preview = select.Preview ?? (node as BaseSelectablePreviewsTreeNode)?.Preview;

		// An unchanged preview returns before anything is sent or selected.
		if (preview is not null && preview.Equals(_lastOpenedPreview))
		{
			return;
		}

		ClearSummaryState();

		if (preview is not null)
		{
			_lastOpenedPreview = preview;
			_ = BrokerRegistration?.SendMessage(new OpenPreviewMessage(preview));
		}

		// The response is sent even when no preview was found, with a null preview, and the node
		// is still selected locally.
		_ = BrokerRegistration?.SendMessage(new PreviewItemResponseMessage(nodePath, preview));
		SelectAndExpandTreeNode(nodePath, preview);
	}

	private void HandleDirectIntent(PreviewItemRequestMessage select)
	{
		// Non-null here, because ClassifyIntent returns Direct only when Preview is set.
		var preview = select.Preview!;

		if (preview.Equals(_lastOpenedPreview))
		{
			return;
		}

		ClearSummaryState();
		_lastOpenedPreview = preview;
		_ = BrokerRegistration?.SendMessage(new OpenPreviewMessage(preview));

		// Without a path the preview opens, but no response is sent and the tree selection is left
		// as it is.
		if (select.NodePath is { } nodePath)
		{
			_ = BrokerRegistration?.SendMessage(new PreviewItemResponseMessage(nodePath, preview));
			SelectAndExpandTreeNode(nodePath, preview);
		}
	}

	private async Task HandleSummaryIntent(
		PreviewItemRequestMessage select,
		IEnumerable<BasePreviewsTreeNode> roots)
	{
		var nodePath = select.NodePath!;

		// Repeating the last summarized path does nothing until a clear or a leaf or direct open
		// resets the path.
		if (nodePath == _lastSummaryNodePath)
		{
			return;
		}

		var node = _treeService.FindNodeByPath(nodePath, roots);
		if (node is null)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning("PreviewItemRequestMessage: node not found for path '{NodePath}'", nodePath);
			}
			return;
		}

		var (summaryLevel, layout) = _treeService.DetermineSummaryLevelAndLayout(node);
		// Nodes with no summary level send nothing and leave the previous summary state in place.
		if (summaryLevel == PreviewsSummaryLevel.None)
		{
			return;
		}

		// Cancel any in-flight summary build
		_summaryCts?.Cancel();
		// The older handler's finally block also disposes its own source. Dispose may be called
		// more than once on a CancellationTokenSource.
		_summaryCts?.Dispose();
		var cts = new CancellationTokenSource();
		_summaryCts = cts;
		var ct = cts.Token;

		try
		{
			if (ct.IsCancellationRequested)
			{
				return;
			}

			// A grid layout starts with 4 items per card page; every other layout shows all items.
			var initialPageSize = layout == CategorySummaryLayout.Grid ? 4 : int.MaxValue;

			IReadOnlyList<PreviewsSummaryCard> cards;
			// The cards are built on the thread pool. The token is not passed into the build, so a
			// cancellation is only seen if it comes before the task starts or in the check after
			// it.
			cards = await Task.Run(() => _treeService.BuildSummaryCards(node, summaryLevel, initialPageSize), ct);

			// A cancelled or empty build sends nothing and does not record the path, so the same
			// path can be requested again.
			if (ct.IsCancellationRequested || cards.Count == 0)
			{
				return;
			}

			// Recording the path blocks a duplicate summary. Clearing the opened preview lets that
			// preview be reopened after this summary.
			_lastSummaryNodePath = nodePath;
			_lastOpenedPreview = null;
			_ = BrokerRegistration?.SendMessage(new PreviewItemRequestMessage(null, nodePath, new PreviewsSummaryPayload(summaryLevel, layout, node.Name, null, cards)));
			_ = BrokerRegistration?.SendMessage(new PreviewItemResponseMessage(nodePath, null));
		}
		catch (OperationCanceledException)
		{
			// Superseded by a newer request — nothing to do
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, "HandlePreviewItemRequestMessage: summary build failed");
			}
		}
		finally
		{
			// The field is nulled only if no newer request has replaced it; otherwise the newer
			// build's source would be lost.
			if (ReferenceEquals(_summaryCts, cts))
			{
				_summaryCts = null;
			}
			cts.Dispose();
		}
	}

	/// <summary>
	/// Updates the internal preview items tree with a new set of preview items.
	/// </summary>
	/// <param name="previewsResponse">The new preview items.</param>
	private async Task ProcessPreviewsResponseMessage(PreviewsResponseMessage previewsResponse)
	{
		// Skip the expensive tree rebuild if the incoming items are identical to the
		// current data.
		if (PreviewItems.SequenceEqual(previewsResponse.Previews))
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("[PreviewsVM] Skipping tree rebuild — incoming {IncomingCount} item(s) are identical to current {CurrentCount} (AppPreviewsEnabled={Enabled})",
					previewsResponse.Previews.Length, PreviewItems.Count, AppPreviewsEnabled);
			}
			return;
		}

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsVM] PreviewItems changing: {OldCount} → {NewCount}", PreviewItems.Count, previewsResponse.Previews.Length);
		}
		// The setter raises notifications for PreviewItems and AppPreviewsEnabled before the trees
		// are rebuilt.
		PreviewItems = previewsResponse.Previews;
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsVM] PreviewItems set: Count={Count}, AppPreviewsEnabled={Enabled}", PreviewItems.Count, AppPreviewsEnabled);
		}

		// The same item list is split by tab into two independent sets of root nodes.
		var controlPreviews = GetRootNodesByCategory(PreviewItems, PreviewsTab.Controls);
		var appPreviews = GetRootNodesByCategory(PreviewItems, PreviewsTab.App);
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsVM] Tree rebuild: {Total} total item(s), {ControlRoots} control root(s), {AppRoots} app root(s)",
				PreviewItems.Count, controlPreviews.Count, appPreviews.Count);
		}
		// The returned lists become the new root data for each tab.
		_controlPreviewsData = await _controlPreviewsData.UpdateReadOnlyAsync(controlPreviews);
		_appPreviewsData = await _appPreviewsData.UpdateReadOnlyAsync(appPreviews);

		// Every rebuilt root is linked to this view model before the trees are flattened and
		// searched.
		foreach (var item in _controlPreviewsData)
		{
			item.PropagateViewModel(this);
		}
		foreach (var item in _appPreviewsData)
		{
			item.PropagateViewModel(this);
		}

		var flatControlNodes = _controlPreviewsData.Flatten();
		var flatAppNodes = _appPreviewsData.Flatten();

		// The add and remove callbacks keep one IsVisibleChanged subscription for each node
		// currently in a tree, and none for nodes that were dropped.
		_shadowControlPreviews = await _shadowControlPreviews.UpdateReadOnlyAsync(
			flatControlNodes,
			newItem => newItem.IsVisibleChanged += Item_IsVisibleChanged,
			removeItem => removeItem.IsVisibleChanged -= Item_IsVisibleChanged);

		_shadowAppPreviews = await _shadowAppPreviews.UpdateReadOnlyAsync(
			flatAppNodes,
			newItem => newItem.IsVisibleChanged += Item_IsVisibleChanged,
			removeItem => removeItem.IsVisibleChanged -= Item_IsVisibleChanged);


		// For new searches, we can just update the items in the data collections
		// This will automatically sync the visible collections ... if needed
		ApplySearchTermToData(SearchTerm);

		// The bound collections are recreated from roots already filtered by the current search
		// term, so a rebuild keeps the active filter.
		ControlPreviews = new ObservableCollection<BasePreviewsTreeNode>(_controlPreviewsData.Where(x => x.IsVisible));
		AppPreviews = new ObservableCollection<BasePreviewsTreeNode>(_appPreviewsData.Where(x => x.IsVisible));
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsVM] Tree rebuild complete: ControlPreviews.Count={ControlCount}, AppPreviews.Count={AppCount}, AppPreviewsEnabled={Enabled}",
				ControlPreviews.Count, AppPreviews.Count, AppPreviewsEnabled);
		}

		// Refreshes the no-results flags against the new bound collections.
		VerifyResult();
	}

	private async void Item_IsVisibleChanged(object? sender, EventArgs e)
	{
		// Every visibility change asks for a sync; SyncPreviewItems merges changes that arrive
		// while a sync is already running.
		await SyncPreviewItems();
	}

	/// <summary>
	/// Synchronizes the visible collections with the data collections.
	/// </summary>
	private async Task SyncPreviewItems()
	{
		// A flag taken with Interlocked keeps one sync running at a time. Later callers only set
		// _syncRequired and return. Example: five nodes change visibility during one search; the
		// first call syncs, the other four set the flag, and one extra pass follows.
		if (Interlocked.CompareExchange(ref _syncInProgress, 1, 0) == 1)
		{
			_syncRequired = true;

			return;
		}

		try
		{
			// The flag is cleared before yielding, so changes that arrive during the yield or the
			// sync request another pass.
			_syncRequired = false;
			await Task.Yield();

			// Both bound collections are brought in line with the current data roots.
			ControlPreviews.SynchronizeFromShadowList(_controlPreviewsData);
			AppPreviews.SynchronizeFromShadowList(_appPreviewsData);

			VerifyResult();
		}
		finally
		{
			Interlocked.Exchange(ref _syncInProgress, 0);
		}

		// A pass requested while this one ran is done after the lock is released, so the last
		// visibility change is always reflected.
		if (_syncRequired)
		{
			await Task.Yield();
			await SyncPreviewItems();
		}
	}

	private bool _syncRequired;

	/// <summary>
	/// 0 when idle and 1 while a sync runs; changed only through Interlocked.
	/// </summary>
	private int _syncInProgress;

	/// <summary>
	/// Keeps the items of one tab and groups them by CategoryName, falling back to the tab name;
	/// each group becomes an expanded root. Its children come in this order: subcategory nodes,
	/// type nodes for items with a blank subcategory, then style-level nodes for those items when
	/// HideType is set. Example: A (category Buttons, no subcategory) and B (category Buttons,
	/// subcategory Toggle) give root Buttons with [Toggle, type node for A].
	/// </summary>
	private static List<BasePreviewsTreeNode> GetRootNodesByCategory(
		IEnumerable<PreviewsItem> previews,
		PreviewsTab previewsTab)
		=>
		[
			.. previews
				.Where(s => s.PreviewsTab == previewsTab)
				.GroupBy(s => s.CategoryName ?? s.PreviewsTab.ToString())
				.Select(tabGroup =>
					{
						var testData = GetSecondLevelWithSubCategory(tabGroup);
						var typeData = GetSecondLevelByType(tabGroup.Where(s => string.IsNullOrWhiteSpace(s.SubCategoryName)));
						var styleGroup = GetSecondLevelWithoutTypeLevel(tabGroup.Where(s => string.IsNullOrWhiteSpace(s.SubCategoryName)));
						var nodes = new BaseNode[testData.Count + typeData.Count + styleGroup.Count];

						var index = 0;
						foreach (var item in testData)
						{
							nodes[index] = item;
							index++;
						}
						foreach (var item in typeData)
						{
							var node = item;
							nodes[index] = node;
							index++;
						}
						foreach (var item in styleGroup)
						{
							var node = item;
							nodes[index] = node;
							index++;
						}

						return new PreviewsTreeNode(nodes)
						{
							IsExpanded = true,
							Name = tabGroup.Key,
						};
					}),
		];

	/// <summary>
	/// Each subcategory becomes a collapsed node holding type nodes first and then style-level
	/// nodes for items with HideType set.
	/// </summary>
	private static List<PreviewsTreeNode> GetSecondLevelWithSubCategory(IEnumerable<PreviewsItem> tabGroup)
		=>
		[
			.. tabGroup
				.Where(s => s.SubCategoryName is not null)
				.GroupBy(s => s.SubCategoryName ?? s.PreviewsTab.ToString())
				.Select(subCategoryGroup =>
				{
					var typeLevel = GetSecondLevelByType(subCategoryGroup);
					var styleLevel = GetSecondLevelWithoutTypeLevel(subCategoryGroup);

					var nodes = new BaseNode[typeLevel.Count + styleLevel.Count];
					var index = 0;

					foreach (var item in typeLevel)
					{
						var node = item;
						nodes[index] = node;
						index++;
					}

					foreach (var item in styleLevel)
					{
						var node = item;
						nodes[index] = node;
						index++;
					}

					return new PreviewsTreeNode(nodes)
					{
						Name = subCategoryGroup.Key
					};
				}),
		];

	/// <summary>
	/// Items without HideType are grouped by CustomTypeName, falling back to the short control type
	/// name. Each group becomes a collapsed type node, sorted by display name, with style-level
	/// children and a merged default preview of its own.
	/// </summary>
	private static IReadOnlyCollection<BaseNode> GetSecondLevelByType(IEnumerable<PreviewsItem> tabGroup)
	{
		var result = new List<BaseNode>();
		result.AddRange(tabGroup
			.Where(e => !e.HideType)
			.GroupBy(s => s.CustomTypeName ?? TypeNameHelper.ExtractShortTypeName(s.FullyQualifiedControlTypeName))
			.Select(controlGroup => new PreviewsTreeTypeNode(GetStyleLevel(controlGroup, suppressSingleNode: true))
			{
				Preview = CreateDefaultPreviewsItem(controlGroup),
				IsExpanded = false,
				Name = controlGroup.Key
			})
			.OrderBy(e => e.DisplayName));
		return result;
	}

	/// <summary>
	/// Items with HideType set get no type node. They are grouped by style key, and their
	/// style-level nodes are added straight into the parent.
	/// </summary>
	private static IReadOnlyCollection<BaseNode> GetSecondLevelWithoutTypeLevel(IEnumerable<PreviewsItem> tabGroup)
	{
		var result = new List<BaseNode>();
		result.AddRange(tabGroup
			.Where(e => e.HideType)
			.GroupBy(s => s.StyleKey ?? "Implicit Style")
			.SelectMany(e => GetStyleLevel(e, suppressSingleNode: false)));
		return result;
	}

	/// <summary>
	/// Creates a collection of <see cref="PreviewsTreeStyleNode" /> or <see cref="PreviewsTreeItemNode" /> based on the given category.
	/// </summary>
	/// <remarks>
	/// A <see cref="PreviewsTreeItemNode" /> will be created if:
	/// <list type="bullet">
	/// <item>
	/// <description>there are no styles for the given controls.</description>
	/// </item>
	/// <item>
	/// <description>or all styles are grouped into the default group, while there's only one default previewer.</description>
	/// </item>
	/// <item>
	/// <description>or the single previewer is explicit (not the auto-generated default)</description>
	/// </item>
	/// </list>
	/// Otherwise a <see cref="PreviewsTreeStyleNode" /> will be created.
	/// </remarks>
	/// <param name="controlGroup">The group of items.</param>
	/// <param name="suppressSingleNode">When true, returns an empty collection for single default-style items (avoids redundant "Implicit Style" nodes in the type hierarchy).</param>
	private static IReadOnlyList<BaseNode> GetStyleLevel(IGrouping<string, PreviewsItem> controlGroup, bool suppressSingleNode = true)
	{
		// Visible styles: with suppressSingleNode, a single plain preview gets no children, so the
		// type node stands for it. A single default style gets its items as direct children.
		// Anything else gets one style node per key. Items with HideStyle set are always added as
		// plain item nodes. All results are sorted with "Implicit Style" first, then by display
		// name.
		var controlTypeName = controlGroup.Key;
		var visibleStyleItems = controlGroup
			.Where(e => !e.HideStyle)
			.ToGrouping(controlTypeName);

		IReadOnlyList<BaseNode> visibleStyles = suppressSingleNode && IsSinglePreviewWithNoStyle(visibleStyleItems)
			? Array.Empty<BaseNode>()
			: (IsSingleDefaultStyleNode(visibleStyleItems)
				? PromoteStyleNodeChildren(visibleStyleItems)
				: GetStyleLevelTree(visibleStyleItems));

		var hiddenStyleItems = controlGroup
			.Where(e => e.HideStyle)
			.ToGrouping(controlTypeName);

		var hiddenStyles = PromoteStyleNodeChildren(hiddenStyleItems);

		var resultNodes = new BaseNode[visibleStyles.Count + hiddenStyles.Count];
		var index = 0;
		foreach (var item in visibleStyles)
		{
			var item1 = item;
			resultNodes[index] = item1;
			index++;
		}

		foreach (var item in hiddenStyles)
		{
			resultNodes[index] = item;
			index++;
		}

		var resultNodesList = new List<BaseNode>();
		resultNodesList.AddRange(resultNodes
			.OrderBy(p => p.DisplayName == "Implicit Style" ? 0 : 1)
			.ThenBy(p => p.DisplayName));

		return resultNodesList;
	}

	/// <summary>
	/// Each style key becomes a collapsed style node with a merged default preview. A key holding
	/// exactly one item gets no children, since the style node's preview already shows it.
	/// </summary>
	private static IReadOnlyList<BaseNode> GetStyleLevelTree(IGrouping<string, PreviewsItem> controlGroup)
	{
		var result = new List<BaseNode>();
		result.AddRange(controlGroup
			.GroupBy(s => s.StyleKey ?? "Implicit Style")
			.Select(styleGroup =>
			{
				var previewsTreeItems = styleGroup.Count() != 1
					? GetPreviewsTreeItemNodeLevel(styleGroup)
					: (IReadOnlyList<BaseNode>)Array.Empty<BaseNode>();

				return new PreviewsTreeStyleNode(previewsTreeItems)
				{
					Preview = CreateDefaultPreviewsItem(styleGroup, useStyleKey: true),
					IsExpanded = false,
					Name = styleGroup.Key
				};
			}));
		return result;
	}

	/// <summary>
	/// Creates a ordered collection of <see cref="PreviewsTreeItemNode" /> based on the given styles.
	/// </summary>
	/// <remarks>
	/// If the style group contains explicit previews, the default group will be ignored.
	/// </remarks>
	/// <param name="styleGroup">The group of items.</param>
	private static IReadOnlyList<BaseNode> GetPreviewsTreeItemNodeLevel(IGrouping<string, PreviewsItem> styleGroup)
	{
		// Items named "Default" are dropped only when the group has both a "Default" item and an
		// explicit preview, and even then explicit "Default" items stay. Example: {Default (not
		// explicit), Large (explicit)} keeps only Large.
		var styleGroupHasDefaultAndExplicit = styleGroup.Any(e => e.DisplayName == "Default");
		var styleGroupHasExplicit = styleGroup.Any(e => e.IsExplicitPreview);
		var shouldIgnoreDefault = (styleGroupHasDefaultAndExplicit && styleGroupHasExplicit);

		var result = new List<BaseNode>();
		result.AddRange(styleGroup
			.Where(e => !shouldIgnoreDefault || e.DisplayName != "Default" || e.IsExplicitPreview)
			.Select(previewItem => new PreviewsTreeItemNode
			{
				Preview = previewItem,
				IsExpanded = false,
				Name = previewItem.DisplayName,
			})
			.OrderBy(e => e.Name));
		return result;
	}

	/// <summary>
	/// Items are grouped by style key but no style nodes are made; the item nodes of every group
	/// are added side by side.
	/// </summary>
	private static IReadOnlyList<BaseNode> PromoteStyleNodeChildren(IGrouping<string, PreviewsItem> controlGroup)
	{
		var result = new List<BaseNode>();
		result.AddRange(controlGroup
			.GroupBy(s => s.StyleKey ?? "Implicit Style")
			.SelectMany(GetPreviewsTreeItemNodeLevel));
		return result;
	}

	/// <summary>
	/// Indicates if there is only a single style node for the given group.
	/// </summary>
	/// <param name="controlGroup">The group to check.</param>
	/// <returns>True if there is only a single style node, otherwise false.</returns>
	private static bool IsSingleDefaultStyleNode(IGrouping<string, PreviewsItem> controlGroup)
	{
		// True when there are no keys, or a single key that is null or equals the group key.
		// Example: all StyleKey values null gives one distinct null, so this returns true.
		var styles = controlGroup
			.Select(e => e.StyleKey)
			.Distinct()
			.ToList();

		return styles.Count switch
		{
			0 => true,
			1 => styles[0] == null || styles[0] == controlGroup.Key,
			_ => false
		};
	}

	/// <summary>
	/// Indicates whether the given group contains a single preview.
	/// </summary>
	/// <param name="controlGroup">The control group.</param>
	private static bool IsSinglePreviewWithNoStyle(IGrouping<string, PreviewsItem> controlGroup)
		=> !controlGroup.Any(e => e.StyleKey is not null)
			&& controlGroup.Count(e => e.DisplayName != "Default") == 1
			|| controlGroup.Count() == 1;

	/// <summary>
	/// Creates a default <see cref="BaseSelectablePreviewsTreeNode"/> based on a given group of styles.
	/// </summary>
	/// <param name="controlGroup">The grouped styles.</param>
	/// <param name="useStyleKey">If true, the style keys will be used to fill in the <see cref="BaseSelectablePreviewsTreeNode.DisplayName"/> property, otherwise it uses the given type name.</param>
	/// <returns>A structure containing the representation of the previewer and a name suitable for display.</returns>
	private static PreviewsItem? CreateDefaultPreviewsItem(
		IGrouping<string, PreviewsItem> controlGroup,
		bool useStyleKey = false)
	{
		// Explicit previews are picked first and then items named "Default"; ties keep their group
		// order. The copy clears HideType, HideStyle, CustomTypeName and IsReadOnlyStyle, and
		// keeps the style key only when useStyleKey is set. An empty group returns null.
		var previewItem = controlGroup
				.OrderBy(e => !e.IsExplicitPreview ? 1 : 0)
				.ThenBy(e => e.DisplayName == "Default" ? 0 : 1)
				.FirstOrDefault();

		return previewItem is not null
			? new PreviewsItem(
				previewItem.FullyQualifiedPreviewTypeName,
				GetDisplayName(useStyleKey, previewItem),
				previewItem.FullyQualifiedControlTypeName,
				previewItem.Xaml,
				useStyleKey ? previewItem.StyleKey : string.Empty,
				previewItem.Namespaces,
				previewItem.PreviewsTab,
				previewItem.CategoryName,
				previewItem.SubCategoryName,
				HideType: false,
				HideStyle: false,
				CustomTypeName: null,
				IsReadOnlyPreview: previewItem.IsReadOnlyPreview,
				IsReadOnlyStyle: false,
				IsExplicitPreview: previewItem.IsExplicitPreview)
			: null;
	}

	/// <summary>
	/// Example: StyleKey "Accent", DisplayName "Large", control Button gives "Accent - Large" with
	/// useStyleKey. Without useStyleKey it gives "Button - Large" when the preview is explicit and
	/// plain "Button" when it is not.
	/// </summary>
	private static string GetDisplayName(bool useStyleKey, PreviewsItem previewItem)
	{
		if (useStyleKey)
		{
			var result = previewItem.StyleKey ?? "Implicit Style";
			var shortName = TypeNameHelper.ExtractShortTypeName(previewItem.FullyQualifiedControlTypeName);
			if (previewItem.DisplayName != "Default" && shortName != previewItem.DisplayName)
			{
				result += " - " + previewItem.DisplayName;
			}
			return result;
		}
		else
		{
			var name = TypeNameHelper.ExtractShortTypeName(previewItem.FullyQualifiedControlTypeName);
			if (previewItem.IsExplicitPreview)
			{
				name += " - " + previewItem.DisplayName;
			}
			return name;
		}
	}

	#region Commands

	[RelayCommand]
	void PreviewsTabSelectedIndexChanged(int? selectedIndex)
	{
		if (selectedIndex is { } index)
		{
			// Index 1 shows the controls tab; any other index shows the app tab, and null keeps
			// the current tab.
			ControlsVisible = index == 1;
		}
		// Clicking a root tab must never leave a stale summary: unconditionally
		// notify the IDE to clear its preview.
		HandleClearIntent();
		VerifyResult();
	}

	/// <summary>
	/// Item Tapped command
	/// </summary>
	/// <param name="e">Tapped event arguments.</param>
	[RelayCommand]
	async Task ItemTapped(TappedRoutedEventArgs e)
	{
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsVM] ItemTapped: OriginalSource={SourceType}, BrokerRegistration={HasBroker}",
				(e.OriginalSource as FrameworkElement)?.GetType().Name, BrokerRegistration != null);
		}

		// Find the TreeViewItem from the tap source using centralized element search
		if (e.OriginalSource is FrameworkElement frameworkElement
			&& frameworkElement.FindParentOrSelf(typeof(TreeViewItem)) is TreeViewItem { } treeViewItem
			&& treeViewItem.Content is BasePreviewsTreeNode node)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("[PreviewsVM] ItemTapped: Found TreeViewItem with node={NodeType}, DisplayName={DisplayName}, IsSelectable={IsSelectable}, IsSelectableType={IsSelectableType}",
					node.GetType().Name, node.DisplayName, node.IsSelectable, treeViewItem.Content is BaseSelectablePreviewsTreeNode);
			}

			var nodePath = _treeService.BuildNodePath(node, GetAllRoots());
			if (_treeService.IsSelectableLeaf(node)
				&& node is BaseSelectablePreviewsTreeNode seletableNode)
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("[PreviewsVM] ItemTapped: Sending OpenPreviewMessage for preview={PreviewType}, controlType={ControlType}, styleKey={StyleKey}, isExplicit={IsExplicit}, isStyleNode={IsStyleNode}, hasXaml={HasXaml}",
						seletableNode.Preview.FullyQualifiedPreviewTypeName,
						seletableNode.Preview.FullyQualifiedControlTypeName,
						seletableNode.Preview.StyleKey,
						seletableNode.Preview.IsExplicitPreview,
						node is PreviewsTreeStyleNode,
						!string.IsNullOrEmpty(seletableNode.Preview.Xaml));
				}
				ResetPreviewsNodesSelection();
				node.IsSelected = true;
				await HandlePreviewItemRequestMessage(new PreviewItemRequestMessage(seletableNode.Preview, NodePath: nodePath));
			}
			else
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					var reason = treeViewItem.Content is BaseSelectablePreviewsTreeNode previewsTreeNode
						? (!previewsTreeNode.IsSelectable
							? $"IsSelectable=false (ChildNodes.Count={node.ChildNodes.Count})"
							: "preview conditions not met (IsExplicitPreview=false, not StyleNode, Xaml is empty)")
						: "not a BaseSelectablePreviewsTreeNode";
					this.Log().LogDebug("[PreviewsVM] ItemTapped: Node not eligible for OpenPreview — {Reason}", reason);
				}

				ResetPreviewsNodesSelection();
				await Task.Yield();
				node.IsSelected = true;
				ExpandToNode(node);
				await HandlePreviewItemRequestMessage(new PreviewItemRequestMessage(NodePath: nodePath));
			}
		}
		else if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsVM] ItemTapped: No valid TreeViewItem found. OriginalSource={SourceType}, foundTreeViewItem={FoundTVI}, contentIsNode={ContentIsNode}",
				(e.OriginalSource as FrameworkElement)?.GetType().Name,
				(e.OriginalSource as FrameworkElement)?.FindParentOrSelf(typeof(TreeViewItem)) is TreeViewItem,
				(e.OriginalSource as FrameworkElement)?.FindParentOrSelf(typeof(TreeViewItem)) is TreeViewItem tvi && tvi.Content is BasePreviewsTreeNode);
		}
	}

	/// <summary>
	/// Asks the broker to add a preview for the node's control type and style key. The send is not
	/// awaited.
	/// </summary>
	[RelayCommand]
	void AddStylePreview(BaseSelectablePreviewsTreeNode node)
	{
		var itemData = node.Preview;
		var message = new AddPreviewMessage(itemData.FullyQualifiedControlTypeName, itemData.StyleKey);
		_ = BrokerRegistration!.SendMessage(message);
	}

	/// <summary>
	/// The pointer commands only set or clear per-node hover flags; the row and its actions area
	/// are tracked separately.
	/// </summary>
	[RelayCommand]
	void PointerEntered(BasePreviewsTreeNode node)
	{
		node.IsPointerOver = true;
	}

	[RelayCommand]
	void PointerExited(BasePreviewsTreeNode node)
	{
		node.IsPointerOver = false;
	}

	[RelayCommand]
	private void ActionsPointerEntered(BasePreviewsTreeNode node)
	{
		node.IsActionsPointerOver = true;
	}

	[RelayCommand]
	private void ActionsPointerExited(BasePreviewsTreeNode node)
	{
		node.IsActionsPointerOver = false;
	}

	#endregion

	/// <summary>
	/// Clears selection in the roots of both tabs, not only the tab on screen, so at most the next
	/// chosen node stays selected.
	/// </summary>
	private void ResetPreviewsNodesSelection()
	{
		foreach (var root in _controlPreviewsData)
		{
			root.ResetNodeSelection();
		}
		foreach (var root in _appPreviewsData)
		{
			root.ResetNodeSelection();
		}
	}

	/// <summary>
	/// Stops at the first root that contains the target; only that root's path down to the target
	/// is expanded.
	/// </summary>
	private void ExpandToNode(BasePreviewsTreeNode target)
	{
		var roots = GetAllRoots();
		foreach (var root in roots)
		{
			if (ExpandAncestors(root, target))
			{
				break;
			}
		}
	}

	/// <summary>
	/// Selects and expands the tree node matching the given node path.
	/// Falls back to the preview-based and name-based lookups when the path doesn't resolve.
	/// No-op when the matching node is already selected (avoids duplicating the selection highlight).
	/// </summary>
	/// <param name="nodePath">Node path to locate.</param>
	/// <param name="preview">Optional preview item used as an extra lookup key.</param>
	private void SelectAndExpandTreeNode(string nodePath, PreviewsItem? preview = null)
	{
		var allRoots = GetAllRoots();
		var node = _treeService.FindNodeByPath(nodePath, allRoots);

		if (node is null)
		{
			// Fallbacks run in order: a node whose preview equals the given one, then a node whose
			// Name equals the whole path string. A multi-part path therefore matches by name only
			// when a node is named exactly that.
			node = preview is not null ? FindNodeByPreview(preview) : null;
			node ??= FindNodeByName(nodePath);
		}

		if (node is null || node.IsSelected)
		{
			return;
		}

		ResetPreviewsNodesSelection();
		node.IsSelected = true;
		ExpandToNode(node);
	}


	private BasePreviewsTreeNode? FindNodeByPreview(PreviewsItem preview)
	{
		var roots = GetAllRoots();

		foreach (var root in roots)
		{
			var result = FindNodeByPreviewRecursive(root, preview);
			if (result is not null)
			{
				return result;
			}
		}

		return null;
	}

	/// <summary>
	/// Recursively searches for a node with a specific preview item.
	/// </summary>
	/// <param name="current">The current node to examine.</param>
	/// <param name="preview">The preview item to find.</param>
	/// <returns>The node with the matching preview item, or null if not found.</returns>
	internal static BasePreviewsTreeNode? FindNodeByPreviewRecursive(BasePreviewsTreeNode current, PreviewsItem preview)
	{
		// Depth-first in pre-order: a node is tested before its children, and the first match
		// wins.
		if (current is BaseSelectablePreviewsTreeNode selectableNode
			&& selectableNode.Preview == preview)
		{
			return current;
		}

		foreach (var child in current.ChildNodes.OfType<BasePreviewsTreeNode>())
		{
			var result = FindNodeByPreviewRecursive(child, preview);
			if (result is not null)
			{
				return result;
			}
		}

		return null;
	}

	private BasePreviewsTreeNode? FindNodeByName(string nodeName)
	{
		var roots = GetAllRoots();

		foreach (var root in roots)
		{
			var result = FindNodeByNameRecursive(root, nodeName);
			if (result is not null)
			{
				return result;
			}
		}

		return null;
	}

	internal static BasePreviewsTreeNode? FindNodeByNameRecursive(BasePreviewsTreeNode current, string nodeName)
	{
		// The first node in pre-order whose Name matches wins, so with duplicate names the earlier
		// root and earlier sibling are chosen.
		if (current.Name == nodeName)
		{
			return current;
		}

		foreach (var child in current.ChildNodes.OfType<BasePreviewsTreeNode>())
		{
			var result = FindNodeByNameRecursive(child, nodeName);
			if (result is not null)
			{
				return result;
			}
		}

		return null;
	}

	/// <summary>
	/// Depth-first search that sets IsExpanded on each ancestor on the way back from a match. The
	/// target itself is not expanded, and a false result means the target is not under this node.
	/// </summary>
	internal static bool ExpandAncestors(BasePreviewsTreeNode current, BasePreviewsTreeNode target)
	{
		if (current == target)
		{
			return true;
		}

		foreach (var child in current.ChildNodes.OfType<BasePreviewsTreeNode>())
		{
			if (ExpandAncestors(child, target))
			{
				current.IsExpanded = true;
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// A category node with children gives Category/Flat when all children are item nodes, and Tab
	/// otherwise. A type node with children gives TypeWithStyles if any child is a style node and
	/// Category if none is, with a layout based on child count. A style node with children gives
	/// Category/Flat. Any other node gives None.
	/// </summary>
	internal static (PreviewsSummaryLevel Level, CategorySummaryLayout Layout) DetermineSummaryLevelAndLayout(BasePreviewsTreeNode node)
	{
		if (node is PreviewsTreeNode
			&& node.ChildNodes.Count > 0)
		{
			var childrenAreItems = node.ChildNodes
				.OfType<BasePreviewsTreeNode>()
				.All(c => c is PreviewsTreeItemNode);

			if (childrenAreItems)
			{
				return (PreviewsSummaryLevel.Category, CategorySummaryLayout.Flat);
			}

			var parsed = node.Name.ParseFromCategoryName();

			// A result of 0 from the node name falls back to the category name of the first
			// selectable descendant.
			if (parsed == 0
				&& FindFirstDescendantCategoryName(node) is { } firstChildCategoryName)
			{
				parsed = firstChildCategoryName.ParseFromCategoryName();
			}

			return (PreviewsSummaryLevel.Tab, parsed.GetSummaryLayout());
		}

		if (node is PreviewsTreeTypeNode typeNode
			&& typeNode.ChildNodes.Count > 0)
		{
			var layout = typeNode.ChildNodes.Count.GetLayoutForChildCount();
			var hasStyleChildren = typeNode.ChildNodes.Any(c => c is PreviewsTreeStyleNode);
			if (hasStyleChildren)
			{
				return (PreviewsSummaryLevel.TypeWithStyles, layout);
			}

			return (PreviewsSummaryLevel.Category, layout);
		}

		if (node is PreviewsTreeStyleNode styleNode
			&& styleNode.ChildNodes.Count > 0)
		{
			return (PreviewsSummaryLevel.Category, CategorySummaryLayout.Flat);
		}

		return (PreviewsSummaryLevel.None, default);
	}

	/// <summary>
	/// Makes one card per child that has at least one preview. At Tab level, cards also count style
	/// grandchildren and precompute child cards at TypeWithStyles without going deeper. At
	/// TypeWithStyles, child cards are built at Category level, which does not recurse. So nesting
	/// never goes past two levels, and only the top cards use initialPageSize.
	/// </summary>
	internal static IReadOnlyList<PreviewsSummaryCard> BuildSummaryCards(
		BasePreviewsTreeNode node,
		PreviewsSummaryLevel level,
		int initialPageSize = int.MaxValue,
		bool precomputeChildCards = true)
	{
		var cards = new List<PreviewsSummaryCard>();

		foreach (var child in node.ChildNodes.OfType<BasePreviewsTreeNode>())
		{
			int? styleChildrenCount = null;
			IReadOnlyList<PreviewsSummaryCard>? childCards = null;
			IReadOnlyList<PreviewsItem> previews;

			if (level == PreviewsSummaryLevel.Tab)
			{
				var styleCount = child.ChildNodes.OfType<PreviewsTreeStyleNode>().Count();
				if (styleCount > 0)
				{
					styleChildrenCount = styleCount;
				}

				if (precomputeChildCards && child.ChildNodes.Count > 0)
				{
					childCards = BuildSummaryCards(child, PreviewsSummaryLevel.TypeWithStyles, int.MaxValue, precomputeChildCards: false);
					// A card's preview list is the union of its child cards' previews, so counts
					// match the nested cards.
					previews = AggregatePreviewsFromCards(childCards);
				}
				else
				{
					previews = CollectPreviewsFromNode(child);
				}
			}
			else if (level == PreviewsSummaryLevel.TypeWithStyles
				&& precomputeChildCards
				&& child.ChildNodes.Count > 0)
			{
				childCards = BuildSummaryCards(child, PreviewsSummaryLevel.Category, int.MaxValue, precomputeChildCards: true);
				previews = AggregatePreviewsFromCards(childCards);
			}
			else
			{
				previews = CollectPreviewsFromNode(child);
			}

			if (previews.Count > 0)
			{
				cards.Add(new PreviewsSummaryCard(
					child.DisplayName,
					previews.Count,
					styleChildrenCount,
					previews,
					child.Name,
					childCards,
					initialPageSize));
			}
		}

		return cards;
	}

	/// <summary>
	/// With no cards an empty array is returned, and with one card that card's own list is
	/// returned. With more, the lists are joined in card order into a list sized from their total
	/// count.
	/// </summary>
	private static IReadOnlyList<PreviewsItem> AggregatePreviewsFromCards(IReadOnlyList<PreviewsSummaryCard> cards)
	{
		if (cards.Count == 0)
		{
			return Array.Empty<PreviewsItem>();
		}

		if (cards.Count == 1)
		{
			return cards[0].Previews;
		}

		var total = 0;
		for (var i = 0; i < cards.Count; i++)
		{
			total += cards[i].Previews.Count;
		}

		var result = new List<PreviewsItem>(total);
		for (var i = 0; i < cards.Count; i++)
		{
			result.AddRange(cards[i].Previews);
		}

		return result;
	}

	internal static IReadOnlyList<PreviewsItem> CollectPreviewsFromNode(BasePreviewsTreeNode node)
	{
		var result = new List<PreviewsItem>();
		CollectPreviewsRecursive(node, result);
		return result;
	}

	private static void CollectPreviewsRecursive(BasePreviewsTreeNode node, List<PreviewsItem> previews)
	{
		// Only collect from selectable leaves. Non-selectable containers such as
		// PreviewsTreeStyleNode hold a synthetic "Default"-style wrapper Preview
		// (see CreateDefaultPreviewsItem) that must not be double-counted on top
		// of their children.
		if (node is BaseSelectablePreviewsTreeNode selectableNode
			&& selectableNode.IsSelectable)
		{
			previews.Add(selectableNode.Preview);
		}
		else
		{
			// Children of a selectable node are not visited, so each leaf is counted once.
			foreach (var child in node.ChildNodes.OfType<BasePreviewsTreeNode>())
			{
				CollectPreviewsRecursive(child, previews);
			}
		}
	}

	/// <summary>
	/// Depth-first in pre-order: returns the category of the first selectable node. If that
	/// category is null, the search goes on to the next sibling branch.
	/// </summary>
	internal static string? FindFirstDescendantCategoryName(BasePreviewsTreeNode node)
	{
		if (node is BaseSelectablePreviewsTreeNode selectableNode
			&& selectableNode.IsSelectable)
		{
			return selectableNode.Preview.CategoryName;
		}

		foreach (var child in node.ChildNodes.OfType<BasePreviewsTreeNode>())
		{
			var found = FindFirstDescendantCategoryName(child);
			if (found is not null)
			{
				return found;
			}
		}

		return null;
	}

	// Whenever the search term changes, we need to update the data collections
	private void ApplySearchTermToData(string? value)
	{
		// We always need to update all data!

		for (var i = _controlPreviewsData.Count - 1; i >= 0; i--)
		{
			// Updating a node's search term can raise IsVisibleChanged, which schedules
			// SyncPreviewItems.
			_controlPreviewsData[i].UpdateSearchTerm(value);
		}

		for (var i = _appPreviewsData.Count - 1; i >= 0; i--)
		{
			_appPreviewsData[i].UpdateSearchTerm(value);
		}
	}

	/// <summary>
	/// Called by the generated SearchTerm setter after a change. VerifyResult runs here before the
	/// deferred sync, and SyncPreviewItems runs it again once the bound collections are updated.
	/// </summary>
	partial void OnSearchTermChanged(string value)
	{
		ApplySearchTermToData(value);
		VerifyResult();
	}

	[RelayCommand]
	private void SearchLostFocus()
	{
		// Records the term only when it is non-empty; nothing is sent when Analytics is null.
		if (SearchTerm?.Length > 0)
		{
			Analytics?.TrackEvent(AnalyticsEvent.PreviewsSearchTerm, ("PreviewsSearchTerm", SearchTerm));
		}
	}
}
