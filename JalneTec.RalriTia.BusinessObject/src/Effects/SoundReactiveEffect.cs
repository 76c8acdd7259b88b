/*
 * Drives fixture intensity from one audio band. OnAudioFrame stores the band's latest level,
 * NextFrame smooths it into an envelope with separate attack and release times, and
 * ApplyToModifier dims by how far the envelope falls short of 1.
 */
using JalneTec.WelvaLio.Contract;

namespace JalneTec.RalriTia.BusinessObject.Effects;

public class SoundReactiveEffect : EffectGenerator
{
    private const double FrameMs = 25.0; // NextFrame runs every 25 ms (40 FPS)

    private readonly AudioBands band;
    private readonly double gain;
    private readonly double attack;
    private readonly double release;
    private readonly double gate;
    private readonly double amount;

    private double latestLevel;
    private double envelope;

    public SoundReactiveEffect(
        double patternSpeed = 0.02,
        double band = 0,
        double gain = 0.5,
        double attack = 0.1,
        double release = 0.3,
        double gate = 0,
        double amount = 1.0)
        : base(patternSpeed)
    {
        // Band arrives as a double and is truncated to int, then clamped to 0–6 before the enum
        // cast; every other parameter is clamped to 0–1.
        this.band = (AudioBands)Clamp((int)band, 0, 6);
        this.gain = Clamp(gain, 0, 1);
        this.attack = Clamp(attack, 0, 1);
        this.release = Clamp(release, 0, 1);
        this.gate = Clamp(gate, 0, 1);
        this.amount = Clamp(amount, 0, 1);
    }

    public override bool WantsAudioAnalysis => true;

    public override void OnAudioFrame(AudioAnalysisFrame frame)
    {
        latestLevel = frame.GetBand(band);
    }

    public override void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer)
    {
        // An envelope of 1 leaves the source intensity unchanged; an envelope of 0 with dimmer and
        // amount at 1 gives zero.
        modifier.Intensity = Clamp(sourceModifier.Intensity * (1.0 - dimmer * amount * (1.0 - envelope)), 0, 1);
    }

    protected override void NextFrame()
    {
        // gain (0.5 = unity) scales the band, upper half boosting; gate zeroes residual noise
        var target = Math.Clamp(latestLevel * (gain * 2.0), 0.0, 1.0);
        if (target < gate)
            target = 0;

        // Attack/release map onto a one-pole time constant: attack 1-301 ms,
        // release 20-1220 ms. Asymmetric — fast rise, slow fall by default.
        var tauMs = target > envelope ? 1.0 + attack * 300.0 : 20.0 + release * 1200.0;
        // One-pole step: with the default attack of 0.1, tau is 31 ms, so a rise closes about 55%
        // of the gap per 25 ms frame.
        envelope += (target - envelope) * (1.0 - Math.Exp(-FrameMs / tauMs));
    }
}
