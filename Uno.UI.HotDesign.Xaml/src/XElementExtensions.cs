using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Uno.UI.HotDesign.Xaml;

internal static class XElementExtensions
{
	/// <summary>
	/// Attempts to get the shadow identifier for XML element
	/// </summary>
	/// <param name="element">The XML element</param>
	/// <param name="shadowId">When this method returns, contains the shadow identifier if found</param>
	/// <returns>true if a shadow identifier was found; otherwise, false</returns>
	public static bool TryGetShadowId(
		this XElement element,
		[NotNullWhen(true)] out string? shadowId
	)
	{
		// The string converts to a no-namespace XName, so only an unprefixed Sxid attribute is
		// found.
		shadowId = element.Attributes("Sxid").FirstOrDefault()?.Value;
		return shadowId is not null;
	}

	/// <summary>
	/// Gets the qualified name of the XML element including namespace prefix if applicable
	/// </summary>
	/// <param name="element">The XML element</param>
	/// <returns>The qualified name with namespace prefix (e.g., "prefix:LocalName") or just the local name if no namespace prefix exists</returns>
	public static string GetNameInXaml(this XElement element)
	{
		var builder = new StringBuilder();
		if (element.Name.Namespace != XNamespace.None)
		{
			// This returns null for an undeclared or default namespace, and then only the local
			// name is written.
			var prefix = element.GetPrefixOfNamespace(element.Name.Namespace);
			if (prefix is { Length: > 0 })
			{
				builder.Append(prefix);
				builder.Append(':');
			}
		}

		builder.Append(element.Name.LocalName);

		return builder.ToString();
	}

	/// <summary>
	/// Tries to get an attribute from the element by parameter name
	/// </summary>
	/// <param name="element">The XML element</param>
	/// <param name="parameterName">The parameter name (can be namespace-qualified)</param>
	/// <param name="att">When this method returns, contains the attribute if found</param>
	/// <param name="xamlParameterName">When this method returns, contains the XAML parameter name</param>
	/// <returns>true if the attribute was found; otherwise, false</returns>
	public static bool TryGetAttribute(
		this XElement element,
		string parameterName,
		[NotNullWhen(true)] out XAttribute? att,
		[NotNullWhen(true)] out string? xamlParameterName
	)
	{
		att = null;
		xamlParameterName = null;

		if (!element.HasAttributes)
		{
			return false;
		}

		// Attributes are tried in document order, and the first match wins.
		foreach (var attribute in element.Attributes())
		{
			var attText = WebUtility.HtmlDecode(attribute.ToString());
			// ToString gives name="value"; after entity decoding, removing the value length plus 3
			// (=, two quotes) leaves the name as written, e.g. x:Name="Root" is 13 chars, 13 - (4
			// + 3) leaves "x:Name".
			var attParameterName = attText[..^(attribute.Value.Length + 3)];
			if (attParameterName == parameterName)
			{
				xamlParameterName = attParameterName;
				att = attribute;
				break;
			}

			// A namespaced attribute also matches on local name alone, whatever its prefix.
			// Without a colon, IndexOf gives -1 and the whole parameter name is compared.
			if (attribute.Name.NamespaceName.Length > 0)
			{
				var localNameFromAttribute = attribute.Name.LocalName;
				var localNameFromParameter = parameterName[(parameterName.IndexOf(':') + 1)..];
				if (localNameFromAttribute == localNameFromParameter)
				{
					xamlParameterName = attParameterName;
					att = attribute;
					break;
				}
			}
		}

		// Falls back to a direct no-namespace lookup for unprefixed names.
		if (att is null && !parameterName.Contains(':', StringComparison.Ordinal))
		{
			var forcedAttrNameMatch = element.Attribute(parameterName);
			if (forcedAttrNameMatch != null)
			{
				xamlParameterName = parameterName;
				att = forcedAttrNameMatch;
			}
		}

		// x:Name may also be present as a plain "Name" attribute
		if (att is null && parameterName == "x:Name")
		{
			att = element.Attribute("Name");
			xamlParameterName = att is null ? null : "Name";
		}

		return att != null;
	}

	/// <summary>
	/// Gets the child elements of the element, optionally ignoring property elements
	/// </summary>
	/// <param name="element">The XML element</param>
	/// <param name="ignoreProperties">Whether to ignore property elements</param>
	/// <returns>An enumerable of child elements</returns>
	public static IEnumerable<XElement> Elements(this XElement element, bool ignoreProperties)
		=> ignoreProperties
			? element.Elements().Where(item => item.Parent == null || !item.Name.LocalName.StartsWith(item.Parent.Name.LocalName + "."))
			: element.Elements();
}
