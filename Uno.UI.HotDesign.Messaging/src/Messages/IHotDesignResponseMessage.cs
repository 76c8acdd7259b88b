/*
 * A Hot Design message that also carries, as a long, the id of the original sender.
 */
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Messages;

internal interface IHotDesignResponseMessage : IHotDesignMessage, IMessage
{
	long OriginalSenderId { get; }
}
