/*
 * Overlay mode flags; UserControl (24) and Popup (40) both include InPlace (8), so
 * HasFlag(InPlace) is true for each of them.
 */
using System;

namespace Uno.UI.HotDesign;

[Flags]
internal enum OverlayMode
{
	None = 0,
	Preview = 1 << 0,
	Default = 1 << 1,
	DataTemplate = 1 << 2,
	InPlace = 1 << 3,
	UserControl = InPlace | 1 << 4,
	Popup = InPlace | 1 << 5
}
