namespace Uno.UI.HotDesign;

internal enum ScopeType
{
	/// <summary>
	/// None is zero, so an unset ScopeType defaults to None.
	/// </summary>
	None,
	Application,
	UserControl,
	DataTemplate,
	// Spellings the designer client uses: a template scope, the page at the root, and an element that only holds templates.
	Template = DataTemplate,
	XamlPage = Application,
	General,
}
