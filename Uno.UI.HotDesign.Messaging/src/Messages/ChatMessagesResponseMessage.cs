/*
 * Declares a message record carrying a read-only list of chat view messages, with AlwaysProcess
 * overridden to return true.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign;

namespace Uno.UI.HotDesign.Messages;

internal sealed record ChatMessagesResponseMessage(IReadOnlyList<ChatViewMessage> ChatMessages) : HotDesignMessage
{
	public override bool AlwaysProcess => true;
}
