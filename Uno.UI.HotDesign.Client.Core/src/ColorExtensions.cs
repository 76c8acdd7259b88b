using Uno.UI.HotDesign.CommunityToolkit.Helpers;

namespace Uno.UI.HotDesign;

/// <summary>
/// Provides extension methods for <see cref="Windows.UI.Color"/>.
/// </summary>
internal static class ColorExtensions
{
	/// <summary>
	/// Converts a given <see cref="Windows.UI.Color"/> to a hexadecimal string representation in the format of #RRGGBB or #AARRGGBB.
	/// </summary>
	/// <param name="color">
	/// The <see cref="Windows.UI.Color"/> value to convert.
	/// </param>
	/// <returns>
	/// A string representing the <see cref="Windows.UI.Color"/> value in hexadecimal format.
	///  The format is #RRGGBB for colors with alpha value 255 (fully opaque), or #AARRGGBB for other alpha values.
	/// </returns>
	public static string ToHexString(this Windows.UI.Color color)
		=> Uno.UI.HotDesign.CommunityToolkit.Helpers.ColorHelper.ToHex(color);
}
