using System;

namespace Uno.AI.XamlGeneration.Contracts.Helpers.Metadata;

/// <summary>
/// Information about a UI property derived from a DependencyProperty
/// </summary>
public record DependencyPropertyInfo
{
	/// <summary>
	/// Name of the property
	/// </summary>
	public required string Name { get; init; }

	/// <summary>
	/// Type of the property value
	/// </summary>
	public required Type Type { get; init; }

	/// <summary>
	/// Whether this is the content property of the UI element
	/// </summary>
	public bool IsContentProperty { get; init; } = false;

	/// <summary>
	/// How frequently the property is used and accessible
	/// </summary>
	public PropertyUsageLevel UsageLevel { get; init; } = PropertyUsageLevel.Common;

	/// <summary>
	/// Type that defines this property
	/// </summary>
	public Type? OwnerType { get; init; }

	/// <summary>
	/// Whether the type of the property is a collection
	/// </summary>
	public bool IsCollection { get; init; } = false;

	/// <summary>
	/// Whether the type of the property is a DataTemplate
	/// </summary>
	public bool IsDataTemplate { get; init; } = false;

	/// <summary>
	/// Optional category for grouping
	/// </summary>
	public string? Category { get; init; }

	/// <summary>
	/// Whether the owner type is a UIElement
	/// </summary>
	public bool IsUIElement { get; init; } = false;

	/// <summary>
	/// Whether the property expects XAML
	/// </summary>
	public bool ExpectsXaml { get; init; } = false;

	/// <summary>
	/// Whether the dependency property is used by an event
	/// </summary>
	public bool IsEvent { get; init; } = false;
}

/// <summary>
/// The level indicates how frequently usable the property is.
/// </summary>
public enum PropertyUsageLevel
{
	/// <summary>
	/// Implicit values are Advanced = 0, Common = 1, Core = 2, so moving a member changes the
	/// numbers used in comparisons or stored values. The default of this enum is Advanced, but
	/// DependencyPropertyInfo.UsageLevel starts at Common instead.
	/// </summary>
	Advanced,
	Common,
	Core
}
