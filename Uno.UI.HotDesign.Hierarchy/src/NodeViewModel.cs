using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Hierarchy;

/// <summary>
/// Provides data for the <see cref="NodeViewModel"/> representing a node in the viewer tree.
/// This is an abstract class for all types of nodes in the tree.
/// </summary>
internal abstract partial class NodeViewModel : ObservableObject, IEquatable<NodeViewModel>, IUpdatable<NodeViewModel>
{
	/// <summary>
	/// When this is set, IsInTemplate is true whatever the item reports.
	/// </summary>
	private readonly bool _isTemplateRoot;

	/// <summary>
	/// Every property derived from the item is listed here so that bindings refresh when the item
	/// is replaced during an update.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(ElementIdentifierWithPath))]
	[NotifyPropertyChangedFor(nameof(ElementIdentifier))]
	[NotifyPropertyChangedFor(nameof(DropTargetType))]
	[NotifyPropertyChangedFor(nameof(Name))]
	[NotifyPropertyChangedFor(nameof(DisplayNameMatch))]
	[NotifyPropertyChangedFor(nameof(DisplayNameSuffix))]
	[NotifyPropertyChangedFor(nameof(DisplayNamePrefix))]
	[NotifyPropertyChangedFor(nameof(IsReadOnly))]
	[NotifyPropertyChangedFor(nameof(IsInTemplate))]
	[NotifyPropertyChangedFor(nameof(IsSelectable))]
	[NotifyPropertyChangedFor(nameof(IsNotSelectable))]
	[NotifyPropertyChangedFor(nameof(IsInTemplateAndReadOnly))]
	[NotifyPropertyChangedFor(nameof(HasDesignTimeData))]
	[NotifyPropertyChangedFor(nameof(IsUserControl))]
	[NotifyPropertyChangedFor(nameof(ActionButtons))]
	private HierarchyItem _hierarchyItem;

	[ObservableProperty]
	private bool _isDragOver;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsInsertBeforeDropTarget))]
	[NotifyPropertyChangedFor(nameof(IsInsertAfterDropTarget))]
	[NotifyPropertyChangedFor(nameof(IsInsertAsChildDropTarget))]
	private AdornerPosition _insertPosition;

	[ObservableProperty]
	private bool _isExpanded;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(ButtonsAreDisplayed))]
	private bool _isFlyoutOpen;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(ButtonsAreDisplayed))]
	private bool _isPointerOver;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(ButtonsAreDisplayed))]
	private bool _isActionsPointerOver;

	[ObservableProperty]
	private bool _isTeachingTipDisplayed;

	[ObservableProperty]
	private Visibility _nodeVisibility;

	[ObservableProperty]
	private string _displayNamePrefix;

	[ObservableProperty]
	private string _displayNameMatch;

	[ObservableProperty]
	private string _displayNameSuffix;
	private ObservableCollection<NodeViewModel>? _childrenInternal;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(ButtonsAreDisplayed))]
	private bool _isSelected;

	/// <summary>
	/// Whether the node can be deleted
	/// </summary>
	public abstract bool CanDelete { get; }

	/// <summary>
	/// None means the node is not the current drop target.
	/// </summary>
	internal enum AdornerPosition
	{
		None,
		InsertBefore,
		InsertAfter,
		InsertAsChild
	}

	protected NodeViewModel(HierarchyViewModel hierarchy, HierarchyItem hierarchyItem, NodeViewModel? parent, bool isExpanded = false, bool showAsTemplate = false)
	{
		_isTemplateRoot = showAsTemplate;
		_hierarchyItem = hierarchyItem;
		Hierarchy = hierarchy;
		_isExpanded = isExpanded;
		// The whole name starts in the prefix so it shows unhighlighted before any filter is
		// applied.
		_displayNamePrefix = hierarchyItem.DisplayName;
		_displayNameMatch = string.Empty;
		_displayNameSuffix = string.Empty;
		Parent = parent;
		_isSelected = hierarchyItem.IsSelected;
	}

	/// <summary>
	/// Identifier of the element that the node represents. Could be null
	/// </summary>
	public ElementIdentifierWithPath? ElementIdentifierWithPath => HierarchyItem.ElementIdentifierWithPath;

	public ElementIdentifier? ElementIdentifier => HierarchyItem.ElementIdentifierWithPath?.SelectionIdentifier;

	public DropTargetType DropTargetType => HierarchyItem.DropTargetType;

	/// <summary>
	/// Reference to the hierarchy of nodes
	/// </summary>
	public HierarchyViewModel Hierarchy { get; }

	public bool ButtonsAreDisplayed => (IsFlyoutOpen || IsPointerOver || IsActionsPointerOver || IsSelected) && ActionButtons.Count > 0;


	/// <summary>
	/// The parent node, null in case of top level node
	/// </summary>
	public NodeViewModel? Parent { get; private set; }

	/// <summary>
	/// Whether the node is a drop target to insert before this node
	/// </summary>
	public bool IsInsertBeforeDropTarget => InsertPosition == AdornerPosition.InsertBefore;

	/// <summary>
	/// Whether the node is a drop target to insert after this node
	/// </summary>
	public bool IsInsertAfterDropTarget => InsertPosition == AdornerPosition.InsertAfter;

	/// <summary>
	/// Whether the node is a drop target to insert as child of this node
	/// </summary>
	public bool IsInsertAsChildDropTarget => InsertPosition == AdornerPosition.InsertAsChild;

	/// <summary>
	/// The type of the element that the node represents
	/// </summary>
	public Type? ElementType => HierarchyItem.ElementIdentifier?.ElementTypeFullyQualifiedName is { } name ? Type.GetType(name) : null;

	/// <summary>
	/// The name of the node
	/// </summary>
	public string Name => HierarchyItem.DisplayName;

	/// <summary>
	/// Gets the list of the children directly associated with this node
	/// </summary>
	private ObservableCollection<NodeViewModel> ChildrenInternal =>
		_childrenInternal ??=
		(from child in HierarchyItem.Children ?? Array.Empty<HierarchyItem>()
		where child.ItemType is HierarchyItemType.Element or HierarchyItemType.Property
		select child.ItemType == HierarchyItemType.Property
			? (NodeViewModel)new PropertyNodeViewModel(Hierarchy, child, this)
			: new ElementNodeViewModel(Hierarchy, child, this)).ToObservableCollection();

	/// <summary>
	/// Gets the children of this node. This property is bindable
	/// </summary>
	public ObservableCollection<NodeViewModel> Children => ChildrenInternal;

	/// <summary>
	/// Whether the node is in a template. This property is bindable
	/// </summary>
	public bool IsInTemplate => _isTemplateRoot || HierarchyItem.IsInTemplate;

	/// <summary>
	/// Whether the node is read only. This property is bindable
	/// </summary>
	public bool IsReadOnly => HierarchyItem.IsReadOnly;

	/// <summary>
	/// Whether the node is selectable. This property is bindable
	/// </summary>
	public bool IsSelectable => HierarchyItem.IsSelectable;

	/// <summary>
	/// Whether the node is not selectable. This property is bindable
	/// </summary>
	public bool IsNotSelectable => !IsSelectable;

	/// <summary>
	/// Whether the node is in a template and read only. This property is bindable
	/// </summary>
	public bool IsInTemplateAndReadOnly => IsInTemplate && IsReadOnly;

	/// <summary>
	/// Whether the node has design time data. This property is bindable
	/// </summary>
	public bool HasDesignTimeData => HierarchyItem.HasDesignTimeData;

	/// <summary>
	/// Bindable command to delete a node from the hierarchy
	/// </summary>
	[RelayCommand]
	private void Delete(NodeViewModel node) => Hierarchy.Delete(node);

	/// <summary>
	/// Bindable command to add a child element to the node.
	/// </summary>
	[RelayCommand]
	private void Add(ItemClickEventArgs args) => Hierarchy.Add(args);

	/// <summary>
	/// Bindable command to edit the selected user control
	/// </summary>
	[RelayCommand]
	private void EditUserControl(NodeViewModel node) => Hierarchy.EditUserControl(node);

	/// <summary>
	/// Bindable command to toggle the visibility of a node in the designer
	/// </summary>
	[RelayCommand]
	private void ToggleVisibility(NodeViewModel node) => Hierarchy.ToggleVisibility(node);

	/// <summary>
	/// Whether the menu should be hidden
	/// </summary>
	public bool HideMenuFlyout => !CanDelete;

	/// <summary>
	/// Whether add menu item should be enabled
	/// </summary>
	public virtual bool IsAddEnabled => false;

	/// <summary>
	/// Whether the node is a user control
	/// </summary>
	public bool IsUserControl => HierarchyItem.CanEditAsUserControl;

	/// <summary>
	/// The text of delete item in the context menu. 
	/// </summary>
	public virtual string DeleteText => "Delete"; 

	/// <param name="items">An array of node vieew model</param>
	/// <returns>A boolean that represents whether any of the given nodes view models exist in the parents chain</returns>
	public bool IsAnyAncestor(ElementNodeViewModel[] items)
	{
		// The walk starts at Parent, so the node itself is never treated as its own ancestor.
		for (var parent = Parent; parent is not null; parent = parent.Parent)
		{
			// Contains uses Equals(NodeViewModel), so an ancestor that is equal by identifier or
			// by name counts, not only the same instance.
			ReadOnlySpan<NodeViewModel> myItems = items;
			if (myItems.Contains(parent))
			{
				return true;
			}
		}
		return false;
	}

	/// <param name="ei">An element identifier</param>
	/// <returns>The first child node view model that represents the given identifier.</returns>
	public NodeViewModel? FindElementNodeViewModel(ElementIdentifier ei)
	{
		// This matches only the same identifier instance, not an equal value. The search is
		// depth-first, and it builds Children for every node it visits.
		if (ReferenceEquals(ElementIdentifier, ei))
		{
			return this;
		}

		foreach (var child in Children)
		{
			if (child.FindElementNodeViewModel(ei) is { } found)
			{
				return found;
			}
		}
		return null;
	}

	/// <inheritdoc/>
	public virtual bool Equals(NodeViewModel? other)
	{
		// The path identifiers are compared only when both sides have one. Otherwise the display
		// names decide, so distinct nodes with the same name and no identifier compare equal.
		if (ElementIdentifierWithPath is { } eisp && other?.ElementIdentifierWithPath is { } otherEisp)
		{
			return eisp == otherEisp;
		}
		return Name == other?.Name;
	}

	/// <inheritdoc/>
	public virtual async Task UpdateAsync(CancellationToken ct, NodeViewModel newerInstance)
	{
		// Cancellation is checked only before any state changes. After that the update is applied
		// fully.
		if (ct.IsCancellationRequested)
		{
			return;
		}

		// Assigning this raises change notifications for every property derived from the item.
		HierarchyItem = newerInstance.HierarchyItem;
		// Selection is reset from the incoming item, which overrides any local selection.
		IsSelected = HierarchyItem.IsSelected;

		if (_childrenInternal is { } children)
		{
			// Nodes kept or taken into this collection are re-parented to this instance, and
			// removed nodes get a null Parent.
			await children.UpdateAsync(newerInstance.Children, n => n.Parent = this, n => n.Parent = null, (n1, n2) =>
			{
				n1.Parent = this;
				return Task.CompletedTask;
			});
		}
		else
		{
			// The children were never materialized here, so the newer instance's collection is
			// adopted instead of being diffed, and its nodes are re-parented to this instance.
			_childrenInternal = newerInstance.Children;
			foreach (var child in _childrenInternal)
			{
				child.Parent = this;
			}
			OnPropertyChanged(nameof(Children));
		}
	}

	/// <summary>
	/// This method will make the node and shows only the children that match the filter. Parents of the children that match the filter will be visible as well
	/// </summary>
	/// <param name="value">The filter value</param>
	internal bool AdjustVisibility(string value)
	{
		// An empty filter matches at index 0, so every node stays visible with its whole name in
		// the suffix. A node with an empty name is never hidden by its own text.
		bool result = true;
		var index = Name.IndexOf(value, StringComparison.OrdinalIgnoreCase);
		if (Name?.Length > 0 && index < 0)
		{
			result = false;
		}

		if (index < 0)
		{
			DisplayNamePrefix = Name;
			DisplayNameMatch = string.Empty;
			DisplayNameSuffix = string.Empty;
		}
		else
		{
			// Worked example: Name "StackPanel" with filter "pan" gives index 5, so prefix
			// "Stack", match "Pan" and suffix "el". The match keeps the casing of Name, not of the
			// filter.
			DisplayNamePrefix = Name.Substring(0, index);
			DisplayNameMatch = Name.Substring(index, value.Length);
			DisplayNameSuffix = Name.Substring(index + value.Length, Name.Length - (index + value.Length));
		}
		var areChildrenVisible = false;
		// Every child is visited, even after one matches, so that each descendant's highlight and
		// visibility are refreshed. Stopping at the first match would leave stale state.
		foreach (var item in Children)
		{
			if (item.AdjustVisibility(value))
			{
				areChildrenVisible = true;
			}
		}

		result |= areChildrenVisible;

		NodeVisibility = result ? Visibility.Visible : Visibility.Collapsed;
		// Expansion is only ever turned on here, so clearing the filter does not collapse nodes it
		// opened.
		IsExpanded = areChildrenVisible || IsExpanded;
		return result;
	}

	/// <summary>
	/// Identifier of the element relatively to its parent. For a child element of a property identifier, the path will contain the property name.
	/// </summary>
	public ElementIdentifierWithPath? IdentifierRelativeToParent
	{
		get
		{
			if (ElementIdentifierWithPath is not { } eip || !eip.IsEmptyPath)
			{
				// No identifier, or identifier has a path, this is now relative to its parent.
				return ElementIdentifierWithPath;
			}

			if (Parent is not PropertyNodeViewModel pnvm
				|| pnvm.ElementIdentifierWithPath is not { } parentEip)
			{
				return eip;
			}

			// The index counts all children of the property item, including items that Children
			// filters out. It is -1 when the item is not found.
			return parentEip + new ElementSelectionPath(eip.Id, null, ((ReadOnlySpan<HierarchyItem>)pnvm.HierarchyItem.Children).IndexOf(HierarchyItem));
		}
	}

	/// <summary>
	/// A new collection is built on each read.
	/// </summary>
	public virtual IReadOnlyCollection<HierarchyAction> ActionButtons => IsUserControl ? [new HierarchyAction(this, "EditUserControlTemplate")] : Array.Empty<HierarchyAction>();

	partial void OnIsPointerOverChanged(bool value)
	{
		// The teaching tip can only stay open while the pointer is over the node. Entering the
		// node never opens it.
		IsTeachingTipDisplayed &= value;
	}
}
