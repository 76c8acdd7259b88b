/*
 * Picks the item template for each property grid row by node type: category nodes, sub-header
 * nodes, and anything else as a plain property.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.PropertyGrid;

public class PropertyGridTemplateSelector : DataTemplateSelector
{
	public DataTemplate? PropertyCategoryTemplate { get; set; }
	public DataTemplate? PropertySubHeaderTemplate { get; set; }
	public DataTemplate? PropertyTemplate { get; set; }

	/// <summary>
	/// When the matching template property is unset, the choice falls back to the base selector.
	/// </summary>
	protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
		=> item switch
		{
			PropertyGridNodeCategory _ => PropertyCategoryTemplate ?? base.SelectTemplateCore(item, container),
			PropertyGridNodeSubHeader _ => PropertySubHeaderTemplate ?? base.SelectTemplateCore(item, container),
			_ => PropertyTemplate ?? base.SelectTemplateCore(item, container),
		};
}
