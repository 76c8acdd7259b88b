/*
 * Response record pairing an element identifier with optional property details and resources;
 * IsEmpty is computed once at construction.
 */
using System.Collections.Generic;

namespace Uno.UI.HotDesign.Messages;

public record ElementsPropertiesResponse(ElementIdentifier Id, ExtendedPropertyDetails? CurrentProperty, IReadOnlyCollection<PropertyDetails>? Properties, IReadOnlyCollection<ResourceDetails> Resources)
{
	public bool IsEmpty { get; } = Properties is null && Resources is null;
}
