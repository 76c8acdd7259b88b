/*
 * Declares a message that carries one preview item, plus a source-generated System.Text.Json
 * context for serializing it.
 */
using System.Text.Json.Serialization;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Models;
namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// As a positional record, Preview is both the constructor parameter and an init-only property.
/// </summary>
public record OpenPreviewMessage(PreviewsItem Preview) : HotDesignMessage
{
}

[JsonSerializable(typeof(OpenPreviewMessage))]
internal sealed partial class OpenPreviewMessageContext : JsonSerializerContext
{
}
