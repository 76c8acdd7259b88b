namespace Uno.UI.HotDesign.Client.Adorners;

/// <summary>
/// Kind of adornment drawn over an element
/// </summary>
internal enum AdornmentType
{
	/// <summary>
	/// Default is the first member and therefore the zero value.
	/// </summary>
	Default,
	Preview,
	Hover,
	SelectionItem,
	Target,
	Moving,
	TemplateElement,
}
