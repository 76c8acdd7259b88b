/*
 * Kinds of source update action; None is the default value.
 */
namespace Uno.UI.HotDesign
{
	internal enum UpdateSourceAction
	{
		None,
		SetProperty,
		DeleteProperty,
		DeleteElement,
		AddChild,
		MoveChild,
		AddXaml,
		ReplaceWithXaml
	}
}
