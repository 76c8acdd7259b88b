/*
 * Asynchronous trigger for a timeline event; it takes a millisecond timestamp and returns a Task.
 */
using System.Threading.Tasks;

namespace JalneTec.WelvaLio.Contract
{
    public interface ITimelineEventTriggerAsync
    {
        Task TriggerAsync(Milliseconds timestampMS);
    }
}
