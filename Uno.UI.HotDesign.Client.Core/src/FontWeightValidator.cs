/*
 * Decides whether a font weight string is acceptable. It checks the string against the
 * FontWeightsList table by name, label or number, then against the parts of each label, and
 * finally accepts any integer in a fixed range.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.UI.Text;

namespace Uno.UI.HotDesign;

internal static class FontWeightValidator
{
    public static IReadOnlyList<FontWeightDisplay> FontWeightsList { get; } =
    [
        new FontWeightDisplay( "Thin", FontWeights.Thin ),
        new FontWeightDisplay( "ExtraLight", "ExtraLight (UltraLight)", FontWeights.ExtraLight ),
        new FontWeightDisplay( "Light", FontWeights.Light ),
        new FontWeightDisplay( "SemiLight", "SemiLight (DemiLight)", FontWeights.SemiLight ),
        new FontWeightDisplay( "Normal", "Normal (Regular)", FontWeights.Normal ),
        new FontWeightDisplay( "Medium", FontWeights.Medium ),
        new FontWeightDisplay( "SemiBold", "SemiBold (DemiBold)", FontWeights.SemiBold ),
        new FontWeightDisplay( "Bold", FontWeights.Bold ),
        new FontWeightDisplay( "ExtraBold", "ExtraBold (UltraBold)", FontWeights.ExtraBold ),
        new FontWeightDisplay( "Black", "Black (Heavy)", FontWeights.Black ),
        new FontWeightDisplay( "ExtraBlack", "ExtraBlack (UltraBlack)", FontWeights.ExtraBlack ),
    ];

    public static bool IsValidFontWeight(string? fontWeight)
    {
        // Treating null as an acceptable state, identifying a lack of custom values (default to platform theme style)
        if (fontWeight is null) { return true; }

        // Empty strings and strings with leading or trailing whitespace are rejected, so " Bold"
        // fails even though "Bold" passes.
        if (fontWeight.Trim() != fontWeight || fontWeight == string.Empty) { return false; }

        // Matching is case-insensitive against the name, the full label and the weight written in
        // invariant digits, so "BOLD" and "semibold (demibold)" both pass.
        if (FontWeightsList.Any(
            e => e.FontName.Equals(fontWeight, StringComparison.InvariantCultureIgnoreCase)
                || e.FontDisplayName.Equals(fontWeight, StringComparison.InvariantCultureIgnoreCase)
                || e.FontWeightValue.ToString(CultureInfo.InvariantCulture).Equals(fontWeight, StringComparison.InvariantCultureIgnoreCase))) { return true; }

        // e.FontDisplayName is constructed in the form "FontName (Weight Alias)"
        // We accept both "FontName" and "Weight Alias" as valid input
        if (FontWeightsList.Any((weight =>
        weight.FontDisplayName.Split(new char[] { '(', ')' })
        .Where(e => e.Trim() != string.Empty)
        .ToArray()
        .Any(part => part.Trim() == fontWeight))))
        { return true; }

        var weightFilterValue = 0;
        // Any integer from 1 to 999 passes, so "450" is accepted while "0" and "1000" are
        // rejected.
        if (int.TryParse(fontWeight, NumberFormatInfo.InvariantInfo, out weightFilterValue) && weightFilterValue < 1000 && weightFilterValue >= 1) { return true; }

        return false;
    }
}
