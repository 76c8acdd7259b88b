// Timeline "hold" events: a hold pauses its timeline until released (by the web UI, a trigger press, its release trigger or its timeout).
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

public class TimelineHoldCoordinator(ILogger<TimelineHoldCoordinator> log, PortOperationManager portOperationManager) : ITimelineHoldCoordinator
{
    private sealed class Hold(TimelineHoldConfig config) { public TimelineHoldConfig Config { get; } = config; public Timer? Timeout { get; set; } }

    private readonly object lockObject = new();
    private readonly Dictionary<int, Hold> holds = [];
    private readonly Dictionary<int, HashSet<string>> releaseCodes = [];

    public void PrepareTimeline(int timelineId, IReadOnlyCollection<string> codes)
    {
        lock (lockObject) releaseCodes[timelineId] = new HashSet<string>(codes, StringComparer.OrdinalIgnoreCase);
    }

    public void EngageHold(int timelineId, TimelineHoldConfig config)
    {
        var hold = new Hold(config);
        lock (lockObject)
        {
            if (holds.Remove(timelineId, out var old)) old.Timeout?.Dispose();
            holds[timelineId] = hold;
            if (config.TimeoutMS is > 0)
                hold.Timeout = new Timer(_ => { log.LogInformation("Hold of timeline {TimelineId} timed out", timelineId); Release(timelineId); }, null, (long)config.TimeoutMS.Value, Timeout.Infinite);
        }
        log.LogInformation("Timeline {TimelineId} holds (release trigger {Code})", timelineId, config.ReleaseTriggerCode ?? "-");
        portOperationManager.Pause(PlayingDataTypes.Timeline, timelineId);
    }

    public bool IsHolding(int timelineId) { lock (lockObject) return holds.ContainsKey(timelineId); }

    /// <summary>Held by a hold without its own release trigger, so a press of the timeline's trigger releases it.</summary>
    public bool IsHoldingUnnamed(int timelineId)
    {
        lock (lockObject) return holds.TryGetValue(timelineId, out var h) && string.IsNullOrEmpty(h.Config.ReleaseTriggerCode);
    }

    public void Release(int timelineId)
    {
        Hold? hold;
        lock (lockObject) holds.Remove(timelineId, out hold);
        if (hold == null) return;
        hold.Timeout?.Dispose();
        log.LogInformation("Timeline {TimelineId} released", timelineId);
        portOperationManager.Resume(PlayingDataTypes.Timeline, timelineId);
    }

    public void ReleaseUnnamed(int timelineId)
    {
        if (IsHoldingUnnamed(timelineId)) Release(timelineId);
    }

    /// <summary>A rising edge of an input trigger releases every hold whose release trigger has that code.</summary>
    public void OnTriggerEdge(string triggerCode, bool isOn)
    {
        if (!isOn) return;
        List<int> ids;
        lock (lockObject)
            ids = holds.Where(h => string.Equals(h.Value.Config.ReleaseTriggerCode, triggerCode, StringComparison.OrdinalIgnoreCase)).Select(h => h.Key).ToList();
        foreach (var id in ids) Release(id);
    }
}
