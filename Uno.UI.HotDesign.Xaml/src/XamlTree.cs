using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// Represents a parsed XAML tree with element structure and metadata
/// </summary>
/// <param name="ElementXaml">The XAML content of the current element</param>
/// <param name="Children">The child elements in the XAML tree</param>
/// <param name="ElementXamlWithoutTemplates">The XAML content of the element without template definitions (useful for XamlReader.Load because Style is not valid content inside property elements)</param>
/// <param name="Templates">The string is the name of the Template</param>
/// <param name="PropertyElements">Only added to the tree to allow full XAML reconstruction, properties are not "real" children and are not represented in <see cref="Children"/> or <see cref="ElementXamlWithoutTemplates"/></param>
/// <param name="DesignTimeProperties">Properties that will alter temporarily rendering/disable code.xaml or breakpoint, but has no effects on the outcome of the application at runtime</param>
/// <param name="Namespaces">Xml namespaces declared on the current node of the tree</param>
[DebuggerDisplay("{ElementXaml} ({Children.Count})")]
internal record XamlTree(string ElementXaml,
	IReadOnlyList<XamlTree> Children,
	string ElementXamlWithoutTemplates,
	IReadOnlyDictionary<string, XamlTree> Templates,
	IReadOnlyDictionary<XamlPropertyName, XamlTree> PropertyElements,
	IReadOnlyDictionary<XamlPropertyName, XamlValue>? DesignTimeProperties = null,
	IReadOnlyDictionary<string, string>? Namespaces = null)
{
	/// <summary>
	/// Node used for ItemsSource when using the design time parser only
	/// </summary>
	/// <param name="elementXaml">The XAML content of the element</param>
	/// <param name="children">The child elements in the XAML tree</param>
	/// <param name="elementXamlWithoutTemplates">The XAML content without template definitions</param>
	/// <param name="templates">Template definitions</param>
	/// <param name="designTimeProperties">Design-time properties for HotDesign</param>
	/// <param name="namespaces">XML Namespaces declared in the tree</param>
	public XamlTree(string elementXaml,
		IReadOnlyList<XamlTree> children,
		string elementXamlWithoutTemplates,
		IReadOnlyDictionary<string, XamlTree> templates,
		IReadOnlyDictionary<XamlPropertyName, XamlValue> designTimeProperties,
		IReadOnlyDictionary<string, string> namespaces) : this(elementXaml,
		children,
		elementXamlWithoutTemplates,
		templates,
		ReadOnlyDictionary<XamlPropertyName, XamlTree>.Empty,
		designTimeProperties,
		namespaces)
	{
	}

	/// <summary>
	/// Node used for ItemsSource when using the design time parser only
	/// </summary>
	/// <param name="elementXaml">The XAML content of the element</param>
	/// <param name="children">The child elements in the XAML tree</param>
	/// <param name="elementXamlWithoutTemplates">The XAML content without template definitions</param>
	/// <param name="templates">Template definitions</param>
	/// <param name="designTimeProperties">Design-time properties for HotDesign</param>
	public XamlTree(string elementXaml,
		IReadOnlyList<XamlTree> children,
		string elementXamlWithoutTemplates,
		IReadOnlyDictionary<string, XamlTree> templates,
		IReadOnlyDictionary<XamlPropertyName, XamlValue> designTimeProperties) : this(elementXaml,
		children,
		elementXamlWithoutTemplates,
		templates,
		ReadOnlyDictionary<XamlPropertyName, XamlTree>.Empty,
		designTimeProperties,
		ReadOnlyDictionary<string, string>.Empty)
	{

	}

	/// <summary>
	/// Node used for ItemsSource
	/// </summary>
	/// <param name="elementXaml">The XAML content of the element</param>
	public XamlTree(string elementXaml) : this(elementXaml,
		Array.Empty<XamlTree>(),
		elementXaml,
		ReadOnlyDictionary<string, XamlTree>.Empty,
		ReadOnlyDictionary<XamlPropertyName, XamlTree>.Empty,
		ReadOnlyDictionary<XamlPropertyName, XamlValue>.Empty,
		ReadOnlyDictionary<string, string>.Empty)
	{

	}

	/// <summary>
	/// Gets the Sxid shadow identifier
	/// </summary>
	public string? ShadowIdentifier
	{
		// Computed on every read and never cached, so it always reflects the current ElementXaml
		// text.
		get
		{
			// The pattern comes from XamlHelper and is matched against ElementXaml only; when that
			// text holds more than one Sxid attribute, the first match wins.
			var matcher = XamlHelper.ShadowIdentifierXamlAttribute();
			var match = matcher.Match(ElementXaml);

			// A failed match gives null rather than an empty string, so callers can tell a missing
			// identifier from a present one.
			if (match is { Success: true })
			{
				var groups = match.Groups;
				// The group name must stay in step with the pattern: Regex returns an unsuccessful
				// group with an empty Value for an unknown name, and does not throw.
				var value = groups["SxidValue"].Value;
				return value;
			}

			// Null here means the element text carries no Sxid attribute that the pattern
			// recognises.
			return null;
		}
	}

	/// <summary>
	/// Reconstructs the complete XAML content from this tree including all nested elements
	/// </summary>
	/// <returns>The complete XAML content with all nested elements and properties</returns>
	public string GetCompleteXaml() => this.BuildCompleteXaml();
}
