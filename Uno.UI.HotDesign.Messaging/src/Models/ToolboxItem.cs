using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Models;

/// <summary>
/// Represents an item in the Hot Design toolbox, containing information about a UI element that can be added to the design.
/// </summary>
/// <remarks>
/// It defines how the item is categorized and displayed,
/// and what XAML should be inserted when the item is selected by the user.
/// </remarks>
partial record ToolboxItem {
	/// <summary>
	/// Gets the display name shown in the toolbox UI.
	/// Falls back to the type name if RawDisplayName is not specified.
	/// </summary>
	[JsonIgnore]
	public string DisplayName => RawDisplayName ?? ElementType.Name;

	/// <summary>
	/// Gets the style key to use when applying a style reference to the inserted element.
	/// </summary>
	public string? StyleKey { get; init; }

	/// <summary>
	/// Gets the group or display name for UI organization and collapsing.
	/// Returns Grouping if specified, otherwise falls back to DisplayName.
	/// </summary>
	[JsonIgnore]
	public string DisplayOrGroupName => Grouping ?? this.DisplayName;

	/// <summary>
	/// Gets the optional grouping name used to collapse multiple related items in the toolbox.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public string? Grouping { get; init; }

	/// <summary>
	/// Gets whether this item is the default item within its group.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public bool IsDefaultGroupItem { get; init; }

	/// <summary>
	/// Gets whether this item should modify the properties of an existing control
	/// rather than inserting a new element in the XAML.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public bool ApplyToExistingElement { get; init; }

	/// <summary>
	/// Gets whether this item represents a control template.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public bool IsTemplate { get; init; }

	/// <summary>
	/// Gets the raw display name as specified, without fallback logic.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public string? RawDisplayName { get; init; }

	/// <summary>
	/// Gets the toolbox tab where this item should be displayed.
	/// </summary>
	public ToolboxTab Tab { get; init; } = ToolboxTab.Controls;

	/// <summary>
	/// Gets the category that determines how this item is organized in the toolbox.
	/// </summary>
	public required ToolboxCategory Category { get; init; }

	/// <summary>
	/// Gets the XAML content to insert when this item is selected from the toolbox.
	/// </summary>
	public required string Xaml { get; init; }

	/// <summary>
	/// Gets an optional custom category name that overrides the default category display name.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public string? CustomCategoryName { get; init; }

	/// <summary>
	/// Gets the XML namespaces to use when generating XAML for this item.
	/// </summary>
	public IReadOnlyDictionary<string, string>? XamlNamespaces { get; init; }

	/// <summary>
	/// Gets the .NET type of the UI element this toolbox items generates XAML for.
	/// </summary>
	[JsonIgnore]
	public Type ElementType => SerializableType.ValueType;

	/// <summary>
	/// Gets whether this item was created from a ToolboxItemAttribute.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public bool? FromToolboxItemAttribute { get; set; }

	/// <summary>
	/// Gets whether to keep existing content when applying this item to an existing element.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public bool KeepExistingContent { get; init; }

	/// <summary>
	/// Gets the list of properties to clear when this item is applied to an existing element.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public IReadOnlyList<PropertyName>? PropertiesToClear { get; init; }

	/// <summary>
	/// Gets the serializable type representation of the element type.
	/// </summary>
	public required TypeOnlyPropertyValue SerializableType { get; init; }

	/// <summary>
	/// Gets whether this item should be excluded from live preview generation.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public bool ExcludeFromPreviews { get; init; }

	/// <summary>
	/// Gets whether the control is installed but should not appear in the toolbox part of designer.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public bool ExcludeFromToolbox { get; init; }

	/// <summary>
	/// Creates a ToolboxItem from a type, generating XAML if not provided.
	/// </summary>
	/// <typeparam name="T">The type to create the toolbox item from.</typeparam>
	/// <param name="category">The category this item belongs to.</param>
	/// <param name="displayName">Custom display name, uses type name if not specified.</param>
	/// <param name="xaml">Custom XAML content, generated if not specified.</param>
	/// <param name="xamlNamespaces">XML namespaces for XAML generation.</param>
	/// <param name="isTemplate">Whether this represents a control template.</param>
	/// <param name="customCategoryName">Custom category name override.</param>
	/// <param name="applyToExistingElement">Whether to modify an existing element instead of inserting a new one.</param>
	/// <param name="isGrouping">Whether this item defines a new grouping.</param>
	/// <param name="isGroupDefault">Whether this is the default item in its group.</param>
	/// <param name="customGroupingName">Name for the grouping when isGrouping is true.</param>
	/// <param name="tab">The tab where this item should appear.</param>
	/// <param name="styleKey">Style key to apply to the generated element.</param>
	/// <param name="keepExistingContent">Whether to preserve existing content when applying.</param>
	/// <param name="propertiesToClear">Properties to clear when applying to existing elements.</param>
	/// <param name="excludeFromPreviews">Whether to exclude from live previews.</param>
	/// <param name="excludeFromToolbox">Whether to hide the item from the toolbox.</param>
	/// <returns>A configured ToolboxItem.</returns>
	public static ToolboxItem FromType<T>(
		ToolboxCategory category,
		string? displayName = null,
		string? xaml = null,
		IReadOnlyDictionary<string, string>? xamlNamespaces = null,
		bool isTemplate = false,
		string? customCategoryName = null,
		bool applyToExistingElement = false,
		bool isGrouping = false,
		bool isGroupDefault = false,
		string? customGroupingName = null,
		ToolboxTab tab = ToolboxTab.Controls,
		string? styleKey = null,
		bool keepExistingContent = false,
		IReadOnlyList<PropertyName>? propertiesToClear = null,
		bool excludeFromPreviews = false,
		bool excludeFromToolbox = false)
		=> FromType(typeof(T), category, displayName, xaml, xamlNamespaces, isTemplate, customCategoryName, applyToExistingElement, isGrouping, isGroupDefault, customGroupingName, tab, styleKey, keepExistingContent, propertiesToClear, excludeFromPreviews, excludeFromToolbox);

	/// <summary>
	/// Creates a ToolboxItem from a type, generating XAML if not provided.
	/// </summary>
	/// <param name="type">The type to create the toolbox item from.</param>
	/// <param name="category">The category this item belongs to.</param>
	/// <param name="displayName">Custom display name, uses type name if not specified.</param>
	/// <param name="xaml">Custom XAML content, generated if not specified.</param>
	/// <param name="xamlNamespaces">XML namespaces for XAML generation.</param>
	/// <param name="isTemplate">Whether this represents a control template.</param>
	/// <param name="customCategoryName">Custom category name override.</param>
	/// <param name="applyToExistingElement">Whether to modify an existing element instead of inserting a new one.</param>
	/// <param name="isGrouping">Whether this item defines a new grouping.</param>
	/// <param name="isGroupDefault">Whether this is the default item in its group.</param>
	/// <param name="customGroupingName">Name for the grouping when isGrouping is true.</param>
	/// <param name="tab">The tab where this item should appear.</param>
	/// <param name="styleKey">Style key to apply to the generated element.</param>
	/// <param name="keepExistingContent">Whether to preserve existing content when applying.</param>
	/// <param name="propertiesToClear">Properties to clear when applying to existing elements.</param>
	/// <param name="excludeFromPreviews">Whether to exclude from live previews.</param>
	/// <param name="excludeFromToolbox">Whether to hide the item from the toolbox.</param>
	/// <returns>A configured ToolboxItem.</returns>
	public static ToolboxItem FromType(
		Type type,
		ToolboxCategory category,
		string? displayName = null,
		string? xaml = null,
		IReadOnlyDictionary<string, string>? xamlNamespaces = null,
		bool isTemplate = false,
		string? customCategoryName = null,
		bool applyToExistingElement = false,
		bool isGrouping = false,
		bool isGroupDefault = false,
		string? customGroupingName = null,
		ToolboxTab tab = ToolboxTab.Controls,
		string? styleKey = null,
		bool keepExistingContent = false,
		IReadOnlyList<PropertyName>? propertiesToClear = null,
		bool excludeFromPreviews = false,
		bool excludeFromToolbox = false)
	{
		// Namespaces are only accepted together with caller-supplied markup, so the generation
		// path below always starts with null namespaces.
		if (xamlNamespaces != null && xaml == null)
		{
			// Rejecting here means a namespace map is never silently paired with markup it was not
			// written for.
			throw new ArgumentException("When xamlNamespaces is provided, xaml parameter must also be provided.", nameof(xamlNamespaces));
		}

		// Caller-supplied namespaces carry through unchanged when xaml was given. When xaml is
		// generated, the out value replaces them.
		var generatedNamespaces = xamlNamespaces;
		if (xaml == null)
		{
			// The out parameter becomes the item's namespace map, even when it is null.
			xaml = type.GetElementXaml(xamlNamespaces, out generatedNamespaces);
		}

		// The word boundary means only a standalone "d" prefix counts. For example, `<Button
		// d:Content="Sample"/>` matches, but `<Grid:Foo>` does not, because its "d" follows a word
		// character. The check runs on caller-supplied and generated markup alike.
		if (DesignTimeXamlPrefixRegex().IsMatch(xaml))
		{
			// The entries are copied into a new dictionary rather than mutating the incoming map,
			// which may be shared with the caller or another item. The copy uses ordinal
			// comparison whatever comparer the source used, so prefix lookups are case-sensitive.
			var adjustedNamespaces = generatedNamespaces == null
				? new Dictionary<string, string>(StringComparer.Ordinal)
				: new Dictionary<string, string>(generatedNamespaces, StringComparer.Ordinal);

			// An existing "d" mapping is kept as is and never overwritten by the default.
			if (!adjustedNamespaces.ContainsKey("d"))
			{
				// Fall back to the default xmlns:d if not provided.
				adjustedNamespaces["d"] = "http://schemas.microsoft.com/expression/blend/2008";
			}

			// This is only reached when the markup uses the "d" prefix. Otherwise the namespace
			// map is left exactly as provided or generated, possibly null.
			generatedNamespaces = adjustedNamespaces;
		}

		// The "d" namespace entry is not merged into Xaml itself; consumers must combine Xaml with
		// XamlNamespaces to get parseable markup. FromToolboxItemAttribute is not set here and
		// stays null.
		return new ToolboxItem
		{
			Category = category,
			RawDisplayName = displayName,
			Xaml = xaml,
			SerializableType = TypeOnlyPropertyValue.Create(type, null),
			XamlNamespaces = generatedNamespaces,
			IsTemplate = isTemplate,
			CustomCategoryName = customCategoryName,
			ApplyToExistingElement = applyToExistingElement,
			Grouping = isGrouping ? customGroupingName ?? type.Name : null,
			IsDefaultGroupItem = isGroupDefault,
			Tab = tab,
			StyleKey = styleKey,
			KeepExistingContent = keepExistingContent,
			PropertiesToClear = propertiesToClear,
			ExcludeFromPreviews = excludeFromPreviews,
			ExcludeFromToolbox = excludeFromToolbox
		};
	}

	/// <summary>
	/// The pattern is generated at compile time and only used with IsMatch, so no groups are
	/// captured. A match taking longer than 1000 ms throws RegexMatchTimeoutException out of
	/// FromType.
	/// </summary>
	[GeneratedRegex(@"\bd:", RegexOptions.ExplicitCapture, 1000)]
	private static partial Regex DesignTimeXamlPrefixRegex();
}
