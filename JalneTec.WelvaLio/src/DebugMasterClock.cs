/*
 * Runs a simulated clock for threads that pace themselves against it: SynchronizeWaiters moves the
 * clock only when every registered waiter is blocked, so work advances in lockstep rather than in
 * real time. Waiters come from GetTimerWaiter or GetEventWaiter and share one list. Every state
 * change they make bumps stateMachine, whose counter SynchronizeWaiters compares with a snapshot
 * to notice that other threads have moved. The first timer waiter drives the clock, ticking it
 * until some waiter is due, and frozen timers hold it still.
 */
using JalneTec.WelvaLio.Contract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace JalneTec.WelvaLio
{
    public class DebugMasterClock : IMasterClock
    {
        protected readonly Lock lockObject = new();
        protected readonly List<BaseWaiter> waiters = [];
        /// <summary>
        /// Cleared by Stop; afterwards AdvanceDebugClock leaves clockMS unchanged.
        /// </summary>
        private bool running = true;
        private Milliseconds clockMS;
        /// <summary>
        /// The first timer waiter registered; only it advances the clock, and the due scan skips
        /// it.
        /// </summary>
        private BaseWaiter? firstTimerWaiter;
        private readonly int advancePerTickMS;
        /// <summary>
        /// Its counter rises on every waiter state change and clock tick, which waiting threads use
        /// to detect progress.
        /// </summary>
        protected readonly SyncStateMachine stateMachine;

        public DebugMasterClock(int advancePerTickMS = 25)
        {
            this.advancePerTickMS = advancePerTickMS;
            stateMachine = new SyncStateMachine("DebugMasterClock", 0);
        }

        public void AdvanceDebugClock(double? periodMS = null)
        {
            if (running)
                clockMS += Milliseconds.FromMS(periodMS ?? advancePerTickMS);
        }

        public void Stop()
        {
            running = false;
        }

        /// <summary>
        /// Rounds down to a multiple of periodMS: 137 ms with a 25 ms period gives 5.48, floored to
        /// 5, so 125 ms.
        /// </summary>
        public Milliseconds GetClockMS(Milliseconds periodMS)
        {
            return (clockMS / periodMS).Floor() * periodMS;
        }

        public enum States
        {
            PendingStart,
            Waiting,
            Due,
            Processing,
            Disposed,
            SubWaiting
        }

        /// <summary>
        /// Holds the state and wait handles of one thread, which other threads read when they
        /// decide whether the clock may advance.
        /// </summary>
        public class BaseWaiter : IThreadSynchronizer
        {
            protected readonly object lockObject = new();
            protected readonly DebugMasterClock parent;
            protected readonly string name;
            protected bool started;
            /// <summary>
            /// Starts as PendingStart, the enum's default, so a new waiter is not due until it
            /// first waits.
            /// </summary>
            private volatile States state;
            protected List<WaitHandle> waitEvents = [];

            public BaseWaiter(DebugMasterClock parent, string name)
            {
                this.parent = parent;
                this.name = name;
            }

            protected void SetState(States newState)
            {
                state = newState;
                parent.stateMachine.IncState();
            }

            public string Name
            {
                get { return name; }
            }

            public bool HasStarted => started;

            public virtual bool IsDue()
            {
                if (State == States.PendingStart)
                    return false;

                if (State == States.Processing)
                    return false;

                WaitHandle[] whs;
                lock (lockObject)
                {
                    whs = waitEvents.ToArray();
                }

                // 258 is WaitHandle.WaitTimeout, so with a zero timeout this asks, without
                // blocking, whether any registered handle is already signalled; a waiter in a
                // nested wait never counts as due.
                if (State != States.SubWaiting && whs.Length > 0 && WaitHandle.WaitAny(whs, 0) != 258)
                    return true;

                return false;
            }

            public void Dispose()
            {
                parent.RemoveWaiter(this);
                SetState(States.Disposed);
            }

            public States State
            {
                get { return state; }
            }

            /// <summary>
            /// SubWaiting lets the clock keep ticking while this thread blocks, and Processing
            /// afterwards holds the clock until the thread waits again.
            /// </summary>
            public bool WaitOne(WaitHandle waitHandle, int timeout)
            {
                lock (lockObject)
                {
                    waitEvents.Add(waitHandle);
                    SetState(States.SubWaiting);
                }
                try
                {
                    return waitHandle.WaitOne(timeout);
                }
                finally
                {
                    lock (lockObject)
                    {
                        waitEvents.Remove(waitHandle);
                        SetState(States.Processing);
                    }
                }
            }

            /// <summary>
            /// If a handle is already signalled the thread returns without synchronising; either
            /// way the handles are removed and the state set to Processing, even on an exception.
            /// </summary>
            public void WaitUntilAnyEvent(params WaitHandle[] waitEvents)
            {
                lock (lockObject)
                {
                    this.waitEvents.AddRange(waitEvents);
                    SetState(States.Waiting);
                }
                started = true;
                try
                {
                    if (!IsDue())
                        parent.SynchronizeWaiters(this);
                }
                finally
                {
                    lock (lockObject)
                    {
                        this.waitEvents.RemoveAll(we => waitEvents.Contains(we));
                        SetState(States.Processing);
                    }
                }
            }

            /// <summary>
            /// Blocks with no timeout until a registered handle or extraWH is signalled; callers
            /// recheck their conditions afterwards.
            /// </summary>
            public void WaitUntilChange(WaitHandle extraWH)
            {
                List<WaitHandle> wha = [];
                lock (lockObject)
                {
                    wha.AddRange(waitEvents);
                }
                wha.Add(extraWH);
                WaitHandle.WaitAny(wha.ToArray());
            }
        }

        public class TimerWaiter : BaseWaiter, ITimerWaiter
        {
            private readonly Func<bool>? forceTrigger;
            private Milliseconds nextTimestamp;
            private readonly ManualResetEvent startTriggerEvent;
            private readonly ManualResetEvent freezeDoneEvent = new(true);
            private int freezeCount;

            internal TimerWaiter(DebugMasterClock parent, string name, ManualResetEvent startTriggerEvent, Func<bool>? forceTrigger = null) : base(parent, name)
            {
                this.forceTrigger = forceTrigger;
                this.startTriggerEvent = startTriggerEvent;
            }

            public override bool IsDue()
            {
                if (base.IsDue())
                    return true;

                if (State == States.PendingStart)
                    return false;

                if (State != States.SubWaiting)
                {
                    if (forceTrigger?.Invoke() ?? false)
                        return true;
                }

                // Compares whole milliseconds: a clock of 137.6 ms floors to 137, so a target of
                // 137 ms is due.
                if (State != States.SubWaiting && parent.GetClockMS(Milliseconds.One) >= nextTimestamp)
                    return true;

                return false;
            }

            public WaitHandle FreezeDoneWaitHandle => freezeDoneEvent;

            public void WaitUntilTimestamp(Milliseconds nextTimestamp)
            {
                // An unstarted timer first blocks until the start trigger is set.
                if (State == States.PendingStart)
                    startTriggerEvent.WaitOne();

                // Stored before the state change, so a scanner that sees Waiting sees this timestamp.
                this.nextTimestamp = nextTimestamp;
                SetState(States.Waiting);
                started = true;

                try
                {
                    base.parent.SynchronizeWaiters(this);
                }
                finally
                {
                    SetState(States.Processing);
                }
            }

            public void WaitForNextTick(Milliseconds nextTimestamp)
            {
                WaitUntilTimestamp(nextTimestamp);
            }

            public void SetStarted()
            {
                started = true;
            }

            /// <summary>
            /// Nested freezes count up and only the last unfreeze sets the event, so freeze,
            /// freeze, unfreeze still holds the clock.
            /// </summary>
            public void FreezeTimer()
            {
                if (Interlocked.Increment(ref freezeCount) == 1)
                {
                    freezeDoneEvent.Reset();
                }
            }

            public void UnfreezeTimer()
            {
                if (Interlocked.Decrement(ref freezeCount) == 0)
                {
                    freezeDoneEvent.Set();
                }
            }
        }

        /// <summary>
        /// Blocks the caller until it may run. Each pass snapshots the list and counter, then
        /// returns, ticks the clock or waits for a change. Example with the default tick: the first
        /// timer waits for 50 ms at clock 0 beside an idle event waiter; nothing is due, so it
        /// ticks to 25, then to 50, where it is due with no other waiter due or processing, and
        /// returns.
        /// </summary>
        protected void SynchronizeWaiters(BaseWaiter caller)
        {
            var stateCounter = stateMachine.CurrentState;
            while (true)
            {
                List<BaseWaiter> waiters;
                int state;
                lock (lockObject)
                {
                    waiters = [.. this.waiters];
                    state = stateMachine.CurrentState;
                }

                bool somethingIsDue = false;
                // The first Waiting, due waiter wins: the caller runs at once if it is that
                // waiter, and otherwise it gives way.
                foreach (var waiter in waiters.Where(x => x != firstTimerWaiter && x.State != States.Disposed))
                {
                    if (waiter.IsDue() && waiter.State == States.Waiting)
                    {
                        somethingIsDue = true;
                        if (waiter != caller)
                            break;
                        return;
                    }
                }
                // A counter change during the scan makes the snapshot stale, so the loop rescans.
                if (state == stateMachine.CurrentState)
                {
                    // Time advances only when nothing is due, the caller is the first timer and
                    // every waiter is blocked in Waiting or SubWaiting.
                    if (!somethingIsDue && caller == firstTimerWaiter && waiters.All(x => x.State == States.Waiting || x.State == States.SubWaiting))
                    {
                        // The clock holds until no timer waiter is frozen.
                        var fwhs = waiters.OfType<TimerWaiter>().Select(x => x.FreezeDoneWaitHandle).ToArray();
                        if (fwhs.Length > 0)
                            WaitHandle.WaitAll(fwhs);
                        if (caller.IsDue())
                        {
                            // Even when due, the first timer gives way while another waiter is due
                            // or processing.
                            if (waiters.Any(x => x != caller && x.IsDue()))
                                continue;
                            if (waiters.Any(x => x != caller && x.State == States.Processing))
                                continue;
                            return;
                        }

                        // The counter bump marks the tick as a state change that other waiters'
                        // loops can see.
                        AdvanceDebugClock();
                        stateMachine.IncState();
                        continue;
                    }

                    // When the first timer has started and other waiters exist, the caller sleeps
                    // on its own handles plus a state-change handle until the counter differs or
                    // it becomes due, then rescans.
                    if ((this.firstTimerWaiter?.State != States.PendingStart) && waiters.Count > 1)
                    {
                        while (state == stateMachine.CurrentState)
                        {
                            if (caller.IsDue())
                                break;
                            using (var swh = stateMachine.RegisterStateChangeWaitHandle(state))
                                caller.WaitUntilChange(swh.WaitHandle);
                        }
                    }
                    else if (caller.IsDue())
                        return;
                }
            }
        }


        public ITimerWaiter GetTimerWaiter(string name, ManualResetEvent startTriggerEvent, IHighAccuracyTimer timer, Func<bool>? forceTrigger = null)
        {
            TimerWaiter t = new(this, name, startTriggerEvent, forceTrigger);
            lock (lockObject)
            {
                waiters.Add(t);
                // Only the first timer waiter created becomes the clock driver.
                firstTimerWaiter ??= t;
            }

            return t;
        }

        private void RemoveWaiter(BaseWaiter waiter)
        {
            lock (lockObject)
            {
                waiters.Remove(waiter);
            }
        }

        /// <summary>
        /// Event waiters never move the clock; they become due only through their wait handles.
        /// </summary>
        public IThreadSynchronizer GetEventWaiter(string name)
        {
            BaseWaiter w = new(this, name);
            lock (lockObject)
            {
                waiters.Add(w);
            }
            return w;
        }
    }
}
