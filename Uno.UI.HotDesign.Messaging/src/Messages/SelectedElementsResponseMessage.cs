/*
 * Message carrying selected elements, each identified with its assigned name.
 */
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Messages;

internal sealed record SelectedElementsResponseMessage(params ElementIdentifierWithAssignedName[] Elements) : HotDesignMessage
{
	/// <summary>
	/// Fixed at true for every instance of this message.
	/// </summary>
	public bool ReplaceExistingSelection => true;
}
