/*
 * View model for a property node in the hierarchy tree. It can never be deleted, and it puts an
 * Add action button ahead of the inherited buttons when the property accepts multiple children and
 * lists at least one supported type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.UI.Xaml.Data;

using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Hierarchy;

[Bindable]
internal class PropertyNodeViewModel(
    HierarchyViewModel hierarchy,
    HierarchyItem hierarchyItem,
    NodeViewModel parent,
    bool isExpanded = false
        ) : NodeViewModel(hierarchy, hierarchyItem, parent, isExpanded, false)
{
    /// <summary>
    /// Returns an empty array rather than null when the element path, the property name or the type
    /// list is missing, so bindings always receive an array.
    /// </summary>
    public SupportedTypeInfo[] SupportedTypes => ElementIdentifierWithPath is not null && PropertyName is not null
        ? HierarchyItem.SupportedTypes?.Select(type => new SupportedTypeInfo(ElementIdentifierWithPath, PropertyName, type))?.ToArray() ?? Array.Empty<SupportedTypeInfo>()
        : Array.Empty<SupportedTypeInfo>();

    public override bool CanDelete => false;

    public override bool IsAddEnabled => HierarchyItem.DropTargetType == DropTargetType.Multiple && HierarchyItem.SupportedTypes?.Any() == true;

    public PropertyName PropertyName => HierarchyItem.PropertyName;

    public override string ToString() => $"Property {Name} of #{(Hierarchy.ParentNode(this) as ElementNodeViewModel)?.ElementIdentifierWithPath?.Id.HashCode}) - {Children.Count} children";

    /// <summary>
    /// For example, when Add is enabled and the base yields two buttons, the list holds three, with
    /// Add first.
    /// </summary>
    public override IReadOnlyCollection<HierarchyAction> ActionButtons => IsAddEnabled
        ? [
            new HierarchyAction(this, nameof(ActionButtonsTemplateSelector.AddTemplate)),
            .. base.ActionButtons
        ]
        : [.. base.ActionButtons];
}
