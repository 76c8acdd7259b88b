/*
 * Declares a data-free HotDesignMessage record, marked for generated serializable contextual DTO
 * code.
 */
using Uno.UI.HotDesign.CodeGen;

namespace Uno.UI.HotDesign.Messages;

[GenerateSerializableContextualMessageDto]
sealed partial record CleanPreviewGeneratedXamlMessage : HotDesignMessage
{
	/// <summary>
	/// Each call returns a new instance; the record declares no members of its own.
	/// </summary>
	public static CleanPreviewGeneratedXamlMessage Create() => new();
}
