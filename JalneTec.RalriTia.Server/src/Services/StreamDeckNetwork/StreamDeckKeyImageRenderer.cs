/*
 * Draws Stream Deck key and touch-strip images with SkiaSharp and turns them into JPEG bytes.
 * Render fills a bitmap with the active or inactive background colour, then draws either a decoded
 * icon or a text label. Label text passes through ParseMarkdownSpans (an asterisk toggles bold),
 * then LayoutText (greedy word wrap into measured segments), then DrawLines (the block is centred
 * vertically on a point). RenderLcdStrip uses the same layout and drawing path with fixed
 * white-on-black styling and encodes its result through EncodeJpeg. Fonts come only from bundled
 * Roboto files, loaded once under a lock into static typefaces; if neither weight loads,
 * GetLabelFont throws.
 */
using System.Drawing;
using System.Text;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Extensions;
using Microsoft.Extensions.Logging;
using SkiaSharp;

namespace JalneTec.RalriTia.Services.StreamDeckNetwork;

/// <summary>
/// Renders Stream Deck key bitmaps and encodes them as JPEG.
/// Responsibilities are isolated here: colors, icon, label, JPEG encode.
/// </summary>
public static class StreamDeckKeyImageRenderer
{
    // Bundled Uno/Roboto fonts are part of the application assets.  Load them
    // directly so Stream Deck images do not depend on system font discovery.
    private static readonly object AppFontLock = new();
    /// <summary>
    /// Filled once by EnsureAppRobotoLoaded and kept for the process lifetime. Either field may
    /// stay null when its file is missing.
    /// </summary>
    private static SKTypeface? appRobotoRegularTypeface;
    private static SKTypeface? appRobotoBoldTypeface;
    /// <summary>
    /// Set even when loading fails, so a failed search is never retried.
    /// </summary>
    private static bool appRobotoInitialized;

    /// <summary>
    /// Falls back one property at a time: a null or empty appearance colour takes the bank default.
    /// For example, an empty active colour with a bank default of "#FF0000" gives "#FF0000". When
    /// both are missing, that colour is null.
    /// </summary>
    public static (string ActiveColor, string InactiveColor) ResolveBackgroundColors(
        ButtonAppearance? appearance,
        ControlSurfaceBank? bank)
    {
        var active = string.IsNullOrEmpty(appearance?.BackgroundColorActive)
            ? bank?.DefaultIndicatorColorActive
            : appearance.BackgroundColorActive;
        var inactive = string.IsNullOrEmpty(appearance?.BackgroundColorInactive)
            ? bank?.DefaultIndicatorColorInactive
            : appearance.BackgroundColorInactive;
        return (active, inactive);
    }

    public static SKBitmap Render(
        ILogger log,
        string? imageFolder,
        ButtonAppearance appearance,
        string? assignmentLabel,
        int width,
        int height,
        bool buttonState)
    {
        // A zero or negative size still yields a 1x1 bitmap.
        var safeWidth = Math.Max(1, width);
        var safeHeight = Math.Max(1, height);

        var bgHex = buttonState
            ? appearance.BackgroundColorActive
            : appearance.BackgroundColorInactive;
        // When ColorHelper yields no colour for the hex string, including null, the key falls back
        // to a black background.
        var background = ColorHelper.GetColor(bgHex) ?? Color.Black;
        var foreground = ColorHelper.GetForegroundColor(background).Item1;
        var bgSkia = new SKColor(background.R, background.G, background.B, background.A);
        var fgSkia = new SKColor(foreground.Value.R, foreground.Value.G, foreground.Value.B, foreground.Value.A);

        // The caller owns and must dispose the returned bitmap; only the canvas is disposed here.
        var bitmap = new SKBitmap(safeWidth, safeHeight, SKColorType.Rgba8888, SKAlphaType.Premul);
        using (var canvas = new SKCanvas(bitmap))
        {
            canvas.Clear(bgSkia);

            // An icon takes precedence. When Icon is set, no label is drawn, even if the icon path
            // cannot be resolved or decoded; the key then shows only the background.
            if (!string.IsNullOrEmpty(appearance.Icon))
            {
                var iconPath = IconHelper.GetIconName(log, appearance.Icon, imageFolder, safeWidth, safeHeight);
                if (!string.IsNullOrEmpty(iconPath))
                {
                    using var stream = IconHelper.GetFileStreamFromUri(iconPath);
                    if (stream is not null)
                    {
                        using var decoded = SKBitmap.Decode(stream);
                        if (decoded is not null)
                        {
                            // The icon is drawn at its native size from the top-left corner and is
                            // not scaled. Only the key dimensions passed to GetIconName relate it
                            // to the key size.
                            canvas.DrawBitmap(decoded, 0, 0, new SKSamplingOptions(SKFilterMode.Linear), null);
                        }
                    }
                }
            }
            else
            {
                var text = string.IsNullOrWhiteSpace(assignmentLabel) ? string.Empty : assignmentLabel.Trim();
                // "||" in a label becomes a newline, which LayoutText treats as a paragraph break.
                // For example, "Mic||Mute" renders as two lines.
                text = text.Replace("||", "\n", StringComparison.Ordinal);
                if (!string.IsNullOrEmpty(text) && appearance.FontSize != 0)
                {
                    // Key bitmaps are rendered at the device's full physical
                    // resolution, so a nominal FontSize is converted from
                    // points to pixels with the device scale.
                    var deviceScale = Math.Min(safeWidth, safeHeight) / 72f;
                    // Example: a 144x144 key gives a scale of 2, so FontSize 10 becomes 20 px. A
                    // negative FontSize keeps its sign here.
                    var fontSize = (float)appearance.FontSize * deviceScale;
                    using var regularFont = GetLabelFont(fontSize);
                    // The regular font is also built from the signed size. GetLabelFont picks the
                    // bold typeface for any negative size, so a negative FontSize makes all of the
                    // text bold.
                    using var boldFont = GetLabelFont(Math.Abs(fontSize), bold: true);

                    // The label is centred on the key and wraps at the full key width, with no
                    // padding.
                    DrawLabel(canvas, text, regularFont, boldFont, fgSkia, safeWidth / 2f, safeHeight / 2f, safeWidth);
                }
            }

            canvas.Flush();
        }

        return bitmap;
    }

    /// <summary>
    /// Does not take ownership of image. With rotate180, the image is copied into a new bitmap of
    /// the same size and type, rotated about its centre, and that copy is encoded instead.
    /// </summary>
    public static byte[] EncodeJpeg(SKBitmap image, int quality = 90, bool rotate180 = false)
    {
        if (rotate180)
        {
            using var rotated = new SKBitmap(image.Width, image.Height, image.ColorType, image.AlphaType);
            using (var rc = new SKCanvas(rotated))
            {
                // A 180-degree rotation about the centre maps the rectangle onto itself, so
                // drawing at (0,0) fills the same bounds upside down. Nearest sampling keeps
                // pixels exact.
                rc.RotateDegrees(180, image.Width / 2f, image.Height / 2f);
                rc.DrawBitmap(image, 0, 0, new SKSamplingOptions(SKFilterMode.Nearest), null);
                rc.Flush();
            }

            using var rotImg = SKImage.FromBitmap(rotated);
            using var rotData = rotImg.Encode(SKEncodedImageFormat.Jpeg, quality);
            return rotData.ToArray();
        }

        using var img = SKImage.FromBitmap(image);
        using var data = img.Encode(SKEncodedImageFormat.Jpeg, quality);
        return data.ToArray();
    }

    /// <summary>
    /// Renders a touch-strip artwork element as JPEG.
    /// </summary>
    public static byte[] RenderLcdStrip(string? text, int width, int height, string? leftText = null)
    {
        var safeWidth = Math.Max(1, width);
        var safeHeight = Math.Max(1, height);

        using var bitmap = new SKBitmap(safeWidth, safeHeight, SKColorType.Rgba8888, SKAlphaType.Premul);
        using (var canvas = new SKCanvas(bitmap))
        {
            canvas.Clear(SKColors.Black);

            if (!string.IsNullOrWhiteSpace(text))
            {
                using var font = GetLabelFont(safeHeight * 0.55f, bold: true);
                // Text goes in unparsed as a single non-bold span. Asterisks are drawn literally
                // and "||" is not converted; only '\n' breaks a line.
                var lines = LayoutText(
                    [(text, false)],
                    font,
                    font,
                    safeWidth);

                DrawLines(canvas, lines, font, SKColors.White, safeWidth / 2f, safeHeight / 2f, centerHorizontally: true);
            }

            if (!string.IsNullOrWhiteSpace(leftText))
            {
                using var diameterFont = GetLabelFont(safeHeight * 0.22f, bold: true);
                var diameterCenterX = safeHeight * 0.15f;
                var diameterLines = LayoutText(
                    [(leftText, false)],
                    diameterFont,
                    diameterFont,
                    safeWidth / 2f);

                DrawLines(canvas, diameterLines, diameterFont, SKColors.White, diameterCenterX, safeHeight / 2f, centerHorizontally: false);
            }

            canvas.Flush();
        }

        return EncodeJpeg(bitmap, quality: 90, rotate180: false);
    }

    /// <summary>
    /// regularFont alone sets line spacing, vertical metrics and the width of a space, even for
    /// lines that are all bold.
    /// </summary>
    internal static void DrawLabel(
        SKCanvas canvas,
        string label,
        SKFont regularFont,
        SKFont boldFont,
        SKColor color,
        float centerX,
        float centerY,
        float wrapWidth)
    {
        var lines = LayoutText(
            ParseMarkdownSpans(label),
            regularFont,
            boldFont,
            wrapWidth);
        DrawLines(canvas, lines, regularFont, color, centerX, centerY, centerHorizontally: true);
    }

    private sealed record LayoutSegment(string Text, SKFont Font, float Width);

    private sealed record LayoutLine(List<LayoutSegment> Segments, float Width);

    /// <summary>
    /// Works in two passes. The first splits the spans into paragraphs at '\n' and into words at
    /// spaces. A word continues across span boundaries, so the spans ("Hel", bold) and ("lo",
    /// regular) form one word "Hello" in two fonts. The second pass wraps words greedily into
    /// lines, each built of measured segments.
    /// </summary>
    private static List<LayoutLine> LayoutText(
        List<(string Text, bool Bold)> spans,
        SKFont regularFont,
        SKFont boldFont,
        float wrapWidth)
    {
        var paragraphSpans = new List<List<List<(string Text, SKFont Font)>>>();
        var currentParagraph = new List<List<(string Text, SKFont Font)>>();
        // Null means the next non-space character starts a new word. It is reset only at a space
        // or newline, never at a span boundary, which is how adjacent spans join into one word.
        List<(string Text, SKFont Font)>? currentWord = null;

        foreach (var (catText, catBold) in spans)
        {
            var font = catBold ? boldFont : regularFont;
            var i = 0;
            while (i < catText.Length)
            {
                var c = catText[i];
                if (c == '\n')
                {
                    currentWord = null;
                    // Consecutive newlines add empty paragraphs. These become empty lines that
                    // DrawLines skips but still counts in its height.
                    paragraphSpans.Add(currentParagraph);
                    currentParagraph = [];
                    i++;
                    continue;
                }

                if (c == ' ')
                {
                    currentWord = null;
                    i++;
                    continue;
                }

                var start = i;
                while (i < catText.Length && catText[i] != ' ' && catText[i] != '\n')
                    i++;

                if (currentWord is null)
                {
                    currentWord = [];
                    currentParagraph.Add(currentWord);
                }

                currentWord.Add((catText[start..i], font));
            }
        }

        // The last paragraph is always added, so empty input yields one empty line.
        paragraphSpans.Add(currentParagraph);
        // Spaces are always measured and drawn with the regular font.
        var spaceWidth = regularFont.MeasureText(" ");
        var lines = new List<LayoutLine>();

        foreach (var paragraph in paragraphSpans)
        {
            var segments = new List<LayoutSegment>();
            var width = 0f;

            foreach (var word in paragraph)
            {
                var wordWidth = word.Sum(span => span.Font.MeasureText(span.Text));
                var needsSpace = segments.Count > 0;
                // A line breaks only when it already holds segments. A single word wider than
                // wrapWidth stays alone on its line and overflows; it is never split. Example:
                // with wrapWidth 72, a line width of 50, a space of 5 and a word of 30, the total
                // is 85 > 72, so the word starts a new line.
                if (needsSpace && width + spaceWidth + wordWidth > wrapWidth)
                {
                    lines.Add(new LayoutLine(segments, width));
                    segments = [];
                    width = 0;
                    needsSpace = false;
                }

                if (needsSpace)
                {
                    segments.Add(new LayoutSegment(" ", regularFont, spaceWidth));
                    width += spaceWidth;
                }

                foreach (var (spanText, font) in word)
                {
                    var spanWidth = font.MeasureText(spanText);
                    segments.Add(new LayoutSegment(spanText, font, spanWidth));
                    width += spanWidth;
                }
            }

            // Every paragraph closes its last line, even an empty one.
            lines.Add(new LayoutLine(segments, width));
        }

        return lines;
    }

    /// <summary>
    /// The line height is metricsFont.Spacing, and the whole block is centred on centerY. Example:
    /// two lines with spacing 20 and centerY 36 give a startY of 16.
    /// </summary>
    private static void DrawLines(
        SKCanvas canvas,
        List<LayoutLine> lines,
        SKFont metricsFont,
        SKColor color,
        float originX,
        float centerY,
        bool centerHorizontally)
    {
        using var paint = new SKPaint
        {
            Color = color,
            IsAntialias = true,
        };

        var lineSpacing = metricsFont.Spacing;
        var metrics = metricsFont.Metrics;
        var totalHeight = lines.Count * lineSpacing;
        var startY = centerY - totalHeight / 2f;

        for (var i = 0; i < lines.Count; i++)
        {
            var line = lines[i];
            if (line.Segments.Count == 0)
                continue;

            // Skia reports Ascent as a negative value, so subtracting it moves the baseline down
            // from the top of the line by the ascent height.
            var baselineY = startY + i * lineSpacing - metrics.Ascent;
            // When centred, each line is centred on its own measured width; otherwise originX is
            // the left edge.
            var itemX = centerHorizontally ? originX - line.Width / 2f : originX;
            foreach (var segment in line.Segments)
            {
                canvas.DrawText(segment.Text, itemX, baselineY, SKTextAlign.Left, segment.Font, paint);
                itemX += segment.Width;
            }
        }
    }

    /// <summary>
    /// Throws InvalidOperationException when neither Roboto weight has loaded, so Render and
    /// RenderLcdStrip fail too. The caller disposes the returned font.
    /// </summary>
    private static SKFont GetLabelFont(float size, bool bold = false)
    {
        // A negative size selects the bold typeface as well.
        var appTypeface = TryGetAppRobotoTypeface(bold || size < 0);
        if (appTypeface is null)
            throw new InvalidOperationException("Bundled Roboto font could not be loaded from application assets.");

        return new SKFont(appTypeface, Math.Abs(size), 1f, 0f)
        {
            Edging = SKFontEdging.Antialias,
            Subpixel = true,
        };
    }

    private static SKTypeface? TryGetAppRobotoTypeface(bool bold)
    {
        EnsureAppRobotoLoaded();
        // Falls back to the other weight when the requested one is missing; it returns null only
        // when both are missing.
        return bold ? appRobotoBoldTypeface ?? appRobotoRegularTypeface : appRobotoRegularTypeface ?? appRobotoBoldTypeface;
    }

    private static void EnsureAppRobotoLoaded()
    {
        // The first check runs without the lock so that calls after loading do not contend; the
        // check inside the lock stops a second load.
        if (appRobotoInitialized)
            return;

        lock (AppFontLock)
        {
            if (appRobotoInitialized)
                return;

            try
            {
                // Search every executable-local root; Uno-only assets can be
                // flattened into the application root.
                var roots = new[] { AppContext.BaseDirectory, ApplicationPaths.BaseApplicationFolder }
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .Distinct();

                string? regularPath = null;
                string? boldPath = null;
                // Roots are searched in order, and all candidates of one root are checked before
                // the next. A Thin file in the first root therefore beats a Regular file in a
                // later root. Bold is found only under Assets/Fonts/Roboto.
                foreach (var root in roots)
                {
                    var candidate = Path.Combine(root!, "Assets", "Fonts", "Roboto", "Roboto-Regular.ttf");
                    if (regularPath == null && File.Exists(candidate))
                        regularPath = candidate;

                    var unoCandidate = Path.Combine(root!, "Uno.Fonts.Roboto", "Fonts", "Roboto-Regular.ttf");
                    if (regularPath == null && File.Exists(unoCandidate))
                        regularPath = unoCandidate;

                    var thinCandidate = Path.Combine(root!, "Assets", "Fonts", "Roboto", "Roboto-Thin.ttf");
                    if (regularPath == null && File.Exists(thinCandidate))
                        regularPath = thinCandidate;

                    var boldCandidate = Path.Combine(root!, "Assets", "Fonts", "Roboto", "Roboto-Bold.ttf");
                    if (boldPath == null && File.Exists(boldCandidate))
                        boldPath = boldCandidate;
                }

                if (regularPath is not null)
                    appRobotoRegularTypeface = SKTypeface.FromFile(regularPath, 0);
                if (boldPath is not null)
                    appRobotoBoldTypeface = SKTypeface.FromFile(boldPath, 0);
            }
            catch
            {
                // Any exception clears both typefaces, even one that had already loaded.
                appRobotoRegularTypeface = null;
                appRobotoBoldTypeface = null;
            }
            finally
            {
                appRobotoInitialized = true;
            }
        }
    }

    /// <summary>
    /// Each asterisk flips the bold state and is never output. Empty spans are not emitted.
    /// Example: "*Mute* now" gives ("Mute", bold) and (" now", regular), while "**x**" gives ("x",
    /// regular) because each doubled asterisk flips twice.
    /// </summary>
    internal static List<(string Text, bool Bold)> ParseMarkdownSpans(string label)
    {
        var spans = new List<(string Text, bool Bold)>();
        var current = new System.Text.StringBuilder();
        var bold = false;

        foreach (var c in label)
        {
            if (c == '*')
            {
                if (current.Length > 0)
                {
                    spans.Add((current.ToString(), bold));
                    current.Clear();
                }

                bold = !bold;
            }
            else
            {
                current.Append(c);
            }
        }

        if (current.Length > 0)
            spans.Add((current.ToString(), bold));

        return spans;
    }
}
