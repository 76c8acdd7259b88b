/*
 * Timeline event with a preload step: CreateInstance yields the object that both Preload and
 * TriggerAsync take, so the same instance flows from creation through preload to trigger.
 */
using System.Threading.Tasks;

namespace JalneTec.WelvaLio.Contract
{
    public interface ITimelineEventHasPreload
    {
        string Name { get; }
        ITimelinePreloadInstance CreateInstance();
        Task Preload(ITimelinePreloadInstance preloadInstance, Milliseconds triggerMS, ITimelineInstance timelineInstance, Milliseconds scrubOffset);

        Task TriggerAsync(ITimelinePreloadInstance preloadInstance, Milliseconds timestampMS, Milliseconds scrubOffset);

        int Track { get; }
        TimelineEventMainTypes MainType { get; }
    }
}
