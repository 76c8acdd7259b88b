/*
 * Formats a Thickness in its shortest comma-separated form with invariant-culture numbers,
 * comparing sides with IsCloseTo.
 */
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.UI;
using Windows.UI.Text;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign
{
	internal static class ThicknessExtensions
	{
		public static string ToFormattedString(this Thickness thickness)
		{
			// For example, 4,4,4,4 gives "4". Left and right of 4 with top and bottom of 8 gives
			// "4,8". Any other mix gives all four values in left, top, right, bottom order.
			if (thickness.Left.IsCloseTo(thickness.Right) && thickness.Top.IsCloseTo(thickness.Bottom))
			{
				// set all values
				return thickness.Left.IsCloseTo(thickness.Top) ? thickness.Left.ToStringInvariant() : thickness.Left.ToStringInvariant() + "," + thickness.Top.ToStringInvariant();
			}

			return $"{thickness.Left.ToStringInvariant()},{thickness.Top.ToStringInvariant()},{thickness.Right.ToStringInvariant()},{thickness.Bottom.ToStringInvariant()}";
		}
	}
}
