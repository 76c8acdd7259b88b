using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// XAML string of the original element, when detected in a previous file content.
/// </summary>
internal sealed class OriginalXamlStringResult
{
	/// <summary>
	/// Succeeded to get the original XAML string
	/// </summary>
	public bool Success { get; set; }

	/// <summary>
	/// The element is inside a DataTemplate
	/// </summary>
	public bool InDataTemplate { get; set; }

	/// <summary>
	/// If the element has been modified, its previous valid element id.
	/// </summary>
	public ElementIdentifier ElementId { get; set; } = ElementIdentifier.Empty;

	/// <summary>
	/// Found element
	/// </summary>
	public string Xaml { get; set; } = string.Empty;

	/// <summary>
	/// Error message if failed to get XAML string
	/// </summary>
	public string ErrorMessage { get; set; } = string.Empty;

	/// <summary>
	/// Namespace to use when searching in full XAML, with the prefixes available in the code context.
	/// Not filtered with design time prefixes.
	/// </summary>
	public IReadOnlyDictionary<string, string> XamlNamespaces { get; set; }
		= new Dictionary<string, string>(StringComparer.Ordinal);
}
