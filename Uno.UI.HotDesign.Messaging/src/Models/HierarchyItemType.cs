/*
 * Kinds of hierarchy item: element, property or template root. Element is the default.
 */
namespace Uno.UI.HotDesign.Models
{
	internal enum HierarchyItemType
	{
		Element,
		Property,
		TemplateRoot
	}
}
