/*
 * Extends PropertyDetails with an optional collection of types the property can accept. Every
 * other positional parameter goes straight to the base record, so flags, category, priority and
 * JSON rules behave exactly as they do for plain details.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

[DebuggerDisplay("{Name}")]
internal record ExtendedPropertyDetails(PropertyName Name,
	Type Type,
	PropertyValueBase RuntimeValue,
	PropertyValueBase? MarkupValue = null,
	IReadOnlyCollection<TypeOnlyPropertyValue>? AcceptableTypes = null,
	string? DisplayName = null,
	bool MultipleSelection = false,
	bool MultipleDifferentValues = false,
	CustomRule[]? CustomRules = null,
	PropertyDetailFlags Flags = PropertyDetailFlags.None,
	string Category = "",
	DisplayPriority Priority = DisplayPriority.Unset)
	: PropertyDetails(Name, Type, RuntimeValue, MarkupValue, DisplayName, MultipleSelection, MultipleDifferentValues,
		CustomRules, Flags, Category, Priority)
{
	/// <summary>
	/// Redeclares the positional parameter as an explicit property so that a null value is left out
	/// of the JSON. It is not passed to the base constructor.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public IReadOnlyCollection<TypeOnlyPropertyValue>? AcceptableTypes { get; init; } = AcceptableTypes;
}
