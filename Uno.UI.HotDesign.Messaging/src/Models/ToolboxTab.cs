/*
 * Four toolbox tabs; Controls is the default value.
 */
namespace Uno.UI.HotDesign.Models;

internal enum ToolboxTab
{
	Controls,
	Templates,
	Styling,
	Design
}
