/*
 * Defines an immutable HotDesignMessage record carrying a read-only list of type values and a
 * flag.
 */
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record AncestorElementTypesResponseMessage(IReadOnlyList<TypeOnlyPropertyValue> ElementTypes, bool IsAnyParentItemsControl) : HotDesignMessage
{
}
