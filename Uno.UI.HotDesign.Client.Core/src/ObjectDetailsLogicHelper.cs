/*
 * Turns a XAML element snippet into a map of display property names to values, and formats
 * identifiers as readable labels. GetPropertiesFromXaml reads the root element's attributes and
 * names each one through GetPropertyName. It then walks the child nodes: direct text is gathered
 * and whitespace-collapsed, property elements are matched by TryGetElementPropertyName,
 * attached-property elements keep their outer XAML, and any other element is serialized as extra
 * child content. Prefixes resolve through the caller's namespace map, or else through
 * UnreliablyGuessNamespaceFromPrefix. Parse errors are logged, and the partly filled map is still
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;
using System.Xml;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign;

internal static class ObjectDetailsLogicHelper
{
	/// <summary>
	/// Each run of non-alphanumeric characters becomes one space, a space is inserted where an
	/// uppercase letter follows a lowercase one, and the first letter after the start or a
	/// separator is uppercased. For example, "fontSize_value" becomes "Font Size Value". Null or
	/// whitespace-only input returns an empty string.
	/// </summary>
	public static string ConvertCamelCaseToRegularText(this string camelCaseText)
	{
		if (string.IsNullOrWhiteSpace(camelCaseText))
		{
			return string.Empty;
		}

		var camelCaseTextLength = camelCaseText.Length;
		// Each input character writes itself plus at most one inserted space, so twice the length
		// always fits. Inputs of 1024 characters or more go on the heap instead of the stack.
		Span<char> destinationBuffer =
			camelCaseTextLength < 1024
				? stackalloc char[camelCaseText.Length * 2]
				: new char[camelCaseText.Length * 2];

		var currentLength = 0;
		var shouldUpperCaseFirstLetter = true;
		for (var index = 0; index < camelCaseTextLength; index++)
		{
			var currentChar = camelCaseText[index];

			if (!char.IsLetterOrDigit(currentChar))
			{
				// A space is only added if the last output character is not already whitespace, so
				// "a--b" gives "A B". Leading separators add nothing because the output is still
				// empty.
				if (currentLength > 0 && !char.IsWhiteSpace(destinationBuffer[currentLength - 1]))
				{
					destinationBuffer[currentLength++] = ' ';
				}

				shouldUpperCaseFirstLetter = true;
				continue;
			}

			// Only a lowercase-to-uppercase boundary splits, so runs of capitals such as
			// "XMLParser" and digit boundaries such as "Item2Name" stay in one word.
			if (char.IsUpper(currentChar) && currentLength > 0 && char.IsLower(destinationBuffer[currentLength - 1]))
			{
				destinationBuffer[currentLength++] = ' ';
			}

			destinationBuffer[currentLength++] = shouldUpperCaseFirstLetter ? char.ToUpper(currentChar, CultureInfo.InvariantCulture) : currentChar;

			shouldUpperCaseFirstLetter = false;
		}

		// Separators never stack, so at most one trailing space can exist and one decrement
		// removes it.
		if (currentLength > 0 && char.IsWhiteSpace(destinationBuffer[currentLength - 1]))
		{
			currentLength--;
		}

		return new string(destinationBuffer[..currentLength]);
	}

	/// <summary>
	/// A null namespace map becomes an empty ordinal dictionary, so later lookups need no null
	/// checks. Empty XAML returns an empty map that has no "Original XAML" entry.
	/// </summary>
	internal static IReadOnlyDictionary<PropertyName, XamlValue>? GetPropertiesFromXaml(
		string xaml,
		IReadOnlyDictionary<string, string>? xamlNamespaces = null)
	{
		if (xamlNamespaces is null)
		{
			xamlNamespaces = new Dictionary<string, string>(StringComparer.Ordinal);
		}

		if (string.IsNullOrEmpty(xaml))
		{
			return ImmutableDictionary<PropertyName, XamlValue>.Empty;
		}

		var childElementContentBuilder = new StringBuilder();
		// The source text goes in first, so it survives even if parsing fails midway. Later Add
		// calls throw on a repeated key, and the catch below turns that into a logged error with a
		// partial result.
		var xamlProperties = new Dictionary<PropertyName, XamlValue>
		{
			{ "Original XAML", xaml }
		};

		try
		{
			// The reader parses an element fragment with namespace processing off, so a name such
			// as "x:Name" arrives whole in LocalName. That is why the helpers below split on ':'
			// themselves.
			using var reader = new XmlTextReader(xaml, XmlNodeType.Element, null);
			reader.Namespaces = false;

			reader.Read();
			// Root element name with any prefix kept, such as "local:Card". It is used to
			// recognise "local:Card.Header"-style property elements.
			var baseName = reader.Name;

			if (reader.HasAttributes)
			{
				for (var i = 0; i < reader.AttributeCount; i++)
				{
					reader.MoveToAttribute(i);

					var propertyName = GetPropertyName(reader, xamlNamespaces);
					xamlProperties.Add(propertyName, XamlValue.FromXamlString(reader.Value, xamlNamespaces));
				}
			}

			var additionalContent = new List<string>();
			var additionalProperties = new Dictionary<PropertyName, XamlValue>();
			if (!reader.IsEmptyElement)
			{
				// ReadInnerXml, ReadOuterXml and ReadElementContentAsString already move the
				// reader past the node. The flag makes the next pass skip Read(), which would
				// otherwise jump over a sibling.
				var read = true;
				var hasReadXNodeValue = false;
				while (read && !reader.EOF)
				{
					if (!hasReadXNodeValue)
					{
						read = reader.Read();
					}

					if (!read)
					{
						break;
					}

					hasReadXNodeValue = false;

					// Depth 1 means a direct child of the root. Several text or CDATA pieces are
					// concatenated and collapsed after the loop.
					if (reader.Depth == 1 &&
						reader.NodeType is XmlNodeType.Text or XmlNodeType.CDATA &&
						reader.HasValue)
					{
						// Content of an XML element is typically something like:
						// <TextBlock>This is the text of the TextBlock</TextBlock>.
						// This content needs to be extracted as a value for a property called Text for this particular example.
						childElementContentBuilder.Append(reader.Value);
					}

					// Property elements such as <TextBlock.Inlines> store their trimmed inner
					// XAML, parsed without the namespace map.
					if (TryGetElementPropertyName(reader, baseName, out var elementPropertyName))
					{
						if (!reader.HasValue)
						{
							string elementValue;
							if (reader.NodeType is XmlNodeType.Element)
							{
								elementValue = reader.ReadInnerXml().Trim();
								hasReadXNodeValue = true;
							}
							else
							{
								elementValue = reader.ReadElementContentAsString();
								hasReadXNodeValue = true;
							}

							xamlProperties.Add(
								elementPropertyName,
								XamlValue.FromXamlString(elementValue, null));
						}
						else
						{
							xamlProperties.Add(elementPropertyName, reader.Value);
						}
					}

					else
					{
						// Other elements whose name carries a class part, such as <Grid.Row>, keep
						// their whole outer XAML. The indexer lets a later element with the same
						// name overwrite an earlier one.
						if (reader.NodeType == XmlNodeType.Element &&
							GetPropertyName(reader, xamlNamespaces) is { HasClassName: true } attachedPropertyName)
						{
							var attachedPropertyValue = reader.ReadOuterXml().Trim();
							xamlProperties[attachedPropertyName] = attachedPropertyValue;
						}
						else
						{
							var additionalElement = reader.ReadOuterXml();
							if (!string.IsNullOrWhiteSpace(additionalElement))
							{
								additionalContent.Add(additionalElement);
							}
						}

						// Every node reaching this branch counts as consumed, so the loop does not
						// call Read() again before inspecting the reader's new position.
						hasReadXNodeValue = true;
					}
				}
			}

			if (childElementContentBuilder.Length > 0)
			{
				// Direct text becomes a single-spaced string, so "  Hello \n World " is stored as
				// "Hello World".
				var normalizedContentString = GetStringFromCollapsedWhitespaces(childElementContentBuilder);
				xamlProperties["XAML Child Element Content"] = XamlValue.FromXamlString(normalizedContentString, xamlNamespaces);
			}

			if (additionalContent.Count > 0)
			{
				additionalProperties["XAML Child Element Content"] = (XamlValue)Serializer.Serialize(additionalContent);
			}

			additionalProperties.ForEach(kvp => xamlProperties.Add(kvp.Key, kvp.Value));
		}
		catch (Exception e)
		{
			// Exceptions are only logged; the caller receives whatever entries were added before
			// the failure.
			if (typeof(ObjectDetailsLogicHelper).Log().IsEnabled(LogLevel.Error))
			{
				typeof(ObjectDetailsLogicHelper).Log().LogError(e, $"Failed to get properties from XAML.");
			}
		}

		return xamlProperties;
	}

	/// <summary>
	/// Drops leading and trailing whitespace and turns every inner whitespace run into one space.
	/// The flag starts true, but the empty-builder check stops a leading space, and trailing
	/// whitespace only sets the flag.
	/// </summary>
	internal static string GetStringFromCollapsedWhitespaces(StringBuilder source)
	{
		if (source.Length == 0)
		{
			return string.Empty;
		}

		var builder = new StringBuilder(source.Length);
		bool isPreviousCharacterWhitespace = true;
		for (var index = 0; index < source.Length; index++)
		{
			var character = source[index];

			if (char.IsWhiteSpace(character))
			{
				isPreviousCharacterWhitespace = true;
				continue;
			}

			if (isPreviousCharacterWhitespace && builder.Length > 0)
			{
				builder.Append(' ');
			}

			builder.Append(character);
			isPreviousCharacterWhitespace = false;
		}

		return builder.ToString();
	}

	/// <summary>
	/// Reads forward, comma-joining the given attribute of each matching element until the closing
	/// "Grid.{property}s" tag. An empty element without the attribute contributes "*". With
	/// "RowDefinition" and "Height", &lt;RowDefinition Height="Auto"/&gt;&lt;RowDefinition/&gt;
	/// gives "Auto,*". Element content is used when the element is not empty.
	/// </summary>
	private static string GetGridDefinition(string property, string attribute, XmlTextReader reader)
	{
		var sb = new StringBuilder();

		while (reader.Read())
		{
			if (reader.NodeType == XmlNodeType.Element && reader.LocalName == property)
			{
				if (reader.IsEmptyElement)
				{
					if (reader.HasAttributes)
					{
						var val = reader.GetAttribute(attribute);
						if (val is { })
						{
							sb.Append(val).Append(',');
							continue;
						}
					}

					sb.Append("*,");
				}
				else
				{
					var val = reader.ReadElementContentAsString();

					sb.Append(val).Append(',');
				}
			}
			else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == $"Grid.{property}s")
			{
				break;
			}
		}

		return sb.ToString().TrimEnd(',');
	}

	/// <summary>
	/// Matches only elements whose raw name starts with "baseName.". With base "local:Card" and
	/// element "local:Card.Header", both prefixes are stripped, the first segment equals "Card",
	/// and the result is "Header" with prefix "local" and a namespace guessed from that prefix.
	/// </summary>
	private static bool TryGetElementPropertyName(
		XmlTextReader reader,
		string baseName,
		[NotNullWhen(true)] out PropertyName? propertyName)
	{
		if (reader.NodeType != XmlNodeType.Element || !reader.LocalName.StartsWith(baseName + ".", StringComparison.Ordinal))
		{
			propertyName = null;
			return false;
		}

		var localName = reader.LocalName;

		string? prefix = null;
		var prefixIndex = localName.IndexOf(':', StringComparison.Ordinal);
		if (prefixIndex > 0)
		{
			prefix = localName[..prefixIndex];
			localName = localName[(prefixIndex + 1)..];
		}

		var baseClassNameIndex = baseName.IndexOf(':', StringComparison.Ordinal);
		if (baseClassNameIndex > 0)
		{
			baseName = baseName[(baseClassNameIndex + 1)..];
		}

		var fromIndex = 0;
		while (true)
		{
			var nextSplitterIndex = localName.IndexOf('.', fromIndex);
			if (nextSplitterIndex <= 0)
			{
				if (fromIndex > 0)
				{
					propertyName = new PropertyName(localName[fromIndex..], prefix, null, UnreliablyGuessNamespaceFromPrefix(prefix));
					return true;
				}
				else
				{
					propertyName = null;
					return false;
				}
			}

			var possibleClassName = localName[..nextSplitterIndex];
			if (fromIndex == 0 && nextSplitterIndex == baseName.Length && possibleClassName.Equals(baseName, StringComparison.Ordinal))
			{
				// This is a regular element that just happens to start with the same name as the base class element
				fromIndex = nextSplitterIndex + 1;
				continue;
			}

			// A name with a further dot after the base segment, such as "Grid.A.B", is returned as
			// the whole local name, with no prefix or namespace.
			propertyName = new PropertyName(localName, null, null, null);
			return true;
		}
	}

	/// <summary>
	/// Handles attributes and elements. "Grid.Row" gives name "Row", qualified name "Grid.Row" and
	/// no prefix. "x:Name" gives prefix "x" and name "Name", with the namespace taken from the map
	/// or guessed.
	/// </summary>
	private static PropertyName GetPropertyName(XmlTextReader reader, IReadOnlyDictionary<string, string>? xamlNamespaces)
	{
		//Note: We can't use the reader.HasValue check here because this method may be called with the XmlTextReader already past its first element

		var fullName = reader.LocalName;
		var name = fullName;
		string? prefix = null;
		var name2 = name;
		string? namespaceAddress = null;
		var prefix2 = reader.Prefix;
		if (prefix2 is not null && prefix2.Length > 0)
		{
			prefix = prefix2;
			namespaceAddress = GetNamespace(reader, xamlNamespaces);
		}

		var index = fullName.IndexOf(':', StringComparison.Ordinal);
		if (index > 0 && index < fullName.Length - 1)
		{
			prefix = fullName[..index];
			name2 = fullName[(index + 1)..];
			name = name2;
			namespaceAddress = xamlNamespaces is not null && xamlNamespaces.TryGetValue(prefix, out var ns)
				? ns
				: UnreliablyGuessNamespaceFromPrefix(prefix);
		}

		index = name2.IndexOf('.', StringComparison.Ordinal);
		// A dot at the very start does not split the name.
		if (index > 0 && index < fullName.Length - 1)
		{
			name = name2[(index + 1)..];
		}

		return new PropertyName(name, prefix, name2, namespaceAddress);
	}

	private static string GetNamespace(XmlTextReader reader, IReadOnlyDictionary<string, string>? xamlNamespaces)
	{
		return xamlNamespaces is not null && xamlNamespaces.TryGetValue(reader.Prefix, out var ns)
			? ns
			: UnreliablyGuessNamespaceFromPrefix(reader.Prefix);
	}

	/// <summary>
	/// Null maps to null, and the three well-known XAML prefixes map to fixed namespace URIs. An
	/// empty prefix throws, and any other prefix becomes "urn:" followed by the prefix.
	/// </summary>
	[return: NotNullIfNotNull("prefix")]
	private static string? UnreliablyGuessNamespaceFromPrefix(string? prefix)
	{
		return prefix switch
		{
			null => null,
			"x" => "http://schemas.microsoft.com/winfx/2006/xaml",
			"d" => "http://schemas.microsoft.com/expression/blend/2008",
			"mc" => "http://schemas.openxmlformats.org/markup-compatibility/2006",
			"" => throw new InvalidOperationException("No prefix"),
			_ => "urn:" + prefix
		};
	}

	/// <summary>
	/// Types whose values can be shown directly as display text; Enum stands for any enum type.
	/// </summary>
	public static Type[] AllowedTypesForDisplayValue { get; } = new[]
	{
		typeof(bool),
		typeof(string),
		typeof(long),
		typeof(short),
		typeof(int),
		typeof(float),
		typeof(byte),
		typeof(double),
		typeof(DateTime),
		typeof(TimeSpan),
		typeof(Enum)
	};
}
