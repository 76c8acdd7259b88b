using System.Text.RegularExpressions;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// Classifies XAML elements into categories (Child, ParentProperty, ExternalProperty, DesignTimeElement, Template)
/// based on their naming conventions and context.
/// </summary>
internal static partial class XamlElementClassifier
{
	// Regex patterns for element classification
	private const string ExternalPropertyPattern = @"^(?:\w+:)?\w+\.\w+$";

	/// <summary>
	/// An optional prefix, then exactly one dot: "Grid.Row" and "utu:Foo.Bar" match, while "Button"
	/// and "A.B.C" don't.
	/// </summary>
	[GeneratedRegex(ExternalPropertyPattern)]
	private static partial Regex ExternalPropertyRegex();

	/// <summary>
	/// Determines the classification of a XAML element name.
	/// </summary>
	/// <param name="elementName">The name of the element to classify</param>
	/// <param name="parentElementName">The name of the parent element (optional)</param>
	/// <param name="designTimeMapping">Prefix mapping for design-time namespaces</param>
	/// <param name="namespaceMap">Document namespace map (prefix → URI)</param>
	/// <returns>The element type classification</returns>
	public static ElementType ClassifyElement(string elementName, string? parentElementName = null, IReadOnlyDictionary<string, string>? designTimeMapping = null, IReadOnlyDictionary<string, string>? namespaceMap = null)
	{
		// Null, empty or whitespace names fall back to Child.
		if (string.IsNullOrWhiteSpace(elementName))
		{
			return ElementType.Child;
		}

		var classification = ClassifyForParsing(elementName, parentElementName, designTimeMapping, namespaceMap);

		// Order sets precedence. A parent-property template such as "ListView.ItemTemplate" under
		// ListView returns ParentProperty, so Template only comes back for standalone templates.
		if (classification.isDesignTimeElement) return ElementType.DesignTimeElement;
		if (classification.isParentProperty) return ElementType.ParentProperty;
		if (classification.isExternalProperty) return ElementType.ExternalProperty;
		if (classification.isTemplate) return ElementType.Template;

		return ElementType.Child;
	}

	/// <summary>
	/// Determines if an element is a design-time element (e.g., d:Metadata).
	/// </summary>
	public static bool IsDesignTimeElement(string elementName, IReadOnlyDictionary<string, string>? designTimeMapping = null, IReadOnlyDictionary<string, string>? namespaceMap = null)
	{
		// Check if element starts with a design-time prefix
		var colonIndex = elementName.IndexOf(':');
		// No prefix, or a leading colon, means not design-time.
		if (colonIndex <= 0)
		{
			return false;
		}

		var prefix = elementName[..colonIndex];

		// Check against design-time mapping and namespace map
		return NamespaceHelper.IsDesignTimePrefix(prefix, designTimeMapping, namespaceMap);
	}

	/// <summary>
	/// Determines if an element is an attached property (contains a dot).
	/// </summary>
	public static bool IsAttachedProperty(string elementName, string? parentElementName = null)
	{
		// Check if element has pattern "ClassName.PropertyName" and parentElementName is not a prefix
		if (string.IsNullOrWhiteSpace(parentElementName) || !elementName.StartsWith(parentElementName + ".", StringComparison.Ordinal))
		{
			// "ListView.ItemsSource" under ListView is a parent property, not attached, so only
			// names without the parent's prefix are tested.
			return ExternalPropertyRegex().IsMatch(elementName);
		}

		return false;
	}

	/// <summary>
	/// Determines if an element is an external property (ClassName.PropertyName pattern).
	/// </summary>
	public static bool IsExternalProperty(string elementName)
		=> ExternalPropertyRegex().IsMatch(elementName);

	/// <summary>
	/// Determines if an element is a template (ends with "Template").
	/// </summary>
	public static bool IsTemplate(string elementName)
		=> elementName.EndsWith("Template", StringComparison.Ordinal);

	/// <summary>
	/// Classifies an element for parsing in HotDesignXamlHelper.
	/// Returns a tuple of boolean flags indicating the element's category.
	/// </summary>
	public static (bool isParentProperty, bool isExternalProperty, bool isDesignTimeElement, bool isChild, bool isTemplate) ClassifyForParsing(
		string elementName,
		string? parentElementName = null,
		IReadOnlyDictionary<string, string>? designTimeMapping = null,
		IReadOnlyDictionary<string, string>? namespaceMap = null)
	{
		// The parent name must match exactly and ordinally, prefix included, and be followed by a
		// dot.
		var isParentProperty = !string.IsNullOrWhiteSpace(parentElementName) &&
		                       elementName.StartsWith(parentElementName + ".", StringComparison.Ordinal);

		// External properties: contains dot but no parent prefix
		var isExternalProperty = !isParentProperty && ExternalPropertyRegex().IsMatch(elementName);

		// Design-time elements: have special prefixes like "d:"
		var isDesignTimeElement = IsDesignTimeElement(elementName, designTimeMapping, namespaceMap);

		// Design-time elements should NOT be classified as ParentProperty
		// even if they contain a dot (e.g., d:ItemsControl.ItemsSource)
		if (isDesignTimeElement && isParentProperty)
		{
			isParentProperty = false;
		}

		// Children: don't start with parent name, aren't external properties, aren't design-time elements
		var isChild = !isParentProperty && !isExternalProperty && !isDesignTimeElement;

		// Templates: properties of the parent element ending with "Template" or ".ItemsPanel",
		// or standalone elements ending with "Template".
		var isTemplateCandidate = IsTemplate(elementName);

		// ".ItemsPanel" counts as a template only as a parent property. Both flags then stay true
		// together in the tuple.
		var isTemplate = isParentProperty && (isTemplateCandidate || elementName.EndsWith(".ItemsPanel", StringComparison.Ordinal));

		// Standalone names like "DataTemplate" become templates. An external property ending in
		// "Template" does not.
		if (!isParentProperty && !isExternalProperty && !isDesignTimeElement && isTemplateCandidate)
		{
			isTemplate = true;
		}

		// Only the standalone path above gets here, so such a template is no longer a child.
		// Parent-property templates were never children.
		if (isTemplate && !isParentProperty)
		{
			isChild = false;
		}

		return (isParentProperty, isExternalProperty, isDesignTimeElement, isChild, isTemplate);
	}

	/// <summary>
	/// Determines whether an element is classified as a child
	/// </summary>
	/// <param name="elementName">Element name, with or without prefix</param>
	/// <param name="parentElementName">Parent element name</param>
	/// <param name="designTimeMapping">Set of prefixes that have been marked as design time namespaces</param>
	/// <param name="namespaceMap">Current file namespaces</param>
	public static bool IsChild(string elementName, string? parentElementName = null, IReadOnlyDictionary<string, string>? designTimeMapping = null, IReadOnlyDictionary<string, string>? namespaceMap = null)
	{
		var classification = ClassifyElement(elementName, parentElementName, designTimeMapping, namespaceMap);

		return classification == ElementType.Child;
	}

	/// <summary>
	/// Determines whether an element is classified as a child or a template
	/// </summary>
	/// <param name="elementName">Element name, with or without prefix</param>
	/// <param name="parentElementName">Used to determine in a child element is considered a template</param>
	/// <param name="designTimeMapping">Set of prefixes that have been marked as design time namespaces</param>
	/// <param name="namespaceMap">Current file namespaces</param>
	public static bool IsChildOrTemplate(string elementName, string? parentElementName = null, IReadOnlyDictionary<string, string>? designTimeMapping = null, IReadOnlyDictionary<string, string>? namespaceMap = null)
	{
		// Parent-property templates classify as ParentProperty, so they return false here.
		var classification = ClassifyElement(elementName, parentElementName, designTimeMapping, namespaceMap);

		return classification is ElementType.Child or ElementType.Template;
	}

	/// <summary>
	/// Element type classification based on naming conventions.
	/// </summary>
	public enum ElementType
	{
		/// <summary>Element that doesn't start with the parent element name - a child element (e.g., Border)</summary>
		Child,
		/// <summary>Element that starts with parent element name - a parent property (e.g., ListView.ItemsSource)</summary>
		ParentProperty,
		/// <summary>Element with external property pattern ClassName.PropertyName (e.g., Grid.Row, VSM.StateTriggers)</summary>
		ExternalProperty,
		/// <summary>Design-time element with d: prefix (e.g., d:Personalize.Color)</summary>
		DesignTimeElement,
		/// <summary>Template element (e.g., ContentTemplate, ItemTemplate, ControlTemplate)</summary>
		Template
	}
}
