/*
 * Provides a stopwatch-based master clock and waiters that block threads on a high-accuracy timer.
 * The stopwatch starts when the MasterClock is constructed, and GetClockMS rounds the elapsed time
 * down to a whole multiple of a period. TimerWaiter re-reads the parent clock at one-millisecond
 * granularity and blocks on the timer between reads. It returns early when forceTrigger reports
 * true. Event waiters wrap plain WaitHandle calls and hold no state.
 */
using System;
using System.Diagnostics;
using System.Threading;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio;

public class MasterClock : IMasterClock
{
    public class BaseThreadSynchronizer : IThreadSynchronizer
    {
        public void Dispose()
        {
        }

        public bool WaitOne(WaitHandle waitHandle, int timeout)
        {
            return waitHandle.WaitOne(timeout);
        }

        public void WaitUntilAnyEvent(params WaitHandle[] waitHandles)
        {
            WaitHandle.WaitAny(waitHandles);
        }
    }

    public class TimerWaiter : BaseThreadSynchronizer, ITimerWaiter, IDisposable
    {
        private readonly MasterClock parent;
        private readonly IHighAccuracyTimer timer;
        private readonly Func<bool>? forceTrigger;

        public TimerWaiter( MasterClock parent, IHighAccuracyTimer timer, Func<bool>? forceTrigger )
        {
            this.parent = parent;
            this.timer = timer;
            this.forceTrigger = forceTrigger;
        }

        public void FreezeTimer()
        {
        }

        public void SetStarted()
        {
        }

        public void UnfreezeTimer()
        {
        }

        public void WaitUntilTimestamp( Milliseconds nextTimestamp )
        {
            // The forceTrigger (stop/abort) is checked at the TOP of each wait, so a
            // raised signal returns without waiting another timer period.
            while ( parent.GetClockMS( Milliseconds.One ) < nextTimestamp )
            {
                // A null forceTrigger makes this comparison false, so only the clock can end the
                // loop.
                if( forceTrigger?.Invoke() == true )
                {
                    return;
                }

                // Each loop pass blocks for one timer trigger before reading the clock again, so
                // the method returns on the first tick at or after nextTimestamp.
                timer.WaitForTrigger();
            }
        }

        public void WaitForNextTick( Milliseconds nextTimestamp )
        {
            // Waits for a single timer tick, NOT until nextTimestamp.
            if( forceTrigger?.Invoke() == true )
            {
                return;
            }

            timer.WaitForTrigger();
        }
    }

    private readonly Stopwatch stopwatch = Stopwatch.StartNew();

    public MasterClock()
    {
    }

    public void Stop()
    {
        // After this call the elapsed time stops advancing, and GetClockMS keeps returning the
        // same value.
        stopwatch.Stop();
    }

    public Milliseconds GetClockMS( Milliseconds periodMS )
    {
        // The result is floored to a period multiple. For example, 1234.7 ms elapsed with a 10 ms
        // period gives 123.47, which floors to 123, giving 1230 ms.
        return ( Milliseconds.FromMS( stopwatch.Elapsed.TotalMilliseconds ) / periodMS ).Floor() * periodMS;
    }

    public ITimerWaiter GetTimerWaiter( string name, ManualResetEvent startTriggerEvent, IHighAccuracyTimer timer, System.Func<bool>? forceTrigger = null )
    {
        return new TimerWaiter( this, timer, forceTrigger );
    }

    public IThreadSynchronizer GetEventWaiter( string name )
    {
        return new BaseThreadSynchronizer();
    }
}
