// JalneTec.RalriTia.Common: colour parsing and conversions used by effects, surfaces and the LED driver.
using System.Drawing;
using System.Globalization;

namespace JalneTec.RalriTia.Common;

public static class ColorHelper
{
    // Accepts "#RRGGBB", "#AARRGGBB", "RRGGBB" or a known colour name.
    public static Color? GetColor(string? text) => TryConvertStringToColor(text, out var c) ? c : null;

    public static bool TryConvertStringToColor(string? text, out Color color)
    {
        color = Color.Empty;
        if (string.IsNullOrWhiteSpace(text)) return false;
        var t = text.Trim().TrimStart('#');
        if ((t.Length == 6 || t.Length == 8) && uint.TryParse(t, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var v))
        {
            color = Color.FromArgb(t.Length == 6 ? (int)(0xFF000000 | v) : (int)v);
            return true;
        }
        var named = Color.FromName(text.Trim());
        if (!named.IsKnownColor) return false;
        color = named;
        return true;
    }

    public static string ToHex(Color c) => $"#{c.R:X2}{c.G:X2}{c.B:X2}";

    // A readable text colour (black or white) for the background, with the background's luminance.
    public static (Color?, double) GetForegroundColor(Color background)
    {
        var lum = (0.299 * background.R + 0.587 * background.G + 0.114 * background.B) / 255;
        return (lum > 0.5 ? Color.Black : Color.White, lum);
    }
}

public static class ColorExtensions
{
    // HSL (0-1 each) to RGB (0-1 each).
    public static (double r, double g, double b) HSL2RGB_float(double h, double s, double l)
    {
        if (s <= 0) return (l, l, l);
        double q = l < 0.5 ? l * (1 + s) : l + s - l * s, p = 2 * l - q;
        return (Hue(p, q, h + 1.0 / 3), Hue(p, q, h), Hue(p, q, h - 1.0 / 3));
    }

    private static double Hue(double p, double q, double t)
    {
        if (t < 0) t += 1;
        if (t > 1) t -= 1;
        if (t < 1.0 / 6) return p + (q - p) * 6 * t;
        if (t < 0.5) return q;
        if (t < 2.0 / 3) return p + (q - p) * (2.0 / 3 - t) * 6;
        return p;
    }

    /// <summary>RGB to HLS: hue in degrees (0-360), lightness and saturation 0-1.</summary>
    public static void ColorToHLS(this Color color, out double h, out double l, out double s)
    {
        h = color.GetHue();
        l = color.GetBrightness();
        s = color.GetSaturation();
    }

    // HLS with hue in degrees (0-360), lightness and saturation 0-1, to RGB bytes.
    public static void HLSToRGB(double h, double l, double s, out byte r, out byte g, out byte b)
    {
        var (rf, gf, bf) = HSL2RGB_float(((h % 360) + 360) % 360 / 360, Math.Clamp(s, 0, 1), Math.Clamp(l, 0, 1));
        r = (byte)Math.Round(rf * 255); g = (byte)Math.Round(gf * 255); b = (byte)Math.Round(bf * 255);
    }
}
