// Candle-like flicker: intensity wanders randomly around full; turbulence sets how wild.
namespace JalneTec.RalriTia.BusinessObject.Effects;

public class FlickeringEffect : EffectGenerator
{
    private readonly Random random = new();
    private readonly double turbulence;
    private readonly double amount;
    private double current = 1.0;

    public FlickeringEffect(double patternSpeed = 0.02, double turbulence = 0.2, double amount = 0.3)
        : base(patternSpeed)
    {
        this.turbulence = turbulence;
        this.amount = amount;
    }

    public override void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer)
    {
        // Each fixture gets its own small jitter on top of the shared flicker.
        var v = Clamp(current + (random.NextDouble() - 0.5) * turbulence * 0.3, 0, 1);
        modifier.Intensity = Clamp(sourceModifier.Intensity * (1.0 - dimmer * amount * (1.0 - v)), 0, 1);
    }

    protected override void NextFrame()
    {
        var target = 1.0 - random.NextDouble() * (0.3 + turbulence * 0.7);
        current += (target - current) * (0.2 + turbulence * 0.6);
    }
}
