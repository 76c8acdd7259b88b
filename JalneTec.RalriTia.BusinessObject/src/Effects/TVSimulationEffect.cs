/*
 * Imitates TV light by holding a random hue, saturation and intensity target for a random number
 * of frames. Each frame eases the current values toward that target and adds a little intensity
 * noise. ApplyToModifier dims by the current intensity and blends the source color toward the
 * current hue at half lightness, weighted by dimmer.
 */
using JalneTec.RalriTia.Common;

namespace JalneTec.RalriTia.BusinessObject.Effects;

public class TVSimulationEffect : EffectGenerator
{
    private readonly Random random = new();
    private readonly double amount;
    private readonly double changeRate;

    private double currentHue;
    private double targetHue;
    private int holdFrames;
    private double currentIntensity = 0.5;
    private double targetIntensity = 0.5;
    private double currentSaturation = 0.6;
    private double targetSaturation = 0.6;

    public TVSimulationEffect(double patternSpeed = 0.02, double changeRate = 0.5, double amount = 1.0)
        : base(patternSpeed)
    {
        this.changeRate = changeRate;
        this.amount = amount;
        currentHue = random.NextDouble();
        targetHue = currentHue;
    }

    public override void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer)
    {
        modifier.Intensity = Clamp(sourceModifier.Intensity * (1.0 - dimmer * amount * (1.0 - currentIntensity)), 0, 1);

        (double r, double g, double b) tvColor = ColorExtensions.HSL2RGB_float(currentHue, currentSaturation, 0.5);
        // A dimmer of 0 keeps the source color, and a dimmer of 1 replaces it with the TV color.
        modifier.Red = sourceModifier.Red + dimmer * (tvColor.r - sourceModifier.Red);
        modifier.Green = sourceModifier.Green + dimmer * (tvColor.g - sourceModifier.Green);
        modifier.Blue = sourceModifier.Blue + dimmer * (tvColor.b - sourceModifier.Blue);
    }

    protected override void NextFrame()
    {
        // Occasionally pick a new color target
        if (holdFrames <= 0)
        {
            targetHue = random.NextDouble();

            targetSaturation = 0.3 + random.NextDouble() * 0.7;
            targetIntensity = 0.3 + random.NextDouble() * 0.6;

            // A higher change rate shortens the hold time
            holdFrames = (int)(5 + random.Next(30) * (1.0 - changeRate * 0.7));
        }
        else
        {
            holdFrames--;
        }

        // Move toward targets — lerp speed controls how snappy or smooth the changes are
        var lerpSpeed = 0.08 + changeRate * 0.1;
        // Hue is eased linearly rather than around the color wheel, so a move from 0.9 to 0.1
        // passes through the middle hues.
        currentHue += (targetHue - currentHue) * lerpSpeed;

        currentSaturation += (targetSaturation - currentSaturation) * lerpSpeed;
        currentIntensity += (targetIntensity - currentIntensity) * lerpSpeed;

        // Gentle flicker noise on top of the intensity
        currentIntensity += (random.NextDouble() - 0.5) * 0.03;

        // Keeps the flicker noise from pushing intensity outside 0–1.
        currentIntensity = Clamp(currentIntensity, 0, 1);
    }
}
