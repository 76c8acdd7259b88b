/*
 * Hosts the tree of the designed UI and turns tree gestures into view-model calls. OnApplyTemplate
 * finds the tree part and the shared context flyout. OnLoaded runs its one-time body on the first
 * load: it creates the HierarchyViewModel, makes it the DataContext and hands it the flyout, so
 * the flyout reaches the view model only if the template was applied before that first load. A
 * drag of tree items or of a toolbox item is checked on every DragOver, which records the accepted
 * target in DropLocationViewModel. A drop or the end of the drag then moves or adds elements and
 * resets all drag state.
 */
using System.ComponentModel;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.CommunityToolkit;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Linq;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Hierarchy;

/// <summary>
/// This view shows the current UI tree.
/// </summary>
[TemplatePart(Name = "PART_Tree", Type = typeof(TreeView))]
[EditorBrowsable(EditorBrowsableState.Never)]
internal sealed class HierarchyView : BaseToolWindowControl
{
	#region TreeView

	private TreeView? _treeView;

	private ElementsMenuFlyout? _elementsMenuFlyout;

	/// <summary>
	/// Filled from the drag data during DragOver, and only when no tree items are being dragged.
	/// CompleteDragOperation clears it.
	/// </summary>
	private ToolboxItem? _draggedToolBoxItem;

	/// <summary>
	/// Captured when a tree drag starts; a non-empty array is what marks a drag as internal rather
	/// than from the toolbox.
	/// </summary>
	private ElementNodeViewModel[]? _draggedHierarchyItems;

	#region DropLocationViewModel (DP)

	private NodeViewModel? _dropLocationViewModel;

	/// <summary>
	/// A new target first loses the old target's drag-over flag and adorner, so at most one node
	/// shows drop feedback. Setting the same node again does nothing, and the new node's
	/// InsertPosition is left for the caller to set.
	/// </summary>
	private NodeViewModel? DropLocationViewModel
	{
		get => _dropLocationViewModel;
		set
		{
			if (_dropLocationViewModel != value)
			{
				if (_dropLocationViewModel != null)
				{
					_dropLocationViewModel.IsDragOver = false;
					_dropLocationViewModel.InsertPosition = NodeViewModel.AdornerPosition.None;
					_dropLocationViewModel = null;
				}

				_dropLocationViewModel = value;

				if (_dropLocationViewModel != null)
				{
					_dropLocationViewModel.IsDragOver = true;
				}
			}
		}
	}

	#endregion

	#endregion


	#region ViewModel

	/// <summary>
	/// Before OnLoaded assigns the DataContext, the cast depends on whatever DataContext the
	/// control already has.
	/// </summary>
	internal HierarchyViewModel ViewModel => (HierarchyViewModel)DataContext;

	#endregion

	public HierarchyView()
	{
		DefaultStyleKey = typeof(HierarchyView);

		Loaded += OnLoaded;
	}

	private void OnLoaded(object sender, RoutedEventArgs e)
	{
		// Removing this handler makes the view-model creation below run only once; later loads
		// only resubscribe through the lambda.
		Loaded -= OnLoaded;

		var viewModel = new HierarchyViewModel(IsExternalWindow, IsHostedTool);

		// SelectionChanged is subscribed on every load and unsubscribed on every unload, so a
		// reloaded view receives events only while loaded.
		viewModel.SelectionChanged += OnSelectionChanged;
		Loaded += (_, _) =>
		{
			viewModel.SelectionChanged += OnSelectionChanged;
		};

		Unloaded += (_, _) => viewModel.SelectionChanged -= OnSelectionChanged;

		DataContext = viewModel;

		if(_elementsMenuFlyout is not null)
		{
			viewModel.SetElementsMenuFlyout(_elementsMenuFlyout);
		}
	}

	protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();

		if (this.SearchTreeForResource("PART_SharedContextMenuFlyout") is ElementsMenuFlyout flyout)
		{
			_elementsMenuFlyout = flyout;
		}

		if (GetTemplateChild(Parts.Tree) is TreeView treeView)
		{
			_treeView = treeView;
			_treeView.ItemInvoked += OnTreeViewItemInvoked;
			_treeView.DragItemsStarting += OnTreeViewDragItemsStarting;
			_treeView.DragOver += OnTreeViewDragOver;
			_treeView.DragLeave += OnTreeViewDragLeave;
			_treeView.DragItemsCompleted += OnTreeViewDragItemsCompleted;
			_treeView.Drop += OnTreeViewDrop;
		}
	}

	private void OnTreeViewItemInvoked(TreeView sender, TreeViewItemInvokedEventArgs args)
	{
		if (args.InvokedItem is NodeViewModel node)
		{
			if (node.IsSelectable)
			{
				// With a plain click the node is selected and replaces the selection. With the
				// shortcut key held, a selected node gets false and is removed, and an unselected
				// one gets true and is added, while other selected nodes stay.
				var isAdditionToSelection = IsControlPressed;
				var isItemAlreadySelected = node.IsSelected;
				ViewModel.SetItemsSelection(isAdditionToSelection ? !isItemAlreadySelected : true, replaceExisting: !isAdditionToSelection, node);
			}
			else
			{
				// A node that cannot be selected shows its teaching tip instead.
				node.IsTeachingTipDisplayed = true;
			}
		}
	}


	private void OnTreeViewDragItemsStarting(TreeView sender, TreeViewDragItemsStartingEventArgs args)
	{
		ProtectedCursor = InputSystemCursor.Create(InputSystemCursorShape.Hand);

		// Only the first dragged element decides the drag. If it is not the sole selected item,
		// the selection is replaced by it before the dragged set is gathered from the view model.
		var draggedItems = args.Items.OfType<ElementNodeViewModel>();
		var firstItem = draggedItems.FirstOrDefault();
		if (firstItem?.IsSelectable == true)
		{
			if (ViewModel.SelectedItems is not { Count: 1 } || ViewModel.SelectedItems.First() != firstItem)
			{
				ViewModel.SetItemsSelection(true, true, firstItem);
			}

			if (firstItem != ViewModel?.Root)
			{
				_draggedHierarchyItems = ViewModel?.GetAllDraggedItems(firstItem);
				args.Data.RequestedOperation = DataPackageOperation.Move;
				ViewModel!.DragInProgress = true;
				return;
			}
		}

		// Reached for a non-selectable first item, for the root, or when no element node is
		// dragged; the drag is cancelled and nothing is remembered.
		_draggedHierarchyItems = null;
		args.Data.RequestedOperation = DataPackageOperation.None;
		args.Cancel = true;
	}


	private async void OnTreeViewDragOver(object sender, DragEventArgs args)
	{
		// Tree items take precedence. Only without them is the drag data converted to a toolbox
		// item, and that conversion is awaited before the rest of the handler runs.
		var isHierarchyItem = _draggedHierarchyItems is { Length: > 0 };
		var isToolboxItem = !isHierarchyItem && (_draggedToolBoxItem = await args.ToDesignItem()) != null;

		if (!isHierarchyItem && !isToolboxItem)
		{
			args.AcceptedOperation = DataPackageOperation.None;
			return;
		}

		// Resolves the tree item under the pointer and its node; if there is none, the end of the
		// handler clears the target and refuses.
		if (args.OriginalSource is FrameworkElement origin &&
			origin.FindParent<TreeViewItem>() is { } dragOverContainer &&
			dragOverContainer.DataContext is NodeViewModel dragOverVm)
		{
			// Expand the node to make room for children if the cursor is over top of it, and if it has children
			var placeChildAtCursor = args.GetDropZone(dragOverContainer);

			var insertPosition = CalculateInsertPosition(dragOverVm, placeChildAtCursor);

			if (dragOverVm.Children.Any())
			{
				// Expand if we're not in the full bottom zone
				dragOverVm.IsExpanded = insertPosition != NodeViewModel.AdornerPosition.InsertAfter;
			}

			bool containsSelectedElement() => !dragOverVm.IsAnyAncestor(_draggedHierarchyItems);
			// Both helpers run only in the branches that call them. isSequence refuses when the
			// hovered node is itself dragged, or when its first children already are the dragged
			// items in order; for example, dragging [A, B] onto a node whose children start A, B,
			// C is refused.
			bool isSequence() => _draggedHierarchyItems?.Contains(dragOverVm) == false && !dragOverVm.Children.Take(_draggedHierarchyItems!.Length).SequenceEqual(_draggedHierarchyItems);

			// Every path in this handler that does not call this sets AcceptedOperation to None.
			void acceptInsert(NodeViewModel.AdornerPosition insertPosition)
			{
				args.AcceptedOperation = isToolboxItem ? DataPackageOperation.Copy : DataPackageOperation.Move;
				args.DragUIOverride.Caption = isHierarchyItem ? "Move" : _draggedToolBoxItem!.ApplyToExistingElement ? $"Apply {_draggedToolBoxItem.DisplayName}" : $"Add {_draggedToolBoxItem.DisplayName}";

				DropLocationViewModel = dragOverVm;
				DropLocationViewModel.InsertPosition = insertPosition;
				ViewModel.DragInProgress = true;
			}

			// A toolbox item applied to an existing element only needs the hovered node's type to
			// be assignable to the item's type; a null ElementType refuses, and the rules below
			// are skipped.
			if (_draggedToolBoxItem?.ApplyToExistingElement == true)
			{
				if (dragOverVm.ElementType?.IsAssignableTo(_draggedToolBoxItem.ElementType) ?? false)
				{
					acceptInsert(insertPosition);
				}
				else
				{
					args.AcceptedOperation = DataPackageOperation.None;
				}

				return;
			}

			// From here on, a node without a parent is never a drop target.
			var parentVm = dragOverVm.Parent;

			if (parentVm == null)
			{
				args.AcceptedOperation = DataPackageOperation.None;
				return;
			}

			if (!IsValidSupportedTypesWhenDrop(dragOverVm))
			{
				args.AcceptedOperation = DataPackageOperation.None;
				return;
			}
			
			// A single-content target takes any toolbox item or exactly one tree item.
			if (dragOverVm.DropTargetType == DropTargetType.Single && insertPosition == NodeViewModel.AdornerPosition.InsertAsChild)
			{
				if (isToolboxItem || _draggedHierarchyItems?.Length == 1)
				{
					acceptInsert(insertPosition);
					return;
				}
				else
				{
					// Do nothing. Reordering in a content target is not yet supported. (and cannot move multiple items at once)
				}
			}
			else if (dragOverVm.DropTargetType == DropTargetType.Multiple && insertPosition == NodeViewModel.AdornerPosition.InsertAsChild)
			{
				// A collection target takes toolbox items, or tree items when both
				// containsSelectedElement and isSequence hold.
				if (isToolboxItem || containsSelectedElement() && isSequence())
				{
					acceptInsert(insertPosition);
					return;
				}
			}
			else // positions other than the combo of Collection + InsertAsChild
			{
				// Sibling inserts are allowed next to a Parent-type node, or before or after a
				// node whose parent is a collection; the parent must then accept the dragged
				// types.
				if (dragOverVm.DropTargetType == DropTargetType.Parent ||
					(parentVm.DropTargetType == DropTargetType.Multiple && (insertPosition == NodeViewModel.AdornerPosition.InsertBefore || insertPosition == NodeViewModel.AdornerPosition.InsertAfter)))
				{
					if (!IsValidSupportedTypesWhenDrop(dragOverVm.Parent))
					{
						args.AcceptedOperation = DataPackageOperation.None;
						return;
					}

					// Example: with one dragged item at index 3, hovering the sibling at index 2
					// gives 3 - 1 == 2, so the drop is refused. isSequenceSkipSelection likewise
					// refuses when the dragged items already sit in order from dropTargetIndex
					// onward.
					var dropTargetIndex = parentVm.Children.IndexOf(dragOverVm);

					// This prevents the adorner from getting added when dragging everything up by one. This keeps the list from jumping around by one as you drag.
					bool wouldMoveSelectionDownByOne() => _draggedHierarchyItems!.Length == 1 && parentVm.Children.IndexOf(_draggedHierarchyItems!.Single()) - 1 == dropTargetIndex;
					bool isSequenceSkipSelection() => !parentVm.Children.Skip(dropTargetIndex).Take(_draggedHierarchyItems!.Length).SequenceEqual(_draggedHierarchyItems);

					if (isToolboxItem || (!wouldMoveSelectionDownByOne() && isSequenceSkipSelection() && containsSelectedElement()))
					{
						acceptInsert(insertPosition);
						return;
					}
				}
			}
		}

		// No accepting branch matched, so the drop feedback is cleared and the drop refused.
		DropLocationViewModel = null;
		args.AcceptedOperation = DataPackageOperation.None;
	}

	/// <summary>
	/// Element nodes always qualify. A property node qualifies when every dragged tree item's type,
	/// or else the toolbox item's type, is assignable to one of its supported types.
	/// </summary>
	private bool IsValidSupportedTypesWhenDrop(NodeViewModel dragOverVm)
	{
		if (dragOverVm is ElementNodeViewModel)
		{
			return true;
		}
		
		if (dragOverVm is PropertyNodeViewModel prop && (IsValidDropFromHierarchy(prop) || IsValidDropForToolbox(prop)))
		{
			return true;
		}

		return false;
	}

	private bool IsValidDropFromHierarchy(PropertyNodeViewModel prop)
	{
		if (_draggedHierarchyItems is { } items)
		{
			// A dragged item whose identifier or element type cannot be resolved makes the whole
			// check fail.
			return items.All(e =>
				e.ElementIdentifierWithPath?.SelectionIdentifier is { } di &&
				di.GetElementType() is { } diType &&
				prop.SupportedTypes.Any(c => diType.IsAssignableTo(c.TypeToAdd.ValueType)));
		}

		return false;
	}

	private bool IsValidDropForToolbox(PropertyNodeViewModel prop) =>
		_draggedToolBoxItem != null &&
		prop.SupportedTypes.Any(e => _draggedToolBoxItem.ElementType.IsAssignableTo(e.TypeToAdd.ValueType));

	/// <summary>
	/// Maps the pointer's zone on a row to an adorner. The upper zone inserts before when the
	/// parent is a collection; on the row, a Parent-type node gets InsertAfter. Otherwise a Single
	/// or Multiple node gets InsertAsChild, and any other node gets None.
	/// </summary>
	private NodeViewModel.AdornerPosition CalculateInsertPosition(NodeViewModel originalDropNode, DropZone dropZone)
	{
		var parent = originalDropNode.Parent;

		switch (dropZone)
		{
			case DropZone.Previous:
				if (parent?.DropTargetType == DropTargetType.Multiple)
				{
					return NodeViewModel.AdornerPosition.InsertBefore;
				}
				else if (originalDropNode.DropTargetType is DropTargetType.Single or DropTargetType.Multiple)
				{
					return NodeViewModel.AdornerPosition.InsertAsChild;
				}
				else
				{
					return NodeViewModel.AdornerPosition.None; // do nothing - not a valid drop target
				}

			case DropZone.Current:
				if (originalDropNode.DropTargetType is DropTargetType.Parent)
				{
					return NodeViewModel.AdornerPosition.InsertAfter;
				}
				else if (originalDropNode.DropTargetType is DropTargetType.Single or DropTargetType.Multiple)
				{
					return NodeViewModel.AdornerPosition.InsertAsChild;
				}
				else
				{
					return NodeViewModel.AdornerPosition.None; // do nothing - not a valid drop target
				}
					
			case DropZone.Next:
				// A node in a collection that has children is not given InsertAfter from the lower
				// zone; it falls through to the container check instead.
				if (parent?.DropTargetType == DropTargetType.Multiple &&
					!originalDropNode.Children.Any())
				{
					return NodeViewModel.AdornerPosition.InsertAfter;
				}
				else if (originalDropNode.DropTargetType is DropTargetType.Single or DropTargetType.Multiple)
				{
					return NodeViewModel.AdornerPosition.InsertAsChild;
				}
				else
				{
					return NodeViewModel.AdornerPosition.None; // do nothing - not a valid drop target
				}
		}

		// Reached only for a DropZone value outside the three cases, and keeps the node's current
		// position.
		return originalDropNode.InsertPosition;	// same position we're already over
	}

	/// <summary>
	/// Leaving the tree clears the target's feedback and the drag flag but keeps the remembered
	/// dragged tree items for a later DragOver.
	/// </summary>
	private void OnTreeViewDragLeave(object sender, DragEventArgs e)
	{
		if (DropLocationViewModel != null)
		{
			DropLocationViewModel.IsDragOver = false;
			DropLocationViewModel.InsertPosition = NodeViewModel.AdornerPosition.None;
			DropLocationViewModel = null;
		}

		ViewModel!.DragInProgress = false;
	}

	/// <summary>
	/// Both the drop and the end of a tree-started drag go through CompleteDragOperation. When both
	/// fire, the second call finds no target and only resets the state again.
	/// </summary>
	private void OnTreeViewDrop(object sender, DragEventArgs args)
	{
		ProtectedCursor = InputSystemCursor.Create(InputSystemCursorShape.Arrow);

		CompleteDragOperation();

		args.Handled = true;
	}

	private void OnTreeViewDragItemsCompleted(TreeView sender, TreeViewDragItemsCompletedEventArgs args)
	{
		ProtectedCursor = InputSystemCursor.Create(InputSystemCursorShape.Arrow);

		CompleteDragOperation();
	}

	private void OnSelectionChanged(object? sender, EventArgs e)
	{
		// Scrolls the tree to the most recently selected node.
		if (ViewModel.SelectedItems.LastOrDefault() is { } newSelection && _treeView is not null)
		{
			_treeView.ScrollToView(newSelection);
		}
	}
	#region Dnd (old HierarchyTreeView Code)

	internal enum DropZone
	{
		Current = 0,        // default
		Previous = -1,
		Next = 1
	}

	/// <summary>
	/// Moves tree items, or adds the toolbox item, only when DragOver left an accepted target; tree
	/// items win if both are set. All drag state is cleared afterwards in every case.
	/// </summary>
	private void CompleteDragOperation()
	{
		var isDraggingElement = _draggedHierarchyItems is { Length: > 0 };
		var isDraggingFromToolBox = !isDraggingElement && _draggedToolBoxItem != null;

		if (DropLocationViewModel != null)
		{
			if (isDraggingElement)
			{
				ViewModel.MoveElements(DropLocationViewModel, _draggedHierarchyItems);
			}
			else if (isDraggingFromToolBox && _draggedToolBoxItem is not null)
			{
				ViewModel.Analytics?.TrackEvent(AnalyticsEvent.GridControl_AddFromToolbox, ("Name", _draggedToolBoxItem.DisplayName));
				ViewModel.AddElement(DropLocationViewModel, _draggedToolBoxItem);
			}
		}

		_draggedToolBoxItem = null;
		_draggedHierarchyItems = null;

		DropLocationViewModel = null;

		ViewModel.DragInProgress = false;
	}

	#endregion

	/// <summary>
	/// Read at click time to choose between toggling the node and replacing the selection.
	/// </summary>
	private static bool IsControlPressed => VirtualKeyHelper.IsShortcutKeyDown();

	private static class Parts
	{
		public const string Tree = "PART_Tree";
		public const string SharedContextMenuFlyout = "PART_SharedContextMenuFlyout";
	}
}
