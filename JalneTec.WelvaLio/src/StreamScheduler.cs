/*
 * Runs a periodic output loop on a dedicated worker thread. Each tick it reads the current frame
 * of every registered stager, applies that stager's dimmer, merges frames that share a zone and
 * universe by priority and merge mode, and sends the result through the output manager, with a
 * sync point at the start of the following tick. When no source has data, it runs an end-of-data
 * progression after a debounce window: repeat last, blackout, blackout-and-stop, or three rounds
 * of terminators. Universes that disappear from an otherwise active frame set get the same
 * progression, tracked separately for each universe. Callers touch the stager and finish-up lists
 * under lockObject, and StopOutput and Dispose signal the worker through flags and events.
 */
using System.Buffers;
using System.Diagnostics;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;
using Haukcode.Reactive.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Haukcode.Reactive.Subjects;

namespace JalneTec.WelvaLio
{
    /// <summary>
    /// Callers obtain stagers from this scheduler and feed frames into them. The scheduler owns the
    /// single worker that pulls those frames and turns them into DMX, blackout, terminator and sync
    /// sends.
    /// </summary>
    public class StreamScheduler : IStreamScheduler, IDisposable
    {
        /// <summary>
        /// Holds one universe's frame for one zone: a pooled DMX buffer plus the priority and mask
        /// metadata used when frames from several stagers collide. The buffer is reference counted,
        /// so every holder must call Deref exactly once when done with it.
        /// </summary>
        public class SendData
        {
            public const byte DefaultPriority = 100;
            /// <summary>
            /// Starts at 1 for the creator's reference. Deref returns the pooled buffer when this
            /// reaches zero.
            /// </summary>
            public int ReferenceCounter { get; set; } = 1;

            public int CosmosId { get; set; }
            public IMemoryOwner<byte>? DmxData { get; set; }
            /// <summary>
            /// Priority is what SendDmx receives. MergePriority alone decides which frame wins a
            /// merge, and DefaultPriority (100) stands in when it is null.
            /// </summary>
            public byte? Priority { get; set; }
            public byte? MergePriority { get; set; }
            /// <summary>
            /// Used only when two frames have equal merge priority. A true channel is merged
            /// highest-takes-precedence, and a false channel is added and clamped unless the
            /// tie-break mode is HTP.
            /// </summary>
            public bool[]? FadeMasking { get; set; }


            /// <summary>
            /// In a priority takeover, only channels marked true take the winner's value, and the
            /// remaining channels keep the loser's value. A null mask means the winner replaces the
            /// whole frame.
            /// </summary>
            public bool[]? ChannelMask { get; set; }

            public int? ZoneId { get; set; }

            /// <summary>
            /// Drops one reference. The buffer is disposed and nulled on the transition to zero, so
            /// later readers see DmxData as null and skip the frame.
            /// </summary>
            public void Deref()
            {
                if (--ReferenceCounter == 0 && DmxData != null)
                {
                    DmxData.Dispose();
                    DmxData = null;
                }
            }

            /// <summary>
            /// Writes the channel-wise sum of two frames into destData, clamped at 255 (for example
            /// 200 + 100 gives 255). When the three lengths match, it uses a loop without bounds
            /// checks. Otherwise destData's length governs, and channels missing from a source
            /// count as 0.
            /// </summary>
            private static void AddAndClamp(Span<byte> destData, ReadOnlySpan<byte> sourceDataA, ReadOnlySpan<byte> sourceDataB)
            {
                if (destData.Length == sourceDataA.Length && sourceDataA.Length == sourceDataB.Length)
                {
                    for (var i = 0; i < destData.Length; i++)
                    {
                        var s0 = (ushort)sourceDataA[i];
                        var s1 = (ushort)sourceDataB[i];
                        destData[i] = (byte)Math.Min(s0 + s1, 255);
                    }
                }
                else
                {
                    for (var i = 0; i < destData.Length; i++)
                    {
                        ushort value = 0;
                        ushort value2 = 0;
                        if (i < sourceDataA.Length)
                        {
                            value = sourceDataA[i];
                        }

                        if (i < sourceDataB.Length)
                        {
                            value2 = sourceDataB[i];
                        }

                        destData[i] = (byte)Math.Min(value + value2, 255);
                    }
                }
            }

            /// <summary>
            /// This instance is frame A, already in place, and sourceDataB is the candidate. The
            /// method returns the merge priority of the result. Example: with A at the default 100,
            /// a B at 120 takes over and 120 is returned; a B at 80 leaves A's data and 100 is
            /// returned; a B at 100 is merged channel by channel and 100 is returned.
            /// </summary>
            public byte Merge(Span<byte> destData, ReadOnlySpan<byte> sourceDataB, bool[]? fadeMasking, MergeModes tieBreak, byte effPriorityB, bool[]? channelMaskB = null)
            {
                // A frame whose buffer was already released contributes nothing, so B is copied
                // through unchanged with its own priority.
                if (DmxData == null)
                {
                    sourceDataB.CopyTo(destData);
                    return effPriorityB;
                }

                var sourceDataA = DmxData.Memory.Span;
                var p = MergePriority ?? DefaultPriority;

                // LTP takeover: candidate B outranks the destination.
                if (effPriorityB > p)
                {
                    // B's mask limits the takeover to its marked channels, and A's values fill the
                    // rest.
                    if (channelMaskB != null)
                        MaskedTakeover(destData, sourceDataB, sourceDataA, channelMaskB);
                    else
                        sourceDataB.CopyTo(destData);
                    return effPriorityB;
                }

                // Loser fallback: candidate B is weaker than the destination.
                if (effPriorityB < p)
                {
                    // The weaker candidate can still fill channels that A's own mask leaves
                    // unmarked, so A only wins where it claims the channel.
                    if (ChannelMask != null)
                        MaskedTakeover(destData, sourceDataA, sourceDataB, ChannelMask);
                    else
                        sourceDataA.CopyTo(destData);
                    return p;
                }

                // Equal priority — channel-wise merge.
                MergeEqual(destData, sourceDataA, sourceDataB, fadeMasking, tieBreak);
                // On a tie the shared priority carries forward, and the caller gives the merged
                // frame no channel mask.
                return p;
            }

            /// <summary>
            /// Chooses each output channel from the winner when the mask marks it, and from the
            /// loser otherwise. A mask shorter than destData leaves the remaining channels to the
            /// loser. A source shorter than destData yields 0 for its missing channels.
            /// </summary>
            private static void MaskedTakeover(Span<byte> destData, ReadOnlySpan<byte> winnerData, ReadOnlySpan<byte> loserData, bool[] channelMask)
            {
                for (var i = 0; i < destData.Length; i++)
                {
                    if (i < channelMask.Length && channelMask[i])
                        destData[i] = i < winnerData.Length ? winnerData[i] : (byte)0;
                    else
                        destData[i] = i < loserData.Length ? loserData[i] : (byte)0;
                }
            }

            /// <summary>
            /// Merges two equal-priority frames. Without a fade mask the whole frame uses one rule:
            /// HTP, or add-and-clamp for any other tie-break. With a mask each channel is decided
            /// alone. Example in additive mode: A=150 and B=120 gives 150 on a masked channel and
            /// 255 on an unmasked one.
            /// </summary>
            private static void MergeEqual(Span<byte> destData, ReadOnlySpan<byte> sourceDataA, ReadOnlySpan<byte> sourceDataB, bool[]? fadeMasking, MergeModes tieBreak)
            {
                if (fadeMasking == null)
                {
                    if (tieBreak == MergeModes.Htp)
                    {
                        Htp(destData, sourceDataA, sourceDataB);
                    }
                    else
                    {
                        AddAndClamp(destData, sourceDataA, sourceDataB);
                    }
                }
                else
                {
                    // When both sources and the mask match the destination length, every index is
                    // in range, so the per-element length checks in the loop below are
                    // short-circuited.
                    bool fastPath = sourceDataA.Length == destData.Length && sourceDataB.Length == destData.Length && fadeMasking.Length == destData.Length;
                    for (var i = 0; i < destData.Length; i++)
                    {
                        var A = (ushort)(fastPath || i < sourceDataA.Length ? sourceDataA[i] : 0);
                        var B = (ushort)(fastPath || i < sourceDataB.Length ? sourceDataB[i] : 0);
                        // A channel takes the maximum when its mask bit is set or the tie-break
                        // mode is HTP. Otherwise it takes the clamped sum.
                        if ((fastPath || i < fadeMasking.Length) && fadeMasking[i] || tieBreak == MergeModes.Htp)
                        {
                            destData[i] = (byte)(A > B ? A : B);
                        }
                        else
                        {
                            destData[i] = (byte)Math.Min(A + B, 255);
                        }
                    }
                }
            }

            /// <summary>
            /// Takes the per-channel maximum of the two sources. A source shorter than destData
            /// contributes 0 on its missing channels.
            /// </summary>
            private static void Htp(Span<byte> destData, ReadOnlySpan<byte> sourceDataA, ReadOnlySpan<byte> sourceDataB)
            {
                if (destData.Length == sourceDataA.Length && sourceDataA.Length == sourceDataB.Length)
                {
                    for (var i = 0; i < destData.Length; i++)
                    {
                        var s0 = sourceDataA[i];
                        var s1 = sourceDataB[i];
                        destData[i] = s0 > s1 ? s0 : s1;
                    }
                }
                else
                {
                    for (var i = 0; i < destData.Length; i++)
                    {
                        var s0 = i < sourceDataA.Length ? sourceDataA[i] : (byte)0;
                        var s1 = i < sourceDataB.Length ? sourceDataB[i] : (byte)0;
                        destData[i] = s0 > s1 ? s0 : s1;
                    }
                }
            }
        }

        /// <summary>
        /// A queued frame with its source timestamp. The send time is derived by adding an offset
        /// to that timestamp, so the stored value stays the source time and can be compared for
        /// drift.
        /// </summary>
        internal class InternalQueueData
        {
            /// <summary>
            /// Source timestamp, of the frame (needed for diagnosing drift)
            /// </summary>
            private Milliseconds timestampMS;
            public Milliseconds SourceTimestampMS => timestampMS;
            /// <summary>
            /// Timestamp to be send at
            /// </summary>
            public Milliseconds GetTimestampMS(Milliseconds offset) => timestampMS + offset;
            public IList<SendData> Data { get; set; }
            /// <summary>
            /// This frame is triggered from the beginning of a cue
            /// </summary>
            public bool IsFirstFrame { get; set; }
            public int LoopCount { get; set; }
            public FrameDataOperations Operation { get; set; }

            public InternalQueueData(Milliseconds timestampMS, IList<SendData> data, bool isFirstFrame, int loopCount, FrameDataOperations operation)
            {
                this.timestampMS = timestampMS;
                Data = data;
                IsFirstFrame = isFirstFrame;
                LoopCount = loopCount;
                Operation = operation;
            }
        }

        /// <summary>
        /// One stager's contribution collected inside the lock during a tick: its universe-to-frame
        /// map, the source timestamp worked out for it, and the stager itself. Merging happens
        /// later, outside the lock.
        /// </summary>
        internal class StageData
        {
            public Dictionary<int, SendData>? Data { get; set; }
            public Milliseconds? SourceTimestampMS { get; set; }
            public StreamStager Stager { get; set; } = null!;
        }

        /// <summary>
        /// Guards the stagers and finishUpEvents lists, which caller threads change while the
        /// worker iterates them.
        /// </summary>
        private readonly object lockObject = new object();
        /// <summary>
        /// Starts set. It is reset when a run starts and on every tick that has data. It is set
        /// again once end-of-data handling has finished (the terminator phase holds it off) and
        /// when the loop exits. StopOutput blocks on it.
        /// </summary>
        private readonly ManualResetEvent endOfOutputEvent = new ManualResetEvent(true);
        /// <summary>
        /// Handed to the master clock's timer waiter. Setting it from StopOutput, AddFinishUpEvent
        /// or Dispose wakes the worker before the next period.
        /// </summary>
        private readonly ManualResetEvent stagersHaveData = new ManualResetEvent(false);
        /// <summary>
        /// Every event in this list is set after each tick's send completes.
        /// </summary>
        private readonly List<ManualResetEvent> finishUpEvents = new List<ManualResetEvent>();
        private readonly List<StreamStager> stagers = new List<StreamStager>();
        private readonly Task senderTask;
        /// <summary>
        /// Dedicated thread the schedule loop runs on.
        /// </summary>
        private readonly SingleThreadSynchronizationContext workerContext;
        /// <summary>
        /// Merges rent 512-byte buffers from this pool. Ownership of each buffer passes to the
        /// SendData built around it.
        /// </summary>
        private readonly MemoryPool<byte> memoryPool = FixedSizeMemoryPool.DmxBuffers;
        private readonly ISubject<Statistics> statisticsSubject = new Subject<Statistics>();
        /// <summary>
        /// Publishes whether output is active. The worker compares against Value and emits only
        /// when the state changes.
        /// </summary>
        private readonly ISubjectWithValue<bool> outputActiveSubject = new SubjectWithValue<bool>(false, true);
        /// <summary>
        /// Carries a hash of the contributing player ids whenever the set of sources changes, and 0
        /// when the loop ends.
        /// </summary>
        private readonly ISubjectWithValue<int> streamSourceChangedSubject = new SubjectWithValue<int>(0, true);
        private readonly IHighAccuracyTimer sendTimer;
        private readonly ISchedulerOutputManager outputManager;
        /// <summary>
        /// Keyed by zone as well as universe, so the same universe used in two zones is merged and
        /// sent separately. Cleared at the start of every tick.
        /// </summary>
        private readonly Dictionary<(int? ZoneId, int CosmosId), SendData> finalSendData = new Dictionary<(int? ZoneId, int CosmosId), SendData>();
        /// <summary>
        /// Reused each tick to hand finalSendData's values to SendDataFromList without building a
        /// new list.
        /// </summary>
        private readonly List<SendData> sendDataListBuffer = new List<SendData>();
        /// <summary>
        /// Filled only when SendDmx reports Sent, and emptied by a finished stop, a finished
        /// per-universe drop, or the end of the loop.
        /// </summary>
        private readonly HashSet<int> usedCosmosIds = new HashSet<int>(); // All cosmosIds that has been used, for the whole cue duration (set to last and number)
        private readonly HashSet<int> presentCosmosIds = new HashSet<int>(); // Cleared before each tick, populated during the data-send loop
        /// <summary>
        /// Restarted when a run starts. It is the wall clock behind the per-universe debounce and
        /// the once-a-second statistics throttle.
        /// </summary>
        private readonly Stopwatch progressClock = new Stopwatch();
        private readonly ILogger log;
        private readonly IMasterClock masterClock;
        /// <summary>
        /// Starts true and turns false whenever something is sent. Once true with no data pending,
        /// SendDataFromList returns early without any end-of-data work.
        /// </summary>
        private bool outputStopped = true;
        /// <summary>
        /// Set by Dispose. The worker checks it on every tick and leaves both loops.
        /// </summary>
        private bool shutdown;
        /// <summary>
        /// Int rather than bool so Dispose can flip it atomically with Interlocked.CompareExchange.
        /// </summary>
        private int disposed;
        /// <summary>
        /// While true, every stager that has provided data is paused, the debounce gates are
        /// skipped, and drop holds are bypassed, so end-of-data handling runs at once.
        /// </summary>
        private bool stopRequested;
        /// <summary>
        /// progressClock milliseconds of the last statistics report. UpdateProgress compares
        /// against it.
        /// </summary>
        private double lastCapturedStatistics;
        /// <summary>
        /// Running total of input frames overwritten across all stagers.
        /// Reset when the schedule loop (re)starts.
        /// </summary>
        private long overwrittenInputFrames;
        /// <summary>
        /// Reset together with overwrittenInputFrames whenever a run starts.
        /// </summary>
        private long lastLoggedOverwrittenInputFrames;
        /// <summary>
        /// Sum of the waits before each tick, taken from the master clock just before waiting.
        /// </summary>
        private Milliseconds accWaitTimeMS;
        private Milliseconds minWaitTimeMS;
        /// <summary>
        /// Number of waits added into accWaitTimeMS.
        /// </summary>
        private int accWaitPeriods;
        /// <summary>
        /// set when the end time needs to be completed
        /// </summary>
        private InternalEndOfDataOperations? executeEndOfDataOperation;
        /// <summary>
        /// Debounce timer for the whole-output end-of-data path and for ticks where no universe had
        /// DMX data. Any tick that actually has DMX data stops it.
        /// </summary>
        private readonly Stopwatch outputEndTimeout = new Stopwatch();

        /// <summary>
        /// Counts whole-output end-of-data rounds. It sets the repeat flag on blackouts after the
        /// first, ends the terminator phase at 3, and is reset to 0 whenever a universe is sent.
        /// </summary>
        private int blackoutOrTerminateCounter;

        /// <summary>
        /// Per-universe end-of-data state for universes that were used during this cue but are
        /// no longer present in this tick's frame set. Drives the same RepeatLast / Blackout /
        /// StoppingOutput progression as the whole-cue paths below, but independently per
        /// universe.
        /// </summary>
        private sealed class DroppedUniverseState
        {
            /// <summary>
            /// Fixed when the drop is detected. BlackoutAndStop later changes it to StoppingOutput.
            /// </summary>
            public InternalEndOfDataOperations Operation { get; set; }
            /// <summary>
            /// Counts blackouts already sent, which sets the repeat flag, or terminators sent,
            /// where the third completes the drop.
            /// </summary>
            public int Counter { get; set; }
            /// <summary>Wall-clock (progressClock) when the universe was first noticed dropped.
            /// The first end-of-data action is debounced by a small window — see DropDebounceMS.</summary>
            public long DroppedAtRealMS { get; set; }
            /// <summary>True once the debounce window has elapsed and the first action has fired.</summary>
            public bool DebounceElapsed { get; set; }
        }
        /// <summary>
        /// Universes currently in their own end-of-data progression, keyed by universe id. The
        /// whole-output path clears it when it takes over.
        /// </summary>
        private readonly Dictionary<int, DroppedUniverseState> droppedCosmosIds = new Dictionary<int, DroppedUniverseState>();
        /// <summary>
        /// Debounce window applied to a universe's very first end-of-data action, measured on
        /// real (wall-clock) time, so a one-tick omission has a chance to resume before
        /// a repeat-last / blackout / stop is sent.
        /// </summary>
        private const long DropDebounceMS = 100;

        /// <summary>
        /// Progression is per universe: only universes missing from THIS tick's frames advance.
        /// Each dropped universe is handled on its own state (see DroppedUniverseState).
        /// </summary>
        private async Task<bool> ProcessDroppedUniverses(Milliseconds timestampMS, HashSet<int> presentCosmosIds)
        {
            // Runs in two passes. The first registers universes that were sent earlier in this run
            // but are missing from this tick. The second advances each registered universe one
            // step. It returns true when any repeat, blackout or terminator went out, which tells
            // the caller to send a sync next tick.
            bool anythingSent = false;

            // Detect newly dropped universes.
            // Universes still expected by an active stager are left alone this tick.
            foreach (var cosmosId in usedCosmosIds)
            {
                // Still being sent this tick, so the universe is not dropped.
                if (presentCosmosIds.Contains(cosmosId)) continue;
                // Already tracked, so the second pass advances it.
                if (droppedCosmosIds.ContainsKey(cosmosId)) continue;

                // Hold off while the owning player is mid-start, repeating the last frame instead.
                if (!stopRequested && (anyStagerStartPending || AnyActiveStagerExpecting(cosmosId)))
                {
                    // While held, the universe is not registered as dropped, so its debounce
                    // window only starts once nothing is waiting to deliver it.
                    await outputManager.SendLast(timestampMS, cosmosId);
                    anythingSent = true;
                    continue;
                }

                // The operation is captured at drop time, so later changes to EndOfDataOperation
                // do not affect a universe already in progress.
                var op = GetInternalEndOfDataOperation(EndOfDataOperation ?? DefaultEndOfDataOperation);
                log.LogDebug("Universe {CosmosId} dropped from active output, scheduling {Operation}", cosmosId, op);
                droppedCosmosIds[cosmosId] = new DroppedUniverseState
                {
                    Operation = op,
                    Counter = 0,
                    DroppedAtRealMS = progressClock.ElapsedMilliseconds,
                    DebounceElapsed = false,
                };
            }

            // Nothing is being dropped, so only holds from the first pass could have sent
            // anything.
            if (droppedCosmosIds.Count == 0) return anythingSent;

            bool needSync = false;
            // Removals are collected and applied after the loop because the dictionary cannot be
            // changed while it is enumerated.
            var completed = new List<int>();
            foreach (var (cosmosId, state) in droppedCosmosIds)
            {
                // The universe came back before finishing. It is listed for removal from both
                // droppedCosmosIds and usedCosmosIds after the loop.
                if (presentCosmosIds.Contains(cosmosId))
                {
                    log.LogDebug("Universe {CosmosId} resumed, cancelling end-of-data", cosmosId);
                    completed.Add(cosmosId);
                    continue;
                }

                // Hold off while an active stager is still expecting this universe.
                // Repeat-last holds the last frame instead of blanking the universe.
                if (!stopRequested && AnyActiveStagerExpecting(cosmosId))
                {
                    // A stager may start expecting the universe after the drop was registered.
                    // Repeating the last frame holds output without advancing the progression.
                    await outputManager.SendLast(timestampMS, cosmosId);
                    anythingSent = true;
                    continue;
                }

                // Debounce the first action: require DropDebounceMS of REAL time so a one-tick omission
                // has a chance to self-heal via the data path above. Once the window has elapsed
                // the action applies immediately — so a genuine loss still progresses.
                if (!state.DebounceElapsed)
                {
                    // Example: dropped at 1,000 ms real time, this skips the ticks at 1,040 and
                    // 1,080 and acts first at 1,100 or later. After that, every tick acts
                    // immediately.
                    if (progressClock.ElapsedMilliseconds - state.DroppedAtRealMS < DropDebounceMS)
                        continue;
                    state.DebounceElapsed = true;
                }

                // RepeatLast repeats indefinitely until the universe returns. Blackout repeats
                // every tick. BlackoutAndStop sends one blackout and moves to StoppingOutput.
                // StoppingOutput completes after three terminators.
                switch (state.Operation)
                {
                    case InternalEndOfDataOperations.RepeatLast:
                        await outputManager.SendLast(timestampMS, cosmosId);
                        anythingSent = true;
                        break;
                    case InternalEndOfDataOperations.Blackout:
                        // The third argument is false only for the first blackout and true for
                        // every repeat after it.
                        await outputManager.SendBlackout(timestampMS, cosmosId, state.Counter > 0);
                        state.Counter++;
                        anythingSent = true;
                        needSync = true;
                        break;
                    case InternalEndOfDataOperations.BlackoutAndStop:
                        await outputManager.SendBlackout(timestampMS, cosmosId);
                        // The counter is reset so the three-terminator count starts from zero on
                        // the following ticks.
                        state.Operation = InternalEndOfDataOperations.StoppingOutput;
                        state.Counter = 0;
                        anythingSent = true;
                        needSync = true;
                        break;
                    case InternalEndOfDataOperations.StoppingOutput:
                        await outputManager.SendLast(timestampMS, cosmosId, true);
                        state.Counter++;
                        anythingSent = true;
                        // Example: the counter reads 1, 2 and 3 on three successive ticks, and on
                        // the third the universe is listed for removal from both sets.
                        if (state.Counter >= 3)
                        {
                            // This universe is only completed once the terminator has gone out
                            // three times.
                            completed.Add(cosmosId);
                        }
                        break;
                }
            }

            // One sync covers all blackouts sent in this pass.
            if (needSync)
            {
                await outputManager.SendSync(timestampMS);
            }

            foreach (var id in completed)
            {
                droppedCosmosIds.Remove(id);
                usedCosmosIds.Remove(id);
            }

            return anythingSent;
        }

        /// <summary>
        /// Returns true if any enabled, unpaused stager that has provided data still expects
        /// to deliver this universe — used to hold blackout decisions.
        /// </summary>
        private bool AnyActiveStagerExpecting(int cosmosId)
        {
            // Locked because caller threads add and remove stagers while this runs on the worker.
            lock (lockObject)
            {
                foreach (var stager in stagers)
                {
                    if (stager.Disabled || stager.Paused) continue;
                    // A stager that never delivered anything cannot hold a universe.
                    if (!stager.AnyDataProvided) continue;
                    if (stager.ExpectsUndeliveredCosmosId(cosmosId))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The worker starts at once on its own thread, so the scheduler ticks from construction
        /// until Dispose.
        /// </summary>
        public StreamScheduler(ILogger logger, IHighAccuracyTimer sendTimer, IMasterClock masterClock, ISchedulerOutputManager outputManager)
        {
            log = logger;
            this.outputManager = outputManager;
            this.sendTimer = sendTimer;
            this.masterClock = masterClock;

            // Copied from the timer at construction. The worker spaces ticks by this value and
            // asks the master clock with it.
            this.PeriodMS = sendTimer.PeriodMS;

            // Dedicated thread for the schedule loop.
            this.workerContext = new SingleThreadSynchronizationContext("StreamScheduler worker");
            senderTask = workerContext.Run(Worker);
        }

        public bool ResetStatistics { get; set; } = true;

        public Milliseconds PeriodMS { get; set; }
        /// <summary>
        /// Read fresh on every access. The worker reads it once per tick for all stagers, and again
        /// after the tick to work out the wait.
        /// </summary>
        public Milliseconds MasterClockMS => masterClock.GetClockMS(PeriodMS);

        public long PlayedFrames { get; private set; }

        /// <summary>Total input frames stagers have overwritten before the scheduler
        /// consumed them, since the schedule loop last (re)started. Stays 0 on a healthy
        /// scheduler.</summary>
        public long OverwrittenInputFrames => Interlocked.Read(ref overwrittenInputFrames);
        public ManualResetEvent StagersHaveData => stagersHaveData;
        /// <summary>
        /// A one-shot override. SendDataFromList applies and clears it when the whole-output path
        /// starts, a drop captures it, and while it is set the pending-start hold is off. Null
        /// falls back to DefaultEndOfDataOperation.
        /// </summary>
        public EndOfDataOperations? EndOfDataOperation { get; set; }
        public EndOfDataOperations DefaultEndOfDataOperation { get; set; } = EndOfDataOperations.Stop;
        /// <summary>
        /// The tie-break used only when two merged frames have equal merge priority.
        /// </summary>
        public MergeModes MergeMode { get; set; }

        public IMasterClock MasterClock => masterClock;

        /// <summary>
        /// Returns a manual-reset event that is set after every completed tick. The scheduler never
        /// resets it, so it stays set once a tick has passed. Callers pair this with
        /// RemoveFinishUpEvent.
        /// </summary>
        internal WaitHandle AddFinishUpEvent()
        {
            var eventObject = new ManualResetEvent(false);
            lock (lockObject)
            {
                finishUpEvents.Add(eventObject);
            }
            // Wake the worker in case every stager is paused or idle.
            stagersHaveData.Set();
            return eventObject;
        }

        internal void RemoveFinishUpEvent(WaitHandle waitHandle)
        {
            // Only events created by AddFinishUpEvent are ManualResetEvents in the list. The
            // handle is removed but not disposed here.
            if (waitHandle is ManualResetEvent manualResetEvent)
            {
                lock (lockObject)
                {
                    finishUpEvents.Remove(manualResetEvent);
                }
            }
        }

        /// <summary>
        /// Builds a stager bound to this scheduler and registers it under the lock, so the next
        /// tick includes it.
        /// </summary>
        public IStreamStager GetStreamStager(ILogger logger, IPlayer player, bool runFadersWhenDisabled)
        {
            StreamStager ss = new StreamStager(logger, this, player, runFadersWhenDisabled);
            lock (lockObject)
            {
                stagers.Add(ss);
                // A prior StopOutput may have set stopRequested;
                // clear it when a new source is added so the worker serves this stager.
                stopRequested = false;
            }

            return ss;
        }

        /// <summary>
        /// Once removed, the stager is no longer read, and its universes become candidates for
        /// per-universe drop.
        /// </summary>
        internal void RemoveStager(StreamStager stager)
        {
            lock (lockObject)
            {
                stagers.Remove(stager);
            }
        }


        /// <summary>
        /// Asks the worker to pause all sources and run the end-of-data progression without
        /// debounce. It blocks for up to 5 seconds until the worker signals that output has ended,
        /// then clears the request and logs final statistics.
        /// </summary>
        public void StopOutput()
        {
            log.LogInformation("Stop output requested");
            // Written without the lock. The worker reads it on every tick; a new stager clears it
            // again, and so does the end of this stop, so players started again are served.
            stopRequested = true;
            // Wakes the worker now instead of waiting for the next timer period.
            stagersHaveData.Set();

            // If output had already ended, the event is already set and this returns immediately.
            if (!endOfOutputEvent.WaitOne(5_000))
                log.LogWarning("endOfOutputEvent Wait timed out");
            stopRequested = false;

            outputManager.LogStatistics((Milliseconds)progressClock.Elapsed, true, false);
        }

        public IObservable<Statistics> StatisticsReport => statisticsSubject.AsObservable();

        public IObservableWithValue<bool> OutputActive => outputActiveSubject.AsObservableWithValue();

        public IObservableWithValue<int> StreamSourcesChanged => streamSourceChangedSubject.AsObservableWithValue();

        public IThreadSynchronizer GetEventWaiter(string name) => masterClock.GetEventWaiter(name);

        /// <summary>
        /// The percentage properties are fractions (TimeInSender 25 over DurationMS 100 gives
        /// 0.25). With DurationMS at zero they give NaN or infinity.
        /// </summary>
        public class Statistics
        {
            public double DurationMS { get; internal set; }
            public double TimeInSender { get; internal set; }
            public double TimeNotInSender { get; internal set; }
            public double TimeInSenderPercent => TimeInSender / DurationMS;
            public double TimeNotInSenderPercent => TimeNotInSender / DurationMS;
            public int GetLast { get; internal set; }
        }

        /// <summary>
        /// DataSent leads to a sync next tick and keeps output active. OutputActiveNothingSent
        /// keeps output active without a sync, for example during a debounce. NothingSent marks
        /// output inactive.
        /// </summary>
        internal enum SendDataResultTypes
        {
            Unknown,
            NothingSent,
            OutputActiveNothingSent,
            DataSent
        }

        /// <summary>
        /// The scheduler's own end-of-data states. StoppingOutput is the terminator phase and
        /// OutputStopped is the resting state after it.
        /// </summary>
        internal enum InternalEndOfDataOperations
        {
            Unknown,
            RepeatLast,
            Blackout,
            StoppingOutput,
            OutputStopped,
            BlackoutAndStop
        }

        private InternalEndOfDataOperations GetInternalEndOfDataOperation(EndOfDataOperations input)
        {
            // Repeat and Hold both become RepeatLast, and Stop and LoseSource both become
            // StoppingOutput. Any other value throws.
            return input switch
            {
                EndOfDataOperations.Repeat => InternalEndOfDataOperations.RepeatLast,
                EndOfDataOperations.Blackout => InternalEndOfDataOperations.Blackout,
                EndOfDataOperations.Stop or EndOfDataOperations.LoseSource => InternalEndOfDataOperations.StoppingOutput,
                EndOfDataOperations.Hold => InternalEndOfDataOperations.RepeatLast,
                EndOfDataOperations.BlackoutAndStop => InternalEndOfDataOperations.BlackoutAndStop,
                _ => throw new ArgumentOutOfRangeException(nameof(input), input, null)
            };
        }

        /// <summary>
        /// The inner loop is one tick: sync the previous send, fire pending triggers, gather and
        /// merge stager frames, choose the end-of-data state, send, then wait for the next period.
        /// It runs until shutdown, after which teardown stops the clock and output and publishes
        /// the inactive state.
        /// </summary>
        private async Task Worker()
        {
            // Raise thread priority so the send timer keeps up under load.
            Thread.CurrentThread.Priority = ThreadPriority.AboveNormal;

            // Compared by ToHashCode with each tick's hash of contributing players, to detect a
            // change in the set of sources.
            HashCode lastSourceHash = new HashCode();
            List<SendData>? sendData = null;
            // Triggers are collected while frames are gathered, and fired at the start of a later
            // tick once output is active. By then the frames have been sent and synced. While
            // output is inactive they keep accumulating.
            List<(IStreamStager St, Milliseconds Pos, TriggerDataOperations Op)> triggerList = new List<(IStreamStager St, Milliseconds Pos, TriggerDataOperations Op)>();
            while (!shutdown)
            {
                endOfOutputEvent.Reset();
                progressClock.Restart();
                lastCapturedStatistics = 0;
                // Plain writes are used here, while OverwrittenInputFrames reads the field with
                // Interlocked.Read.
                overwrittenInputFrames = 0;
                lastLoggedOverwrittenInputFrames = 0;
                bool changeToEnded = false;
                var sendResult = SendDataResultTypes.Unknown;
                Milliseconds? nextTimestamp = null;
                Milliseconds timestampToUse = 0;
                // The waiter is disposed when this run of the outer loop ends.
                using var timerWaiter = masterClock.GetTimerWaiter("StreamScheduler", stagersHaveData, sendTimer);

                while (!shutdown)
                {
                    // Captured once, so every stager in this tick is asked about the same instant.
                    var timestampMS = MasterClockMS;
                    try
                    {
                        var previousSendResult = sendResult;
                        // At this point timestampToUse still holds the previous tick's timestamp,
                        // so the sync matches the data it closes.
                        if (sendResult == SendDataResultTypes.DataSent)
                        {
                            // Sync point for the data sent in the previous cycle
                            await outputManager.SendSync(timestampToUse);
                            sendResult = SendDataResultTypes.Unknown;
                        }

                        // Compare the last SendDataResult with previous result. It is wrong to compare last with new as it causes 'bouncing'
                        // Where the state changes for each loop which clutters the log
                        var newOutputEnabled = previousSendResult == SendDataResultTypes.DataSent || previousSendResult == SendDataResultTypes.OutputActiveNothingSent;
                        if (outputActiveSubject.Value != newOutputEnabled)
                        {
                            log.LogTrace("Switching output to {OutputEnabled}", newOutputEnabled);
                            outputActiveSubject.OnNext(newOutputEnabled);
                        }

                        if (newOutputEnabled)
                        {
                            // Fired only after the data they describe has been sent and synced.
                            foreach (var t in triggerList)
                                t.St.TriggerDataOperator(t.Pos, t.Op);
                            triggerList.Clear();
                        }

                        UpdateProgress(false);
                        // The flag comes from the previous tick. While terminators are still going
                        // out, the event stays unset, so StopOutput keeps waiting until the stop
                        // completes.
                        if (changeToEnded)
                        {
                            if (executeEndOfDataOperation != InternalEndOfDataOperations.StoppingOutput)
                            {
                                endOfOutputEvent.Set();
                                changeToEnded = false;
                            }
                        }

                        // The previous tick's entries were already dereferenced by
                        // SendDataFromList, so only the dictionary slots remain to clear.
                        finalSendData.Clear();
                        bool anyStageHasData = false;
                        bool anyStartPending = false;
                        nextTimestamp = null;
                        int nrOfSources = 0;
                        var sourceHash = new HashCode();
                        var stageList = new List<StageData>();

                        // The lock is held while every stager is read, so stagers cannot be added
                        // or removed partway through a tick.
                        lock (lockObject)
                        {
                            foreach (var stager in stagers)
                            {
                                // A disabled stager contributes no data, but with this option its
                                // faders keep advancing.
                                if (stager.Disabled && stager.RunFadersWhenDisabled)
                                    stager.ProcessFaders(timestampMS, false);

                                if (stager.StartPending)
                                    anyStartPending = true;

                                if (stager.AnyDataProvided && !stager.Disabled)
                                {
                                    var (newFrameData, isPauseRequired) = stager.GetSendData(timestampMS, out var currentTimestampMS, out var currentSourceTimestampTicks, out var startedNewFrame, out var dataOperation);
                                    // Folded into the running total reported by
                                    // OverwrittenInputFrames.
                                    overwrittenInputFrames += stager.ConsumeOverwrittenInputFrames();
                                    switch (dataOperation)
                                    {
                                        case FrameDataOperations.FirstFrame:
                                            if (startedNewFrame)
                                                triggerList.Add((stager, stager.NonLoopPositionMS.GetValueOrDefault(), TriggerDataOperations.FirstDataBuffered));
                                            break;
                                        case FrameDataOperations.LoopBackToStart:
                                            triggerList.Add((stager, stager.NonLoopPositionMS.GetValueOrDefault(), TriggerDataOperations.LoopToFirstDataBuffered));
                                            break;
                                        case FrameDataOperations.FirstFrameAfterSeek:
                                            triggerList.Add((stager, Milliseconds.Zero, TriggerDataOperations.FirstDataBufferedAfterSeek));
                                            break;
                                    }

                                    // A stale source or a pending stop pauses the stager.
                                    bool shouldPause = stager.IsStale(timestampMS) || stopRequested;

                                    if (shouldPause || isPauseRequired)
                                        stager.Paused = true;

                                    bool newFrame = newFrameData != null;
                                    // The frames returned here are released at once. The data
                                    // merged this tick comes from GetLastData below.
                                    if (newFrame)
                                    {
                                        foreach (var frame in newFrameData!.Values)
                                            frame.Deref();
                                    }
                                    Dictionary<int, SendData>? lastData = null;

                                    // The Cosmos api has backlogged send queue items per Player (aka stager). The stager may no longer even have data to send.
                                    //  in that case the call to stager.GetLastData would result in a forward reset of the Cosmos playlist.
                                    //  Reset in itself is a bad idea when it happens during the actual playback. But it is a horrifying idea if at the time of the fast-forward Cosmos media is across the act/cue boundary
                                    //  (musically AFTER a cue boundary it will trigger continued playback of the next cue, even if we are in the beginning of the act..)

                                    if (!shouldPause)
                                    {
                                        // A paused stager with nothing queued is not asked for
                                        // data.
                                        if (newFrame || !stager.Paused || stager.SendQueueLength != 0)
                                        {
                                            lastData = stager.GetLastData();
                                            // If the stager gave no source timestamp, it is worked
                                            // out from the master clock minus the offset the
                                            // stager recorded at start.
                                            if (lastData != null && currentSourceTimestampTicks is null)
                                            {
                                                // Compute the source timestamp of the frame by removing what we wrote to the clock at start. 
                                                //  This will also remove any additional lag on the current clock, which may be useful for synchronization diagnosis
                                                if (stager.MasterClockOffset is not null)
                                                    currentSourceTimestampTicks = timestampMS - stager.MasterClockOffset.Value;
                                            }
                                        }
                                    }

                                    if (lastData != null)
                                    {
                                        // Each contributing player adds its id and each
                                        // non-contributing stager adds an empty string, so the
                                        // hash changes when a source joins or stops contributing.
                                        sourceHash.Add(stager.PlayerId);
                                        nrOfSources++;
                                        anyStageHasData = true;
                                        if (stager.StartPending)
                                            stager.StartPending = false;
                                        stageList.Add(new StageData { Data = lastData, SourceTimestampMS = currentSourceTimestampTicks, Stager = stager });
                                        // A null source timestamp compares as false, so faders run
                                        // only when the timestamp is known and not negative.
                                        if (currentSourceTimestampTicks >= Milliseconds.Zero)
                                            stager.ProcessFaders(timestampMS, dataOperation == FrameDataOperations.LastFrame);
                                    }
                                    else
                                    {
                                        if (shouldPause)
                                            stager.ProcessFaders(timestampMS, true);

                                        sourceHash.Add(string.Empty);
                                    }
                                }
                            }
                        }

                        // Apply dimmers and merge the stager data per zone and universe
                        foreach (var sd in stageList)
                        {
                            var stageSendData = sd.Data!;
                            // When a dimmed copy comes back, the undimmed frames are released and
                            // the copy is merged instead.
                            var dimmedData = sd.Stager.ApplyDimmer(stageSendData);
                            if (dimmedData != null)
                            {
                                foreach (var data in stageSendData.Values)
                                    data.Deref();
                                stageSendData = dimmedData;
                            }

                            foreach (var kvp in stageSendData)
                            {
                                // Frames whose buffer was already released are skipped.
                                if (kvp.Value.DmxData == null)
                                    continue;

                                var key = (kvp.Value.ZoneId, kvp.Key);
                                if (finalSendData.TryGetValue(key, out var existing))
                                {
                                    // Each collision builds a new 512-byte frame and releases both
                                    // inputs. With three stagers on the same key, the merged frame
                                    // becomes A for the third.
                                    var mergedBuffer = memoryPool.Rent(512);
                                    byte existingPriority = existing.MergePriority ?? SendData.DefaultPriority;
                                    byte newPriority = kvp.Value.MergePriority ?? SendData.DefaultPriority;
                                    byte mergedPriority = existing.Merge(mergedBuffer.Memory.Span, kvp.Value.DmxData.Memory.Span, kvp.Value.FadeMasking, MergeMode, newPriority, kvp.Value.ChannelMask);
                                    // The winner's mask travels with the merged frame, so a later,
                                    // lower-priority stager can still fill its unmarked channels.
                                    // Equal priorities produce no mask.
                                    var mergedMask = newPriority > existingPriority ? kvp.Value.ChannelMask : newPriority < existingPriority ? existing.ChannelMask : null;
                                    existing.Deref();
                                    kvp.Value.Deref();
                                    // The sent priority is taken from the frame merged last, while
                                    // the merge priority is the winner's.
                                    finalSendData[key] = new SendData
                                    {
                                        CosmosId = kvp.Key,
                                        DmxData = mergedBuffer,
                                        Priority = kvp.Value.Priority,
                                        MergePriority = mergedPriority,
                                        ChannelMask = mergedMask,
                                        ReferenceCounter = 1,
                                        ZoneId = kvp.Value.ZoneId
                                    };
                                }
                                else
                                {
                                    // The first frame for a key is stored as is, and
                                    // SendDataFromList releases its reference after sending.
                                    finalSendData.Add(key, kvp.Value);
                                }
                            }
                        }

                        nextTimestamp = timestampMS + PeriodMS;
                        timestampToUse = timestampMS;
                        // The notification goes to the thread pool so subscribers cannot stall the
                        // worker.
                        if (lastSourceHash.ToHashCode() != sourceHash.ToHashCode())
                        {
                            log.LogTrace("Timestamp {TimestampMS:N0}  New Sources count: {SourceCount}", timestampMS, nrOfSources);
                            ThreadPool.QueueUserWorkItem(_ =>
                            {
                                try
                                {
                                    streamSourceChangedSubject.OnNext(sourceHash.ToHashCode());
                                }
                                catch (Exception e)
                                {
                                    log.LogError(e, "Exception during Stream Source changed in Scheduler: {Message}", e.Message);
                                }
                            });
                            lastSourceHash = sourceHash;
                        }
                        if (finalSendData.Count > 0)
                        {
                            sendDataListBuffer.Clear();
                            sendDataListBuffer.AddRange(finalSendData.Values);
                            sendData = sendDataListBuffer;
                        }
                        else
                            sendData = null;

                        // Published for ProcessDroppedUniverses, which holds dropped universes
                        // while a start is pending.
                        anyStagerStartPending = anyStartPending;

                        if (anyStageHasData)
                        {
                            // Data arrived, so any end-of-data progression is cancelled and
                            // StopOutput waits again.
                            endOfOutputEvent.Reset();
                            executeEndOfDataOperation = null;
                            holdForPendingStart = false;
                        }
                        else
                        {
                            var wasHeld = holdForPendingStart;
                            // Repeating the last frame through a start gap applies only when
                            // nothing has already ended or stopped output and no override is set.
                            holdForPendingStart = anyStartPending && !stopRequested && !outputStopped
                                && !executeEndOfDataOperation.HasValue && EndOfDataOperation is null;
                            if (holdForPendingStart)
                            {
                                if (!wasHeld)
                                    log.LogDebug("Player start pending, holding last frame through the playback gap");
                            }
                            else
                            {
                                // The event is set on the next tick. ??= keeps an operation
                                // already in progress instead of restarting it.
                                changeToEnded = true;
                                if (!outputStopped)
                                    executeEndOfDataOperation ??= GetInternalEndOfDataOperation(EndOfDataOperation ?? DefaultEndOfDataOperation);
                            }
                        }
                        sendResult = await SendDataFromList(timestampToUse, sendData);

                        lock (lockObject)
                        {
                            // Released only after the send completes. An exception earlier in the
                            // tick skips this step.
                            foreach (var fe in finishUpEvents)
                                fe.Set();
                        }
                    }
                    catch (Exception e)
                    {
                        // The tick is abandoned and the loop continues. If nextTimestamp was not
                        // yet set, the next tick starts without waiting.
                        log.LogError(e, "Error when sending: {Message}", e.Message);
                    }

                    if (nextTimestamp.HasValue)
                    {
                        // Time left until the next tick by the master clock. For example, a next
                        // tick at 1,040 with the clock at 1,031 gives 9.
                        var realTimestampMS = nextTimestamp.Value - MasterClockMS;
                        timerWaiter.WaitForNextTick(nextTimestamp.Value.Floor());
                        accWaitPeriods++;
                        accWaitTimeMS += realTimestampMS;
                        if (realTimestampMS < minWaitTimeMS)
                            minWaitTimeMS = realTimestampMS;
                    }
                }

                log.LogInformation("Scheduler completed");
                UpdateProgress(true);
                // Teardown runs only after shutdown ends the inner loop.
                masterClock.Stop();

                endOfOutputEvent.Set();
                progressClock.Stop();

                outputActiveSubject.OnNext(false);
                streamSourceChangedSubject.OnNext(0);

                // Cleared so a later run starts with no universes to drop or stop.
                usedCosmosIds.Clear();
                droppedCosmosIds.Clear();
                outputManager.StopOutput();
                sendData = null;
            }
        }
        /// <summary>
        /// Posts LogStatistics to the thread pool at most once per 1,000 ms of progressClock, so
        /// the worker never waits on logging.
        /// </summary>
        private void UpdateProgress(bool force)
        {
            if ((progressClock.ElapsedMilliseconds - lastCapturedStatistics) >= 1000.0)
            {
                lastCapturedStatistics = progressClock.ElapsedMilliseconds;

                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        outputManager.LogStatistics((Milliseconds)progressClock.Elapsed, false, ResetStatistics);
                    }
                    catch (Exception e)
                    {
                        log.LogError(e, "Exception during LogStatistics: {Message}", e.Message);
                    }
                });
            }
        }


        /// <summary>
        /// Set by the worker when no stager has data but a start is pending. While true, the
        /// whole-output path repeats the last frame on every used universe.
        /// </summary>
        private bool holdForPendingStart;
        /// <summary>Set by the stager iteration in the schedule loop. True when any stager
        /// has a start pending. Used by the universe-drop detector to hold the last frame
        /// instead of starting end-of-data handling.</summary>
        private bool anyStagerStartPending;

        /// <summary>
        /// Returns DataSent if anything went out. It has three paths: an early exit when output is
        /// already stopped and there is no data, the whole-output end-of-data path when there are
        /// no frames, and the normal path that sends frames, records their universes and advances
        /// per-universe drops.
        /// </summary>
        private async Task<SendDataResultTypes> SendDataFromList(Milliseconds timestampMS, IEnumerable<SendData>? sendDatas)
        {
            bool anythingSent = false;

            // True when at least one universe had DMX data to send this tick.
            bool outputDataAvailable = false;

            // The resting state after a finished stop. The override is also discarded so it does
            // not fire on the next gap.
            if (sendDatas == null && (executeEndOfDataOperation == InternalEndOfDataOperations.OutputStopped || outputStopped))
            {
                // Full OutputStop liked to EOD cue
                EndOfDataOperation = null;
                executeEndOfDataOperation = null;
                outputStopped = true;

                return SendDataResultTypes.NothingSent;
            }

            try
            {
                if (sendDatas == null)
                {
                    // No data anywhere this cycle → EOD priority flow. The per-universe drop
                    // state is cleared as the whole-cue flow takes over.
                    droppedCosmosIds.Clear();

                    // Player Start in flight: hold the last frame until the first
                    // data lands, so the span is repeat-last instead of the
                    // configured EOD op.
                    if (holdForPendingStart)
                    {
                        outputEndTimeout.Stop();
                        // Universes are iterated in ascending id order so each tick sends them in
                        // the same sequence.
                        foreach (var cosmosId in usedCosmosIds.OrderBy(x => x))
                        {
                            await outputManager.SendLast(timestampMS, cosmosId);
                            anythingSent = true;
                        }
                        return anythingSent ? SendDataResultTypes.DataSent : SendDataResultTypes.OutputActiveNothingSent;
                    }

                    // This lets us wait a few cycles before triggering blackout. In case of stuttering or network drops.
                    // We use this to also prioritize output from player "streams" before cue fade at the end
                    // of the cue (if that was set)
                    if (EndOfDataOperation.HasValue)
                    {
                        log.LogDebug("End of data set to {EndOfDataOverride}, currently {IntEndOfData}", EndOfDataOperation, executeEndOfDataOperation!);
                        // The override is applied once and then cleared, and the counter restarts
                        // so the new operation begins with its first round.
                        executeEndOfDataOperation = GetInternalEndOfDataOperation(EndOfDataOperation.Value);
                        blackoutOrTerminateCounter = 0;
                        EndOfDataOperation = null;
                    }

                    // A requested stop skips the debounce so StopOutput is not delayed.
                    if (!stopRequested)
                    {
                        // The debounce applies only before the first round and never to
                        // RepeatLast. Example: the timer starts on the first empty tick, empty
                        // ticks under 100 ms return early, and the first tick at or after 100 ms
                        // proceeds.
                        if (blackoutOrTerminateCounter == 0 && executeEndOfDataOperation != InternalEndOfDataOperations.RepeatLast)
                        {
                            if (outputEndTimeout.IsRunning)
                            {
                                if (outputEndTimeout.ElapsedMilliseconds < DropDebounceMS)
                                {
                                    // Still inside the debounce window — hold off the whole-cue drop so a
                                    // short gap can self-heal before we fire blackout / stop.
                                    return SendDataResultTypes.OutputActiveNothingSent;
                                }

                                log.LogTrace("Output end timer completed");
                                outputEndTimeout.Stop();
                            }
                            else
                            {
                                log.LogTrace("Output end timer started");
                                outputEndTimeout.Restart();
                                // No data yet, delay for the debounce window
                                return SendDataResultTypes.OutputActiveNothingSent;
                            }
                        }
                    }

                    foreach (var cosmosId in usedCosmosIds.OrderBy(x => x))
                    {
                        if (executeEndOfDataOperation == InternalEndOfDataOperations.BlackoutAndStop
                            || executeEndOfDataOperation == InternalEndOfDataOperations.Blackout)
                        {
                            await outputManager.SendBlackout(timestampMS, cosmosId, blackoutOrTerminateCounter > 0);
                            anythingSent = true;
                        }
                        else if (executeEndOfDataOperation == InternalEndOfDataOperations.RepeatLast)
                        {
                            await outputManager.SendLast(timestampMS, cosmosId);
                            anythingSent = true;
                        }
                    }

                    // RepeatLast never advances the counter, so it repeats until data returns.
                    if (executeEndOfDataOperation != null && executeEndOfDataOperation != InternalEndOfDataOperations.RepeatLast)
                        blackoutOrTerminateCounter++;

                    if (anythingSent)
                    {
                        // blackout might override several packets from different output devices. Make sure there is a sync point 
                        if (executeEndOfDataOperation == InternalEndOfDataOperations.BlackoutAndStop
                            || executeEndOfDataOperation == InternalEndOfDataOperations.Blackout)
                        {
                            await outputManager.SendSync(timestampMS);
                            // Cleared so this tick reports no DataSent, which would otherwise send
                            // a second sync at the start of the next tick.
                            anythingSent = false;
                        }
                    }

                    // Stop sends the terminator on every universe still in usedCosmosIds
                    // until we are certain all senders know they should stop.
                    if (executeEndOfDataOperation == InternalEndOfDataOperations.StoppingOutput)
                    {
                        // Example: the counter reads 1, 2 and 3 on successive rounds. After the
                        // third, the universe set is emptied and the state becomes OutputStopped,
                        // so the next empty tick takes the early exit.
                        foreach (var cosmosId in usedCosmosIds.OrderBy(x => x))
                            await outputManager.SendLast(timestampMS, cosmosId, true);
                        anythingSent = true;

                        if (blackoutOrTerminateCounter >= 3)
                        {
                            usedCosmosIds.Clear();
                            executeEndOfDataOperation = InternalEndOfDataOperations.OutputStopped;
                        }
                    }

                    // Terminate the source and let the sender send blackout
                    if (executeEndOfDataOperation == InternalEndOfDataOperations.BlackoutAndStop)
                    {
                        // BlackoutAndStop sends one blackout round and then becomes the terminator
                        // phase, with the counter reset so three terminator rounds follow.
                        executeEndOfDataOperation = InternalEndOfDataOperations.StoppingOutput;
                        blackoutOrTerminateCounter = 0;
                    }

                }
                else
                {
                    // Rebuilt for every tick that has frames, so ProcessDroppedUniverses sees
                    // exactly this tick's universes.
                    presentCosmosIds.Clear();
                    foreach (var data in sendDatas)
                    {
                        SendResultTypes dataSent = SendResultTypes.NoneSent;
                        presentCosmosIds.Add(data.CosmosId);
                        if (data.DmxData != null)
                        {
                            // Any real DMX data cancels a running end-of-data debounce.
                            outputEndTimeout.Stop();
                            outputDataAvailable = true;
                            try
                            {
                                dataSent = await outputManager.SendDmx(timestampMS, data.CosmosId, data.DmxData.Memory, data.Priority, null, null, data.ZoneId);
                            }
                            catch (Exception e)
                            {
                                log.LogError(e, "Failed to send dmx data: {Message}", e.Message);
                            }
                        }
                        // The scheduler's reference is released whether the send succeeded, failed
                        // or threw.
                        data.Deref();
                        // Only a confirmed send marks the universe as used and resets the
                        // whole-output counter.
                        if (dataSent == SendResultTypes.Sent)
                        {
                            usedCosmosIds.Add(data.CosmosId);
                            anythingSent = true;
                            blackoutOrTerminateCounter = 0;
                        }
                    }

                    // Per-universe drop handling is skipped during a requested stop.
                    if (!stopRequested)
                        anythingSent = await ProcessDroppedUniverses(timestampMS, presentCosmosIds) || anythingSent;

                    // No universe had DMX data this tick. Start the end-of-data debounce
                    // and return OutputActiveNothingSent while it runs.
                    if (!outputDataAvailable && !stopRequested)
                    {
                        if (outputEndTimeout.IsRunning)
                        {
                            if (outputEndTimeout.ElapsedMilliseconds < DropDebounceMS)
                            {
                                return SendDataResultTypes.OutputActiveNothingSent;
                            }
                            log.LogTrace("Output end timer completed");
                            outputEndTimeout.Stop();
                        }
                        else
                        {
                            log.LogTrace("Output end timer started");
                            outputEndTimeout.Restart();
                            return SendDataResultTypes.OutputActiveNothingSent;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is logged at trace level and the result is decided by what was
                // sent before it.
                log.LogTrace(e, "Failed to send queue data: {Message}", e.Message);
            }

            if (anythingSent)
            {
                outputStopped = false;
                return SendDataResultTypes.DataSent;
            }

            // Nothing actually went out; output stays active while there was DMX data available.
            return outputDataAvailable ? SendDataResultTypes.OutputActiveNothingSent : SendDataResultTypes.NothingSent;
        }


        /// <summary>
        /// The CompareExchange makes repeat calls return at once. Dispose then sets shutdown, wakes
        /// the worker and any stager waiting on its fill event, and waits up to 5 seconds for the
        /// worker before disposing its task and thread context.
        /// </summary>
        public void Dispose()
        {
            if (Interlocked.CompareExchange(ref disposed, 1, 0) != 0)
                return;

            shutdown = true;
            stagersHaveData.Set();

            // Release any stager waiting on its fill event while we're tearing down.
            lock (lockObject)
            {
                foreach (var stager in stagers) stager.SetFillEvent();
            }

            if (!senderTask.Wait(5_000))
                log.LogWarning("StreamScheduler.senderTask Wait timed out");
            senderTask.Dispose();
            workerContext.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
