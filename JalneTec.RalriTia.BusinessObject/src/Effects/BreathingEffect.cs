// Slow breathing: intensity rises and falls on a smooth curve.
namespace JalneTec.RalriTia.BusinessObject.Effects;

/// <summary>
/// Brightens and darkens intensity on a raised-cosine curve. Beat and trigger callbacks only set a
/// flag, and NextFrame acts on it, so a reset always lands on a frame boundary.
/// </summary>
public class BreathingEffect : EffectGenerator
{
    /// <summary>
    /// Step sizes assume NextFrame runs this many times a second.
    /// </summary>
    private const double OutputFps = 40.0;
    private const int BeatsPerBar = 4;

    public enum BreathingSyncMode
    {
        Internal = 0,
        ResetOnDownbeat = 1,
        OneBreathPerBar = 2,
        ResetOnAudioTrigger = 3,
        ResetOnExternalTrigger = 4
    }

    private readonly double speed;
    private readonly double amount;
    private readonly BreathingSyncMode syncMode;
    private double phase;
    /// <summary>
    /// Stays at 120 until the first OnBeat call supplies a real tempo.
    /// </summary>
    private double currentBpm = 120.0;
    /// <summary>
    /// Written by the callbacks and consumed in NextFrame; it is volatile so the write is seen by
    /// the frame loop.
    /// </summary>
    private volatile bool pendingReset;

    public BreathingEffect(double patternSpeed = 0.02, double speed = 0.3, double amount = 1.0, BreathingSyncMode syncMode = BreathingSyncMode.Internal)
        : base(patternSpeed)
    {
        this.speed = speed;
        this.amount = amount;
        this.syncMode = syncMode;
    }

    public override bool WantsAudioAnalysis => syncMode == BreathingSyncMode.ResetOnAudioTrigger;

    public override void OnBeat(int beatNumber, double bpm)
    {
        currentBpm = bpm;
        // Only beat 1 counts, so the breath restarts once per bar.
        if (syncMode == BreathingSyncMode.ResetOnDownbeat && beatNumber == 1) pendingReset = true;
    }

    public override void OnAudioTrigger(double strength)
    {
        if (syncMode == BreathingSyncMode.ResetOnAudioTrigger) pendingReset = true;
    }

    public override void OnExternalTrigger(double strength)
    {
        if (syncMode == BreathingSyncMode.ResetOnExternalTrigger) pendingReset = true;
    }

    public override void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer)
    {
        // Raised cosine: 0 at phase 0, 1 at half a breath.
        var v = -Math.Cos(2 * Math.PI * phase) / 2 + 0.5;
        // At dimmer and amount 1, v = 0 gives intensity 0 and v = 1 keeps the source intensity;
        // dimmer 0 always keeps the source.
        modifier.Intensity = Clamp(sourceModifier.Intensity * (1.0 - dimmer * amount * (1.0 - v)), 0, 1);
    }

    protected override void NextFrame()
    {
        if (pendingReset)
        {
            // The step is still added after a reset, so the first frame after a reset sits at
            // phase = step, not at 0.
            phase = 0;
            pendingReset = false;
        }
        // speed 0..1 maps to 0.002..0.05 of a breath per frame; bar mode breathes once per bar.
        var step = syncMode == BreathingSyncMode.OneBreathPerBar ? 1.0 / (OutputFps * 60.0 / currentBpm * BeatsPerBar) : 0.002 + speed * 0.048;
        // The modulo wraps the phase, so the breath repeats without limit.
        phase = (phase + step) % 1.0;
    }
}
