using System.Threading;

namespace JalneTec.RalriTia.BusinessObject.Effects;

/// <summary>
/// Hard on/off flash per cycle: full intensity for the first half of the phase,
/// off for the second half.
/// </summary>
public class StrobeEffect : EffectGenerator
{
    public enum StrobeSyncMode
    {
        /// <summary>Free-running; <c>rate</c> is the rate, <c>amount</c> is the flash depth.</summary>
        Internal = 0,
        /// <summary>Flash on each downbeat.</summary>
        FlashOnDownbeat = 1,
        /// <summary>Flash on every beat.</summary>
        FlashOnAllBeats = 2,
        /// <summary>Flash on each audio trigger detection.</summary>
        FlashOnAudioTrigger = 3,
        /// <summary>Flash on each external trigger (timeline / manual).</summary>
        FlashOnExternalTrigger = 4
    }

    private readonly double amount;
    private readonly double rate;
    private readonly StrobeSyncMode syncMode;

    private double phase;
    /// <summary>
    /// An int rather than a bool so that Interlocked.Exchange can read and clear it atomically in
    /// NextFrame.
    /// </summary>
    private int pendingFlash; // 0/1, triggered from OnBeat/OnAudioTrigger/OnExternalTrigger

    public StrobeEffect(
        double patternSpeed = 0.02,
        double rate = 0.5,
        double amount = 1.0,
        StrobeSyncMode syncMode = StrobeSyncMode.Internal)
        : base(patternSpeed)
    {
        this.rate = rate;
        this.amount = amount;
        this.syncMode = syncMode;
        // Internal mode runs through cycles continuously from the start of a cycle.
        // Triggered modes stay at "off" baseline until a trigger fires.
        phase = syncMode == StrobeSyncMode.Internal ? 0.0 : 1.0;
    }

    public override bool WantsAudioAnalysis => syncMode == StrobeSyncMode.FlashOnAudioTrigger;

    public override void OnBeat(int beatNumber, double bpm)
    {
        // In FlashOnDownbeat mode, beats other than 1 fall through to the FlashOnAllBeats test,
        // which is false, so they do nothing.
        if (syncMode == StrobeSyncMode.FlashOnDownbeat && beatNumber == 1)
        {
            pendingFlash = 1;
        }
        else if (syncMode == StrobeSyncMode.FlashOnAllBeats)
        {
            pendingFlash = 1;
        }
    }

    public override void OnAudioTrigger(double strength)
    {
        if (syncMode == StrobeSyncMode.FlashOnAudioTrigger)
            pendingFlash = 1;
    }

    public override void OnExternalTrigger(double strength)
    {
        if (syncMode == StrobeSyncMode.FlashOnExternalTrigger)
            pendingFlash = 1;
    }

    public override void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer)
    {
        // Hard flash: full intensity below half phase, zero above. Combined with dimmer/amount
        // so the `amount` slider still scales the contribution.
        var v = phase < 0.5 ? 1.0 : 0.0;
        // When v is 0 the intensity drops by dimmer*amount; amount 0 leaves the source untouched.
        modifier.Intensity = Clamp(sourceModifier.Intensity * (1.0 - dimmer * amount * (1.0 - v)), 0, 1);
    }

    protected override void NextFrame()
    {
        // Phase step per frame: linear map of `rate` to 0.05..0.5.
        var cyclesPerSecond = 0.05 + rate * 0.45;
        
        if (syncMode == StrobeSyncMode.Internal)
        {
            // Free-run continuously — phase ramps 0..1 then wraps.
            phase += cyclesPerSecond;
            if (phase >= 1.0)
                phase -= 1.0;
        }
        else
        {
            // Triggered modes: consume the pending flash if any, then idle at the end (off).
            if (Interlocked.Exchange(ref pendingFlash, 0) == 1)
            {
                phase = 0.0; // Reset to start of cycle
            }
            
            // Advance through the cycle and hold at the end (off) until the next trigger.
            phase = Math.Min(phase + cyclesPerSecond, 1.0);
        }
    }
}
