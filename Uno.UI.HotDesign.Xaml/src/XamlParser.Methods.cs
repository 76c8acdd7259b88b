using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Xaml;

#nullable enable



internal static partial class XamlParser
{
	private const string XNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";
	private const string DNamespace = "http://schemas.microsoft.com/expression/blend/2008";
	private const string MCNamespace = "http://schemas.openxmlformats.org/markup-compatibility/2006";
	private const string HDNamespace = "using:Uno.UI.HotDesign";
	private const string DefaultNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
	private const string ContainerElementRegexGroupName = "ElementName";
	/// <summary>
	/// Captures the first tag name with an optional prefix and one optional dotted part, e.g.
	/// "&lt;local:Grid.Resources" gives "local:Grid.Resources".
	/// </summary>
	private const string ContainerElementRegexPattern = @"\<(?<ElementName>(?:\w+\:)?\w+(?:\.\w+)?)";
	/// <summary>
	/// Matches a leading-whitespace xmlns or xmlns:prefix declaration with a double-quoted value,
	/// so removal also eats the space before it.
	/// </summary>
	private const string NamespacePattern = @"\s+xmlns(?:\:[A-Za-z_][A-Za-z0-9_]*)?=""[^""]*""";
	private const string ExternalPropertyPattern = @"^(?:\w+:)?\w+\.\w+$";
	private const string WhitespaceRegexPattern = @"\s+";

	/// <summary>
	/// Gets the value of a property from the xaml content.
	/// </summary>
	/// <param name="xaml">The xaml content.</param>
	/// <param name="propertyName">The name of the property.</param>
	/// <returns>The value of the property.</returns>
	internal static string GetPropertyValue(string xaml, string propertyName)
	{
		try
		{
			if (string.IsNullOrWhiteSpace(xaml) || string.IsNullOrWhiteSpace(propertyName))
			{
				return string.Empty;
			}

			// Default namespaces are added first so prefixed names such as x:Name do not make the
			// reader fail on an undeclared prefix.
			using var reader = new StringReader(EnsureIncludeDefaultNamespaces(xaml));
			// With Namespaces off, names are compared as raw text including any prefix, so
			// propertyName must be written as it appears in the markup.
			using var xmlReader = new XmlTextReader(reader) { Namespaces = false, DtdProcessing = DtdProcessing.Prohibit };

			string root = string.Empty;

			while (xmlReader.Read())
			{
				// Depth 0 is the root; its attributes are searched first, and the root name is
				// kept for matching "Root.Property" property elements.
				if (xmlReader != null && xmlReader.Depth == 0 && xmlReader.NodeType == XmlNodeType.Element)
				{
					root = xmlReader.Name;

					if (xmlReader.HasAttributes)
					{
						for (int i = 0; i < xmlReader.AttributeCount; i++)
						{
							xmlReader.MoveToNextAttribute();
							if (xmlReader.Name.Equals(propertyName, StringComparison.Ordinal))
							{
								return xmlReader.Value;
							}
						}
					}
				}
				else if (xmlReader != null && xmlReader.Depth == 1 && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name.Equals(root + "." + propertyName, StringComparison.Ordinal))
				{
					// A property element such as "Grid.Background" returns only its inner markup,
					// without the wrapper tag.
					return xmlReader.ReadInnerXml();
				}
				else if (xmlReader != null && xmlReader.Depth == 1 && xmlReader.NodeType == XmlNodeType.Element)
				{
					// Any other direct child whose name equals propertyName returns its full
					// markup including its own tag.
					if (xmlReader.Name.Equals(propertyName ?? "", StringComparison.InvariantCulture))
					{
						return xmlReader.ReadOuterXml();
					}
				}
			}

		}
		catch (Exception ex)
		{
			if (typeof(XamlParser).Log().IsEnabled(LogLevel.Error))
			{
				typeof(XamlParser).Log().LogError(exception: ex, message: "Failed to parse XAML: {Xaml}", xaml);
			}
		}

		// An empty string covers missing input, a missing property and a parse failure alike.
		return string.Empty;
	}

	/// <summary>
	/// Extracts the PropertyElement Details from plaintext
	/// </summary>
	/// <param name="xaml">The plaintext xaml.</param>
	/// <param name="designTimeMapping">Optional dictionary mapping design-time prefixes to normal namespaces.</param>
	internal static Dictionary<XamlPath, Dictionary<XamlPropertyName, XamlValue>> ExtractAllDesignTimeProperties(string xaml, IReadOnlyDictionary<string, string>? designTimeMapping = null, IReadOnlyDictionary<string, string>? externalNamespaceMap = null)
	{
		var result = new Dictionary<XamlPath, Dictionary<XamlPropertyName, XamlValue>>();

		if (string.IsNullOrWhiteSpace(xaml))
		{
			return result;
		}

		try
		{
			using var reader = new StringReader(xaml);
			using var xmlReader = XamlReaderHelper.CreateXmlReader(reader);

			var namespaceMapStack = new Stack<Dictionary<string, string>>();
			var currentNamespaceMap = new Dictionary<string, string>(StringComparer.Ordinal);
			XamlPath currentPath = XamlPath.Empty;
			var elementStack = new Stack<(XamlPathSegment Segment, Dictionary<string, int> SiblingCounts)>();
			// The root element gets its namespace map from BuildNamespaceMap plus external
			// mappings; later elements only copy and override their parent's map.
			bool isFirstElement = true;

			while (xmlReader.Read())
			{
				if (xmlReader.NodeType == XmlNodeType.Element)
				{
					// Build namespace context, inheriting the namespace context from the parent element
					var effectiveNamespaceMap = currentNamespaceMap ?? new Dictionary<string, string>(StringComparer.Ordinal);

					// A fresh dictionary is made only when the element declares namespaces, so
					// elements without declarations share the parent's map.
					if (!isFirstElement)
					{
						if (xmlReader.HasAttributes)
						{
							bool hasNamespaceDefinitions = false;
							for (int i = 0; i < xmlReader.AttributeCount; i++)
							{
								xmlReader.MoveToAttribute(i);
								if (xmlReader.Name.StartsWith("xmlns", StringComparison.Ordinal))
								{
									hasNamespaceDefinitions = true;
									break;
								}
							}
							xmlReader.MoveToElement();

							if (hasNamespaceDefinitions)
							{
								effectiveNamespaceMap = new Dictionary<string, string>(effectiveNamespaceMap, StringComparer.Ordinal);

								// Override namespaces declared on this element
								for (int i = 0; i < xmlReader.AttributeCount; i++)
								{
									xmlReader.MoveToAttribute(i);
									if (xmlReader.Name.StartsWith("xmlns:", StringComparison.Ordinal))
									{
										// Six characters strip "xmlns:", leaving the alias, e.g.
										// "xmlns:local" gives "local".
										string alias = xmlReader.Name.Substring(6);
										effectiveNamespaceMap[alias] = xmlReader.Value;
									}
									else if (xmlReader.Name == "xmlns")
									{
										effectiveNamespaceMap[string.Empty] = xmlReader.Value;
									}
								}
								xmlReader.MoveToElement();
							}
						}
					}
					else
					{
						// Read the first element and add default and client namespaces
						effectiveNamespaceMap = XamlReaderHelper.BuildNamespaceMap(xmlReader);

						// Add the external namespace mappings if provided
						if (externalNamespaceMap is not null)
						{
							foreach (var (prefix, ns) in externalNamespaceMap)
							{
								// TryAdd lets prefixes declared in the document win over external
								// ones with the same key.
								effectiveNamespaceMap.TryAdd(prefix, ns);
							}
						}

						isFirstElement = false;
					}

					// Push the current map and set the new effective map for this element and its children
					namespaceMapStack.Push(currentNamespaceMap ?? new Dictionary<string, string>(StringComparer.Ordinal));
					currentNamespaceMap = effectiveNamespaceMap;

					string? parentElementName = null;

					string elementName = xmlReader.Name;
					if (elementStack.Count > 0)
					{
						var parent = elementStack.Peek();
						parentElementName = parent.Segment.Name.ToString();
					}

					var (_, _, _, isChild, isTemplate) = XamlElementClassifier.ClassifyForParsing(
						elementName,
						parentElementName,
						designTimeMapping,
						currentNamespaceMap);
					bool isDesignTime = CodeDocumentXamlExtensions.IsDesignTimeElement(
						elementName,
						designTimeMapping,
						currentNamespaceMap);


					// Update path tracking
					bool inPath = isChild || isTemplate;
					// Only child and template elements get sibling indices; each
					// counter lives on the parent's stack entry, so two "Button" siblings become
					// indices 0 and 1.
					if (inPath)
					{
						var propSiblingCounts = elementStack.Count > 0
							? elementStack.Peek().SiblingCounts
							: new Dictionary<string, int>(StringComparer.Ordinal);

						propSiblingCounts.TryAdd(elementName, 0);
						int siblingIndex = propSiblingCounts[elementName];
						propSiblingCounts[elementName]++;

						var elementPropertyName = new XamlPropertyName(elementName, currentNamespaceMap);
						var newSegment = XamlPathSegment.Element(elementPropertyName, siblingIndex);
						currentPath += newSegment;

						var siblingCounts = new Dictionary<string, int>(StringComparer.Ordinal);
						elementStack.Push((newSegment, siblingCounts));
					}
					else
					{
						// For other elements, use index 0 in the path
						var elementPropertyName = new XamlPropertyName(elementName, currentNamespaceMap);
						// Ordinary elements all use index 0, so same-named ordinary siblings share
						// one path.
						var newSegment = XamlPathSegment.Element(elementPropertyName, 0);
						currentPath += newSegment;
						var siblingCounts = new Dictionary<string, int>(StringComparer.Ordinal);
						elementStack.Push((newSegment, siblingCounts));
					}

					// Captured before any manual read below pops the stacks, so attribute values
					// are stored under this element's path.
					XamlPath fullPath = currentPath;

					// Process attributes on all elements to ensure data context properties
					// (e.g., local:MyControl.MyStringProperty="Value") are captured
					if (xmlReader.HasAttributes)
					{
						for (int index = 0; index < xmlReader.AttributeCount; index++)
						{
							xmlReader.MoveToAttribute(index);
							if (XamlPropertyName.TryParse(xmlReader.Name, currentNamespaceMap, out var attrPropertyName))
							{
								bool isAttrDesignTime;
								if (designTimeMapping is not null)
								{
									isAttrDesignTime = attrPropertyName.Value.IsDesignTimeProperty(designTimeMapping, currentNamespaceMap);
								}
								else
								{
									// Fallback: check if prefix is known to be a design-time namespace
									isAttrDesignTime = attrPropertyName.Value.HasPrefix && NamespaceHelper.IsDesignTimePrefix(attrPropertyName.Value.Prefix, designTimeMapping, currentNamespaceMap);
								}

								if (isAttrDesignTime)
								{
									var mappedKey = CreateMappedPropertyKey(attrPropertyName.Value, designTimeMapping, currentNamespaceMap);
									// Attribute values are stored as plain strings, keyed by the
									// name remapped from the design prefix to the normal one.
									AddDesignTimeProperty(result, fullPath, mappedKey, XamlValue.FromString(xmlReader.Value));
								}
							}
						}
						xmlReader.MoveToElement();
					}

					// Process property elements (e.g., local:MyControl.MyProperty)
					if (CodeDocumentXamlExtensions.IsDesignTimeElement(xmlReader.Name, designTimeMapping, currentNamespaceMap))
					{
						// Use manual sequential reading
						int dotIndex = xmlReader.Name.IndexOf('.');
						if (dotIndex > 0)
						{
							string propertyElementName = xmlReader.Name;
							XamlPropertyName propertyName;

							if (!XamlPropertyName.TryParse(propertyElementName, currentNamespaceMap, out var parsed))
							{
								// Fallback for unparseable property element names - use the unqualified property name
								propertyName = new XamlPropertyName(
									propertyElementName[(dotIndex + 1)..],
									currentNamespaceMap);
							}
							else
							{
								propertyName = parsed.Value;
							}

							string propertyContent = ExtractDesignTimeElementContentSequentially(xmlReader, designTimeMapping);

							// Property-element values belong to the owning element, one segment
							// up; a design-time root has no parent, so nothing is recorded for it.
							if (elementStack.Count > 1)
							{
								XamlPath parentPath = currentPath - 1;
								var mappedKey = CreateMappedPropertyKeyForPropertyElement(propertyName, designTimeMapping, currentNamespaceMap);
								AddDesignTimeProperty(result, parentPath, mappedKey, XamlValue.FromXamlString(propertyContent));
							}

							// Clean up stacks after manual reading
							CleanupStackAfterManualRead(ref elementStack, ref currentPath, ref namespaceMapStack, ref currentNamespaceMap);
						}
						else
						{
							// Non-property design-time element - extract content and treat as property
							string elementContent = ExtractDesignTimeElementContentSequentially(xmlReader, designTimeMapping, includeOuterElement: true);

							if (elementStack.Count > 1)
							{
								XamlPath parentPath = currentPath - 1;
								// Create a property name for the design-time element content
								var contentPropertyName = new XamlPropertyName("@Content", currentNamespaceMap);
								AddDesignTimeProperty(result, parentPath, contentPropertyName, XamlValue.FromXamlString(elementContent));
							}

							// Clean up stacks after manual reading
							CleanupStackAfterManualRead(ref elementStack, ref currentPath, ref namespaceMapStack, ref currentNamespaceMap);
						}

						continue;
					}
					else
					{
						// Check for property element without prefix (e.g., Name.Items)
						if (xmlReader.Name.Contains('.'))
						{
							bool isDesignTimeCheck = CodeDocumentXamlExtensions.IsDesignTimeElement(xmlReader.Name, designTimeMapping, currentNamespaceMap);
						}
					}

					// Empty elements produce no EndElement node, so their stack entries are popped
					// here instead.
					if (xmlReader.IsEmptyElement)
					{
						if (elementStack.Count > 0)
						{
							elementStack.Pop();
						}
						if (!currentPath.IsEmpty)
						{
							currentPath -= 1;
						}
						if (namespaceMapStack.Count > 0)
						{
							currentNamespaceMap = namespaceMapStack.Pop();
						}
					}
				}
				else if (xmlReader.NodeType == XmlNodeType.EndElement)
				{
					if (elementStack.Count > 0)
					{
						elementStack.Pop();
					}
					if (!currentPath.IsEmpty)
					{
						currentPath -= 1;
					}
					if (namespaceMapStack.Count > 0)
					{
						currentNamespaceMap = namespaceMapStack.Pop();
					}
				}

			}

			return result;
		}
		catch (Exception ex)
		{
			// Partial results gathered before the failure are still returned.
			XamlReaderHelper.LogError(null, ex, "Error in ExtractAllDesignTimeProperties");
			return result;
		}
	}

	/// <summary>
	/// Adds a design-time property to the result dictionary, merging with existing properties if needed.
	/// </summary>
	private static void AddDesignTimeProperty(
		Dictionary<XamlPath, Dictionary<XamlPropertyName, XamlValue>> result,
		XamlPath path,
		XamlPropertyName propertyName,
		XamlValue value)
	{
		if (!result.TryGetValue(path, out var properties))
		{
			properties = new Dictionary<XamlPropertyName, XamlValue>();
			result[path] = properties;
		}

		// A later value for the same path and property overwrites an earlier one.
		properties[propertyName] = value;
	}

	/// <summary>
	/// Remaps design-time namespace URIs to their normal equivalents in XAML content.
	/// This allows design-time content (e.g., systemDesign:SolidColorBrush) to be parsed
	/// using standard XAML parsers that only understand normal namespaces.
	/// </summary>
	/// <param name="xml">The XAML content to remap</param>
	/// <param name="mapping">Dictionary mapping design-time prefixes to normal namespaces (e.g., "systemDesign" -> "system")</param>
	/// <returns>XAML content with design-time namespaces replaced by normal namespaces</returns>
	private static string RemapDesignTimeNamespaces(string xml, IReadOnlyDictionary<string, string> mapping)
	{
		if (string.IsNullOrEmpty(xml) || mapping == null || mapping.Count == 0)
		{
			return xml;
		}

		// Replace design-time prefixes with their normal equivalents
		foreach (var (designPrefix, normalNamespace) in mapping)
		{
			// Plain text replace: any "prefix:" substring changes, including inside attribute
			// values or longer prefixes ending in the same letters.
			xml = xml.Replace($"{designPrefix}:", $"{normalNamespace}:");
		}

		return xml;
	}

	/// <summary>
	/// Skips an element and cleans up the parsing stacks
	/// </summary>
	private static void SkipElementAndCleanupStack(
		XmlReader reader,
		ref Stack<(XamlPathSegment Segment, Dictionary<string, int> SiblingCounts)> elementStack,
		ref XamlPath currentPath,
		ref Stack<Dictionary<string, string>> namespaceMapStack,
		ref Dictionary<string, string>? currentNamespaceMap)
	{
		SkipElementSequentially(reader);

		if (elementStack.Count > 0)
		{
			elementStack.Pop();
		}
		if (!currentPath.IsEmpty)
		{
			currentPath -= 1;
		}
		if (namespaceMapStack.Count > 0)
		{
			currentNamespaceMap = namespaceMapStack.Pop();
		}
	}

	/// <summary>
	/// Processes property element content manually when ReadOuterXml() is not safe to use
	/// </summary>
	private static void ProcessPropertyElementContent(
		XmlReader reader,
		IReadOnlyDictionary<string, string>? designTimeMapping,
		Dictionary<string, string>? currentNamespaceMap,
		Dictionary<XamlPath, Dictionary<XamlPropertyName, XamlValue>> result,
		XamlPath currentPath)
	{
		// Depth and name are read before moving, since Read changes both.
		int startDepth = reader.Depth;
		string propertyElementName = reader.Name;
		int dotIdx = reader.Name.IndexOf('.');
		string propertyName = propertyElementName[(dotIdx + 1)..];
		bool foundDesignTimeContent = false;

		if (reader.IsEmptyElement)
			return;

		// Read through the property element manually
		while (reader.Read())
		{
			if (reader.NodeType == XmlNodeType.Element)
			{
				// Check if this is a design-time element (e.g., d:DesignData)
				if (CodeDocumentXamlExtensions.IsDesignTimeElement(reader.Name, designTimeMapping, currentNamespaceMap))
				{
					// Found design-time content - capture it manually with XML preservation
					string propertyContent = ExtractDesignTimeElementContentSequentially(reader, designTimeMapping, includeOuterElement: true);

					// Add to result with proper property key
					if (currentPath.Segments.Count > 0)
					{
						var parentPath = currentPath - 1;
						var propertyKey = new XamlPropertyName(propertyName, currentNamespaceMap!);
						AddDesignTimeProperty(result, parentPath, propertyKey, XamlValue.FromXamlString(propertyContent));
					}

					foundDesignTimeContent = true;
					break;
				}
				else
				{
					// Skip regular elements
					SkipElementSequentially(reader);
				}
			}

			// Exit when we reach the end of the property element
			if (reader.NodeType == XmlNodeType.EndElement && reader.Depth <= startDepth)
				break;
		}

		// Always ensure we're at the end of the property element
		if (foundDesignTimeContent)
		{
			// After a match, reading continues until the property element's own end tag at the
			// starting depth.
			while (reader.NodeType != XmlNodeType.EndElement || reader.Depth != startDepth)
			{
				if (!reader.Read()) break;
			}
		}
		else
		{
			while (reader.NodeType != XmlNodeType.EndElement || reader.Depth > startDepth)
			{
				if (!reader.Read()) break;
			}
		}
	}

	/// <summary>
	/// Skips an element and all its children.
	/// </summary>
	private static void SkipElementSequentially(XmlReader reader)
	{
		int startDepth = reader.Depth;

		if (reader.IsEmptyElement)
			return;

		while (reader.Read())
		{
			if (reader.NodeType == XmlNodeType.EndElement && reader.Depth == startDepth)
				break;
		}
	}

	/// <summary>
	/// Helper method to clean up parsing stacks after manual reading operations
	/// </summary>
	private static void CleanupStackAfterManualRead(
		ref Stack<(XamlPathSegment Segment, Dictionary<string, int> SiblingCounts)> elementStack,
		ref XamlPath currentPath,
		ref Stack<Dictionary<string, string>> namespaceMapStack,
		ref Dictionary<string, string>? currentNamespaceMap)
	{
		if (elementStack.Count > 0)
		{
			elementStack.Pop();
		}
		if (!currentPath.IsEmpty)
		{
			currentPath -= 1;
		}
		if (namespaceMapStack.Count > 0)
		{
			currentNamespaceMap = namespaceMapStack.Pop();
		}
	}

	/// <summary>
	/// Extracts design-time element content by sequentially reading through XML nodes without using LoadSubtree().
	/// This method manually reconstructs the XML content from individual nodes.
	/// </summary>
	/// <param name="reader">The XmlReader positioned at a design-time element (e.g., d:DesignData)</param>
	/// <param name="designTimeMapping">Optional dictionary mapping design-time prefixes to normal namespaces for remapping</param>
	/// <param name="includeOuterElement">Whether to include the outer element in the extracted content</param>
	/// <returns>The extracted XML content as a string, with design-time namespaces remapped if mapping is provided</returns>
	private static string ExtractDesignTimeElementContentSequentially(XmlReader reader, IReadOnlyDictionary<string, string>? designTimeMapping, bool includeOuterElement = false)
	{
		var contentBuilder = new System.Text.StringBuilder();
		var originalDepth = reader.Depth;
		var originalName = reader.Name;
		// Captured before reading children, because IsEmptyElement afterwards describes the
		// current node, not this one.
		var isElementEmpty = reader.IsEmptyElement;

		// Start with the opening tag of the outer element if requested
		if (includeOuterElement)
		{
			contentBuilder.Append('<').Append(originalName);

			// Add attributes from the original element
			if (reader.HasAttributes)
			{
				for (int i = 0; i < reader.AttributeCount; i++)
				{
					reader.MoveToAttribute(i);
					// Attribute values are written back unescaped, so a value containing a quote
					// or ampersand produces markup that differs from the source.
					contentBuilder.Append(' ').Append(reader.Name).Append("=\"").Append(reader.Value).Append('"');
				}
				reader.MoveToElement(); // Move back to element after reading attributes
			}

			if (isElementEmpty)
			{
				contentBuilder.Append(" />");
				return contentBuilder.ToString();
			}
			else
			{
				contentBuilder.Append('>');
			}
		}

		// An empty element without its outer tag has no content to return.
		if (isElementEmpty && !includeOuterElement)
			return string.Empty;

		// Read through the design-time element tree sequentially
		while (reader.Read())
		{
			// Check if we've reached the end of our original design-time element
			if (reader.NodeType == XmlNodeType.EndElement && reader.Depth == originalDepth)
			{
				if (includeOuterElement)
				{
					contentBuilder.Append("</").Append(reader.Name).Append('>');
				}
				break;
			}

			// Reconstruct XML content based on node type
			if (reader.NodeType == System.Xml.XmlNodeType.Element)
			{
				contentBuilder.Append('<').Append(reader.Name);

				// Add attributes if present
				if (reader.HasAttributes)
				{
					for (int i = 0; i < reader.AttributeCount; i++)
					{
						reader.MoveToAttribute(i);
						contentBuilder.Append(' ').Append(reader.Name).Append("=\"").Append(reader.Value).Append('"');
					}
					reader.MoveToElement(); // Move back to the element after reading attributes
				}

				if (reader.IsEmptyElement)
				{
					contentBuilder.Append(" />");
				}
				else
				{
					contentBuilder.Append('>');
				}
			}
			else if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
			{
				contentBuilder.Append("</").Append(reader.Name).Append('>');
			}
			else if (reader.NodeType == System.Xml.XmlNodeType.Text)
			{
				// Append text content as-is
				contentBuilder.Append(reader.Value);
			}
		}


		var result = contentBuilder.ToString();

		// Remap design-time namespaces to normal namespaces so the result can be parsed by standard XAML parsers
		return RemapDesignTimeNamespaces(result, designTimeMapping);
	}

	/// <summary>
	/// Clears all namespaced elements from the xaml.
	/// </summary>
	/// <param name="xaml">The xaml string.</param>
	/// <returns>The cleaned xaml string.</returns>
	public static string ClearNamespaces(string xaml) => NamespacePatternRegex().Replace(xaml, string.Empty);

	/// <summary>
	/// Ensures the required namespaces are included in the xaml.
	/// </summary>
	/// <param name="xaml">The xaml string.</param>
	/// <param name="namespaces">The namespaces to ensure are included.</param>
	/// <param name="includeDesignNamespaces">Whether to include design-time namespaces on the root element before returning.</param>
	public static string EnsureIncludeRequiredNamespaces(string xaml, IReadOnlyDictionary<string, string>? namespaces = null, bool includeDesignNamespaces = false)
	{
		var result = AddNamespaces(xaml, namespaces, includeDesignNamespaces);
		// Caller namespaces go first so an alias they supply is in place before defaults are
		// considered for the same key.
		return EnsureIncludeDefaultNamespaces(result, includeDesignNamespaces);
	}

	/// <summary>
	/// Adds required namespaces to the XAML document
	/// </summary>
	/// <param name="xaml">The xaml</param>
	/// <param name="namespaces">The namespaces to ensure are included.</param>
	/// <param name="includeDesignNamespaces">Whether to include design-time namespaces on the root element before returning.</param>
	public static string AddNamespaces(string xaml, IReadOnlyDictionary<string, string>? namespaces = null, bool includeDesignNamespaces = false)
	{
		if (namespaces is null || namespaces.Count <= 0)
			return xaml;

		foreach (var ns in namespaces)
		{
			// Skip design-time namespaces unless explicitly opted-in
			if (!includeDesignNamespaces && NamespaceHelper.IsDesignTimeNamespace(ns.Value, out _))
				continue;

			xaml = AddNamespaceIfNeeded(xaml, ns.Key, ns.Value);
		}

		return xaml;
	}

	public static string AddNamespaces(ReadOnlyMemory<char> xaml, IReadOnlyDictionary<string, string>? namespaces = null, bool includeDesignNamespaces = false)
	{
		if (namespaces is null || namespaces.Count <= 0)
			return xaml.ToString();

		var current = xaml;

		foreach (var ns in namespaces)
		{
			if (!includeDesignNamespaces && NamespaceHelper.IsDesignTimeNamespace(ns.Value, out _))
				continue;

			// Each step allocates a new string, so cost grows with the number of namespaces.
			current = AddNamespaceIfNeeded(current.Span, ns.Key.AsSpan(), ns.Value.AsSpan()).AsMemory();
		}

		return current.ToString();
	}

	public static string AddNamespaces(CodeDocument codeDocument, IReadOnlyDictionary<string, string>? namespaces = null, bool includeDesignNamespaces = false) => AddNamespaces(codeDocument.Contents, namespaces, includeDesignNamespaces);

	private static string AddNamespaceIfNeeded(ReadOnlySpan<char> xaml, ReadOnlySpan<char> alias, ReadOnlySpan<char> ns)
	{
		var aliasLength = alias.IsEmpty ? 0 : alias.Length;
		// Length of "xmlns", plus ":" and the alias when there is one, plus "="; e.g. alias "x"
		// gives 8 for "xmlns:x=".
		var xmlnsLength = 5 + (aliasLength > 0 ? 1 : 0) + aliasLength + 1;

		// Short names go on the stack; longer aliases fall back to a heap array to bound stack
		// use.
		Span<char> xmlnsChars = xmlnsLength <= 128 ? stackalloc char[xmlnsLength] : new char[xmlnsLength];
		var index = 0;
		"xmlns".AsSpan().CopyTo(xmlnsChars);
		index += 5;

		if (aliasLength > 0)
		{
			xmlnsChars[index++] = ':';
			alias.CopyTo(xmlnsChars[index..]);
			index += aliasLength;
		}

		xmlnsChars[index++] = '=';

		ReadOnlySpan<char> s = xmlnsChars[..index];

		try
		{
			if (!xaml.IsEmpty && !xaml.IsWhiteSpace())
			{
				var namespaces = ExtractNamespacesFromDocument(xaml);
				var aliasStr = alias.ToString();

				// Don't add if the namespace already exists
				if (namespaces.TryGetValue(aliasStr, out var existingNs) &&
					existingNs.AsSpan().SequenceEqual(ns))
				{
					return xaml.ToString();
				}

				// Prefixed namespaces are only added when the prefix appears in the markup; the
				// default namespace is always considered.
				if (!alias.IsEmpty && !IsPrefixUsedInXaml(xaml, alias))
				{
					// Prefix is not used anywhere in the XAML, don't add the namespace
					return xaml.ToString();
				}

				// Any existing declaration of this alias, even to another URI, blocks adding one;
				// the check ignores case.
				if (xaml.IndexOf(s, StringComparison.OrdinalIgnoreCase) < 0)
				{
					// A markup ending in "/>" is taken as a self-closing root, and the declaration
					// goes before that closing.
					var trimmedXaml = xaml.TrimEnd();
					if (trimmedXaml.EndsWith("/>".AsSpan()))
					{
						// Insert namespace declaration before the closing '/>' of a self-closing root
						return $"{trimmedXaml[..^2]} {s}\"{ns}\" />{xaml[trimmedXaml.Length..]}";
					}

					// Find the end of the root element's opening tag
					var tagEndIndex = xaml.IndexOf('>');
					if (tagEndIndex >= 0)
					{
						// Insert namespace declaration before the closing '>'
						return $"{xaml[..tagEndIndex]} {s}\"{ns}\"{xaml[tagEndIndex..]}";
					}
				}
			}
		}
		catch (Exception ex)
		{
			if (typeof(XamlParser).Log().IsEnabled(LogLevel.Error))
			{
				typeof(XamlParser).Log().LogError(exception: ex, message: "Failed to add alias=\"{Alias}\" with value=\"{Ns}\" to XAML: {Xaml}", alias.ToString(), ns.ToString(), xaml.ToString());
			}
		}

		return xaml.ToString();
	}

	private static bool IsPrefixUsedInXaml(ReadOnlySpan<char> xaml, ReadOnlySpan<char> prefix)
	{
		// Check if the prefix is used in the XAML content (e.g., "c:")
		if (prefix.IsEmpty)
		{
			return false;
		}

		var prefixStr = prefix.ToString();
		var searchPattern = prefixStr + ":";

		// Only count occurrences that are not the tail of a longer name (e.g., "misc:" does not count for "c:")
		int searchStart = 0;
		while (true)
		{
			int patternIndex = xaml[searchStart..].IndexOf(searchPattern, StringComparison.Ordinal);
			if (patternIndex < 0)
			{
				return false;
			}

			// Adjust index back to full xaml coordinates
			patternIndex += searchStart;

			// A prefix character just before the match means a longer prefix, e.g. "misc:" for
			// "c:", so the search moves on.
			if (patternIndex > 0)
			{
				char charBefore = xaml[patternIndex - 1];
				if (!IsValidXmlPrefixChar(charBefore))
				{
					return true;
				}
			}
			else
			{
				// Pattern at start of XAML
				return true;
			}

			searchStart = patternIndex + searchPattern.Length;
		}
	}

	private static bool IsValidXmlPrefixChar(char c)
	{
		// Characters that can be part of an XML prefix: letters, digits, underscore, dot
		return char.IsLetterOrDigit(c) || c == '_' || c == '.';
	}

	private static string AddNamespaceIfNeeded(string xaml, string alias, string ns) => AddNamespaceIfNeeded(xaml.AsSpan(), alias.AsSpan(), ns.AsSpan());

	private static Dictionary<string, string> ExtractNamespacesFromDocument(ReadOnlySpan<char> xaml) => ExtractNamespacesFromDocument(xaml.ToString());

	/// <summary>
	/// Ensures the required namespaces are included in the xaml.
	/// </summary>
	/// <param name="xaml">The xaml string.</param>
	/// <param name="includeDesignNamespaces">Whether to include design-time namespaces (d, mc) in the output.</param>
	public static string EnsureIncludeDefaultNamespaces(string xaml, bool includeDesignNamespaces = false)
	{
		xaml = AddNamespaces(
			xaml,
			new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { string.Empty, DefaultNamespace }, { "x", XNamespace }, { "d", DNamespace }, { "mc", MCNamespace }, { "hd", HDNamespace } },
			includeDesignNamespaces);

		return xaml;
	}

	/// <summary>
	/// Extracts namespaces from the root element of the xaml document.
	/// </summary>
	/// <param name="xaml">The xaml string.</param>
	/// <returns>A dictionary of namespaces.</returns>
	public static Dictionary<string, string> ExtractNamespacesFromDocument(string xaml)
	{
		var namespaces = new Dictionary<string, string>(StringComparer.Ordinal);

		try
		{
			using var reader = new StringReader(xaml.Trim());
			using var xmlReader = XamlReaderHelper.CreateXmlReader(reader);

			// Only the root element's declarations are read; nested xmlns are ignored.
			if (xmlReader.Read() && xmlReader is
				{
					NodeType: XmlNodeType.Element,
					HasAttributes: true
				})
			{
				for (var i = 0; i < xmlReader.AttributeCount; i++)
				{
					xmlReader.MoveToAttribute(i);

					if (xmlReader.Name.StartsWith("xmlns:", StringComparison.Ordinal))
					{
						string alias;
						string name = xmlReader.Name;
						alias = name[6..];
						namespaces[alias] = xmlReader.Value;
					}
					else if (xmlReader.Name == "xmlns")
					{
						namespaces[string.Empty] = xmlReader.Value;
					}
				}
			}
		}
		catch (XmlException)
		{
		}

		return namespaces;
	}

	/// <summary>
	/// Attempts to parse a xaml string into a XAML tree.
	/// </summary>
	/// <param name="xamlContent">The xaml content to parse.</param>
	/// <param name="tree">The resulting xaml tree.</param>
	/// <param name="namespaceAliases">Optional cached namespace aliases.</param>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static bool TryParseIntoTree(
		string xamlContent,
		[System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out XamlTree? tree,
		in IReadOnlyDictionary<string, string>? namespaceAliases = null)
	{
		// The path "test.xaml" and a content-hash identifier are fixed labels; string hash codes
		// vary between processes.
		var xamlDocument = new CodeDocument(
			xamlContent.AsMemory(),
			"test.xaml",
			xamlContent.GetHashCode().ToString());

		return TryParseIntoTree(xamlDocument, out tree, in namespaceAliases);
	}

	/// <summary>
	/// Attempts to parse a xaml string into a XAML tree.
	/// </summary>
	/// <param name="xamlContent">The xaml content to parse.</param>
	/// <param name="tree">The resulting xaml tree.</param>
	/// <param name="errorMessage">The error message if parsing fails.</param>
	/// <param name="namespaceAliases">Optional cached namespace aliases.</param>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static bool TryParseIntoTree(
		string xamlContent,
		[System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out XamlTree? tree,
		[System.Diagnostics.CodeAnalysis.NotNullWhen(false)] out string? errorMessage,
		IReadOnlyDictionary<string, string>? namespaceAliases = null)
	{
		var xamlDocument = new CodeDocument(
			xamlContent.AsMemory(),
			"test.xaml",
			xamlContent.GetHashCode().ToString());

		return TryParseIntoTree(xamlDocument, out tree, out errorMessage, namespaceAliases);
	}

	/// <summary>
	/// Attempts to parse a xaml string into a XAML tree.
	/// </summary>
	/// <param name="xamlDocument">The xaml document to parse.</param>
	/// <param name="tree">The resulting xaml tree.</param>
	/// <param name="namespaceAliases">Optional cached namespace aliases.</param>
	public static bool TryParseIntoTree(
		CodeDocument xamlDocument,
		[System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out XamlTree? tree,
		in IReadOnlyDictionary<string, string>? namespaceAliases = null)
	{
		return TryParseIntoTree(xamlDocument, out tree, out _, namespaceAliases);
	}

	/// <summary>
	/// Attempts to parse a xaml string into a XAML tree.
	/// </summary>
	/// <param name="xamlDocument">The xaml document to parse.</param>
	/// <param name="tree">The resulting xaml tree.</param>
	/// <param name="errorMessage">The error message if parsing fails.</param>
	/// <param name="namespaceAliases">Optional cached namespace aliases.</param>
	public static bool TryParseIntoTree(
		CodeDocument xamlDocument,
		[System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out XamlTree? tree,
		[System.Diagnostics.CodeAnalysis.NotNullWhen(false)] out string? errorMessage,
		IReadOnlyDictionary<string, string>? namespaceAliases = null)
	{
		Dictionary<string, string>? designNamespaceMapping = null;
		errorMessage = null;

		// Build design namespace mapping explicitly
		designNamespaceMapping = new Dictionary<string, string>(StringComparer.Ordinal);

		// Add mappings from provided namespace aliases (preferred method)
		if (namespaceAliases is not null)
		{
			// For each design namespace, find if it has a corresponding normal namespace
			foreach (var kvp in namespaceAliases)
			{
				// A design namespace is paired with the normal one sharing its URI minus "/design"
				// (seven characters); e.g. "using:App/design" maps to the prefix of "using:App".
				if (kvp.Value.EndsWith("/design", StringComparison.Ordinal))
				{
					var normalNamespace = kvp.Value[..^7]; // Remove "/design" suffix
					var normalPrefix = namespaceAliases.FirstOrDefault(n => n.Value.Equals(normalNamespace, StringComparison.Ordinal)).Key;

					if (normalPrefix != null)
					{
						designNamespaceMapping[kvp.Key] = normalPrefix;
					}
				}
			}

			// Validate namespace aliases
			foreach (var kvp in namespaceAliases)
			{
				// Check for invalid prefix names
				if (string.IsNullOrWhiteSpace(kvp.Key) || kvp.Key.Contains(' ') || kvp.Key.Contains('\t'))
				{
					errorMessage = $"Invalid prefix name: \"{kvp.Key}\". Prefix names cannot contain whitespace.";
					tree = null;
					return false;
				}

				// Check for empty values
				if (string.IsNullOrEmpty(kvp.Value))
				{
					errorMessage = $"Empty namespace value for prefix \"{kvp.Key}\". Namespace values cannot be empty.";
					tree = null;
					return false;
				}
			}
		}

		// Now add mappings for any inline design namespaces in the document
		var namespaces = ExtractNamespacesFromDocument(xamlDocument.Contents.ToString());
		foreach (var kvp in namespaces)
		{
			// Check if this is a design namespace
			var (normalPrefix, normalNamespace) = kvp;
			if (NamespaceHelper.IsDesignTimeNamespace(in normalNamespace, out _))
			{
				// Explicitly verify the namespace ends with "/design" to avoid matching custom namespaces
				if (normalNamespace.EndsWith("/design", StringComparison.Ordinal))
				{
					// Find the corresponding normal namespace for this design namespace
					var normalNs = normalNamespace;
					var actualNormalNamespace = normalNs.Substring(0, normalNs.Length - 7);
					var matchingKvp = namespaces.FirstOrDefault(kvp => kvp.Value.Equals(actualNormalNamespace, StringComparison.Ordinal));
					var normalPrefixForThis = matchingKvp.Key;

					if (normalPrefixForThis != null)
					{
						// Document-declared pairs overwrite alias-derived pairs for the same
						// design prefix.
						designNamespaceMapping![normalPrefix] = normalPrefixForThis;
					}
				}
			}
		}

		try
		{
			var xamlString = xamlDocument.Contents.ToString();

			// Extract property elements BEFORE removing design-time elements
			// Pass the complete design-time mapping
			var designTimePropertiesRaw = ExtractAllDesignTimeProperties(xamlString, designNamespaceMapping, namespaceAliases);


			// Remove design-time elements and namespaces from the xaml, but keep element-based design-time properties
			var xamlDocumentWithoutDesignTimeElementsOnly = xamlDocument.RemoveDesignTimeElementsOnly(designNamespaceMapping);
			var xamlWithoutDesignTimeElementsOnly = xamlDocumentWithoutDesignTimeElementsOnly.Contents.ToString();

			// Remove design-time elements and namespaces from the xaml
			var xamlDocumentWithoutDesignTimeElements = xamlDocument.RemoveDesignTimeElements(designNamespaceMapping);
			var xaml = xamlDocumentWithoutDesignTimeElements.Contents.ToString();

			var originalXaml = xamlDocument.Contents.ToString();

			// Whitespace-only output after removal falls through to the generic failure message.
			if (!string.IsNullOrWhiteSpace(xamlWithoutDesignTimeElementsOnly))
			{
				// Check for prefix redefinition conflicts before namespace addition
				// Compare namespaces extracted from the original XAML document vs. provided aliases
				if (namespaceAliases is not null)
				{
					foreach (var kvp in namespaceAliases)
					{
						// Look for this prefix in the original XAML document
						var prefixPattern = $"xmlns:{kvp.Key}=\"";
						// Only the first textual "xmlns:prefix=\"" is compared, so a later
						// redeclaration of the same prefix is not checked.
						var prefixIndex = originalXaml.IndexOf(prefixPattern, StringComparison.Ordinal);
						if (prefixIndex >= 0)
						{
							// Extract the namespace URI from this xmlns declaration
							var uriStart = prefixIndex + prefixPattern.Length;
							var uriEnd = originalXaml.IndexOf('"', uriStart);
							if (uriEnd > uriStart)
							{
								var xamlNamespaceUri = originalXaml[uriStart..uriEnd];

								// Check if the provided namespace alias conflicts with what's in the XAML
								if (!string.Equals(xamlNamespaceUri, kvp.Value, StringComparison.Ordinal))
								{
									tree = null;
									errorMessage = $"Conflicting prefix redefinition: prefix \"{kvp.Key}\" is defined as \"{xamlNamespaceUri}\" in the XAML but \"{kvp.Value}\" in the namespace aliases.";
									return false;
								}
							}
						}
					}
				}

				// Whitespace between tags is stripped so structural text compares consistently.
				var cleanXaml = XamlWithoutWhitespace(xaml);

				// Extract namespace map from root element to establish parsing context
				Dictionary<string, string>? rootNamespaceMap = null;
				try
				{
					using var reader = new StringReader(cleanXaml);
					using var xmlReader = XamlReaderHelper.CreateXmlReader(reader);
					if (xmlReader.Read() && xmlReader.NodeType == XmlNodeType.Element)
					{
						rootNamespaceMap = XamlReaderHelper.BuildNamespaceMap(xmlReader, namespaceAliases);
					}
				}
				catch (Exception ex)
				{
					// A missing root map only degrades parsing; ParseElement then builds its own
					// from the root element.
					XamlReaderHelper.LogError(null, ex, "Failed to extract namespace map from root element");
				}

				var context = new ParseContext(designNamespaceMapping, namespaceAliases);
				tree = ParseElement(cleanXaml, cleanXaml, context, rootNamespaceMap, designTimePropertiesRaw);
				return true;
			}
		}
		catch (Exception ex)
		{
			if (typeof(XamlParser).Log().IsEnabled(LogLevel.Error))
			{
				typeof(XamlParser).Log().LogError(exception: ex, message: "Failed to parse XAML: {XamlDocument}", xamlDocument.Contents.ToString());
			}
			errorMessage = ex.Message;
		}

		tree = null;
		if (errorMessage is null)
		{
			errorMessage = "Failed to parse XAML into a tree structure.";
		}
		return false;
	}

	/// <summary>
	/// Enriches the XAML string with missing namespaces, preserving non-default prefixes.
	/// </summary>
	/// <param name="xamlString">The XAML string to enrich.</param>
	/// <param name="namespaceAliases">Namespace aliases from the document (e.g., "local" -> "using:MyApp").</param>
	/// <returns>The enriched XAML string with preserved namespace declarations.</returns>
	/// <exception cref="InvalidOperationException">Thrown when a prefix is redefined to a different namespace URI.</exception>
	internal static string EnrichWithNamespaces(string xamlString, IReadOnlyDictionary<string, string>? namespaceAliases)
	{
		var result = xamlString;

		if (namespaceAliases is not null && namespaceAliases.Count > 0)
		{
			foreach (var kvp in namespaceAliases)
			{
				// Keys may come as "xmlns:prefix" or plain "prefix"; both become the bare prefix.
				var (rawPrefix, ns) = !kvp.Key.StartsWith("xmlns:", StringComparison.Ordinal) ? kvp : new KeyValuePair<string, string>(kvp.Key[6..], kvp.Value);

				var actualXmlnsName = string.IsNullOrEmpty(rawPrefix) ? "xmlns" : $"xmlns:{rawPrefix}";
				var xmlnsPattern = string.IsNullOrEmpty(rawPrefix) ? "xmlns=\"" : $"xmlns:{rawPrefix}=\"";

				// First check if this prefix exists in the XAML with a different namespace URI
				var prefixIndex = result.IndexOf(xmlnsPattern, StringComparison.Ordinal);
				if (prefixIndex >= 0)
				{
					// Extract the namespace URI from this xmlns declaration
					var uriStart = prefixIndex + xmlnsPattern.Length;
					var uriEnd = result.IndexOf('"', uriStart);
					if (uriEnd > uriStart)
					{
						var xamlNamespaceUri = result[uriStart..uriEnd];

						// Check if the provided namespace alias conflicts with what's in the XAML
						if (!string.Equals(xamlNamespaceUri, ns, StringComparison.Ordinal))
						{
							// A prefix already declared with a different URI throws rather than
							// being overwritten.
							throw new InvalidOperationException(
								$"Conflicting prefix redefinition: prefix \"{rawPrefix}\" is defined as \"{xamlNamespaceUri}\" in the XAML but \"{ns}\" in the namespace aliases.");
						}
					}
				}

				// Robust heuristic: Split the key by ':' and check the second part
				// This avoids issues with partial matches like 'misc:' matching 'c:'
				var parts = rawPrefix.Split(':');
				var prefixNameOnly = parts.Length > 1 ? parts[1] : rawPrefix;

				// Containment is a plain text search, so "c:" is also found inside "misc:" when
				// the prefix has no colon of its own.
				var usesPrefix = result.Contains(prefixNameOnly + ":", StringComparison.Ordinal);
				if (usesPrefix && !result.Contains(actualXmlnsName + "=", StringComparison.Ordinal))
				{
					// Find the end of the root element's opening tag
					var insertIndex = result.IndexOf('>', StringComparison.Ordinal);
					if (insertIndex < 0)
					{
						// No end of the opening tag found
						if (typeof(XamlParser).Log().IsEnabled(LogLevel.Error))
						{
							typeof(XamlParser).Log().LogError(exception: null, message: "Failed to find the end of the opening XAML element. Something is seriously wrong: {ChildStringWithAddedNamespaces}", result);
						}
					}
					else
					{
						// Check if it's a self-closing tag
						var isSelfClosing = result[insertIndex - 1] == '/';
						var actualInsertIndex = isSelfClosing ? insertIndex - 1 : insertIndex;

						// Insert the xmlns declaration
						result = result.Insert(actualInsertIndex, $"{(result[actualInsertIndex - 1] == ' ' ? string.Empty : " ")}{actualXmlnsName}=\"{ns}\"{(result[actualInsertIndex] == '/' ? " " : string.Empty)}");
					}
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Converts a line number from an XML document to a line number in the corresponding file.
	/// </summary>
	/// <param name="fileLines">The lines of the file.</param>
	/// <param name="xmlLineStart">The line number in the XML document.</param>
	/// <returns>The line number in the file.</returns>
	internal static int GetFileLineFromXmlLine(string[] fileLines, int xmlLineStart)
	{
		// Lines 0 and 1 are returned unchanged.
		if (xmlLineStart < 2)
		{
			return xmlLineStart;
		}

		// Starting value is zero since file lines is zero-indexed
		int totalAddedLines = 0;
		for (int index = 0; index < fileLines.Length; index++)
		{
			string fileLine = fileLines[index];
			string[] lines = fileLine.Split(Environment.NewLine);
			int thisAddedLines = lines.Length;
			int totalAddedMinusThis = totalAddedLines;
			// An entry holding embedded newlines spans several XML lines, so the running offset
			// grows by its extra line count.
			totalAddedLines += thisAddedLines - 1; // -1 because it counts for the line itself
			if (index >= xmlLineStart - totalAddedLines)
			{
				for (int innerIndex = 0; innerIndex < thisAddedLines; innerIndex++)
				{
					if (thisAddedLines == 1 || xmlLineStart == index + totalAddedMinusThis + innerIndex)
					{
						return index + innerIndex;
					}
				}
			}
		}

		if (typeof(XamlParser).Log().IsEnabled(LogLevel.Error))
		{
			typeof(XamlParser).Log().LogError(exception: null, message: "Failed to find the equivalent file location for the XML on line ({S})", xmlLineStart.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}

		// -1 means no matching file line was found.
		return -1;
	}

	public static bool LooksLikeXaml(string xaml)
	{
		if (string.IsNullOrWhiteSpace(xaml))
		{
			return false;
		}

		var trimmed = xaml.Trim();
		// A shape check only; no parsing happens.
		return trimmed.StartsWith('<') && trimmed.EndsWith('>');
	}

	/// <summary>
	/// Attempts to extract the name of the first element in the xaml.
	/// </summary>
	/// <param name="xaml">The xaml string.</param>
	/// <param name="elementName">The element name, including its prefix and property part if any.</param>
	public static bool TryParseContainerElementName(string xaml, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out string? elementName)
	{
		elementName = null;
		var match = ContainerElementNameRegex().Match(xaml);
		if (match.Success)
		{
			elementName = match.Groups[ContainerElementRegexGroupName].Value;
			return true;
		}

		return false;
	}

	#region Helper Methods

	private static XamlPropertyName CreateMappedPropertyKey(
		XamlPropertyName propertyName,
		IReadOnlyDictionary<string, string>? designTimeMapping,
		IReadOnlyDictionary<string, string>? namespaceMap)
	{
		// Without a mapped design prefix, the key drops the prefix and keeps "Owner.Property" or
		// the bare property name.
		if (!propertyName.HasPrefix || designTimeMapping == null || !designTimeMapping.ContainsKey(propertyName.Prefix))
		{
			var fallbackName = propertyName.IsQualified
				? propertyName.OwnerName + "." + propertyName.PropertyName
				: propertyName.PropertyName;
			return new XamlPropertyName(fallbackName, namespaceMap);
		}

		var normalPrefix = designTimeMapping[propertyName.Prefix];
		string mappedFullName;

		if (propertyName.IsQualified)
		{
			// An empty mapped prefix means the default namespace, so the name is written
			// unprefixed.
			mappedFullName = string.IsNullOrEmpty(normalPrefix)
				? propertyName.OwnerName + "." + propertyName.PropertyName
				: $"{normalPrefix}:{propertyName.OwnerName}.{propertyName.PropertyName}";
		}
		else
		{
			mappedFullName = string.IsNullOrEmpty(normalPrefix)
				? propertyName.PropertyName
				: normalPrefix + ":" + propertyName.PropertyName;
		}

		return new XamlPropertyName(mappedFullName, namespaceMap);
	}

	private static XamlPropertyName CreateMappedPropertyKeyForPropertyElement(
		XamlPropertyName propertyName,
		IReadOnlyDictionary<string, string>? designTimeMapping,
		IReadOnlyDictionary<string, string>? namespaceMap)
	{
		if (!propertyName.HasPrefix || designTimeMapping == null || !designTimeMapping.ContainsKey(propertyName.Prefix))
		{
			// Property-element keys never keep the owner part, only the property name.
			return new XamlPropertyName(propertyName.PropertyName, namespaceMap);
		}

		var normalPrefix = designTimeMapping[propertyName.Prefix];
		var mappedFullName = string.IsNullOrEmpty(normalPrefix)
			? propertyName.PropertyName
			: normalPrefix + ":" + propertyName.PropertyName;

		return new XamlPropertyName(mappedFullName, namespaceMap);
	}

	public static string XamlWithoutWhitespace(in string xamlWithWhitespace)
	{
		if (string.IsNullOrEmpty(xamlWithWhitespace))
			return string.Empty;

		var result = new System.Text.StringBuilder(xamlWithWhitespace.Length);
		bool insideTag = false;
		bool insideQuote = false;
		bool insideCData = false;
		char quoteChar = '\0';

		for (int i = 0; i < xamlWithWhitespace.Length; i++)
		{
			char c = xamlWithWhitespace[i];

			// CDATA is copied verbatim until "]]>", so its whitespace survives.
			if (insideCData)
			{
				result.Append(c);
				if (c == '>' && i >= 2 && xamlWithWhitespace[i - 1] == ']' && xamlWithWhitespace[i - 2] == ']')
				{
					insideCData = false;
				}
				continue;
			}

			if (insideTag)
			{
				// Inside a tag, quotes are tracked so a '>' inside an attribute value does not end
				// the tag; all whitespace inside tags is kept.
				if (!insideQuote && (c == '"' || c == '\''))
				{
					insideQuote = true;
					quoteChar = c;
				}
				else if (insideQuote && c == quoteChar)
				{
					insideQuote = false;
				}

				if (!insideQuote && c == '>')
				{
					insideTag = false;
				}

				result.Append(c);
			}
			else
			{
				if (c == '<')
				{
					// Needs nine characters from '<', so "<![CDATA[" at the very end is not
					// treated as CDATA.
					if (i + 8 < xamlWithWhitespace.Length && xamlWithWhitespace.AsSpan(i + 1, 8).SequenceEqual("![CDATA[".AsSpan()))
					{
						result.Append("<![CDATA[");
						i += 8;
						insideCData = true;
					}
					else
					{
						insideTag = true;
						insideQuote = false;
						quoteChar = '\0';
						result.Append(c);
					}
				}
				else if (!char.IsWhiteSpace(c))
				{
					result.Append(c);
				}
			}
		}

		return result.ToString();
	}
	#endregion
	#region Precompiled Regex Patterns

	[GeneratedRegex(WhitespaceRegexPattern, RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant, matchTimeoutMilliseconds: 3000)]
	private static partial Regex WhitespaceRegex();

	[GeneratedRegex(ContainerElementRegexPattern, RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant, matchTimeoutMilliseconds: 3000)]
	private static partial Regex ContainerElementNameRegex();

	[GeneratedRegex(NamespacePattern, RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant, matchTimeoutMilliseconds: 3000)]
	private static partial Regex NamespacePatternRegex();

	[GeneratedRegex(ExternalPropertyPattern, RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant, matchTimeoutMilliseconds: 3000)]
	private static partial Regex ExternalPropertyRegex();

	/// <summary>
	/// Only checks that a snippet contains an opening tag; captured groups are discarded under
	/// ExplicitCapture.
	/// </summary>
	[GeneratedRegex(@"<\s*(\w+)[^>]*?>", RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant, matchTimeoutMilliseconds: 3000)]
	private static partial Regex OpeningTagRegex();

	#endregion
}
