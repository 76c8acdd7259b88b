/*
 * Kinds of drop target: None, Single, Multiple or Parent. None is the default value.
 */
namespace Uno.UI.HotDesign.Models;

internal enum DropTargetType
{
	None,
	Single,
	Multiple,
	Parent
}
