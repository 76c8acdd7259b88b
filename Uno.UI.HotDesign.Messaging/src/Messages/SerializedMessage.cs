/*
 * Wraps any message as a hot-design message holding its name and serialized body, keeping sender
 * ids when the source carries them.
 */
using System.Collections.Concurrent;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Messages;

internal sealed record SerializedMessage(string MessageType, string Content) : HotDesignMessage
{
	public static SerializedMessage Create(IMessage message)
	{
		// Serializing by runtime type rather than the declared interface lets the body include the
		// concrete message's members.
		var body = Serializer.Serialize(message, message.GetType());
		var serialized = new SerializedMessage(message.Name, body);
		if (message is IHotDesignMessage hd)
		{
			// The constructor only sets name and body, so sender ids are copied onto a new record
			// here.
			return serialized with { SenderId = hd.SenderId, ProcessSenderId = hd.ProcessSenderId };
		}

		return serialized;
	}

	/// <inheritdoc/>
	public override string ToString() => $"Serialized[{MessageType}]({Content.Length} characters)";
}
