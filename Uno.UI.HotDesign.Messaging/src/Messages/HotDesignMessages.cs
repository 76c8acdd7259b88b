/*
 * Declares two empty message records derived from HotDesignMessage, plus a source-generated
 * System.Text.Json serializer context.
 */
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

[JsonSerializable(typeof(CloseCurrentEditorMessage))]
internal sealed partial class CloseCurrentEditorMessageContext : JsonSerializerContext
{
}

internal sealed record CloseCurrentEditorMessage : HotDesignMessage
{
}

/// <summary>
/// Unlike CloseCurrentEditorMessage, this record is not registered in the JSON serializer context.
/// </summary>
internal sealed record ClosePreviewMessage : HotDesignMessage
{
}
