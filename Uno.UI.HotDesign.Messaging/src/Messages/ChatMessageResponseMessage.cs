/*
 * Carries one ChatViewMessage as a HotDesignMessage whose AlwaysProcess is true.
 */
namespace Uno.UI.HotDesign.Messages;

internal sealed record ChatMessageResponseMessage(ChatViewMessage ChatMessage) : HotDesignMessage
{
	public override bool AlwaysProcess => true;
}
