// Added: a node of the element tree built in the app (HierarchyLogic): the message model HierarchyItem plus the live object it stands for.
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Abstractions;

/// <summary>
/// Pairs the HierarchyItem message model with the live object so app-side code can reach the
/// element behind a node. The extra flags set below are not passed to the base record.
/// </summary>
internal sealed record ElementHierarchyItem : HierarchyItem
{
	/// <summary>
	/// Always built as not read-only and not collapsed. ForTemplate becomes IsInTemplate,
	/// DisplayName becomes ElementName and AvailableTypes becomes SupportedTypes.
	/// </summary>
	public ElementHierarchyItem(DependencyObject DependencyObject, HierarchyItemType ItemType, bool IsTemplateRoot, bool IsSelected, bool IsSelectable, bool ForTemplate, bool IsVisible,
		ElementIdentifierWithPath? ElementIdentifierWithPath, string? DisplayName, PropertyName? PropertyName, DropTargetType DropType, bool IsContainerProperty, bool IsAsynchronousChildren,
		TypeOnlyPropertyValue[]? AvailableTypes, ElementHierarchyItem[]? Children)
		: base(ItemType, IsReadOnly: false, IsSelected, IsSelectable, IsInTemplate: ForTemplate, IsCollapsed: false, ElementIdentifierWithPath, ElementName: DisplayName, PropertyName, DropType, SupportedTypes: AvailableTypes, Children: Children)
	{
		this.DependencyObject = DependencyObject;
		this.IsTemplateRoot = IsTemplateRoot;
		this.IsVisible = IsVisible;
		this.IsContainerProperty = IsContainerProperty;
		this.IsAsynchronousChildren = IsAsynchronousChildren;
	}

	public DependencyObject DependencyObject { get; init; }
	/// <summary>
	/// Null for dependency objects that are not framework elements.
	/// </summary>
	public FrameworkElement? Element => DependencyObject as FrameworkElement;
	public bool IsTemplateRoot { get; init; }
	public bool IsVisible { get; init; }
	public bool IsContainerProperty { get; init; }
	public bool IsAsynchronousChildren { get; init; }
}
