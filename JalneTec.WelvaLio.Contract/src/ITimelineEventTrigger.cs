/*
 * Timeline event triggered synchronously, given a timestamp in milliseconds.
 */
namespace JalneTec.WelvaLio.Contract
{
    public interface ITimelineEventTrigger
    {
        void Trigger(Milliseconds timestampMS);
    }
}
