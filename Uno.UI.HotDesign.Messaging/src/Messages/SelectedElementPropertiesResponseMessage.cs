/*
 * Immutable message record bundling a current property, element identifiers with paths, grouped
 * property details and resources.
 */
using System.Collections.Generic;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Record equality compares these collections by reference, not by their contents.
/// </summary>
internal sealed record SelectedElementPropertiesResponseMessage(
	ExtendedPropertyDetails CurrentProperty,
	IReadOnlyCollection<ElementIdentifierWithPath> Elements,
	IReadOnlyCollection<PropertyDetailsGroup> GroupedProperties,
	IReadOnlyCollection<ResourceDetails> Resources) : HotDesignMessage;
