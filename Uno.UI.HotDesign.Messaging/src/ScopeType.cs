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
	// The designer client's scope for an element that only holds templates.
	General,
}
