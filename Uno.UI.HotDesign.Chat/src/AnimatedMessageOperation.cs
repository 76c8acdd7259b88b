namespace Uno.UI.HotDesign.Chat;

// Kind of a queued change to the animated message list: a message appears or leaves.
internal enum AnimatedMessageOperationType
{
	Add,
	Remove,
}
