/*
 * A public enum of two senders; User is zero, so it is the default value.
 */
namespace Uno.UI.HotDesign.Models;

public enum MessageSender
{
	User,
	Assistant,
}
