/*
 * Represents a message shown to the user, holding text, an optional description and a severity
 * level, together with static factories that produce it. `Build` looks up a predefined template
 * and level by key, fills the template's placeholders with the caller's arguments using invariant
 * culture, and sets that level on the result. `Create` renders any `IFormattable` with invariant
 * culture at Information level. Neither factory sets `Description`, so it stays null unless a
 * caller uses the constructor directly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Uno.UI.HotDesign.Messages;
internal sealed record UserInformationMessage(
	string Message,
	string? Description = null,
	MessageInformationLevel Level = MessageInformationLevel.Information)
	: HotDesignMessage
{
	/// <summary>
	/// Shared instance with empty text, null description and the default Information level; every
	/// access returns the same object.
	/// </summary>
	public static UserInformationMessage Empty { get; } = new(string.Empty);

	/// <summary>
	/// Maps each predefined key to a composite-format template and its level; the number of `{n}`
	/// placeholders sets how many arguments `Build` needs, for example four for
	/// `TooSmallForInPlaceEdit` (name, width, height, minimum). Adding the same key twice makes the
	/// initializer throw `ArgumentException` when the type is first used.
	/// </summary>
	private static readonly IDictionary<PredefinedMessages, (string, MessageInformationLevel)> _messages = new Dictionary<PredefinedMessages, (string, MessageInformationLevel)>
	{
		// Success/Info Messages
		{ PredefinedMessages.AddPropertyElementSuccess, ("Element '{0}' successfully added to '{1}' Element and '{2}' Property", MessageInformationLevel.Information) },
		{ PredefinedMessages.AddElementSuccess, ("Element '{0}' successfully added to the app", MessageInformationLevel.Information) },
		{ PredefinedMessages.DeleteElementSuccess, ("Element '{0}' successfully removed from the app", MessageInformationLevel.Information) },
		{ PredefinedMessages.MoveElementInXamlSuccess, ("Element '{0}' successfully moved within the app", MessageInformationLevel.Information) },
		{ PredefinedMessages.MoveElementsSuccess, ("'{0}' element successfully moved to '{1}' element in property '{2}' targeting index '{3}'", MessageInformationLevel.Information) },
		{ PredefinedMessages.AddParentToElementSuccess, ("Parent element successfully added to '{0}'", MessageInformationLevel.Information) },
		{ PredefinedMessages.ChangedPropertyOnElementSuccess, ("Property '{0}' successfully updated", MessageInformationLevel.Information) },
		{ PredefinedMessages.ChangedPropertiesOnElementSuccess, ("Properties '{0}' successfully updated on elements {1}", MessageInformationLevel.Information) },
		{ PredefinedMessages.ReturnParentTemplateSuccess, ("Returned from Template Editor", MessageInformationLevel.Information) },
		{ PredefinedMessages.UpdatingPropertySuccess, ("Property '{0}' successfully updated for element '{1}'", MessageInformationLevel.Information) },
		{ PredefinedMessages.CopiedToClipboard, ("Copied to clipboard", MessageInformationLevel.Prompt) },
		{ PredefinedMessages.CopyExceptionToClipboard, ("Exception copied to clipboard", MessageInformationLevel.Information) },

		// Warning Messages
		{ PredefinedMessages.AddElementFailed, ("Failed to add element to the app. Error: {0}", MessageInformationLevel.Warning) },
		{ PredefinedMessages.DeleteElementFailed, ("Failed to delete element from the app. Error {0}", MessageInformationLevel.Warning) },
		{ PredefinedMessages.MoveElementInXamlFailed, ("Failed to move element in the app. Error: {0}", MessageInformationLevel.Warning) },
		{ PredefinedMessages.MoveElementsFailed, ("Failed to move elements in the app. Error {0}", MessageInformationLevel.Warning) },
		{ PredefinedMessages.AddParentToElementFailed, ("Failed to add a parent element. Error: {0}", MessageInformationLevel.Warning) },
		{ PredefinedMessages.ChangedPropertiesOnElementFailed, ("Failed to update element properties. Error: {0}", MessageInformationLevel.Warning) },
		{ PredefinedMessages.ReturnParentTemplateFailed, ("Failed to Return from Template Editor. Error {0}", MessageInformationLevel.Warning) },
		{ PredefinedMessages.UnableToFindXamlForElement, ("Unable to find XAML for selected element", MessageInformationLevel.Warning) },
		{ PredefinedMessages.UnableToSaveUpdatedXamlFileToDisk, ("Could not save updated XAML content to disk. Error: {0}", MessageInformationLevel.Warning) },
		{ PredefinedMessages.UpdatingPropertyFailed, ("Failed to update property '{0}' for element '{1}'", MessageInformationLevel.Warning) },
		{ PredefinedMessages.TooSmallForInPlaceEdit, ("Element '{0}' is too small to edit in place. Size: {1}x{2}px. Minimum: {3}px.", MessageInformationLevel.Warning) },
		{ PredefinedMessages.SelectionFailed, ("Unable to select the element", MessageInformationLevel.Warning) },
		{ PredefinedMessages.DiagnosticFailMessage, ("{0}", MessageInformationLevel.Warning) },

		// Other Messages
		{ PredefinedMessages.UndoingChange, ("Undo: '{0}'", MessageInformationLevel.Information) },
		{ PredefinedMessages.RestoringChange, ("Redo: '{0}'", MessageInformationLevel.Information) },
		{ PredefinedMessages.UnableToPositionDroppedElement, ("Failed to position element. Source: '{0}'. Error: {1}", MessageInformationLevel.Information) },

		{ PredefinedMessages.UnableToAddToSelectedElement, ("Cannot add to the selected element(s). Either multiple elements are selected, or the selected element doesn't support child elements.", MessageInformationLevel.Warning) },
		{ PredefinedMessages.UnableToSelectElement, ("Unable to select element of type '{0}'. Likely cause is that there's no XAML associated with the element", MessageInformationLevel.Warning) },
		{ PredefinedMessages.HotReloadDiagnostic_UpdatingUI, ("Hot Reload: UI update in progress", MessageInformationLevel.Diagnostic) },
		{ PredefinedMessages.HotReloadDiagnostic_CompletedNoTypeUpdates, ("Hot Reload completed with NO updated type", MessageInformationLevel.Diagnostic) },
		{ PredefinedMessages.HotReloadDiagnostic_UpdatingUICompleted, ("Hot Reload complete. {0} type(s) updated", MessageInformationLevel.Diagnostic) },
		{ PredefinedMessages.HotReloadDiagnostic_ReloadRequested, ("Hot Reload requested for {0} type(s)", MessageInformationLevel.Diagnostic) },
		{ PredefinedMessages.DevServerConnectionIssue, ("There's an issue with the connection to development server. Try forcing a rebuild and then rerun the application.", MessageInformationLevel.Error) },
		{ PredefinedMessages.NotImplemented, ("Not implemented: {0}", MessageInformationLevel.Error) }

	};

	/// <summary>
	/// Calls `ToString(null, InvariantCulture)`, so a `FormattableString` built from `$"Value
	/// {1.5}"` gives "Value 1.5" whatever the current culture is.
	/// </summary>
	public static UserInformationMessage Create(IFormattable message)
	{
		return new(message.ToString(null, CultureInfo.InvariantCulture), Level: MessageInformationLevel.Information);
	}

	/// <summary>
	/// The `args` fill the template's placeholders in order; `string.Format` throws
	/// `FormatException` when a placeholder index is at or above `args.Length`, and it ignores any
	/// extra arguments.
	/// </summary>
	public static UserInformationMessage Build(PredefinedMessages message, params object[] args)
	{
		// A key with no entry in the table falls through to an error result instead of throwing.
		if (!_messages.TryGetValue(message, out var descriptor))
		{
			// The enum value's name is put into the text, so the missing entry can be identified
			// from what the user sees.
			return new($"User information message {message} doesn't exist", Level: MessageInformationLevel.Error);
		}
		// `Item1` is the template and `Item2` the level; `Build(UndoingChange, "Move")` gives
		// "Undo: 'Move'" at Information, and `Build(DiagnosticFailMessage, "x")` gives "x" at
		// Warning.
		return new(string.Format(CultureInfo.InvariantCulture, descriptor.Item1, args), Level: descriptor.Item2);
	}
}
