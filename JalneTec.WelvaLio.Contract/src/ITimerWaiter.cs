/*
 * Thread synchronizer that adds waits until a timestamp or the next tick, a started signal, and
 * calls to freeze and unfreeze the timer.
 */
namespace JalneTec.WelvaLio.Contract
{
    public interface ITimerWaiter : IThreadSynchronizer
    {
        void WaitUntilTimestamp(Milliseconds nextTimestamp);
        void WaitForNextTick(Milliseconds nextTimestamp);
        void SetStarted();

        // When scrubbing timelines in editor
        void FreezeTimer();
        void UnfreezeTimer();
    }
}
