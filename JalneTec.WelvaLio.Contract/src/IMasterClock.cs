using System;
using System.Threading;

namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Shared time base that players and stagers wait on to stay in step with each other.
    /// </summary>
    public interface IMasterClock
    {
        void Stop();

        /// <summary>
        /// Gets the Master Clock's elapsed time in milliseconds.
        /// </summary>
        /// <param name="periodMS">The period of the clock.</param>
        /// <returns>Elapsed milliseconds since Master Clock was started</returns>
        Milliseconds GetClockMS(Milliseconds periodMS);

        /// <summary>
        /// This waiter name will update with the latest elapsed time.
        /// You can only call WaitUntilTimestamp() on this timer object.
        /// </summary>
        ITimerWaiter GetTimerWaiter(string name, ManualResetEvent startTriggerEvent, IHighAccuracyTimer timer, Func<bool> forceTrigger = null);

        /// <summary>
        /// These types of waiters are intended for synchronizing with the clock.
        /// </summary>
        IThreadSynchronizer GetEventWaiter(string name);
    }
}
