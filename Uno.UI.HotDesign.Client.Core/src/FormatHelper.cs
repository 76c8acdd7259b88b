using System.Globalization;

namespace Uno.UI.HotDesign;

internal static class FormatHelper
{
	/// <summary>
	/// Whole numbers print with no decimals and others with two, both in the invariant culture:
	/// 12.0 becomes "12" and 12.345 becomes "12.35".
	/// </summary>
	public static string FormatDimension(double value)
	{
        // We truncate the last minute digits if the value doesn't have them
        return value % 1 != 0 ? value.ToString("F2", CultureInfo.InvariantCulture) : value.ToString("F0", CultureInfo.InvariantCulture);
	}
}
