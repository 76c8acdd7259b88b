/*
 * Converts color strings to Color values, first by a case-insensitive lookup of the names of the
 * static Color properties on Colors, then by parsing hexadecimal #RRGGBB or #AARRGGBB text. The
 * name table is filled once by reflection in the static constructor and is only read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI;
using System.Reflection;
using Windows.UI;

namespace Uno.UI.HotDesign;

internal static class ColorHelper
{
    private static readonly Dictionary<string, Color> _namedColors;

    static ColorHelper()
	{
        // The case-insensitive comparer lets "red", "Red" and "RED" find the same entry.
        _namedColors = new Dictionary<string, Color>(StringComparer.OrdinalIgnoreCase);

        var namedColorProps = typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static);
        foreach (var propInfo in namedColorProps)
        {
            // Only public static properties whose type is Color are kept, with the property name
            // as the key.
            if (propInfo.PropertyType == typeof(Color))
            {
                if (propInfo.GetValue(null) is Color color)
                {
                    _namedColors[propInfo.Name] = color;
                }
            }
        }
    }

    public static bool TryConvertStringToColor(string colorString, [NotNullWhen(true)] out Color color)
    {
        if (_namedColors.TryGetValue(colorString, out color))
        {
            return true;
        }

        // Any string containing '#' goes to hex parsing; only leading '#' characters are trimmed,
        // so a '#' elsewhere makes the parse fail.
        if (colorString.IndexOf('#', StringComparison.Ordinal) >= 0)
        {
            // The various platforms don't support the various variants identically
            // this method provides support for #RRGGBB and #AARRGGBB
            colorString = colorString.TrimStart('#');
            if (colorString.Length == 6) // add "alpha" to #RRGGBB strings
            {
                colorString = "FF" + colorString;
            }
            // For example "#FF8000" becomes "FFFF8000", which splits into alpha 255, red 255,
            // green 128 and blue 0; more than eight hex digits overflow and fail.
            if (uint.TryParse(colorString,
                System.Globalization.NumberStyles.HexNumber,
                null, // ignored for hexidecimal conversion
                out var value))
            {
                color = Microsoft.UI.ColorHelper.FromArgb(
                    (byte)((value & 0xFF000000) >> 24),
                    (byte)((value & 0x00FF0000) >> 16),
                    (byte)((value & 0x0000FF00) >> 8),
                    (byte)(value & 0x000000FF));

                return true;
            }
        }

        // Every failing path ends here with the default color and false.
        color = default;
        return false;
    }
}
