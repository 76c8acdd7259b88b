/*
 * Chooses a XAML data template for each list item by its runtime model type, giving header rows
 * and normal rows different templates.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace JalneTec.RalriTia.Views;

public class PeripheralItemListTemplateSelector : DataTemplateSelector
{
	public DataTemplate Normal { get; set; }
	public DataTemplate Header { get; set; }

	protected override DataTemplate SelectTemplateCore(object item)
	{
		// Type patterns are tested top to bottom and the first match wins; any other item type
		// gets null instead of a template.
		return item switch
		{
			Models.AboutHeaderItem => Header,
			Models.AboutItem => Normal,
			_ => null,
		};
	}
}
