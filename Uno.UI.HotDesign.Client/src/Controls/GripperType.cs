using System;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Kind of gripper shown on a selected element, combined with its direction
/// </summary>
[Flags]
internal enum GripperType
{
	/// <summary>
	/// Low bits pick the side and the 8192 and 16384 bits give the axis, so for example PaddingLeft
	/// = 8209 = Horizontal (8192) + Padding (16) + 1.
	/// </summary>
	None = 0,
	Padding = 16,
	PaddingLeft = 8209,
	PaddingTop = 16402,
	PaddingRight = 8212,
	PaddingBottom = 16408,
	Margin = 512,
	MarginLeft = 8736,
	MarginTop = 16960,
	MarginRight = 8832,
	MarginBottom = 17152,
	Spacing = 4096,
	/// <summary>
	/// SpacingHorizontal is Spacing (4096) + Horizontal (8192) + 1024.
	/// </summary>
	SpacingHorizontal = 13312,
	SpacingVertical = 22528,
	Horizontal = 8192,
	Vertical = 16384,
}
