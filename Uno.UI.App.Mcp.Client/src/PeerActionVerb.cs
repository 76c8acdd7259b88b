/*
 * Verbs for automation peer actions, plus an Unknown member.
 */
namespace Uno.UI.App.Mcp.Client;

internal enum PeerActionVerb
{
	Invoke,
	Toggle,
	Expand,
	Collapse,
	Select,
	AddToSelection,
	RemoveFromSelection,
	SetValue,
	SetRangeValue,
	Scroll,
	ShowHelp,
	Unknown
}
