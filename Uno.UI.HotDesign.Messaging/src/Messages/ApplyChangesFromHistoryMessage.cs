/*
 * Sealed positional record deriving HotDesignMessage, carrying a string identifier and a revert
 * flag, compared by value.
 */
using Uno.UI.HotDesign;

namespace Uno.UI.HotDesign.Messages;

internal sealed record ApplyChangesFromHistoryMessage(
		string Identifier,
		bool IsRevert) : HotDesignMessage;
