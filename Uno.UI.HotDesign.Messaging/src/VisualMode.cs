/*
 * Four visual modes; None is zero and is therefore the default value.
 */
namespace Uno.UI.HotDesign;

internal enum VisualMode
{
	None,
	Agent,
	Design,
	Interactive,
}
