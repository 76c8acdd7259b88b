// Chases through a list of colours, per fixture (offset by spread) or all fixtures together.
namespace JalneTec.RalriTia.BusinessObject.Effects;

/// <summary>
/// Picks a colour from a list by position and blends the source colour toward it. Beats and
/// triggers are counted or flagged by callbacks and applied in NextFrame, before that frame's
/// ApplyToModifier calls.
/// </summary>
public class ChaserEffect : EffectGenerator
{
    public enum ChaserApplyMode
    {
        PerFixture,
        Synchronized
    }

    public enum ChaserSyncMode
    {
        Internal = 0,
        ResetOnDownbeat = 1,
        OneColorPerBar = 2,   // step on each downbeat: one colour per bar
        Interleaved = 3,      // step on every beat: colours interleave across bars
        StepOnAudioTrigger = 4,
        StepOnExternalTrigger = 5
    }

    private readonly double smoothing;
    private readonly double spread;
    private readonly double amount;
    private readonly ChaserApplyMode applyMode;
    private readonly ChaserSyncMode syncMode;
    private readonly List<(double r, double g, double b)> colors;
    private double position;
    private double x;
    private int pendingStep;
    private volatile bool pendingReset;

    /// <summary>
    /// Stepped sync modes give the base a speed of 0, so their motion comes from the counted steps
    /// in NextFrame.
    /// </summary>
    public ChaserEffect(double patternSpeed = 0.02, double smoothing = 1.0, double spread = 0.02, double amount = 1.0,
        ChaserApplyMode applyMode = ChaserApplyMode.PerFixture, List<(double, double, double)>? colors = null, ChaserSyncMode syncMode = ChaserSyncMode.Internal)
        : base(IsStepped(syncMode) ? 0.0 : patternSpeed)
    {
        this.smoothing = smoothing;
        this.spread = spread;
        this.amount = amount;
        this.applyMode = applyMode;
        this.syncMode = syncMode;
        // Null or a list of fewer than two colours falls back to red, green and blue.
        this.colors = colors is { Count: >= 2 } ? colors : new List<(double, double, double)> { (1, 0, 0), (0, 1, 0), (0, 0, 1) };
    }

    public ChaserSyncMode SyncMode => syncMode;
    public int ColorCount => colors.Count;

    private static bool IsStepped(ChaserSyncMode m) => m is ChaserSyncMode.OneColorPerBar or ChaserSyncMode.Interleaved or ChaserSyncMode.StepOnAudioTrigger or ChaserSyncMode.StepOnExternalTrigger;

    public override bool WantsAudioAnalysis => syncMode == ChaserSyncMode.StepOnAudioTrigger;

    public override void OnBeat(int beatNumber, double bpm)
    {
        if (syncMode == ChaserSyncMode.ResetOnDownbeat && beatNumber == 1) pendingReset = true;
        // Interleaved steps on every beat, and OneColorPerBar only on beat 1. The counter adds up,
        // so several beats between frames are not lost.
        if (syncMode == ChaserSyncMode.Interleaved || (syncMode == ChaserSyncMode.OneColorPerBar && beatNumber == 1)) Interlocked.Increment(ref pendingStep);
    }

    public override void OnAudioTrigger(double strength)
    {
        if (syncMode == ChaserSyncMode.StepOnAudioTrigger) Interlocked.Increment(ref pendingStep);
    }

    public override void OnExternalTrigger(double strength)
    {
        if (syncMode == ChaserSyncMode.StepOnExternalTrigger) Interlocked.Increment(ref pendingStep);
    }

    // Colour at a position 0..1 over the list; smoothing blends towards the next colour.
    private (double r, double g, double b) ColorAt(double pos)
    {
        // Wraps any position into 0..1, so -0.25 becomes 0.75.
        pos = ((pos % 1.0) + 1.0) % 1.0;
        var scaled = pos * colors.Count;
        int i = (int)scaled % colors.Count;
        var frac = scaled - Math.Floor(scaled);
        // Only the last `smoothing` share of each colour's slot fades to the next. With 3 colours,
        // smoothing 0.25 and pos 0.3: scaled is 0.9, frac is 0.9 and blend is (0.9 − 0.75) / 0.25
        // = 0.6. Smoothing 0 gives hard cuts.
        var blend = smoothing <= 0 ? 0 : Clamp((frac - (1 - smoothing)) / smoothing, 0, 1);
        var a = colors[i];
        var b = colors[(i + 1) % colors.Count];
        return (a.r + (b.r - a.r) * blend, a.g + (b.g - a.g) * blend, a.b + (b.b - a.b) * blend);
    }

    public override void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer)
    {
        // Synchronized mode gives every fixture the same position. PerFixture uses x, which moves
        // on by spread after each fixture.
        var (r, g, b) = ColorAt(applyMode == ChaserApplyMode.Synchronized ? position : x);
        // k = 0 leaves the source colour, and k = 1 shows the chase colour fully.
        var k = dimmer * amount;
        modifier.Red = sourceModifier.Red + k * (r - sourceModifier.Red);
        modifier.Green = sourceModifier.Green + k * (g - sourceModifier.Green);
        modifier.Blue = sourceModifier.Blue + k * (b - sourceModifier.Blue);
        // Relies on one call per fixture per frame; NextFrame resets x, so every frame starts from
        // the same base.
        x += spread;
    }

    protected override void NextFrame()
    {
        if (pendingReset)
        {
            // Restarting from 0 before the pending steps are applied lets a reset and steps in the
            // same frame combine.
            patternPosition = 0;
            pendingReset = false;
            CalcPosition();
        }
        if (IsStepped(syncMode))
        {
            var steps = Interlocked.Exchange(ref pendingStep, 0);
            // Each step moves one colour slot; with 3 colours and 2 pending steps, the position
            // grows by 2/3.
            if (steps > 0) patternPosition = (patternPosition + steps / (double)colors.Count) % 1.0;
        }
        position = patternPosition;
        // Per-fixture positions start from the shared position each frame.
        x = patternPosition;
    }
}
