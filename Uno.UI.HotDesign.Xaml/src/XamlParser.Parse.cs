using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// Provides functionality for parsing XAML content and extracting design-time metadata.
/// </summary>
internal static partial class XamlParser
{
	/// <summary>
	/// Design-time namespace mapping and namespace aliases shared by a whole parse.
	/// </summary>
	private readonly record struct ParseContext(
		Dictionary<string, string> DesignNamespaceMapping,
		IReadOnlyDictionary<string, string>? NamespaceAliases);

	/// <summary>
	/// Parses XAML content into a structured XAML tree with design-time metadata.
	/// </summary>
	/// <param name="elementXaml">The XAML content to parse, with design-time elements included.</param>
	/// <param name="elementXamlWithAddedNamespaces">The XAML content with proper namespace declarations added.</param>
	/// <param name="context">The design-time namespace mapping and namespace aliases of the document.</param>
	/// <param name="inheritedNamespaceMap">Namespace aliases inherited from parent elements.</param>
	/// <param name="globalDesignTimeProperties">Correctly extracted design-time properties keyed by path.</param>
	/// <param name="currentPath">Structural path to the current element.</param>
	/// <param name="elementIndex">Sibling index among same-named elements in the parent.</param>
	/// <returns>A hierarchical representation of the XAML structure with raw values and design-time metadata.</returns>
	private static XamlTree ParseElement(
		string elementXaml,
		string elementXamlWithAddedNamespaces,
		ParseContext context,
		Dictionary<string, string>? inheritedNamespaceMap = null,
		Dictionary<XamlPath, Dictionary<XamlPropertyName, XamlValue>>? globalDesignTimeProperties = null,
		XamlPath currentPath = default,
		int elementIndex = 0)
	{
		try
		{
			// The enriched markup drives the walk, while the plain markup supplies the text stored
			// on the tree.
			using var reader = new StringReader(elementXamlWithAddedNamespaces);
			using var xmlReader = XamlReaderHelper.CreateXmlReader(reader);

			using var outerReader = new StringReader(elementXaml);
			using var outerXmlReader = XamlReaderHelper.CreateXmlReader(outerReader);
			outerXmlReader.Read();

			#region Get the raw XAML text

			// ReadOuterXml re-serialises the element, so the stored text can differ in quoting and
			// spacing from the input.
			var outerXaml = outerXmlReader.ReadOuterXml();
			// This is the strict original text, it does not have the designtime elements included
			var originalXaml = outerXaml;

			#endregion

			var childElements = new List<XamlTree>();
			var propertyElements = new Dictionary<XamlPropertyName, XamlTree>(XamlPropertyNameComparer.Instance);
			var namedElements = new Dictionary<string, XamlTree>(StringComparer.Ordinal);

			var designTimeProperties = default(Dictionary<XamlPropertyName, XamlValue>);

			string elementName = string.Empty;
			var currentComponentMap = inheritedNamespaceMap ?? new Dictionary<string, string>(StringComparer.Ordinal);

			// Track sibling indices for same-named elements during XML parsing
			var localSiblingCounts = new Dictionary<string, int>(StringComparer.Ordinal);

			// Parse the XML
			while (xmlReader.Read())
			{
				if (xmlReader is { Depth: 0, NodeType: XmlNodeType.Element })
				{
					elementName = xmlReader.Name;

					if (inheritedNamespaceMap is null)
					{
						// Only the top call builds from the root's declarations; recursive calls
						// reuse the map passed in.
						currentComponentMap = XamlReaderHelper.BuildNamespaceMap(xmlReader);
					}

					var thisElementName = new XamlPropertyName(elementName, currentComponentMap);
					var currentElementPath = currentPath.IsEmpty
						? XamlPath.Empty + XamlPathSegment.Element(thisElementName, elementIndex)
						: currentPath + XamlPathSegment.Element(thisElementName, elementIndex);

					// Properties are copied so later edits to this tree do not change the shared
					// lookup.
					if (globalDesignTimeProperties is not null && globalDesignTimeProperties.TryGetValue(currentElementPath, out var globalProps))
					{
						designTimeProperties = new Dictionary<XamlPropertyName, XamlValue>(globalProps);
					}
				}

				// Reading an element's outer XML leaves the reader on the next sibling, so keep processing here
				while (xmlReader is { Depth: 1, NodeType: XmlNodeType.Element })
				{
					var nodeName = xmlReader.Name;
					var currentNamespaceMap = currentComponentMap;

					if (xmlReader.HasAttributes)
					{
						bool hasNamespaceDefinitions = false;
						for (int index = 0; index < xmlReader.AttributeCount; index++)
						{
							xmlReader.MoveToAttribute(index);
							if (xmlReader.Name.StartsWith("xmlns", StringComparison.Ordinal))
							{
								hasNamespaceDefinitions = true;
								break;
							}
						}
						xmlReader.MoveToElement();

						if (hasNamespaceDefinitions)
						{
							currentNamespaceMap = XamlReaderHelper.BuildNamespaceMap(xmlReader);

							// Inherit namespaces from the parent
							foreach (var kv in currentComponentMap!)
							{
								currentNamespaceMap.TryAdd(kv.Key, kv.Value);
							}
						}
					}

					// Use helper to determine element classification
					var (isParentProperty, isExternalProperty, isDesignTimeElement, isChild, isTemplate) =
						XamlElementClassifier.ClassifyForParsing(nodeName, elementName, context.DesignNamespaceMapping, currentNamespaceMap);

					if (isChild || isTemplate)
					{
						// Child or template element - parsed on its own and removed from this element's text
						var calculatedXamlValue = xmlReader.ReadOuterXml();
						var xaml = EnrichWithNamespaces(calculatedXamlValue, context.NamespaceAliases);

						var designTimeNamespaces = NamespaceHelper.ExtractDesignTimeNamespaces(currentNamespaceMap);
						var xamlForExtraction = XamlHelper.RemoveDesignTimeAttributesFromXaml(calculatedXamlValue, designTimeNamespaces);

						// Create structural path for this element using sibling-index disambiguation
						XamlPath thisElementPath;
						XamlTree parsedChild;
						// Sibling indices count per name, matching the per-name counters used when
						// design-time properties were extracted.
						int siblingIndex = localSiblingCounts.TryGetValue(nodeName, out var existing) ? existing : 0;
						localSiblingCounts[nodeName] = siblingIndex + 1;

						// The path passed down ends at this element, and the child adds its own
						// segment with siblingIndex.
						thisElementPath = currentPath.IsEmpty
							? XamlPath.Empty + XamlPathSegment.Element(new XamlPropertyName(elementName, currentComponentMap), elementIndex)
							: currentPath + XamlPathSegment.Element(new XamlPropertyName(elementName, currentComponentMap), elementIndex);

						parsedChild = ParseElement(xamlForExtraction, xaml, context, currentNamespaceMap, globalDesignTimeProperties, thisElementPath, siblingIndex);

						// Children and standalone templates become child elements; parent-property templates (e.g. ListView.ItemTemplate) become templates named by their property
						if (isChild || (isTemplate && !nodeName.Contains('.')))
						{
							childElements.Add(parsedChild);
							outerXaml = RemoveXaml(outerXaml, calculatedXamlValue);
						}
						else if (isTemplate && nodeName.Contains('.'))
						{
							var dotIndex = nodeName.IndexOf('.');
							var propertyPart = nodeName[(dotIndex + 1)..];
							var firstChild = parsedChild.Children.FirstOrDefault();
							// Add throws when two parent-property templates share the same
							// property part, and the exception is rethrown below.
							namedElements.Add(propertyPart, firstChild!);
						}

						// Every child or template is cut from the runtime text, whether or not it
						// was also cut from the outer text.
						originalXaml = RemoveXaml(originalXaml, calculatedXamlValue);
					}
					else if (isDesignTimeElement)
					{
						// Design-time elements - already processed, skip completely
						xmlReader.Skip();
					}
					else if (isParentProperty || isExternalProperty)
					{
						var calculatedXamlValue = xmlReader.ReadOuterXml();
						var xaml = EnrichWithNamespaces(calculatedXamlValue, context.NamespaceAliases);

						var designTimeNamespaces = NamespaceHelper.ExtractDesignTimeNamespaces(currentNamespaceMap);
						var xamlForExtraction = XamlHelper.RemoveDesignTimeAttributesFromXaml(calculatedXamlValue, designTimeNamespaces);

						// Create structural path for this element (non-design-time path)
						XamlPath thisElementPath = currentPath.IsEmpty
							? XamlPath.Empty + XamlPathSegment.Element(new XamlPropertyName(elementName, currentComponentMap), elementIndex)
							: currentPath + XamlPathSegment.Element(new XamlPropertyName(elementName, currentComponentMap), elementIndex);

						var parsedChild = ParseElement(xamlForExtraction, xaml, context, currentNamespaceMap, globalDesignTimeProperties, thisElementPath);
						var xamlPropertyName = new XamlPropertyName(nodeName, currentNamespaceMap!);
						// A later property element with an equal name replaces the earlier one.
						propertyElements[xamlPropertyName] = parsedChild;

						originalXaml = RemoveXaml(originalXaml, calculatedXamlValue);
						outerXaml = RemoveXaml(outerXaml, calculatedXamlValue);
					}
					else
					{
						xmlReader.Skip();
					}
				}
			}

			// Filter out design-time namespaces from the final result
			var designTimeNamespacesOfElement = NamespaceHelper.ExtractDesignTimeNamespaces(currentComponentMap);
			var filteredNamespacesOuter = XamlHelper.RemoveDesignTimeAttributesFromXaml(outerXaml, designTimeNamespacesOfElement);
			var filteredNamespacesOriginal = XamlHelper.RemoveDesignTimeAttributesFromXaml(originalXaml, designTimeNamespacesOfElement);

			// The strict XAML tree where the structure of the tree matches the structure of the XAML with namespaces from the element
			var strictXamlTree = new XamlTree(
				ElementXaml: filteredNamespacesOuter,
				Children: childElements,
				ElementXamlWithoutTemplates: filteredNamespacesOriginal,
				Templates: namedElements,
				PropertyElements: propertyElements,
				DesignTimeProperties: designTimeProperties is { Count: > 0 }
					? designTimeProperties
					: ReadOnlyDictionary<XamlPropertyName, XamlValue>.Empty,
				Namespaces: currentComponentMap);

			return strictXamlTree;
		}
		catch (Exception ex)
		{
			if (typeof(XamlParser).Log().IsEnabled(LogLevel.Error))
			{
				typeof(XamlParser).Log().LogError(exception: ex, message: "Failed to parse XAML: {ElementXaml}", elementXaml);
				typeof(XamlParser).Log().LogError(exception: ex, message: "Version with added namespaces: {ElementXamlWithAddedNamespaces}", elementXamlWithAddedNamespaces);
			}

			// Errors are logged with both inputs and rethrown, so the TryParseIntoTree caller
			// reports the failure.
			throw;
		}
	}
}
