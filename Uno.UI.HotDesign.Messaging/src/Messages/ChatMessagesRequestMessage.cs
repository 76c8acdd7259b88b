/*
 * Declares an empty message record with no payload, plus a source-generated System.Text.Json
 * context for serializing it.
 */
using System.Text.Json.Serialization;
using Uno.UI.HotDesign;

namespace Uno.UI.HotDesign.Messages;

internal sealed record ChatMessagesRequestMessage : HotDesignMessage
{
	public ChatMessagesRequestMessage()
	{
	}
}

[JsonSerializable(typeof(ChatMessagesRequestMessage))]
internal sealed partial class ChatMessagesRequestMessageContext : JsonSerializerContext
{
}
