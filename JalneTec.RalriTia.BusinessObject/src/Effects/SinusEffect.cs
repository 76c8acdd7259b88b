/*
 * Dims fixtures along a sine wave, either all together from the base pattern's ping-pong position
 * or staggered per fixture by a spread offset. Beat, audio and external trigger callbacks only set
 * a pending-reset flag, which NextFrame consumes by zeroing patternPosition. In OneCyclePerBar
 * mode NextFrame advances the phase from the last BPM instead of the pattern speed. Each frame
 * ends by copying patternPosition into x, which ApplyToModifier then steps once per call.
 */
using JalneTec.WelvaLio.Contract;

namespace JalneTec.RalriTia.BusinessObject.Effects;

public class SinusEffect : EffectGenerator
{
    private const double OutputFps = 40.0;
    private const int BeatsPerBar = 4;

    public enum SinusApplyMode
    {
        PerFixture,
        Synchronized
    }

    public enum SinusSyncMode
    {
        // Free-running; PatternSpeed is the rate
        Internal = 0,
        // Reset phase to 0 on the downbeat; rate still set by PatternSpeed
        ResetOnDownbeat = 1,
        // Locked to one full cycle per bar; phase tracks BPM directly
        OneCyclePerBar = 2,
        // Reset phase on audio trigger detection
        ResetOnAudioTrigger = 3,
        // Reset phase on an external trigger (timeline/API)
        ResetOnExternalTrigger = 4
    }

    private readonly double spread;
    private readonly double amount;
    private readonly SinusApplyMode applyMode;
    private readonly SinusSyncMode syncMode;
    private double currentBpm = 120.0;
    private double x;
    /// <summary>
    /// Volatile so that a reset flagged by a trigger callback is seen by the next NextFrame call.
    /// </summary>
    private volatile bool pendingReset;

    private static bool IsSpeedLocked(SinusSyncMode m) => m == SinusSyncMode.OneCyclePerBar;

    /// <summary>
    /// When the phase is BPM-locked the base receives a speed of zero, which leaves NextFrame to
    /// drive patternPosition.
    /// </summary>
    public SinusEffect(
        double patternSpeed = 0.02,
        double spread = 0.02,
        double amount = 1.0,
        SinusApplyMode applyMode = SinusApplyMode.PerFixture,
        SinusSyncMode syncMode = SinusSyncMode.Internal)
        : base(IsSpeedLocked(syncMode) ? 0.0 : patternSpeed)
    {
        this.spread = spread;
        this.amount = amount;
        this.applyMode = applyMode;
        this.syncMode = syncMode;
    }

    public override bool WantsAudioAnalysis => syncMode == SinusSyncMode.ResetOnAudioTrigger;

    public override void OnBeat(int beatNumber, double bpm)
    {
        currentBpm = bpm;
        if (syncMode == SinusSyncMode.ResetOnDownbeat && beatNumber == 1)
            pendingReset = true;
    }

    public override void OnAudioTrigger(double strength)
    {
        if (syncMode == SinusSyncMode.ResetOnAudioTrigger)
            pendingReset = true;
    }

    public override void OnExternalTrigger(double strength)
    {
        if (syncMode == SinusSyncMode.ResetOnExternalTrigger)
            pendingReset = true;
    }

    public override void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer)
    {
        if (applyMode == SinusApplyMode.Synchronized)
        {
            modifier.Intensity = sourceModifier.Intensity * (1.0 - dimmer * amount * Easing.SinInOut.Ease(pingPongPosition));
        }
        else
        {
            // Raised cosine from 0 to 1. With spread 0.25 and phase 0, consecutive fixtures get 0,
            // 0.5, 1 and 0.5.
            var l = -Math.Cos(Math.PI * x * 2) / 2 + .5;
            modifier.Intensity = Clamp(sourceModifier.Intensity * (1.0 - dimmer * amount * l), 0, 1);

            // Each call moves the next fixture further along the wave, and NextFrame resets x
            // every frame.
            x += spread;
            if (x >= 1.0)
            {
                x = 0;
            }
        }
    }

    protected override void NextFrame()
    {
        var phaseUpdated = false;

        if (pendingReset)
        {
            patternPosition = 0.0;
            pendingReset = false;
            phaseUpdated = true;
        }

        if (IsSpeedLocked(syncMode))
        {
            // Advance phase directly from BPM so the sine cycles exactly once per bar.
            var framesPerBar = OutputFps * 60.0 / currentBpm * BeatsPerBar;
            // At 120 BPM, 40 × 60 / 120 × 4 gives 80 frames per bar, so each frame adds 0.0125.
            patternPosition = (patternPosition + 1.0 / framesPerBar) % 1.0;
            phaseUpdated = true;
        }

        if (phaseUpdated)
            CalcPosition();

        x = patternPosition;
    }
}
