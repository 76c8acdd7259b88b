// Heartbeat-style pulses (single or double), free-running or fired by beats and triggers.
namespace JalneTec.RalriTia.BusinessObject.Effects;

/// <summary>
/// Shapes intensity with an attack-decay pulse. Internal modes loop the phase, while the other
/// modes run one pulse per beat or trigger and then hold dark.
/// </summary>
public class PulseEffect : EffectGenerator
{
    public enum PulseMode
    {
        SingleInternal = 0,
        DoubleInternal = 1,
        MetronomeDownbeat = 2,
        MetronomeAllBeats = 3,
        AudioTrigger = 4,
        ExternalTrigger = 5
    }

    private readonly double bpm;
    private readonly double amount;
    private readonly PulseMode mode;
    private readonly double secondaryScale;
    private readonly double pulseLength;
    private readonly double attack;
    private readonly double decay;
    private readonly double smoothing;
    private double phase;
    private double output;
    /// <summary>
    /// Set to 1 by the callbacks and taken with Interlocked.Exchange, so a pulse request is taken
    /// by exactly one frame.
    /// </summary>
    private int pendingPulse;

    public PulseEffect(double patternSpeed = 0.02, double bpm = 0.3, double amount = 1.0, PulseMode mode = PulseMode.DoubleInternal,
        double secondaryScale = 0.4, double pulseLength = 0.5, double attack = 0.3, double decay = 0.7, double smoothing = 1.0)
        : base(patternSpeed)
    {
        this.bpm = bpm;
        this.amount = amount;
        this.mode = mode;
        this.secondaryScale = secondaryScale;
        this.pulseLength = pulseLength;
        this.attack = attack;
        this.decay = decay;
        this.smoothing = smoothing;
        // Triggered modes start at phase 1, where Shape returns 0, so they stay dark until the
        // first trigger.
        phase = IsInternal ? 0.0 : 1.0;
    }

    private bool IsInternal => mode is PulseMode.SingleInternal or PulseMode.DoubleInternal;

    public override bool WantsAudioAnalysis => mode == PulseMode.AudioTrigger;

    public override void OnBeat(int beatNumber, double bpm)
    {
        if (mode == PulseMode.MetronomeAllBeats || (mode == PulseMode.MetronomeDownbeat && beatNumber == 1)) pendingPulse = 1;
    }

    public override void OnAudioTrigger(double strength)
    {
        if (mode == PulseMode.AudioTrigger) pendingPulse = 1;
    }

    public override void OnExternalTrigger(double strength)
    {
        if (mode == PulseMode.ExternalTrigger) pendingPulse = 1;
    }

    public override void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer)
    {
        modifier.Intensity = Clamp(sourceModifier.Intensity * (1.0 - dimmer * amount * (1.0 - output)), 0, 1);
    }

    // One pulse shape over 0..1: linear attack, then exponential-like decay.
    private double Shape(double t)
    {
        if (t < 0 || t >= 1) return 0;
        // Attack is halved and kept at least 0.001, so the division below never uses 0.
        var a = Math.Max(attack * 0.5, 0.001);
        // Attack 0.3 gives a = 0.15, so t = 0.075 gives 0.5. After the peak, decay 0.7 gives
        // exponent 3.1 for the fall.
        return t < a ? t / a : Math.Pow(1 - (t - a) / (1 - a), 1 + decay * 3);
    }

    protected override void NextFrame()
    {
        // bpm 0..1 maps to 30..180 pulses per minute at 40 frames per second.
        var step = (30 + bpm * 150) / 60.0 / 40.0;
        // Internal modes wrap and repeat. Here bpm 0.3 means 75 pulses a minute, a step of
        // 0.03125, and one cycle per 32 frames.
        if (IsInternal) phase = (phase + step) % 1.0;
        else
        {
            // A pending pulse restarts the shape from 0.
            if (Interlocked.Exchange(ref pendingPulse, 0) == 1) phase = 0;
            // The phase stops at 1, past the shape, so each trigger gives a single pulse.
            phase = Math.Min(phase + step, 1.0);
        }

        // Double mode halves the length. With pulseLength 0.5, len is 0.25: the main pulse covers
        // phase 0 to 0.25, the echo covers 0.25 to 0.5, and the rest is dark.
        var len = Math.Max(pulseLength, 0.01) * (mode == PulseMode.DoubleInternal ? 0.5 : 1.0);
        var target = Shape(phase / len);
        // The echo is a copy of the shape scaled by secondaryScale; taking the maximum stops the
        // two from adding where they meet.
        if (mode == PulseMode.DoubleInternal)
            target = Math.Max(target, secondaryScale * Shape((phase - len) / len));

        // Smoothing 1 follows the shape exactly; lower values lag behind it.
        output += (target - output) * Math.Max(smoothing, 0.05);
    }
}
