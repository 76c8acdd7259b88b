#nullable enable

using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// A message sent when the app is unloaded from the sample.
/// </summary>
internal sealed record AppUnloadedMessage : HotDesignMessage
{
}

[JsonSerializable(typeof(AppUnloadedMessage))]
internal sealed partial class AppUnloadedMessageContext : JsonSerializerContext
{
}
