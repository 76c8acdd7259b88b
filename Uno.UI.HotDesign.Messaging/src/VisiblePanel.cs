/*
 * Panel visibility flags; None is zero, and All is 7, the three panel bits combined.
 */
using System;

namespace Uno.UI.HotDesign;

[Flags]
internal enum VisiblePanel
{
	None,
	Toolbox = 1 << 0,
	Tree = 1 << 1,
	Properties = 1 << 2,
	All = Toolbox | Tree | Properties
}
