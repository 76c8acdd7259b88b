// Stand-in for Haukcode.HighResolutionTimer: a Stopwatch-based periodic ticker whose WaitForTrigger blocks until the next tick.
using System.Diagnostics;

namespace Haukcode.HighResolutionTimer
{
    public class HighResolutionTimer : IDisposable
    {
        private readonly Stopwatch stopwatch = new();
        private double periodMS = 1;
        private double nextTickMS;
        private volatile bool running;

        public void SetPeriod(double periodMS) => this.periodMS = periodMS > 0 ? periodMS : 1;

        public void Start()
        {
            stopwatch.Restart();
            nextTickMS = periodMS;
            running = true;
        }

        public void Stop() => running = false;

        public void WaitForTrigger()
        {
            if (!running)
                return;
            double remaining;
            // Sleeps to within a millisecond of the tick, then in 1 ms steps (no busy spinning).
            while ((remaining = nextTickMS - stopwatch.Elapsed.TotalMilliseconds) > 0 && running)
                Thread.Sleep(Math.Max(1, (int)remaining - 1));
            // Missed ticks are skipped, so a late waiter does not run a burst of catch-up ticks.
            nextTickMS += periodMS * Math.Max(1, Math.Ceiling((stopwatch.Elapsed.TotalMilliseconds - nextTickMS) / periodMS));
        }

        public void Dispose() => Stop();
    }
}
