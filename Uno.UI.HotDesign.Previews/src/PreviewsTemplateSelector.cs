using System.Runtime.Versioning;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Previews;

/// <summary>
/// TemplateSelector for the PreviewsView
/// </summary>
public class PreviewsTemplateSelector : DataTemplateSelector
{
	/// <summary>
	/// Gets or sets the category template
	/// </summary>
	public DataTemplate CategoryTemplate { get; set; }

	/// <summary>
	/// Gets or sets the type template
	/// </summary>
	public DataTemplate TypeTemplate { get; set; }

	/// <summary>
	/// Gets or sets the style template
	/// </summary>
	public DataTemplate StyleTemplate { get; set; }

	/// <summary>
	/// Gets or sets the item template
	/// </summary>
	public DataTemplate ItemTemplate { get; set; }

	/// <summary>
	/// View model nodes choose by NodeKind, and raw tree nodes by type; anything else gets the
	/// category template.
	/// </summary>
	protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
	{
		// Every arm falls back to the base selector when its template property is null.
		DataTemplate template = (item) switch
		{
			PreviewsNodeViewModel vm when vm.Item.NodeKind == PreviewsTreeItemKind.Item => ItemTemplate ?? base.SelectTemplateCore(item, container),
			PreviewsNodeViewModel vm when vm.Item.NodeKind == PreviewsTreeItemKind.Style => StyleTemplate ?? base.SelectTemplateCore(item, container),
			PreviewsNodeViewModel vm when vm.Item.NodeKind == PreviewsTreeItemKind.Type => TypeTemplate ?? base.SelectTemplateCore(item, container),
			PreviewsNodeViewModel => CategoryTemplate ?? base.SelectTemplateCore(item, container),

			PreviewsTreeItemNode => ItemTemplate ?? base.SelectTemplateCore(item, container),
			PreviewsTreeStyleNode => StyleTemplate ?? base.SelectTemplateCore(item, container),
			PreviewsTreeTypeNode => TypeTemplate ?? base.SelectTemplateCore(item, container),
			_ => CategoryTemplate ?? base.SelectTemplateCore(item, container),
		};

		return template;
	}
}
