// Settings of a timeline "hold" event: how long the hold lasts and how it is released.
namespace JalneTec.RalriTia.Models;

public class TimelineHoldConfig
{
    public double? TimeoutMS { get; set; }
    public double? ReleaseFadeMS { get; set; }
    public bool CompleteLoopOnRelease { get; set; }
    public string? ReleaseTriggerCode { get; set; }
}
