/*
 * Bundles an element's identifier, current property, property list and resources into one
 * response.
 */
#nullable enable
using System.Collections.Generic;

namespace Uno.UI.HotDesign.Messages;

internal record ElementsPropertiesResponse(
    ElementIdentifier Id,
    ExtendedPropertyDetails CurrentProperty,
    IReadOnlyCollection<PropertyDetails> Properties,
    IReadOnlyCollection<ResourceDetails> Resources
)
{
    /// <summary>
    /// A non-null but empty Properties collection still counts as not empty.
    /// </summary>
    public bool IsEmpty => Properties == null;
}
