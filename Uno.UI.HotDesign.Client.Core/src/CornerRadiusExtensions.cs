/*
 * Converts CornerRadius values to and from their XAML text form, using invariant culture so
 * neither output nor parsing depends on the current locale. Formatting collapses to a single
 * number when all four corners match, and parsing accepts either one or four numbers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.UI.Xaml;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Uno.UI.HotDesign;

internal static class CornerRadiusExtensions
{
    public static string ToFormattedString(this CornerRadius value)
    {
        // Corners count as equal within DoubleExtensions.EPSILON, so corners of 4 and 4.00005
        // still give the one-value form "4".
        if (value.TopLeft.IsCloseTo(value.TopRight)
			&& value.TopLeft.IsCloseTo(value.BottomRight)
            && value.TopLeft.IsCloseTo(value.BottomLeft))
        {
            return value.TopLeft.ToStringInvariant();
        }
        else
        {
            return $"{value.TopLeft.ToStringInvariant()},{value.TopRight.ToStringInvariant()},{value.BottomRight.ToStringInvariant()},{value.BottomLeft.ToStringInvariant()}";
        }
    }

	public static bool TryParseCornerRadius(this string xamlValue, [NotNullWhen(true)] out CornerRadius? cornerRadius)
	{
		var strVals = xamlValue.Split(new[] { ':', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
		var vals = new System.Collections.Generic.List<double>();
		foreach (var strVal in strVals)
		{
			if (double.TryParse(strVal, CultureInfo.InvariantCulture, out var val))
			{
				vals.Add(val);
			}
		}

		// A token that fails to parse makes the two counts differ and yields null. For "2,3" both
		// tokens parse, but two values match neither case, so the switch also gives null.
		cornerRadius = vals.Count != strVals.Length ? null : strVals.Length switch
		{
			1 => new CornerRadius(vals[0]),
			4 => new CornerRadius(vals[0], vals[1], vals[2], vals[3]),
			_ => default(CornerRadius?)
		};

		return cornerRadius != null;
	}
}
