/*
 * Element node in the hierarchy tree, created expanded, which adds a collapse-state action button
 * when its item has an element identifier.
 */
#nullable disable
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Hierarchy;

[Microsoft.UI.Xaml.Data.Bindable]
internal sealed class ElementNodeViewModel : PropertyNodeViewModel
{
	public ElementNodeViewModel(HierarchyViewModel hierarchy, HierarchyItem hierarchyItem, NodeViewModel parent) : base(hierarchy, hierarchyItem, parent, isExpanded: true)
	{
	}

	/// <summary>
	/// A null parent, or any parent that is not a PropertyNodeViewModel, gives false. Element nodes
	/// count as property nodes.
	/// </summary>
	public override bool CanDelete => Parent switch
	{
		ElementNodeViewModel or PropertyNodeViewModel => true,
		_ => false
	};

	public override string ToString()
		=> $"{Name} element (#{ElementIdentifierWithPath?.Id.HashCode}) - {Children.Count} children";

	public override string DeleteText
		=> base.DeleteText + " " + ElementIdentifierWithPath?.Id.ElementTypeName;

	/// <summary>
	/// The template name follows IsCollapsed. Items without an identifier get only the base
	/// buttons.
	/// </summary>
	public override IReadOnlyCollection<HierarchyAction> ActionButtons
		=> HierarchyItem.ElementIdentifier != null
			?
			[
				..base.ActionButtons,
				HierarchyItem.IsCollapsed
					? new HierarchyAction(this, "CollapsedTemplate")
					: new HierarchyAction(this, "VisibleTemplate")
			]
			: base.ActionButtons;
}
