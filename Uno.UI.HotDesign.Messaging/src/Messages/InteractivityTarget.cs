/*
 * Bit flags that name interactive UI areas and can be combined with bitwise OR.
 */
using System;

namespace Uno.UI.HotDesign.Messages;

[Flags]
internal enum InteractivityTarget
{
	None = 0,
	Toolbox = 1 << 0,
	Elements = 1 << 1,
	Properties = 1 << 2,
	TopToolbar = 1 << 3,
	Canvas = 1 << 4,
	Chat = 1 << 5,
	Previews = 1 << 6,
	/// <summary>
	/// All equals 127, the bits 0 to 6 only, so Inspector through Documents (bits 7 to 12) are
	/// outside it and All.HasFlag(Inspector) is false.
	/// </summary>
	All = Toolbox | Elements | Properties | TopToolbar | Canvas | Chat | Previews,
	Inspector = 1 << 7,
	ApplicationTree = 1 << 8,
	ApplicationResources = 1 << 9,
	ApplicationStates = 1 << 10,
	ApplicationProperties = 1 << 11,
	Documents = 1 << 12
}
