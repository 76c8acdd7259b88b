/*
 * Double helpers for XAML values: NaN and infinity count as missing and map to null or to a
 * fallback. Formatting uses invariant culture, and IsCloseTo compares with a fixed tolerance.
 */
using System;
using System.Globalization;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Uno.UI.HotDesign;

/// <summary>
/// Extensions methods for <see cref="Double"/>
/// </summary>
internal static class DoubleExtensions
{
	public const double EPSILON = 0.0001;

	public static double? ValueOrNull(this double value)
		=> !double.IsNaN(value) && !double.IsInfinity(value) ? value : null;

	public static double ValueOrDefaultValue(this double value, double defaultValue)
		=> !double.IsNaN(value) && !double.IsInfinity(value) ? value : defaultValue;

	public static double ValueOrDefaultValue(this double? value, double defaultValue)
		=> value is not double v || double.IsNaN(v) || double.IsInfinity(v)
			? defaultValue
			: v;

	public static string ToStringInvariant(this double value)
		=> value.ToString(CultureInfo.InvariantCulture);

    public static bool IsCloseTo(this double v1, double v2)
    {
        // The tolerance is absolute, so 1000 and 1000.00005 count as equal, and so do 0 and
        // 0.00005.
        return Math.Abs(v1 - v2) < EPSILON;
    }
}
