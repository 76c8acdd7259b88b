// Random lightning strikes: a bright flash with quick after-flashes, then darkness.
namespace JalneTec.RalriTia.BusinessObject.Effects;

public class LightningEffect : EffectGenerator
{
    private readonly Random random = new();
    private readonly double strikeChance;
    private readonly double amount;
    /// <summary>
    /// Starts at 0, so fixtures are dimmed by dimmer × amount until the first strike.
    /// </summary>
    private double currentIntensity;
    private int afterFlashes;

    public LightningEffect(double patternSpeed = 0.02, double strikeChance = 0.04, double amount = 1.0)
        : base(patternSpeed)
    {
        this.strikeChance = strikeChance;
        this.amount = amount;
    }

    public override void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer)
    {
        modifier.Intensity = Clamp(sourceModifier.Intensity * (1.0 - dimmer * amount * (1.0 - currentIntensity)), 0, 1);
    }

    protected override void NextFrame()
    {
        // The flash decays fast; after-flashes re-light it a few times.
        currentIntensity *= 0.5;
        // While after-flashes remain, each frame has a 40% chance to spend one. A new strike can
        // only begin once all are used.
        if (afterFlashes > 0 && random.NextDouble() < 0.4)
        {
            afterFlashes--;
            currentIntensity = 0.5 + random.NextDouble() * 0.5;
        }
        else if (afterFlashes == 0 && random.NextDouble() < strikeChance)
        {
            currentIntensity = 1.0;
            // Next(4) returns 0 to 3, so a strike is followed by 1 to 4 after-flashes.
            afterFlashes = 1 + random.Next(4);
        }
    }
}
