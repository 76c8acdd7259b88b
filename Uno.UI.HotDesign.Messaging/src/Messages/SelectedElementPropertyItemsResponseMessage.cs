/*
 * A HotDesignMessage record that pairs one ExtendedPropertyDetails with a read-only list of
 * selected item strings, both set once at construction.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;


#pragma warning disable SA1402 // File may only contain a single type
#pragma warning disable SA1649 // File name should match first type name

namespace Uno.UI.HotDesign.Messages
{
	internal sealed record SelectedElementPropertyItemsResponseMessage(ExtendedPropertyDetails Property, IReadOnlyList<string> SelectedItems) : HotDesignMessage
	{
	}
}
