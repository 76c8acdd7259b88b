/*
 * Holds what adding one supported type to a property needs: the target element, the property and
 * the type, plus the type's display name for binding.
 */
using Microsoft.UI.Xaml.Data;

using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Hierarchy;

[Bindable]
internal sealed class SupportedTypeInfo(
    ElementIdentifierWithPath elementId,
    PropertyName propertyName,
    HotDesign.Models.TypeOnlyPropertyValue typeToAdd)
{
    internal ElementIdentifierWithPath ElementId { get; } = elementId;

    internal PropertyName PropertyName { get; } = propertyName;

    internal HotDesign.Models.TypeOnlyPropertyValue TypeToAdd { get; } = typeToAdd;

    public string? TypeDisplayName => TypeToAdd.DisplayName;
}
