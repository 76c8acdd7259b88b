// Added: the element-node builders of HierarchyLogic (full tree, template tree and scope tree), written from their callers in HierarchyLogic.cs.
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic;

internal sealed partial class HierarchyLogic
{
	// The scope tree (page, user controls, templates) of the tree under element; null when a newer build cancelled this one.
	public async Task<ScopeTreeNode> CreateScopeHierarchy(FrameworkElement element, CancellationToken cancellationToken = default)
	{
		// Cached by reference to the root element. The same element returns the earlier tree
		// without rebuilding or checking the token, while a different element rebuilds and
		// replaces the cache.
		if (ReferenceEquals(_cachedScopeRootElement, element) && _cachedScopeHierarchy != null)
		{
			return _cachedScopeHierarchy;
		}
		try
		{
			// Starts with no selection and with element already recorded as visited, so it cannot
			// show up again as its own descendant.
			var item = await CreateScopeHierarchyItem(element, false, null, [], new List<object> { element }, null, cancellationToken);
			// The cache changes only after a build completes; a cancelled build throws before this
			// point and leaves the previous cache.
			_cachedScopeRootElement = element;
			return (_cachedScopeHierarchy = BuildScopeTree(item))!;
		}
		catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
		{
			return null!;
		}
	}

	private async Task<ElementHierarchyItem?> CreateScopeHierarchyItem(FrameworkElement element, bool forTemplate, FrameworkElement? parent, IReadOnlyList<ElementIdentifierWithPath> selectedElements, IList<object> hierarchyElements, ElementIdentifierWithPath? propertyChildIdentifier, CancellationToken cancellationToken)
	{
		// Checked at every node, so cancellation rises as OperationCanceledException from the
		// deepest pending call up to CreateScopeHierarchy.
		cancellationToken.ThrowIfCancellationRequested();
		// A node reached through a property keeps the caller's path; otherwise the path holds just
		// the element's own identifier.
		var selectable = propertyChildIdentifier ?? new ElementIdentifierWithPath(element.ToElementIdentifier());
		var children = await CreateScopeHierarchyChildren(element, selectable, forTemplate, selectedElements, hierarchyElements, cancellationToken);
		return CreateElementItem(element, forTemplate, selectedElements, selectable, children);
	}

	// An element node; hasUnloaded tells that some element of the subtree is not loaded yet (the tree may still grow).
	private async Task<(ElementHierarchyItem? item, bool hasUnloaded)> CreateHierarchyItem(FrameworkElement element, bool forTemplate, FrameworkElement? parent, IReadOnlyList<ElementIdentifierWithPath> selectedElements, IList<object> hierarchyElements, ElementIdentifierWithPath? propertyChildIdentifier, CancellationToken cancellationToken)
	{
		cancellationToken.ThrowIfCancellationRequested();
		var selectable = propertyChildIdentifier ?? new ElementIdentifierWithPath(element.ToElementIdentifier());
		var (children, hasUnloaded) = await CreateHierarchyChildren(element, selectable, forTemplate, selectedElements, hierarchyElements, cancellationToken);
		// Combines this element's IsLoaded with the children's report, so one unloaded element
		// anywhere below marks the whole subtree.
		return (CreateElementItem(element, forTemplate, selectedElements, selectable, children), hasUnloaded || !element.IsLoaded);
	}

	// The tree of a template being edited: a template node named after its owner and property, over the template's root element.
	private async Task<ElementHierarchyItem?> CreateTemplateHierarchyItem(FrameworkElement element, string templateOwner, PropertyName templateName, IReadOnlyList<ElementIdentifierWithPath> selectedElements, CancellationToken cancellationToken)
	{
		// Built with forTemplate set and a fresh visited list; the unloaded flag is discarded.
		var (root, _) = await CreateHierarchyItem(element, true, null, selectedElements, new List<object> { element }, null, cancellationToken);
		var identifier = new ElementIdentifierWithPath(element.ToElementIdentifier());
		// The wrapper node is neither selectable nor selected and takes no drops. Its display name
		// joins owner and property name with a dot, and it holds the root element's node as its
		// only child when one was built.
		return new ElementHierarchyItem(
			DependencyObject: element,
			ItemType: HierarchyItemType.TemplateRoot,
			IsTemplateRoot: true,
			IsSelected: false,
			IsSelectable: false,
			ForTemplate: true,
			IsVisible: element.Visibility == Visibility.Visible,
			ElementIdentifierWithPath: identifier,
			DisplayName: $"{templateOwner}.{templateName}",
			PropertyName: templateName,
			DropType: DropTargetType.None,
			IsContainerProperty: false,
			IsAsynchronousChildren: false,
			AvailableTypes: null,
			Children: root is null ? [] : [root]);
	}

	/// <summary>
	/// Elements without a valid identifier are flagged as template roots and shown by type name;
	/// others show their Name. Selection is matched on the full path, and only the child nodes are
	/// kept, without the property each came through.
	/// </summary>
	private static ElementHierarchyItem CreateElementItem(FrameworkElement element, bool forTemplate, IReadOnlyList<ElementIdentifierWithPath> selectedElements, ElementIdentifierWithPath selectable, IReadOnlyCollection<(IProperty, ElementHierarchyItem)> children)
	{
		var elementIdentifier = element.ToElementIdentifier();
		return new ElementHierarchyItem(
			DependencyObject: element,
			ItemType: HierarchyItemType.Element,
			IsTemplateRoot: !elementIdentifier.IsValid,
			IsSelected: selectedElements.Contains(selectable),
			IsSelectable: selectable.Id.IsValid,
			ForTemplate: forTemplate,
			IsVisible: element.Visibility == Visibility.Visible,
			ElementIdentifierWithPath: selectable,
			DisplayName: elementIdentifier.IsValid ? element.Name : element.GetType().Name,
			PropertyName: null,
			DropType: DropTargetType.None,
			IsContainerProperty: false,
			IsAsynchronousChildren: false,
			AvailableTypes: null,
			Children: children.Select(c => c.Item2).ToArray());
	}
}
