// Each fixture crackles on and off at random; activity sets how often a fixture sparks.
namespace JalneTec.RalriTia.BusinessObject.Effects;

public class CracklingEffect : EffectGenerator
{
    private readonly Random random = new();
    private readonly double activity;
    private readonly double amount;

    public CracklingEffect(double patternSpeed = 0.02, double activity = 0.5, double amount = 1.0)
        : base(patternSpeed)
    {
        this.activity = activity;
        this.amount = amount;
    }

    public override void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer)
    {
        // A spark is full on; otherwise the fixture is dark (scaled by amount).
        var v = random.NextDouble() < activity * 0.5 ? 1.0 : 0.0;
        modifier.Intensity = Clamp(sourceModifier.Intensity * (1.0 - dimmer * amount * (1.0 - v)), 0, 1);
    }

    protected override void NextFrame() { }
}
