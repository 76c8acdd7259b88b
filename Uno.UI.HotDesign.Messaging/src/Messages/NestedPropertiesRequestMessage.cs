/*
 * Defines an immutable message record that carries a binding type value, path, element name and
 * element type.
 */
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record NestedPropertiesRequestMessage(
	string BindingTypeValue,
	string Path,
	string ElementName,
	TypeOnlyPropertyValue ElementType) : HotDesignMessage;
