namespace Uno.UI.HotDesign.Models;

/// <summary>
/// Public and implicitly numbered; None is zero, so default(ChatMessageType) is None. Appending
/// keeps existing values.
/// </summary>
public enum ChatMessageType
{
	/// <summary>
	/// Indeterminate.
	/// </summary>
	None,

	/// <summary>
	/// Prewritten welcome displayed at the beginning of a conversation.
	/// </summary>
	Welcome,

	/// <summary>
	/// Text fragment/prompt input by the user.
	/// </summary>
	User,

	/// <summary>
	/// A system message that is neither an error nor an operation cancellation.
	/// </summary>
	System,

	/// <summary>
	/// An error was encountered during an operation.
	/// </summary>
	Error,

	/// <summary>
	/// An operation was cancelled.
	/// </summary>
	Cancel,

	/// <summary>
	/// This is used when XAML is parsed from a response and displayed rather than reverted to a system message.
	/// </summary>
	XamlPreview,
	AIGeneratedXamlCreation,
	AIGeneratedXamlPreview,
	Ai,
	AssistantQuestion,
	Completed,
	Information,
	Processing,
	Text
}
