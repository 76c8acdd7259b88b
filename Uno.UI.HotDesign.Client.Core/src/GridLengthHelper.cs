/*
 * Parses comma-separated grid length text such as "Auto,2*,100" into GridLength values. The
 * IsValid methods apply the same rules but return false where FromString would throw.
 */
using System;
using System.Globalization;
using System.Linq;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign;

internal static class GridLengthHelper
{
    public static GridLength[] ParseGridLength(string value)
    {
        // Empty segments are dropped here, so "1,,2" yields two lengths; IsValidGridDefinition
        // keeps them and rejects the same text.
        var gridLengthsValues = value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        var gridLengths = new GridLength[gridLengthsValues.Length];
        for (int i = 0; i < gridLengthsValues.Length; i++)
        {
            var gridLengthValue = gridLengthsValues[i];
            if (string.IsNullOrEmpty(gridLengthValue))
            {
                gridLengths[i] = new GridLength(1, GridUnitType.Star);
                continue;
            }

            gridLengths[i] = FromString(gridLengthValue);
        }

        return gridLengths;
    }

    public static GridLength FromString(string s)
    {
        var str = s.Trim();
        if (str == "*")
        {
            return new GridLength(1.0, GridUnitType.Star);
        }
        if (str.Equals("auto", StringComparison.OrdinalIgnoreCase))
        {
            return new GridLength(0.0, GridUnitType.Auto);
        }

        if (str.EndsWith('*'))
        {
            // "2.5*" becomes a star length of 2.5; a bare "*" was already handled as 1 star above.
            var starValue = str[..^1];
            if (double.TryParse(starValue, NumberStyles.Any & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var starValueParsed))
            {
                return new GridLength(starValueParsed, GridUnitType.Star);
            }
            // A star suffix on text that is not a number, such as "abc*", throws here.
            throw new InvalidOperationException("The value [" + str + "] is not a valid " + "GridLength");
        }
        else
        {
            // The unit suffix is removed and the number is used as pixels without conversion, so
            // "2in" becomes a pixel length of 2.
            if (str.EndsWith("px", StringComparison.OrdinalIgnoreCase) || str.EndsWith("cm", StringComparison.OrdinalIgnoreCase) || str.EndsWith("in", StringComparison.OrdinalIgnoreCase) || str.EndsWith("pt", StringComparison.OrdinalIgnoreCase))
            {
                // We ignore the unit for now
                str = str.Substring(0, str.Length - 2);
            }
            if (double.TryParse(str, NumberStyles.Any & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var valueParsed))
            {
                return new GridLength(valueParsed, GridUnitType.Pixel);
            }
            // Text that does not parse, such as an empty or whitespace-only segment, throws
            // InvalidOperationException.
            throw new InvalidOperationException("The value [" + str + "] is not a valid " + "GridLength");
        }
    }

    public static bool IsValidGridDefinition(string value)
    {
        var gridLengthsValues = value.Split(',');

        return gridLengthsValues.All(IsValidGridLength);
    }

    public static bool IsValidGridLength(string value)
    {
        // Whitespace-only input is rejected up front, where FromString would throw instead.
        if (string.IsNullOrWhiteSpace(value))
        {
            return false;
        }
        var trimmed = value.Trim();
        if (trimmed == "*" || trimmed.Equals("auto", StringComparison.OrdinalIgnoreCase))
        {
            return true;
        }
        if (trimmed.EndsWith('*'))
        {
            return double.TryParse(trimmed[..^1], NumberStyles.Any & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var _);
        }

        string[] units = { "px", "cm", "in", "pt" };
        if (units.Any(unit => trimmed.EndsWith(unit, StringComparison.OrdinalIgnoreCase)))
        {
            trimmed = trimmed[..^2];
        }

        return double.TryParse(trimmed, NumberStyles.Any & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var _);
    }
}
