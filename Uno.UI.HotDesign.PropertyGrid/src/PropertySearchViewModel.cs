/*
 * Holds the property grid's search state, a text query plus a choice between two priority filters,
 * and turns it into a SearchCriteria that filters groups of PropertyDetails. Changing the query
 * calls back into the owning SelectionPropertiesViewModel to reapply filters. Changing the filter
 * does the same, unless a query is present: then the query is cleared, and that clearing reapplies
 * the filters through OnQueryChanged. UpdateSmartFilterState marks filters with no matching
 * property as unselectable and moves the selection off them. Analytics, when set, records search
 * and filter use.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Data;
using System.Collections.Immutable;
using System.Diagnostics;
using Uno.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.PropertyGrid;

[Bindable]
internal sealed partial class PropertySearchViewModel : ObservableObject
{
	private readonly SelectionPropertiesViewModel _selectionPropertiesViewModel;

	[ObservableProperty]
	private string _query;

	[ObservableProperty]
	private IAnalyticsService? _analytics;

	/// <summary>
	/// SelectedFilter indexes Filters without a check, so this index must stay 0 or 1. The extra
	/// change notification keeps bindings to SelectedFilter in step with the index.
	/// </summary>
	[ObservableProperty, NotifyPropertyChangedFor(nameof(SelectedFilter))]
	private int _selectedFilterIndex;

	public PropertySearchViewModel(SelectionPropertiesViewModel selectionPropertiesViewModel)
	{
		_selectionPropertiesViewModel = selectionPropertiesViewModel;

		_query = string.Empty;

		// Smart covers Common and Advanced priorities, while All also adds Rare. Both filters show
		// categories.
		Filters = [
			new FilterModel("Smart",  true, DisplayPriority.Common | DisplayPriority.Advanced),
			new FilterModel("All", true, DisplayPriority.Common | DisplayPriority.Advanced | DisplayPriority.Rare),
		];
	}

	public IReadOnlyList<FilterModel> Filters { get; }

	public FilterModel SelectedFilter => Filters[SelectedFilterIndex];

	public void ClearQuery()
	{
		Query = string.Empty;
	}

	public SearchCriteria GetCurrentCriteria()
		=> new(Query, SelectedFilter);

	//updates which filters are selectable based on whether there are properties that match them
	public void UpdateSmartFilterState(ImmutableList<PropertyDetailsGroup> properties)
	{
		// Flattens all groups, and Distinct drops a property listed in more than one group. The
		// query is lazy, so it is enumerated again for each filter below.
		var props = properties
			.SelectMany(static p => p.Properties)
			.Distinct();

		//evaluate what filters to display based in the properties available
		Filters.ForEach(f => f.IsSelectable = props.Any(p => MatchByPriority(p, f) && !p.IsSubHeader)); //search for matching property excluding subheaders

		//if the selected filter is no longer available, reset to the first available filter
		if (!Filters[SelectedFilterIndex].IsSelectable)
		{
			// If no filter is selectable, the index stays on the unselectable one.
			var firstAvailable = Filters.FirstOrDefault(f => f.IsSelectable);
			if (firstAvailable is not null)
			{
				SelectedFilterIndex = Filters.IndexOf(firstAvailable);
			}
		}
	}

	/// <summary>
	/// A property set in XAML matches any filter. Otherwise the filter's flags must include all of
	/// the property's priority bits, so a Rare property fails Smart but passes All.
	/// </summary>
	private static bool MatchByPriority(PropertyDetails property, FilterModel filter)
		=> filter.Priorities.HasFlag(property.Priority) || property.IsSetInXaml;

	[RelayCommand]
	private void LostFocus()
	{
		// Only a non-empty query is reported when the search box loses focus.
		if (Query is { Length: > 0 })
		{
			Analytics?.TrackEvent(AnalyticsEvent.SearchBarUsed,
				("Query", Query));
		}
	}

	/// <summary>
	/// Runs for every Query change, including ClearQuery, so each edit reapplies filtering in the
	/// owner.
	/// </summary>
	partial void OnQueryChanged(string value)
	{
		_selectionPropertiesViewModel.ApplySearchFilters();
	}

	partial void OnSelectedFilterIndexChanged(int value)
	{
		var log = this.Log();
		// The timestamp is taken only when Information logging is on; otherwise it stays 0 and is
		// never read.
		var sw = log.IsEnabled(LogLevel.Information) ? Stopwatch.GetTimestamp() : 0;

		string branch;
		// Either branch applies the filters exactly once, because clearing a non-empty query fires
		// OnQueryChanged.
		if (Query is { Length: > 0 })
		{
			branch = "ClearQuery";
			ClearQuery();
		}
		else
		{
			branch = "ApplySearchFilters";
			_selectionPropertiesViewModel.ApplySearchFilters();
		}

		Analytics?.TrackEvent(AnalyticsEvent.FilterSelected,
			("SelectedFilter", SelectedFilter.DisplayText));

		if (log.IsEnabled(LogLevel.Information))
		{
			log.LogInformation("[FilterTiming] OnSelectedFilterIndexChanged total: {Elapsed}ms (filter={Filter}, branch={Branch})",
				Stopwatch.GetElapsedTime(sw).TotalMilliseconds, SelectedFilter.DisplayText, branch);
		}
	}

	internal sealed partial class FilterModel(string displayText, bool showCategory, DisplayPriority priorities) : ObservableObject
	{
		public string DisplayText { get; } = displayText;

		public bool ShowCategory { get; } = showCategory;

		[ObservableProperty]
		private bool _isSelectable = true;

		public DisplayPriority Priorities { get; } = priorities;
	}

	internal record SearchCriteria(string Query, FilterModel Filter)
	{
		/// <summary>
		/// Computed once from Query at construction.
		/// </summary>
		public bool HasQuery { get; } = Query is { Length: > 0 };

		private Func<PropertyDetails, bool>? _match;

		/// <summary>
		/// Chosen on first use and cached. A non-empty query ignores priorities entirely and
		/// matches by text, while an empty one matches by the filter's priorities.
		/// </summary>
		private Func<PropertyDetails, bool> Match
			=> _match ??= HasQuery ? MatchByQuery : MatchByPriority;

		/// <summary>
		/// Returns true if the <paramref name="p"/> is matching the current search criteria, properties without a category being always visible
		/// </summary>
		public bool PropertyIsVisible(PropertyDetails p) => p.Category is "" || p.IsSubHeader || Match(p);

		/// <summary>
		/// Case-insensitive containment on the property name, its display name or the XAML class
		/// name when present, plus a space-insensitive display-name match. For example, "back"
		/// matches a property named Background.
		/// </summary>
		private bool MatchByQuery(PropertyDetails property) =>
			property.Name.Name.Contains(Query, StringComparison.OrdinalIgnoreCase)
			|| property.DisplayName?.Contains(Query, StringComparison.OrdinalIgnoreCase) == true
			|| SearchMatchHelper.TryGetSpaceInsensitiveMatch(Query, property.DisplayName, out _, out _)
			|| property.Name.HasClassName && property.Name.XamlClassName?.Contains(Query, StringComparison.OrdinalIgnoreCase) == true
			;

		private bool MatchByPriority(PropertyDetails property)
			=> PropertySearchViewModel.MatchByPriority(property, Filter);

		/// <summary>
		/// First keeps the visible properties of each group. It then drops any group left with only
		/// sub-headers or with nothing at all.
		/// </summary>
		public IEnumerable<PropertyDetailsGroup> Apply(ImmutableList<PropertyDetailsGroup> properties)
			=> properties
				.Select(group => group with { Properties = group.Properties.Where(PropertyIsVisible).ToImmutableList() })
				.Where(group => group.Properties.Any(static x => !x.IsSubHeader));
	}
}
