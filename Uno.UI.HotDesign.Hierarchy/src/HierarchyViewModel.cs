#nullable enable

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Uno.Extensions;
using Uno.UI.HotDesign.CommunityToolkit;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.MessageRouting;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Hierarchy;

[Bindable]
internal sealed partial class HierarchyViewModel : BaseToolWindowViewModel
{
	[ObservableProperty]
	private bool _templatesEnabled;

	[ObservableProperty]
	private bool _dragInProgress;

	/// <summary>
	/// Determines whether the search returned no results.
	/// </summary>
	[ObservableProperty]
	private bool _hasNoResults;

	IReadOnlyCollection<ToolboxItem> _availableTemplates = Array.Empty<ToolboxItem>();
	private ElementsMenuFlyout? _contextMenuFlyout;

	[ObservableProperty]
	private string _searchText = string.Empty;

	private FocusNavigationDirection _lastNavigationDirection = FocusNavigationDirection.Down;

	protected override Tools Tool => Tools.Hierarchy;

	public ScopeSelectorViewModel ScopeSelectorViewModel { get; }

	private readonly ObservableCollection<NodeViewModel> _selectedItems = new();

	private (NodeViewModel Element, int Index)[]? _selectionIndexes;

	public HierarchyViewModel(
		bool isExternalWindow,
		bool isHostedTool
	)
		: base(isExternalWindow, isHostedTool)
	{
		_selectedItems.CollectionChanged += (_, e) => OnSelectedItemsChanged(e);

		ScopeSelectorViewModel = new();
	}

	/// <inheritdoc cref="ToggleViewModelBase.Initialize" />
	protected override void Initialize()
	{
		// Initialized before Refresh, whose response feeds ScopeSelectorViewModel.UpdateRootAsync.
		ScopeSelectorViewModel.Initialize(BrokerRegistration);

		// Send an initial request for the current hierarchy
		Refresh();
	}

	/// <summary>
	/// 14908 Right-click on tree view items does not select the Item, until you
	/// press right-click. To allow programmatically opening the flyout menu, send it in from the view
	/// </summary>
	internal void SetElementsMenuFlyout(ElementsMenuFlyout flyout)
	{
		_contextMenuFlyout = flyout;
	}

	public event EventHandler? SelectionChanged;

	private void OnSelectedItemsChanged(NotifyCollectionChangedEventArgs e)
	{
		// Any change invalidates the cached tree positions. ObservableCollection.Clear raises
		// Reset with no OldItems, so nodes removed by Clear keep IsSelected true. Only Add and
		// Remove flip the flag here.
		_selectionIndexes = null;

		if (e.OldItems?.Cast<NodeViewModel>() is { } oldItems)
		{
			foreach (var item in oldItems)
			{
				item.IsSelected = false;
			}
		}

		if (e.NewItems?.OfType<NodeViewModel>() is { } newItems)
		{
			foreach (var item in newItems)
			{
				item.IsSelected = true;
			}
		}
	}

	/// <summary>
	/// Pre-order position of each selected node, counting the root as 0 and every NodeViewModel
	/// child visited before it. Example: root &gt; A &gt; A1, then B gives root 0, A 1, A1 2, B 3.
	/// Selected nodes not found in the tree get -1. The walk stops once all of them are found.
	/// While Root is null the cache stays unset and an empty array is returned.
	/// </summary>
	private (NodeViewModel Element, int Index)[] SelectionIndexes
	{
		get
		{
			if (_selectionIndexes is null && Root is { } root)
			{
				var currentIndex = 0;
				var results = new Dictionary<NodeViewModel, int>();
				var candidates = SelectedItems.ToList();

				Iterate(root);

				_selectionIndexes = SelectedItems
					.Select(candidate => (candidate, results.GetValueOrDefault(candidate, -1)))
					.ToArray();

				void Iterate(NodeViewModel node)
				{
					if (candidates.Count == 0)
					{
						return;
					}

					if (candidates.Contains(node))
					{
						results[node] = currentIndex;
						candidates.Remove(node);
					}

					foreach (var child in node.Children.OfType<NodeViewModel>())
					{
						currentIndex++;
						Iterate(child);

						if (candidates.Count == 0)
						{
							break;
						}
					}
				}
			}

			return _selectionIndexes ?? Array.Empty<(NodeViewModel Element, int Index)>();
		}
	}

	public void Delete(NodeViewModel node)
	{
		if (node is ElementNodeViewModel eId && eId.ElementIdentifierWithPath is { } actualId)
		{
			if (this.Log().IsEnabled(LogLevel.Information))
			{
				this.Log().LogInformation("User interaction: Delete element (ElementId: {ElementId})", actualId.Id);
			}

			// For native c#/xaml controls, they may be deleted from their parent, so we send the path
			// for the identifier that identifies the element in its parent, so we can
			// identify the element that declares the element to delete.
			if (eId.Parent is not ElementNodeViewModel { } && eId.IdentifierRelativeToParent is { } idRelativeToParent)
			{
				actualId = idRelativeToParent;
			}

			// The log shows the full id even when the relative identifier is sent.
			BrokerRegistration.SendMessage(DeleteElementMessage.Create(actualId));
		}
	}

	public void EditUserControl(NodeViewModel node)
	{
		if (node is ElementNodeViewModel eId && eId.ElementIdentifier is { } actualId)
		{
			BrokerRegistration.SendMessage(new EditUserControlMessage(eId.ElementIdentifier));
		}
	}

	public void ToggleVisibility(NodeViewModel node)
	{
		if (node is ElementNodeViewModel eId && eId.ElementIdentifier is { } actualId)
		{
			if (this.Log().IsEnabled(LogLevel.Information))
			{
				this.Log().LogInformation("User interaction: Toggle element visibility (ElementId: {ElementId})", actualId);
			}

			BrokerRegistration.SendMessage(new ToggleVisibilityMessage(eId.ElementIdentifier));
		}
	}

	public void Add(ItemClickEventArgs args)
	{
		if (args.ClickedItem is SupportedTypeInfo item)
		{
			if (this.Log().IsEnabled(LogLevel.Information))
			{
				this.Log().LogInformation("User interaction: Add property element (ElementId: {ElementId}, TypeToAdd: {TypeToAdd})", item.ElementId.Id, item.TypeToAdd);
			}

			var actualId = item.ElementId;
			BrokerRegistration.SendMessage(new AddPropertyElementMessage(actualId, item.TypeToAdd));
		}
	}

	[RelayCommand]
	private void PointerEntered(NodeViewModel node)
	{
		node.IsPointerOver = true;
		_lastNavigationDirection = FocusNavigationDirection.Down;
	}

	[RelayCommand]
	private void ActionsPointerEntered(NodeViewModel node)
	{
		node.IsActionsPointerOver = true;
		_lastNavigationDirection = FocusNavigationDirection.Down;
	}

	[RelayCommand]
	private void DoubleTapped(DoubleTappedRoutedEventArgs e)
	{
		// start navigation for user controls
		if (e.OriginalSource is FrameworkElement fe)
		{
			var parent = fe.FindParentOrSelf(typeof(TreeViewItem));
			if (parent is TreeViewItem tvi)
			{
				// Opens only nodes whose HierarchyItem allows editing as a user control.
				if (tvi.Content is ElementNodeViewModel eId && eId.ElementIdentifier is { } actualId && eId.HierarchyItem.CanEditAsUserControl)
				{
					var editUserControl = new EditUserControlMessage(actualId);
					BrokerRegistration.SendMessage(editUserControl);
				}
			}
		}
	}

	[RelayCommand]
	private void ShowContextMenu(RightTappedRoutedEventArgs e)
	{
		// The original source may be a child of the displayed tree view item,
		// so find the parent tree view item and gather the node from it
		object? target = e.OriginalSource;
		if (target is FrameworkElement fe)
		{
			if (FrameworkElementExtensions.FindParentOrSelf(
				fe,
				typeof(TreeViewItem)) is TreeViewItem
				treeViewItem)
			{
				target = treeViewItem.Content;

				if (target is NodeViewModel node)
				{
					var flyout = _contextMenuFlyout;
					if (flyout is { })
					{
						// Returns before the items are cleared, so the previous menu contents
						// remain.
						if (node.HideMenuFlyout)
						{
							return;
						}

						var itemStyle = flyout.ItemStyle;
						var subItemStyle = flyout.SubItemStyle;

						flyout.Items.Clear();
						flyout.Hide();

						// Set this item first, as the menu item Insert mechanism needs the node from it..
						flyout.AssociatedNode = node;

						// Marked open before the menu is filled on a later dispatcher pass. The
						// failure branch below resets it.
						node.IsFlyoutOpen = true;
						DispatcherQueue
							.GetForCurrentThread()
							.TryEnqueue(
								delegate
								{
									// Templates are offered only when enabled, and only those
									// whose ElementType is assignable from the node's type.
									IReadOnlyCollection<ToolboxItem> templates = TemplatesEnabled && node.ElementType is { } elementType
										? [.. _availableTemplates.Where(t => t.ElementType.IsAssignableFrom(elementType))]
										: [];

									if (BrokerRegistration is { } brokerRegistration
										&& ContextMenuHelper.TryPopulateContextMenu(
											brokerRegistration,
											flyout,
											itemStyle,
											subItemStyle,
											node.Name,
											node.ElementIdentifierWithPath,
											node.Parent?.ElementIdentifier,
											canDelete: node.CanDelete && node.ElementIdentifierWithPath?.Id?.IsEditable is true,
											canAddParent: node.ElementIdentifierWithPath?.Id?.IsEditable is true,
											canDisplayParent: (node.Parent?.ElementIdentifier?.IsEditable == true),
											canEditableUserControl: node.IsUserControl,
											templates: templates,
											null,
											false))
									{
										TryShowFlyoutAtTargetAndPosition(e, fe, treeViewItem, flyout);
									}
									else
									{
										// Close the flyout as there are not menu items to show
										flyout.Hide();
										node.IsFlyoutOpen = false;

										// Remove the associated node
										flyout.AssociatedNode = null;
									}
								});
					}
				}
			}
		}
	}

	private static void TryShowFlyoutAtTargetAndPosition(RightTappedRoutedEventArgs e, FrameworkElement fe, TreeViewItem treeViewItem, MenuFlyout flyout)
	{
		// do not open flyout for chevron
		if (fe.Name.Contains("Chevron"))
		{
			// Substring test: any element whose Name contains "Chevron" opens no menu.
			return;
		}

		// The position is relative to the element that was right-clicked, not the tree item.
		flyout.ShowAt(fe,
			new FlyoutShowOptions
			{
				Position = e.GetPosition(fe),
			});
	}

	private static Point Center(FrameworkElement el) => new(el.ActualWidth / 2, el.ActualHeight / 2);

	[RelayCommand]
	private void PointerExited(NodeViewModel node)
	{
		node.IsPointerOver = false;
	}

	[RelayCommand]
	private void ActionsPointerExited(NodeViewModel node)
	{
		node.IsActionsPointerOver = false;
	}

	[RelayCommand]
	private void IsFlyoutOpened(NodeViewModel node)
	{
		node.IsFlyoutOpen = true;
	}

	[RelayCommand]
	private void IsFlyoutClosed(NodeViewModel node)
	{
		node.IsFlyoutOpen = false;
	}

	[RelayCommand]
	private void KeyDown(KeyRoutedEventArgs e)
	{
		var isShift = VirtualKeyHelper.IsShiftKeyDown();

		// Shift+Tab is the only key that yields Previous. Every other key, like pointer entry,
		// resets the direction to Down.
		_lastNavigationDirection = e.Key switch
		{
			VirtualKey.Tab => isShift ? FocusNavigationDirection.Previous : FocusNavigationDirection.Down,
			VirtualKey.Up => FocusNavigationDirection.Up,
			VirtualKey.Down => FocusNavigationDirection.Down,
			_ => FocusNavigationDirection.Down,
		};
	}

	[RelayCommand]
	private async Task GotFocus(RoutedEventArgs e)
	{
		// Check if the focused element is a TreeViewItem
		if (e.OriginalSource is TreeViewItem treeViewItem)
		{
			// Get the data model associated with this element
			if (treeViewItem.Content is NodeViewModel node)
			{
				// The node is not selectable, move focus on in the last navigation direction.
				if (node.IsNotSelectable)
				{
					var options = new FindNextElementOptions()
					{
						SearchRoot = Window.Current?.Content
					};

					var result = _lastNavigationDirection is FocusNavigationDirection.Previous
						? await FocusManager.TryMoveFocusAsync(_lastNavigationDirection)
						: await FocusManager.TryMoveFocusAsync(_lastNavigationDirection, options);
				}
			}
		}
	}

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(ItemsSource))]
	private NodeViewModel? _root;

	public IReadOnlyCollection<NodeViewModel> SelectedItems => _selectedItems;

	public IList<NodeViewModel>? ItemsSource
		=> Root is { } root
			? new[] { root }
			: null;

	partial void OnSearchTextChanged(string value)
	{
		// HasNoResults is true whenever there is no root, whatever the search text.
		if (Root is { } root)
		{
			var hasResults = root.AdjustVisibility(value);
			HasNoResults = !hasResults;
		}
		else
		{
			HasNoResults = true;
		}
	}

	/// <summary>
	/// Send a message requesting the new state.
	/// </summary>
	public void Refresh() => BrokerRegistration.SendMessage(new HierarchyRequestMessage(true, false));

	public void SetItemsSelection(bool isSelected, bool replaceExisting, params IReadOnlyList<NodeViewModel> items)
	{
		// If the selection is considered 'new', send the full selection, otherwise add or remove the items
		if (isSelected)
		{
			SendSelectionMessage(replaceExisting, items);
		}
		else
		{
			// Deselection is sent as a full replacement holding the remaining selection.
			// _selectedItems is left as is here and is updated in
			// ProcessSelectedElementsResponseMessage.
			var source = _selectedItems
				.ToImmutableArray()
				.RemoveRange(items);

			SendSelectionMessage(replaceExisting: true, source.ToArray());
		}
	}

	private void SendSelectionMessage(bool replaceExisting, IReadOnlyList<NodeViewModel> items)
	{
		// Nodes without a path are dropped, so the message can carry fewer ids than items, or
		// none.
		var actualSelection = items
			.Where(x => x.ElementIdentifierWithPath is not null)
			.Select(item => item.ElementIdentifierWithPath!);

		var actualSelectionArray = actualSelection.ToArray();
		if (this.Log().IsEnabled(LogLevel.Information))
		{
			this.Log().LogInformation("User interaction: Select elements (ReplaceExisting: {ReplaceExisting}, SelectedCount: {SelectedCount})", replaceExisting, actualSelectionArray.Length);
		}

		var message = new SelectElementsMessage(replaceExisting, actualSelectionArray);
		BrokerRegistration.SendMessage(message);
	}

	/// <summary>
	/// ProcessMessage handles only these three names besides the base ones.
	/// </summary>
	public override string[] SupportedMessageNames
		=> [
			.. base.SupportedMessageNames,
			nameof(SelectedElementsResponseMessage),
			nameof(HierarchyResponseMessage),
			nameof(ToolboxItemsResponseMessage),
		];

	public async override Task ProcessMessage(IHotDesignMessage message)
	{
		// Base handling runs first for every message.
		await base.ProcessMessage(message);
		switch (message)
		{
			case HierarchyResponseMessage shm:
				await ProcessHierarchyResponseMessage(shm);
				break;
			case SelectedElementsResponseMessage esm:
				ProcessSelectedElementsResponseMessage(esm);
				break;
			case ToolboxItemsResponseMessage responseMessage:
				ProcessToolboxItemsResponseMessage(responseMessage);
				break;
		}
	}

	private async Task ProcessHierarchyResponseMessage(HierarchyResponseMessage shm)
	{
		await UpdateHierarchy(shm.Root);

		await ScopeSelectorViewModel.UpdateRootAsync(shm.ScopeRoot);

		// With no root id, the scope selection is left unchanged.
		if (shm.Root?.ElementIdentifier is not { } rootElementId)
		{
			return;
		}

		var selectedScope = ScopeSelectorViewModel.SelectedNode;
		if (selectedScope?.ElementIdentifierWithPath?.Id is { } selectedScopeId
			&& Equals(rootElementId, selectedScopeId))
		{
			// No need to update ScopeSelectorViewModel
			return;
		}

		// The server's current scope wins; without one, the new root is the scope.
		var scopeId = shm.CurrentScopeId ?? rootElementId;

		if (!scopeId.IsEmptyPath)
		{
			// If we're at scope root and the current selection
			// is a root child, we can't use that (otherwise, the
			// child disappear from the hierarchy)
			if (scopeId.Path.Last().Index is not null)
			{
				// Example: a path whose last segment has Index 2 becomes the same path without
				// that segment, so the scope is the containing element.
				var newScopeElementIdentifier =
					scopeId with {
						Path = [.. scopeId.Path.Take(scopeId.Path.Count - 1)]
					};

				scopeId = newScopeElementIdentifier;
			}
		}

		ScopeSelectorViewModel.UpdateSelection(scopeId, isUserAction: false);
	}

	private void ProcessToolboxItemsResponseMessage(ToolboxItemsResponseMessage responseMessage)
	{
		// Only template items are kept. The context menu filters them per node when it opens.
		this.TemplatesEnabled = responseMessage.ShowTemplates;
		_availableTemplates = responseMessage.ToolboxItems
			.Where(t => t.IsTemplate)
			.ToObservableCollection();
	}

	private async Task UpdateHierarchy(HierarchyItem? root)
	{
		// An unchanged root returns before the search filter and selection are re-applied, and no
		// SelectionChanged is raised.
		if (root == Root?.HierarchyItem)
		{
			// Nothing to change
			return;
		}

		var newRoot = root switch
		{
			null => null,
			_ => new ElementNodeViewModel(this, root, null)
		};

		var selected = new List<ElementNodeViewModel>();

		// Either way, the selection is rebuilt below from the IsSelected flags on the resulting
		// nodes. A null on either side replaces Root outright.
		if (Root is not null && newRoot is not null)
		{
			// Analyses and merges delta to Root
			await Root.UpdateAsync(CancellationToken.None, newRoot);
		}
		else
		{
			Root = newRoot;
		}

		if (Root is not null)
		{
			// Collect the elements that are still selected
			UpdateHierarchyItemsStates(Root, selected);
		}

		// Re-applies the current filter so new nodes honour the search text.
		OnSearchTextChanged(SearchText);

		// Clear leaves IsSelected as is, so the collected nodes keep their flags, and Add sets
		// them again.
		_selectedItems.Clear();
		_selectedItems.AddRange(selected);

		RaiseSelectionChanged();
	}

	private void RaiseSelectionChanged() => SelectionChanged?.Invoke(this, EventArgs.Empty);

	private void UpdateHierarchyItemsStates(NodeViewModel currentRootNode, List<ElementNodeViewModel> selected)
	{
		var currentRootNodeAsNodeViewModel = currentRootNode as ElementNodeViewModel;
		if (currentRootNodeAsNodeViewModel is { } && currentRootNode.IsSelected)
		{
			selected.Add(currentRootNodeAsNodeViewModel);
		}

		if (currentRootNode is not null)
		{
			foreach (var child in currentRootNode.Children)
			{
				UpdateHierarchyItemsStates(child, selected);
			}
		}
	}

	/// <summary>
	/// Equality only: two ids match when their paths have the same length, and either both paths
	/// are empty and the Ids pass IsSimpleMatch, or the paths are non-empty and the Ids are equal.
	/// Assigned name and drop target type are never compared. No hash function is given, so
	/// GetHashCode throws NotSupportedException. Use this comparer only with pairwise calls like
	/// Contains and SequenceEqual, never in a HashSet or Dictionary.
	/// </summary>
	private static readonly IEqualityComparer<ElementIdentifierWithAssignedName> ElementIdentifierComparer =
		EqualityComparer<ElementIdentifierWithAssignedName>.Create(
			(x, y) =>
			{
				if (x != null &&
					y != null &&
					x.Id.Path.Count == y.Id.Path.Count &&
					(x.Id is { IsEmptyPath: true, Id: { } xId }
					&& y.Id.Id is { } yId
					&& xId.IsSimpleMatch(yId)
					|| x.Id.Path.Count > 0 && x.Id == y.Id))
				{
					return true;
				}

				return false;
			});

	private void ProcessSelectedElementsResponseMessage(SelectedElementsResponseMessage esm)
	{
		var logTiming = this.Log().IsEnabled(LogLevel.Information);
		var startTicks = logTiming ? Stopwatch.GetTimestamp() : 0;

		var newSelection = esm.Elements;
		var oldSelection = SelectedItems
			.Where(x => x.ElementIdentifierWithPath is not null)
			.Select(vm => new ElementIdentifierWithAssignedName(vm.ElementIdentifierWithPath!, vm.HierarchyItem.PropertyName?.Name, vm.HierarchyItem.DropTargetType));

		// With ReplaceExistingSelection, order matters: the same elements in a different order
		// count as a change. Otherwise the message counts as unchanged when every id is already
		// selected, so an empty additive message is skipped. oldSelection is deferred and
		// re-enumerated for each id.
		var areEquals = esm.ReplaceExistingSelection
			? oldSelection.SequenceEqual(newSelection, ElementIdentifierComparer)
			: newSelection.All(id => oldSelection.Contains(id, ElementIdentifierComparer));

		// Bail early when selection doesn't change.
		if (areEquals)
		{
			if (logTiming)
			{
				this.Log().LogInformation(
					"[SelectionTiming] ProcessSelectedElementsResponseMessage skipped (already selected) in {Elapsed}ms",
					Stopwatch.GetElapsedTime(startTicks).TotalMilliseconds);
			}

			// No change - don't update or notify
			return;
		}

		// Timestamps are cumulative from startTicks and the log takes differences. Example:
		// compare ends at 2 ms, update at 5 ms, total 6 ms logs compare=2, updateLocalSelection=3,
		// raiseChanged=1.
		var compareMs = logTiming ? Stopwatch.GetElapsedTime(startTicks).TotalMilliseconds : 0;

		// Every node whose id is not in newSelection is deselected, so afterwards only the
		// message's elements are selected, replacing or not.
		UpdateLocalSelection(Root, newSelection);
		var updateMs = logTiming ? Stopwatch.GetElapsedTime(startTicks).TotalMilliseconds : 0;

		RaiseSelectionChanged();

		if (logTiming)
		{
			var totalMs = Stopwatch.GetElapsedTime(startTicks).TotalMilliseconds;
			this.Log().LogInformation(
				"[SelectionTiming] ProcessSelectedElementsResponseMessage total: {Elapsed}ms " +
				"(compare={CompareMs}ms, updateLocalSelection={UpdateMs}ms, raiseChanged={RaiseMs}ms)",
				totalMs, compareMs, updateMs - compareMs, totalMs - updateMs);
		}
	}

	/// <summary>
	/// A node matches by its full path or, failing that, by its identifier relative to its parent.
	/// Nodes with no path keep their state, but their children are still visited.
	/// </summary>
	private void UpdateLocalSelection(NodeViewModel? root, IEnumerable<ElementIdentifierWithAssignedName> idsToFind)
	{
		if (root is null)
		{
			return;
		}

		var elementFound = false;
		if (root.ElementIdentifierWithPath is { } rootElementWithPath)
		{
			if (idsToFind.Contains(new ElementIdentifierWithAssignedName(rootElementWithPath, root.Name, root.HierarchyItem.DropTargetType), ElementIdentifierComparer))
			{
				elementFound = true;
			}
			// Otherwise, we also compare with the identifier relative to the parent
			else if (root is { }
				&& root.IdentifierRelativeToParent is { } rootElementWithRelativePath
				&& idsToFind.Contains(new ElementIdentifierWithAssignedName(rootElementWithRelativePath, root.Name, root.HierarchyItem.DropTargetType), ElementIdentifierComparer))
			{
				elementFound = true;
			}

			if (elementFound)
			{
				if (!root.IsSelected)
				{
					root.IsSelected = true;
					_selectedItems.Add(root);
				}
			}
			else
			{
				// No need to check if it's selected, since if the property is already set to false, it's a no-op
				root.IsSelected = false;
				// Removing a node that isn't selected returns false and raises no change.
				_selectedItems.Remove(root);
			}
		}

		foreach (var child in root.Children)
		{
			UpdateLocalSelection(child, idsToFind);
		}
	}

	// This method will return `draggedUiItem` if the node is not part of the selection.
	// If it is part of the selection, it will return all nodes in the selection, regardless of the node clicked
	public ElementNodeViewModel[] GetAllDraggedItems(ElementNodeViewModel draggedUiItem)
	{
		// temporary disable drag for multi-selected items
		var multiSelectEnabled = false;
		// While multiSelectEnabled is false, only draggedUiItem is returned.
		if (multiSelectEnabled)
		{
			if (SelectedItems.Skip(1).Any() // multiple selections
				&&
				SelectedItems.Any(selectedItem => draggedUiItem == selectedItem))
			{
				// Ordered by tree position so the dragged items keep their on-screen order.
				return SelectionIndexes
					.OrderBy(selectionItem => selectionItem.Index)
					.Select(selectionItem => selectionItem.Element)
					.OfType<ElementNodeViewModel>()
					.ToArray();
			}
		}
		return new[] { draggedUiItem };
	}

	// This method will move the elements in the hierarchy to the selected index, and send affected xaml documents back to dev-server
	internal void MoveElements(NodeViewModel dropLocation, ElementNodeViewModel[] itemsToMove)
	{
		// Clear selection for now
		_selectedItems.Clear();

		// Get the parent and the index where we will move the elements
		var actualDropInfo = this.GetParentAndIndex(dropLocation);
		var root = actualDropInfo.parent;
		var uiDropIndex = actualDropInfo.index;

		// if parent path is null, can't update parent
		if (root.ElementIdentifierWithPath is null || root.IsReadOnly)
		{
			// The selection was already cleared above, even when nothing is sent.
			return;
		}

		var idsToMove = new List<ElementIdentifierWithPath>();
		foreach (var item in itemsToMove)
		{
			if (item.ElementIdentifierWithPath is null)
			{
				continue;
			}

			var parent = item.Parent;
			if (parent is null)
			{
				continue;
			}

			// -1 when the item's HierarchyItem isn't among the parent's children. Such an item
			// skips the index shift below.
			var draggedUiItemIndex = parent.HierarchyItem.Children.AsSpan().IndexOf(item.HierarchyItem);
			ElementIdentifierWithPath? identifierWithSelectionPath;
			// Items under a non-element parent are addressed relative to that parent, as in
			// Delete. Otherwise they are addressed by the parent's path plus a segment with the
			// item's id and position.
			if (parent is not ElementNodeViewModel && item.IdentifierRelativeToParent is { } idRelativeToParent)
			{
				identifierWithSelectionPath = idRelativeToParent;
			}
			else
			{
				if (parent is not ElementNodeViewModel)
				{
					continue;
				}

				if (parent.ElementIdentifierWithPath is not { } parentIdentifierWithSelectionPath)
				{
					continue;
				}
				identifierWithSelectionPath = parentIdentifierWithSelectionPath + new ElementSelectionPath(item.ElementIdentifierWithPath.Id, null, draggedUiItemIndex);
			}

			// Account for moving items in the middle of the hierarchy (i.e. shift up every item when
			// moving one from an earlier index)
			if (draggedUiItemIndex >= 0 && root == parent)
			{
				// If the items come before in the hierarchy, remove their entry from the index
				// So we don't have off-by-one errors
				if (draggedUiItemIndex < uiDropIndex)
				{
					// Example: moving the child at index 1 of the drop parent to drop index 4
					// sends index 3. Each such item lowers the index once, never below 0.
					uiDropIndex = Math.Max(0, uiDropIndex - 1);
				}
			}

			idsToMove.Add(identifierWithSelectionPath);
		}

		var idToMoveTo = root is not PropertyNodeViewModel
			? root.ElementIdentifierWithPath + new ElementSelectionPath(default, default, uiDropIndex)
			: root.ElementIdentifierWithPath + new ElementSelectionPath(default, default, uiDropIndex);

		var moveElementsMessage = new MoveElementsMessage(idsToMove.ToArray(), idToMoveTo);
		BrokerRegistration.SendMessage(moveElementsMessage);
	}

	// This method will add an element in the hierarchy to the selected index, and send affected xaml documents back to dev-server
	public void AddElement(NodeViewModel dropLocation, ToolboxItem newItem)
	{
		var actualDropInfo = this.GetParentAndIndex(dropLocation);
		var parent = actualDropInfo.parent;
		var index = actualDropInfo.index;

		if (parent is ElementNodeViewModel eId)
		{
			if (eId.ElementIdentifierWithPath is null)
			{
				return;
			}

			// A template applied to an existing element targets the parent element itself and
			// ignores the index.
			IMessage message = !newItem.ApplyToExistingElement ? new AddElementMessage(eId.ElementIdentifierWithPath.Id, null, newItem.Xaml, newItem.XamlNamespaces, index) : new ApplyTemplateMessage(eId.ElementIdentifierWithPath.Id, newItem);
			BrokerRegistration.SendMessage(message);
		}
		// In case the parent is a property, add element to the direct parent,
		// using the property name
		else if (parent is PropertyNodeViewModel pId)
		{
			// For a property node, the element is added to the owning element under the property
			// named in the last path segment. If that segment has no property, nothing is sent.
			if (pId.ElementIdentifierWithPath?.SelectionIdentifier is not { } parentId)
			{
				return;
			}

			if (pId.ElementIdentifierWithPath?.Path is { } path
				&& path.LastOrDefault() is { } propPath
				&& propPath.Property is { } property)
			{
				var message = new AddElementMessage(parentId, property, newItem.Xaml, newItem.XamlNamespaces, index);
				BrokerRegistration.SendMessage(message);
			}
		}
	}

	/// <summary>
	/// Resolves a drop target to a container and an insertion index. Before and after positions
	/// insert among the drop node's siblings. Any other position drops into the node itself at
	/// index 0, except that None under a property counts as after. The index first moves back over
	/// non-selectable siblings, stopping at 0. Example: siblings [A, x, B] with x not selectable;
	/// InsertAfter on x gives index 1.
	/// </summary>
	private (NodeViewModel parent, int index) GetParentAndIndex(NodeViewModel dropLocation)
	{
		// In case the parent is an ElementNodeViewModel, the element is inserted among its children
		if (dropLocation.Parent is ElementNodeViewModel element && element is { })
		{
			var elementIndex = element.Children.IndexOf(dropLocation);
			while (element.Children[elementIndex] is { } child && child.IsNotSelectable && elementIndex > 0)
			{
				elementIndex--;
			}

			switch (dropLocation.InsertPosition)
			{
				case NodeViewModel.AdornerPosition.InsertBefore:
					return (element, Math.Max(0, elementIndex));
				case NodeViewModel.AdornerPosition.InsertAfter:
					return (element, elementIndex + 1);
				default:
					return (dropLocation, 0);
			}
		}
		// In case the parent is a PropertyNodeViewModel, the element is inserted among the property's children
		else if (dropLocation.Parent is PropertyNodeViewModel propElement && propElement is { })
		{
			var elementIndex = propElement.Children.IndexOf(dropLocation);

			while (propElement.Children[elementIndex] is { } child && child.IsNotSelectable && elementIndex > 0)
			{
				elementIndex--;
			}

			switch (dropLocation.InsertPosition)
			{
				case NodeViewModel.AdornerPosition.InsertBefore:
					return (propElement, Math.Max(0, elementIndex));
				case NodeViewModel.AdornerPosition.InsertAfter:
				case NodeViewModel.AdornerPosition.None:
					return (propElement, Math.Max(0, elementIndex + 1));
				default:
					return (dropLocation, 0);
			}
		}
		else
		{
			return (dropLocation, 0);
		}
	}

	[RelayCommand]
	private void SearchLostFocus()
	{
		// Only non-empty searches are tracked, and Analytics may be null.
		if (SearchText is { Length: >0 })
		{
			Analytics?.TrackEvent(AnalyticsEvent.ElementsSearchSearched, ("ElementsSearchText", SearchText));
		}
	}
}
