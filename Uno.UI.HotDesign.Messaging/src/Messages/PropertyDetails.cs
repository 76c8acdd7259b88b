/*
 * Describes rows of a property grid that are exchanged as JSON. PropertyDetails carries a
 * property's name, type, runtime and markup values and a flags bitmask, and most Is* members are
 * derived from those flags. Optional members are omitted from the JSON when null or default, and
 * all derived members are JsonIgnored. Static factories build sub-header rows, and
 * WithUniqueInstanceId stamps copies so that equal rows can still be told apart. FontFamilyDisplay
 * pairs a font source with a shorter display name.
 */
#nullable enable
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

[Bindable(true)]
internal sealed class FontFamilyDisplay(string fontSource)
{
	public const string AbsolutePathPrefix = "ms-appx:///";

	public string FontSource { get; } = fontSource;

	[JsonIgnore]
	public string FontDisplayName { get; } = fontSource.Replace(AbsolutePathPrefix, string.Empty);
}

[DebuggerDisplay("{Name}")]
internal record PropertyDetails(PropertyName Name,
	[property: JsonConverter(typeof(TypeJsonConverter))] Type Type,
	PropertyValueBase RuntimeValue,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] PropertyValueBase? MarkupValue = null,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? DisplayName = null,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] bool MultipleSelection = false,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] bool MultipleDifferentValues = false,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] CustomRule[]? CustomRules = null,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] PropertyDetailFlags Flags = PropertyDetailFlags.None,
	string Category = "",
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] DisplayPriority Priority = DisplayPriority.Unset)
{
	private const string TemplatesHeaderName = "Templates";
	/// <summary>
	/// Shared counter for WithUniqueInstanceId, only ever incremented atomically.
	/// </summary>
	private static long _lastInstanceId;

	/// <summary>Settable, so a header row takes the category of the group it heads.</summary>
	public string Category { get; set; } = Category;

	/// <summary>Distinguishes otherwise equal rows (e.g. two headers of the same name).</summary>
	[JsonIgnore]
	public long InstanceId { get; init; }

	/// <summary>
	/// Interlocked keeps ids unique across threads: the first stamped copy gets 1, the next gets 2.
	/// The instance it is called on keeps its own InstanceId unchanged, because `with` returns a
	/// copy.
	/// </summary>
	public PropertyDetails WithUniqueInstanceId() => this with { InstanceId = System.Threading.Interlocked.Increment(ref _lastInstanceId) };

	[JsonIgnore]
	public bool IsReadOnly => Flags.HasFlag(PropertyDetailFlags.IsReadOnly);

	[JsonIgnore]
	public bool IsDependencyProperty => Flags.HasFlag(PropertyDetailFlags.IsDependencyProperty);

	/// <summary>
	/// A MarkupValue that holds NullPropertyValue counts as not set, just like a null MarkupValue.
	/// </summary>
	[JsonIgnore]
	public bool IsSetInXaml => MarkupValue is not null && MarkupValue is not NullPropertyValue;

	[JsonIgnore]
	public bool IsValueEditable => Flags.HasFlag(PropertyDetailFlags.IsValueEditable);

	[JsonIgnore]
	public bool IsContent => Flags.HasFlag(PropertyDetailFlags.IsContent);

	[JsonIgnore]
	public bool IsCollection => Flags.HasFlag(PropertyDetailFlags.IsCollection);

	[JsonIgnore]
	public bool IsEditableCollection => Flags.HasFlag(PropertyDetailFlags.IsEditableCollection);

	[JsonIgnore]
	public bool IsDataTemplate => Flags.HasFlag(PropertyDetailFlags.IsDataTemplate);

	[JsonIgnore]
	public bool IsDataTemplateSelector => Flags.HasFlag(PropertyDetailFlags.IsDataTemplateSelector);

	/// <summary>
	/// Uses &amp; and != 0 rather than HasFlag, so any single bit of this value is enough; HasFlag
	/// would require all of its bits.
	/// </summary>
	[JsonIgnore]
	public bool IsDataTemplateOrSelector => (Flags & PropertyDetailFlags.IsDataTemplateOrSelector) != 0;

	[JsonIgnore]
	public bool IsComplexType => Flags.HasFlag(PropertyDetailFlags.IsComplexType);

	[JsonIgnore]
	public bool IsSubHeader => Flags.HasFlag(PropertyDetailFlags.IsSubHeader);

	[JsonIgnore]
	public bool IsAttachedProperty => Flags.HasFlag(PropertyDetailFlags.IsAttachedProperty);

	/// <summary>
	/// True only for a writable dependency property. A read-only one, or a property without the
	/// dependency flag, yields false.
	/// </summary>
	[JsonIgnore]
	public bool IsResponsiveExtensionsSupported => IsDependencyProperty && !IsReadOnly;

	[JsonIgnore]
	public bool IsBindable => Flags.HasFlag(PropertyDetailFlags.IsBindable);

	/// <summary>
	/// Compares against the standard XAML language namespace that the x: prefix maps to, which lets
	/// IsXNameProperty recognize x:Name.
	/// </summary>
	[JsonIgnore]
	public bool IsXProperty => Name.XamlNamespace == "http://schemas.microsoft.com/winfx/2006/xaml";

	[JsonIgnore]
	public bool IsXNameProperty => IsXProperty && Name.Name == "Name";

	[JsonIgnore]
	public bool IsDesignTimeDataApplied => Flags.HasFlag(PropertyDetailFlags.IsDesignTimeValue);

	/// <summary>
	/// True only when the markup value is one of the four expression kinds. A null MarkupValue
	/// matches none of them and yields false.
	/// </summary>
	[JsonIgnore]
	public bool IsMarkupExpression => MarkupValue is
		not NullPropertyValue and
		(MarkupExpressionValue or BindingExpressionValue or ResourcePropertyValue or ResponsivePropertyValues);

	/// <summary>
	/// A getter, not a field, so each read builds a new header row with a null runtime value and
	/// only the sub-header flag.
	/// </summary>
	public static PropertyDetails TemplatesHeader =>
		new(TemplatesHeaderName, typeof(object), NullPropertyValue.Instance, Flags: PropertyDetailFlags.IsSubHeader);

	/// <summary>
	/// The class name itself becomes the header row's property name, using PropertyName's
	/// conversion from string.
	/// </summary>
	public static PropertyDetails AttachedPropertyHeader(string className)
		=> new(className, typeof(object), NullPropertyValue.Instance, Flags: PropertyDetailFlags.IsSubHeader);
}
