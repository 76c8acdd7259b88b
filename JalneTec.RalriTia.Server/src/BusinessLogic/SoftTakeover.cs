// Soft takeover ("pickup") for continuous controls: a physical knob whose position differs from the software value only takes over once it reaches that value.
namespace JalneTec.RalriTia.BusinessLogic.ControlSurfaces;

/// <summary>Per-assignment takeover state (raw 0..127 values).</summary>
public class KnobTakeoverState
{
    public byte SoftwareValue { get; set; }
    public byte? LastPhysicalValue { get; set; }
    public bool TakeoverActive { get; set; }
}

public static class SoftTakeover
{
    /// <summary>A physical value within this distance of the software value picks it up.</summary>
    public const int PickupTolerance = 2;

    public readonly record struct SeedResult(byte BroadcastValue, byte? PhysicalValue, bool TakeoverActive, byte SoftwareValue);

    public readonly record struct PhysicalResult(bool Apply, byte BroadcastValue, byte? PhysicalValue, bool TakeoverActive, byte SoftwareValue);

    /// <summary>Sets the software value from the target; when the knob position is known to equal it, takeover is off, else it is on while the last seen knob position differs.</summary>
    public static SeedResult Seed(KnobTakeoverState state, byte value, bool physicalPositionKnown)
    {
        state.SoftwareValue = value;
        if (physicalPositionKnown) state.LastPhysicalValue = value;
        state.TakeoverActive = state.LastPhysicalValue.HasValue && Math.Abs(state.LastPhysicalValue.Value - value) > PickupTolerance;
        return new SeedResult(value, state.LastPhysicalValue, state.TakeoverActive, value);
    }

    /// <summary>A knob move: applied when takeover is off, or when the knob reaches or crosses the software value (which ends takeover).</summary>
    public static PhysicalResult ApplyPhysical(KnobTakeoverState state, byte value, bool targetActive)
    {
        var previous = state.LastPhysicalValue;
        state.LastPhysicalValue = value;
        if (!targetActive)
        {
            state.SoftwareValue = value;
            state.TakeoverActive = false;
            return new PhysicalResult(false, value, value, false, value);
        }
        if (state.TakeoverActive)
        {
            var sw = state.SoftwareValue;
            bool crossed = previous.HasValue && Math.Min(previous.Value, value) <= sw && sw <= Math.Max(previous.Value, value);
            if (!crossed && Math.Abs(value - sw) > PickupTolerance)
                return new PhysicalResult(false, sw, value, true, sw);
            state.TakeoverActive = false;
        }
        state.SoftwareValue = value;
        return new PhysicalResult(true, value, value, false, value);
    }

    /// <summary>A knob move on a surface that receives feedback (it follows the software value), so it always applies.</summary>
    public static PhysicalResult ApplyPhysicalDirect(KnobTakeoverState state, byte value, bool targetActive)
    {
        state.LastPhysicalValue = value;
        state.SoftwareValue = value;
        state.TakeoverActive = false;
        return new PhysicalResult(targetActive, value, value, false, value);
    }

    /// <summary>A value set from the web UI: the software value moves and the knob must pick it up again if it is elsewhere.</summary>
    public static PhysicalResult ApplyWeb(KnobTakeoverState state, byte value)
    {
        state.SoftwareValue = value;
        state.TakeoverActive = state.LastPhysicalValue.HasValue && Math.Abs(state.LastPhysicalValue.Value - value) > PickupTolerance;
        return new PhysicalResult(true, value, state.LastPhysicalValue, state.TakeoverActive, value);
    }
}
