using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Data;
using Uno.Extensions;
using Uno.UI.HotDesign.Client;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.PropertyGrid;

[Bindable]
internal sealed partial class SelectionPropertiesViewModel : ObservableObject
{
	public PropertySearchViewModel PropertySearchViewModel { get; private set; }

	[ObservableProperty]
	private bool _noResultFound;

	[ObservableProperty]
	private IAnalyticsService? _analytics;

	private bool _isApplyingFilters;
	private bool _itemIsVisibleFlippedDuringFilter;
	private bool _syncRequired;
	private int _syncInProgress;

	public ObservableCollection<BaseNode> PropertyGridItems { get; } = new();

	/// <summary>
	/// Source of truth for the set of nodes in the tree (categories + property rows). Never
	/// visibility-filtered; we keep this so we never need to re-merge property updates into the main collection.
	/// </summary>
	private IReadOnlyList<BaseNode> _propertiesData = Array.Empty<BaseNode>();

	/// <summary>
	/// Flat, tree-ordered list used for search filtering.
	/// Kept alive across selections; reconciled with <see cref="_propertiesData"/> incrementally.
	/// </summary>
	private IReadOnlyList<BaseNode> _shadowPropertyGridItems = Array.Empty<BaseNode>();

	public SelectionPropertiesViewModel()
	{
		PropertySearchViewModel = new PropertySearchViewModel(this);
	}

	private void VerifyResult()
	{
		//	The following check only if NoResult previously came from a filtered list...
		NoResultFound = _shadowPropertyGridItems.Count > 0 && PropertyGridItems.Count == 0;
	}

	internal async Task<List<BaseNode>> BuildPropertyNodes(IReadOnlyCollection<PropertyDetailsGroup> groups, PropertyGridViewModel propertyGridViewModel, IPropertyUpdater propertyUpdater, IAppResourceProvider appResourceProvider)
	{
		var identityItems = new List<BaseNode>();

		var newPropertiesData = BuildCategoryNodes(groups, propertyGridViewModel, propertyUpdater, appResourceProvider, identityItems);

		// The merge runs first so existing nodes are reused; the flattened list below is taken
		// from the merged nodes, not the new ones.
		_propertiesData = await _propertiesData.UpdateReadOnlyAsync(newPropertiesData, onAddInsert: null, onRemove: null, onUpdate: null);

		var flatList = _propertiesData.Flatten();

		// Visibility handlers are attached on add and detached on removal, so a removed row never
		// triggers a sync.
		_shadowPropertyGridItems = await _shadowPropertyGridItems.UpdateReadOnlyAsync(flatList,
			onAddInsert: item => { item.IsVisibleChanged += Item_IsVisibleChanged; },
			onRemove: item => { item.IsVisibleChanged -= Item_IsVisibleChanged; },
			onUpdate: null);

		// Repopulate PropertyGridItems from the new shadow list, respecting current filters.
		await SyncPropertyGridItems();

		// Re-evaluate the filter against the new state in case something in the shadow list flipped while
		// the merge was running. SyncPropertyGridItems coalesces if already in flight.
		ApplySearchFilters();

		return identityItems;
	}

	private static List<BaseNode> BuildCategoryNodes(IReadOnlyCollection<PropertyDetailsGroup> groups, PropertyGridViewModel propertyGridViewModel, IPropertyUpdater propertyUpdater, IAppResourceProvider appResourceProvider, List<BaseNode> identityItems)
	{
		var result = new List<BaseNode>();
		var nodes = new List<BaseNode>();
		var subHeaders = new List<BaseNode>();

		foreach (var group in groups)
		{
			// Uncategorised properties go only to identityItems and are never part of the filtered
			// tree.
			if (group.Category == "")
			{
				//	Items without a category are added as if they were directly below the root
				//	Usefull when some properties must always be visible (such as DataContext)
				var propertylist = group.Properties.Select(p => new PropertyGridNodeProperty(propertyGridViewModel.CreatePropertyViewModel(p, propertyUpdater, appResourceProvider)));

				identityItems.AddRange(propertylist);
			}
			else
			{
				subHeaders.Clear();
				nodes.Clear();

				// Walking backwards collects the rows that follow each sub-header, in reverse,
				// until that sub-header is reached; rows before the first sub-header stay in nodes
				// and come ahead of the sub-headers.
				for (var i = group.Properties.Count - 1; i >= 0; i--)
				{
					var p = group.Properties[i];
					var propertyVm = propertyGridViewModel.CreatePropertyViewModel(p, propertyUpdater, appResourceProvider);

					if (p.IsSubHeader)
					{
						// ToArray copies the rows, because nodes is cleared next and reused.
						var subHeaderNode = new PropertyGridNodeSubHeader(propertyVm, nodes.ToArray());

						subHeaders.Add(subHeaderNode);
						nodes.Clear();
					}
					else
					{
						var propertyNode = new PropertyGridNodeProperty(propertyVm);

						nodes.Add(propertyNode);
					}
				}

				var categoryNode = new PropertyGridNodeCategory(group.Category, [.. nodes, .. subHeaders]);

				result.Add(categoryNode);
			}
		}

		return result;
	}

	public void ApplySearchFilters()
	{
		var perfEnabled = this.Log().IsEnabled(LogLevel.Information);
		long totalStart = perfEnabled ? Stopwatch.GetTimestamp() : 0L;

		var criteria = PropertySearchViewModel.GetCurrentCriteria();

		int propertyCount = 0;
		int flipped = 0;
		int subHeaderCount = 0;
		int categoryCount = 0;

		// Only the outermost call owns the flags; a nested call, such as the one made from inside
		// a sync, leaves them alone and never starts a sync itself.
		var reenterFilter = !_isApplyingFilters;

		if (reenterFilter)
		{
			_isApplyingFilters = true;
			_itemIsVisibleFlippedDuringFilter = false;
		}

		try
		{
			var shadow = _shadowPropertyGridItems;

			// Iterates a snapshot reference, so a list swapped by a concurrent merge does not
			// change this pass.
			for (var i = shadow.Count - 1; i >= 0; i--)
			{
				if (shadow[i] is PropertyGridNodeProperty propertyItem)
				{
					propertyCount++;

					// Update
					var newVisibility = criteria.HasQuery || criteria.PropertyIsVisible(propertyItem.PropertyViewModel.GetProperty());

					if (propertyItem.CustomIsVisible != newVisibility) flipped++;
					propertyItem.CustomIsVisible = newVisibility;
				}

				if (shadow[i] is PropertyGridNodeSubHeader subHeader)
				{
					subHeaderCount++;
					// Sub-headers and categories are updated after their rows, so their visibility
					// reflects the new row state.
					subHeader.UpdateVisible();
				}

				if (shadow[i] is PropertyGridNodeCategory category)
				{
					categoryCount++;
					category.UpdateSearchTerm(criteria.Query, false);
				}
			}

			if (perfEnabled)
			{
				this.Log().LogInformation("[FilterTiming] ApplySearchFilters total: {Elapsed}ms (listSize={ListSize}, properties={Properties}, flips={Flips}, headers={Headers}, categories={Categories}, hasQuery={HasQuery})",
					Stopwatch.GetElapsedTime(totalStart).TotalMilliseconds,
					_shadowPropertyGridItems.Count,
					propertyCount, flipped, subHeaderCount, categoryCount,
					criteria.HasQuery);
			}
		}
		finally
		{
			if (reenterFilter)
			{
				_isApplyingFilters = false;
			}
		}

		// Only sync if the current sync hasn't picked up our changes.
		// If _syncRequired was set, the in-flight sync will re-trigger after it finishes.
		if (reenterFilter)
		{
			// If a sync is running it already reapplies filters on its next pass, so starting
			// another one here is skipped.
			if ((flipped > 0 || _itemIsVisibleFlippedDuringFilter) && Volatile.Read(ref _syncInProgress) == 0)
			{
				_ = SyncPropertyGridItems();
			}
		}
	}

	/// <summary>
	/// async void because it is an event handler; exceptions from the sync are not observed by the
	/// caller.
	/// </summary>
	private async void Item_IsVisibleChanged(object? sender, EventArgs e)
	{
		if (_isApplyingFilters)
		{
			// We're iterating _shadowPropertyGridItems in ApplySearchFilters. Record that something
			// flipped during the apply loop so the loop's own `flipped>0` check doesn't silently
			// miss the sync at its tail.
			_itemIsVisibleFlippedDuringFilter = true;
			return;
		}

		await SyncPropertyGridItems();
	}

	/// <summary>
	/// Pushes the filtered state of <see cref="_shadowPropertyGridItems"/> into <see cref="PropertyGridItems"/>.
	/// Coalesces re-entrant calls: while a sync is in flight, subsequent calls just flag that another pass
	/// is needed and return immediately - the in-flight sync will loop and re-apply once it's done.
	/// This avoids O(n) ObservableCollection mutations per visibility flip during a search.
	/// </summary>
	private async Task SyncPropertyGridItems()
	{
		var logEnabled = this.Log().IsEnabled(LogLevel.Information);

		// Only one sync runs at a time; later callers set _syncRequired and return at once.
		if (Interlocked.CompareExchange(ref _syncInProgress, 1, 0) == 1)
		{
			// A sync is already running. Tell it to run one more pass when it's about to return.
			_syncRequired = true;

			if (logEnabled)
			{
				this.Log().LogInformation("[FilterTiming] SyncPropertyGridItems coalesced (in-flight; flagged _syncRequired)");
			}

			return;
		}

		var totalStart = logEnabled ? Stopwatch.GetTimestamp() : 0L;

		try
		{
			//	Must yield so the View can resolve binding of its visible item without having to
			//	ensure VisibilityChanged is received in the right order
			await Task.Yield();

			// Cleared before filtering, so flips raised during this pass request another one.
			_syncRequired = false;

			// ApplySearchFilters must be applied before each property update
			ApplySearchFilters();

			var syncStart = logEnabled ? Stopwatch.GetTimestamp() : 0L;
			var beforeCount = PropertyGridItems.Count;

			PropertyGridItems.SynchronizeFromShadowList(_shadowPropertyGridItems);

			var afterCount = PropertyGridItems.Count;

			VerifyResult();

			if (logEnabled)
			{
				this.Log().LogInformation("[FilterTiming] SyncPropertyGridItems pass: syncMs={SyncMs}, totalMs={TotalMs}, before={Before}, after={After}, shadowSize={ShadowSize}",
					Stopwatch.GetElapsedTime(syncStart).TotalMilliseconds,
					Stopwatch.GetElapsedTime(totalStart).TotalMilliseconds,
					beforeCount, afterCount,
					_shadowPropertyGridItems.Count);
			}
		}
		finally
		{
			// Released before the loop check, so the recursive call below can take the flag again.
			Interlocked.Exchange(ref _syncInProgress, 0);
		}

		// If something flipped visibility while we were iterating _shadowPropertyGridItems,
		// the handler flagged _syncRequired instead of re-entering - catch it here and loop.
		// Yield before looping back so the UI can process the PropertyGridItems.CollectionChanged
		// event from the sync we just did.
		if (_syncRequired)
		{
			await Task.Yield();
			await SyncPropertyGridItems();
		}
	}

	public void ClearQuery()
	{
		PropertySearchViewModel.Query = string.Empty;
	}

	partial void OnAnalyticsChanged(IAnalyticsService? value)
	{
		PropertySearchViewModel.Analytics = Analytics;
	}
}
