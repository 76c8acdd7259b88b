using System;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Removes a chat message.
/// </summary>
internal sealed record ChatMessageRemoveMessage(ChatMessageType Type, Guid? GenerationRequestId) : HotDesignMessage
{
	/// <inheritdoc />
	public override bool AlwaysProcess => true;
}
