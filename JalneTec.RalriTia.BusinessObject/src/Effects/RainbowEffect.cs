// Colours cycle through the hue wheel; each fixture is offset by the colour spread.
using JalneTec.RalriTia.Common;

namespace JalneTec.RalriTia.BusinessObject.Effects;

public class RainbowEffect : EffectGenerator
{
    private readonly double colorSpread;
    private double hue;

    public RainbowEffect(double patternSpeed = 0.02, double colorSpread = 0.02)
        : base(patternSpeed)
    {
        this.colorSpread = colorSpread;
    }

    public override void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer)
    {
        var (r, g, b) = ColorExtensions.HSL2RGB_float(hue, 1.0, 0.5);
        modifier.Red = sourceModifier.Red + dimmer * (r - sourceModifier.Red);
        modifier.Green = sourceModifier.Green + dimmer * (g - sourceModifier.Green);
        modifier.Blue = sourceModifier.Blue + dimmer * (b - sourceModifier.Blue);

        // The next fixture of this frame gets the next hue.
        hue = (hue + colorSpread) % 1.0;
    }

    protected override void NextFrame()
    {
        hue = patternPosition;
    }
}
