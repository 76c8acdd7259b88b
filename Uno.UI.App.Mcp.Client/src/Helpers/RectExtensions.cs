/*
 * Shifts a rectangle by a delta; Rect is a struct, so the caller's value stays unchanged and the
 * moved copy is returned.
 */
namespace Uno.UI.App.Mcp.Client.Helpers;
internal static class RectExtensions
{
	internal static Windows.Foundation.Rect OffsetRect(this Windows.Foundation.Rect rect, double dx, double dy)
	{
		rect.X += dx;
		rect.Y += dy;
		return rect;
	}

	internal static Windows.Foundation.Rect OffsetRect(this Windows.Foundation.Rect rect, Windows.Foundation.Point offset)
		=> rect.OffsetRect(offset.X, offset.Y);
}
