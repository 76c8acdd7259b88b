/*
 * Converts between Vector2 and Point or Size component by component. Toward Vector2 the double
 * values are narrowed to float and can lose precision, while the reverse direction widens exactly.
 */
using System.Numerics;

namespace Uno.UI.HotDesign;

public static class Vector2Extensions
{
	public static Windows.Foundation.Point ToPoint(this Vector2 vector) => new(vector.X, vector.Y);

	public static Vector2 ToVector2(this Windows.Foundation.Point point) => new((float)point.X, (float)point.Y);

	public static Windows.Foundation.Size ToSize(this Vector2 vector) => new (vector.X, vector.Y);

	public static Vector2 ToVector2(this Windows.Foundation.Size size) => new ((float)size.Width, (float)size.Height);
}
