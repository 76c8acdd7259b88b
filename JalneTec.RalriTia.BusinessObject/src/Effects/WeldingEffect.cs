/*
 * Simulates welding arcs with three states. Idle frames decay intensity and may start a burst.
 * Burst frames pick a bright random intensity with occasional dim flickers, and the last burst
 * frame starts a faster-decaying cooldown. ApplyToModifier dims by the current intensity and,
 * above 0.1, tints toward a bluish white.
 */
namespace JalneTec.RalriTia.BusinessObject.Effects;

public class WeldingEffect : EffectGenerator
{
    private readonly Random random = new();
    private readonly double amount;
    private readonly double frequency;

    private double currentIntensity;
    private int burstFramesRemaining;
    private int cooldownFrames;

    public WeldingEffect(double patternSpeed = 0.02, double frequency = 0.4, double amount = 1.0)
        : base(patternSpeed)
    {
        this.frequency = frequency;
        this.amount = amount;
    }

    public override void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer)
    {
        modifier.Intensity = Clamp(sourceModifier.Intensity * (1.0 - dimmer * amount * (1.0 - currentIntensity)), 0, 1);

        if (currentIntensity > 0.1)
        {
            var arcAmount = dimmer * currentIntensity;
            modifier.Red = sourceModifier.Red + arcAmount * (0.7 - sourceModifier.Red);
            modifier.Green = sourceModifier.Green + arcAmount * (0.8 - sourceModifier.Green);
            modifier.Blue = sourceModifier.Blue + arcAmount * (1.0 - sourceModifier.Blue);
        }
    }

    protected override void NextFrame()
    {
        if (cooldownFrames > 0)
        {
            cooldownFrames--;
            // Returning early means no new burst can start until the cooldown has ended.
            currentIntensity *= 0.7;
            return;
        }

        if (burstFramesRemaining > 0)
        {
            burstFramesRemaining--;
            currentIntensity = 0.6 + random.NextDouble() * 0.4;

            // Occasionally a dimmer flicker within the burst
            if (random.NextDouble() < 0.1) currentIntensity = 0.1 + random.NextDouble() * 0.2;

            if (burstFramesRemaining == 0)
                cooldownFrames = 5 + random.Next((int)(20 * (1.0 - frequency) + 5));
        }
        else
        {
            currentIntensity *= 0.85;

            // Chance to start a new burst — higher frequency = more frequent bursts
            if (random.NextDouble() < frequency * 0.08)
            {
                // With frequency 0.4 a burst starts on about 3.2% of idle frames and lasts 8 to 32
                // frames.
                burstFramesRemaining = 8 + random.Next(25);
                currentIntensity = 0.8 + random.NextDouble() * 0.2;
            }
        }
    }
}
