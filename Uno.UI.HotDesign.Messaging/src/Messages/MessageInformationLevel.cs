/*
 * Message levels with explicit values from 0 to 5, rising from Diagnostic up to Notification.
 */
namespace Uno.UI.HotDesign.Messages;

internal enum MessageInformationLevel
{
	Diagnostic = 0,

	Information = 1,

	Prompt = 2,

	Warning = 3,

	Error = 4,

	Notification = 5
}
