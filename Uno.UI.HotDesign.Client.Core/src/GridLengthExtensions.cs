/*
 * Turns a GridLength back into XAML-style text using the invariant culture. Star 1 gives "*", star
 * 2.5 gives "2.5*", and an unknown unit gives "invalid".
 */
using System.Globalization;

namespace Uno.UI.HotDesign;

internal static class GridLengthExtensions
{
	public static string ToStringFormatted(this GridLength gridLength)
	{
		return gridLength.GridUnitType switch
		{
			Microsoft.UI.Xaml.GridUnitType.Auto => "Auto",
			Microsoft.UI.Xaml.GridUnitType.Pixel => gridLength.Value.ToString("G", CultureInfo.InvariantCulture),
			Microsoft.UI.Xaml.GridUnitType.Star =>
				gridLength.Value == 1 ? "*" : gridLength.Value.ToString(CultureInfo.InvariantCulture) + "*",
			_ => "invalid"
		};
	}
}
