// Fire: each fixture flickers in warm red-orange-yellow colours.
namespace JalneTec.RalriTia.BusinessObject.Effects;

public class FireEffect : EffectGenerator
{
    private readonly Random random = new();
    private readonly double turbulence;
    private readonly double amount;
    /// <summary>
    /// Shared across fixtures and eased toward a random target once per frame.
    /// </summary>
    private double heat = 0.7;

    public FireEffect(double patternSpeed = 0.02, double turbulence = 0.5, double amount = 1.0)
        : base(patternSpeed)
    {
        this.turbulence = turbulence;
        this.amount = amount;
    }

    public override void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer)
    {
        // Each fixture gets its own offset of up to ±0.25 × turbulence around the shared heat, so
        // ±0.125 at turbulence 0.5.
        var h = Clamp(heat + (random.NextDouble() - 0.5) * turbulence * 0.5, 0, 1);
        modifier.Intensity = Clamp(sourceModifier.Intensity * (1.0 - dimmer * amount * (1.0 - h)), 0, 1);
        // Hotter flames are more yellow: red full, green with heat, no blue.
        modifier.Red = sourceModifier.Red + dimmer * (1.0 - sourceModifier.Red);
        // Green target runs from 0.15 at h = 0 to 0.6 at h = 1, which gives a yellower light when
        // hot.
        modifier.Green = sourceModifier.Green + dimmer * (0.15 + 0.45 * h - sourceModifier.Green);
        modifier.Blue = sourceModifier.Blue + dimmer * (0.0 - sourceModifier.Blue);
    }

    protected override void NextFrame()
    {
        var target = 0.4 + random.NextDouble() * 0.6;
        // Heat moves a share 0.1 + 0.4 × turbulence of the way toward a target between 0.4 and
        // 1.0; at turbulence 0.5 that share is 0.3.
        heat += (target - heat) * (0.1 + turbulence * 0.4);
    }
}
