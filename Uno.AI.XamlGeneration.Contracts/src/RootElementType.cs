namespace Uno.AI.XamlGeneration.Contracts;

#nullable disable

/// <summary>
/// Type of the root element for the generated view
/// </summary>
public enum RootElementType
{
	/// <summary>
	/// No root element type specified
	/// </summary>
	Unspecified,
	/// <summary>
	/// Default view root element type
	/// </summary>
	Page,
	/// <summary>
	/// Root element type for a dialog box
	/// </summary>
	ContentDialog,
	/// <summary>
	/// Root element type for a reusable component
	/// </summary>
	UserControl,
	/// <summary>
	/// Root element type for a data template
	/// </summary>
	DataTemplate
}
