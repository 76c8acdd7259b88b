// Intensity ramps up and down (ping-pong) over the pattern.
namespace JalneTec.RalriTia.BusinessObject.Effects;

public class RampUpDownEffect : EffectGenerator
{
    /// <summary>
    /// Frame rate assumed for NextFrame calls; with BeatsPerBar it sets how many frames a bar lasts
    /// in OneCyclePerBar mode.
    /// </summary>
    private const double OutputFps = 40.0;
    private const int BeatsPerBar = 4;

    public enum RampSyncMode
    {
        Internal = 0,
        ResetOnDownbeat = 1,
        OneCyclePerBar = 2,
        ResetOnAudioTrigger = 3,
        ResetOnExternalTrigger = 4
    }

    private readonly double amount;
    private readonly RampSyncMode syncMode;
    private double currentBpm = 120.0;
    /// <summary>
    /// Set by the beat and trigger callbacks, then read and cleared by the next NextFrame call,
    /// which restarts the ramp at position 0.
    /// </summary>
    private volatile bool pendingReset;

    public RampUpDownEffect(double patternSpeed = 0.02, double amount = 1.0, RampSyncMode syncMode = RampSyncMode.Internal)
        : base(syncMode == RampSyncMode.OneCyclePerBar ? 0.0 : patternSpeed)
    {
        this.amount = amount;
        this.syncMode = syncMode;
    }

    public override bool WantsAudioAnalysis => syncMode == RampSyncMode.ResetOnAudioTrigger;

    public override void OnBeat(int beatNumber, double bpm)
    {
        currentBpm = bpm;
        if (syncMode == RampSyncMode.ResetOnDownbeat && beatNumber == 1)
            pendingReset = true;
    }

    public override void OnAudioTrigger(double strength)
    {
        if (syncMode == RampSyncMode.ResetOnAudioTrigger) pendingReset = true;
    }

    public override void OnExternalTrigger(double strength)
    {
        if (syncMode == RampSyncMode.ResetOnExternalTrigger) pendingReset = true;
    }

    public override void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer)
    {
        // Lowers intensity by dimmer × amount, scaled by the distance from the ramp peak: with
        // dimmer 1 and amount 1, a ping-pong position of 0.25 keeps 25% of the source and 1 keeps
        // all of it.
        modifier.Intensity = Clamp(sourceModifier.Intensity * (1.0 - dimmer * amount * (1.0 - pingPongPosition)), 0, 1);
    }

    protected override void NextFrame()
    {
        var updated = false;
        if (pendingReset)
        {
            patternPosition = 0.0;
            pendingReset = false;
            updated = true;
        }
        if (syncMode == RampSyncMode.OneCyclePerBar)
        {
            // At the default 120 BPM this is 40 × 60 / 120 × 4 = 80 frames, so each frame steps
            // 0.0125 and one cycle spans a bar.
            var framesPerBar = OutputFps * 60.0 / currentBpm * BeatsPerBar;
            patternPosition = (patternPosition + 1.0 / framesPerBar) % 1.0;
            updated = true;
        }
        // CalcPosition runs only on frames where this method moved patternPosition.
        if (updated) CalcPosition();
    }
}
