/*
 * Holds a font weight's name, the label shown for it and its numeric weight. Every constructor
 * chains to the first: omitting the label reuses the name, and passing a FontWeight stores its
 * Weight value.
 */
using System.Text.Json.Serialization;
using Windows.UI.Text;

namespace Uno.UI.HotDesign;

internal sealed class FontWeightDisplay
{
    public FontWeightDisplay(string fontName, string fontDisplayName, ushort fontWeightValue)
    {
        FontName = fontName;
        FontDisplayName = fontDisplayName;
        FontWeightValue = fontWeightValue;
    }

    public FontWeightDisplay(string fontName, ushort fontWeightValue) : this(fontName, fontName, fontWeightValue)
    {
    }

    public FontWeightDisplay(string fontName, string fontDisplayName, FontWeight weight)
        : this(fontName, fontDisplayName, weight.Weight)
    {
    }

    public FontWeightDisplay(string fontName, FontWeight weight)
        : this(fontName, fontName, weight)
    {
    }

    public string FontName { get; }

    public string FontDisplayName { get; }

    public ushort FontWeightValue { get; }
}
