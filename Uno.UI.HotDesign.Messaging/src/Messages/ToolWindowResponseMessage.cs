
/*
 * Immutable message record, derived from HotDesignMessage, carrying three boolean visibility
 * flags.
 */
namespace Uno.UI.HotDesign.Messages;

internal sealed record ToolWindowResponseMessage(
	bool ToolboxVisible,
	bool ElementsVisible,
	bool PropertiesVisible)
	: HotDesignMessage;
