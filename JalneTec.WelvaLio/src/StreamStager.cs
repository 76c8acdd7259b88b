/*
 * Buffers DMX frames for one player between a producer and the scheduler's send loop, and times
 * them against a master clock. The producer calls StageData for each cosmos, frames are grouped by
 * timestamp, and QueueStagedData packs each group into the send queue. The scheduler calls
 * GetSendData with the current clock to dequeue every frame now due, mapping source timestamps
 * through masterClockOffset plus localClockOffset. It also calls ProcessFaders to advance fades
 * and fire mark triggers. FillBuffer asks the producer for more data when the queue drops below
 * the low mark, and most shared state is guarded by lockObject.
 */
using System.Buffers;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio
{
    /// <summary>
    /// Lets a producer push frames at its own pace while the scheduler pulls them by master-clock
    /// time; ApplyDimmer passes each pulled frame through the player's dimmer and channel rules.
    /// </summary>
    public class StreamStager : IStreamStager, IDisposable
    {
        private readonly ILogger log;
        private readonly object lockObject = new();
        /// <summary>
        /// Buffers of the frame being assembled, keyed by cosmos id; ownership moves to the queued
        /// SendData when QueueStagedData flushes them.
        /// </summary>
        private readonly Dictionary<int, IMemoryOwner<byte>> stageData = new();
        private readonly Dictionary<int, DmxDebugData> stageDebugData = new();
        private readonly Dictionary<int, byte?> stageMergePriority = new();
        private readonly Dictionary<int, bool[]?> stageChannelMask = new();
        /// <summary>
        /// One 512-byte copy of the most recently dequeued data per cosmos, kept across frames so
        /// later lookups still see the last output for each cosmos.
        /// </summary>
        private readonly Dictionary<int, StreamScheduler.SendData> lastData = new();
        /// <summary>
        /// Scratch map reused by each ApplyDimmer call, cleared at the start of every call.
        /// </summary>
        private readonly Dictionary<int, ReadOnlyMemory<byte>> dimmerInput = new();
        private byte? stagePriority;
        private int? stageZoneId;
        private int stageLoopCount;
        private FrameDataOperations stageOperation;
        /// <summary>
        /// Timestamp of the frame being assembled; Invalid means no frame is open, and the first
        /// StageData call of a frame sets it.
        /// </summary>
        private Milliseconds stageTimestampMS = Milliseconds.Invalid;
        private bool stageFirstFrame = true;
        /// <summary>
        /// Starts signalled so the producer fills the queue right away; it is set when the queue
        /// falls below the low mark and reset once the high mark is reached.
        /// </summary>
        private readonly ManualResetEvent fillEvent = new(true);
        bool dataIsFed;
        private bool anyDataProvided;
        private readonly StreamScheduler scheduler;
        /// <summary>
        /// Maps source timestamps to master-clock timestamps (target = source + masterClockOffset +
        /// localClockOffset); null means the next dequeued frame recomputes it.
        /// </summary>
        private Milliseconds? masterClockOffset;
        private Milliseconds localClockOffset;
        /// <summary>
        /// Frames waiting to be sent, ordered by arrival; each entry may carry several cosmos
        /// buffers that share one timestamp.
        /// </summary>
        private readonly Queue<StreamScheduler.InternalQueueData> sendQueue = new Queue<StreamScheduler.InternalQueueData>();
        /// <summary>
        /// Set by ClearSendQueue and cleared only by ResetPlayerClock; while set, GetSendData and
        /// QueueStagedData do not signal fillEvent.
        /// </summary>
        private bool stopPending;
        private Milliseconds sourcePeriodMS;
        private Milliseconds lastTargetTimestampMS;
        /// <summary>
        /// Master-clock time that corresponds to the source position lastLoopOffsetTimestamp, so
        /// the non-loop position keeps growing across loop wraps.
        /// </summary>
        private Milliseconds? nonLoopOffsetTimestamp;
        private Milliseconds? nonLoopTimestampMS;
        private Milliseconds? lastLoopOffsetTimestamp;
        /// <summary>
        /// Source timestamp of the last dequeued frame; while the player is paused it is used to
        /// hold the media position still.
        /// </summary>
        private Milliseconds lastPlayedTimestamp;
        private int seekId;
        /// <summary>
        /// Starts signalled; ResetPlayerClock resets it, and it is set again by a dequeued
        /// EndOfData frame or at the end of ClearSendQueue.
        /// </summary>
        private readonly ManualResetEvent endOfDataEvent = new ManualResetEvent(true);
        private readonly MemoryPool<byte> memoryPool = FixedSizeMemoryPool.DmxBuffers;
        private readonly IPlayer player;
        /// <summary>
        /// Master clock sampled after each GetSendData call; PositionMS, NonLoopPositionMS and
        /// fader start times are derived from it.
        /// </summary>
        private Milliseconds? lastUsedMasterClockMS;
        private readonly Dictionary<int, Fader> faders = new();
        private readonly Dictionary<int, ILinkedFader> linkedFaders = new();
        private readonly Stopwatch startPendingWatch = new Stopwatch();
        private readonly Subject<(Milliseconds, TriggerDataOperations, object?)> dataOperatorSubject = new();
        /// <summary>
        /// Pending (position, loopCount) marks, each removed once fired by ProcessFaders.
        /// </summary>
        private readonly IList<(Milliseconds position, int loopCount)> markTriggers = new List<(Milliseconds, int)>();
        private readonly bool isDebugMasterClock;
        /// <summary>
        /// A scheduled start that is at most this far behind the current clock is honoured, so
        /// playback catches up to it; if it is older, playback starts from the current clock.
        /// </summary>
        private static readonly Milliseconds MaxScheduledStartCatchUpMS = Milliseconds.FromMS(2000);
        private int queueLowMark;
        private int queueHighMark;
        private int queuedFrames;
        /// <summary>
        /// Counts dequeue steps in which a later frame replaced an earlier frame's cosmos within
        /// one output; ConsumeOverwrittenInputFrames reads it and resets it.
        /// </summary>
        private long overwrittenInputFrames;
        private bool playerPaused;
        /// <summary>
        /// Starts true, so the stager does not wake the scheduler until Disabled is cleared.
        /// </summary>
        private bool disabled = true;
        
        private bool startPending;
        private Milliseconds? scheduledStartMS;
        /// <summary>
        /// StartPending reports false once this many milliseconds have passed since it was set,
        /// even if it was never cleared.
        /// </summary>
        private const long MaxStartPendingMS = 10000;

        public WaitHandle FillBuffer => fillEvent;
        public WaitHandle EndOfData => endOfDataEvent;

        public int SeekId => seekId;

        public bool Paused { get; set; }

        /// <summary>
        /// Reads true only while the flag is set and less than 10 s have elapsed; setting it
        /// restarts the watch and clearing it resets the watch.
        /// </summary>
        public bool StartPending
        {
            get => startPending && startPendingWatch.ElapsedMilliseconds < MaxStartPendingMS;
            set
            {
                startPending = value;
                if (value)
                    startPendingWatch.Restart();
                else
                    startPendingWatch.Reset();
            }
        }

        /// <summary>
        /// While true, GetSendData stops dequeuing and freezes the media position by shifting
        /// masterClockOffset on every call.
        /// </summary>
        public bool PlayerPaused
        {
            get => playerPaused;
            set
            {
                playerPaused = value;
                // Clear masterClockOffset so that playback progress calculation isn't disturbed as the player continues elsewhere
                if (!value)
                {
                    masterClockOffset = null;
                }
            }
        }

        // Allows players to use their own synchronization during master clock stalls
        public IThreadSynchronizer? GetEventWaiter(string name) => scheduler.GetEventWaiter(name);

        public bool RunFadersWhenDisabled { get; private set; }

        public int LoopCount { get; private set; }

        /// <summary>
        /// Re-enabling with frames already queued sets StagersHaveData, so the scheduler serves
        /// them without waiting for new input.
        /// </summary>
        public bool Disabled
        {
            get { return this.disabled; }
            set
            {
                this.disabled = value;
                if (!value && this.sendQueue.Count != 0)
                {
                    this.scheduler.StagersHaveData.Set();
                }
            }
        }

        /// <summary>
        /// Reads the period and master clock from the scheduler; a DebugMasterClock gets shallower
        /// queue marks (1/2 instead of 2/4).
        /// </summary>
        public StreamStager(ILogger log, StreamScheduler scheduler, IPlayer player, bool runFadersWhenDisabled)
        {
            this.log = log;
            this.player = player;
            this.scheduler = scheduler;
            sourcePeriodMS = scheduler.PeriodMS;
            RunFadersWhenDisabled = runFadersWhenDisabled;
            this.isDebugMasterClock = scheduler.MasterClock is DebugMasterClock;
            queueLowMark = isDebugMasterClock ? 1 : 2;
            queueHighMark = isDebugMasterClock ? 2 : 4;
        }

        /// <summary>
        /// Requires lowMark ≥ 1 and highMark &gt; lowMark, for example 2 and 4; equal marks are
        /// rejected.
        /// </summary>
        public void SetQueueDepth(int lowMark, int highMark)
        {
            if (lowMark < 1)
                throw new ArgumentOutOfRangeException(nameof(lowMark));
            if (highMark <= lowMark)
                throw new ArgumentOutOfRangeException(nameof(highMark));

            queueLowMark = lowMark;
            queueHighMark = highMark;
        }

        public void SetFillEvent()
        {
            fillEvent.Set();
        }

        public void TriggerDataOperator(Milliseconds position, TriggerDataOperations operation, object? extra = null)
            => dataOperatorSubject.OnNext((position, operation, extra));

        public IObservable<(Milliseconds position, TriggerDataOperations operation, object? extra)> DataOperator => dataOperatorSubject.AsObservable();

        /// <summary>
        /// Replaces any fader with the same key. A start given in source time is moved to
        /// master-clock time, so with start 500, offset 2000 and local 0 the fade starts at 2500.
        /// When masterClockOffset is null, the last sampled master clock stands in for it, and a
        /// null start means the fade starts as soon as possible.
        /// </summary>
        public IFader AddFader(string key, Milliseconds? startTimestampMS, Milliseconds duration, Action<double> action, double startValue, double endValue, Action? preAction = null, Action? postAction = null)
        {
            lock (lockObject)
            {
                InternalCancelFader(key);
                string startTimeDebugMS = startTimestampMS.HasValue
                    ? (startTimestampMS.Value + (masterClockOffset ?? lastUsedMasterClockMS.GetValueOrDefault()) + localClockOffset).ToString("N0")
                    : "ASAP";
                var fader = new Fader(key, duration, startTimestampMS is null ? null : (startTimestampMS.Value + (masterClockOffset ?? lastUsedMasterClockMS.GetValueOrDefault()) + localClockOffset), action, startValue,
                    endValue, preAction, postAction);
                faders.Add(fader.FadeId, fader);
                log.LogDebug("Adding fade {FadeId} with key {FadeKey}, start at {StartTimestampMS} (cur {TimestampMS}), " +
                    "duration {FadeDuration} ({StartValue:P0} - {EndValue:P0})", fader.FadeId, fader.FadeKey,
                    startTimeDebugMS, lastUsedMasterClockMS, duration, startValue, endValue);
                return fader;
            }
        }

        /// <summary>
        /// The mark fires during ProcessFaders once LoopCount equals loopCount and the processed
        /// timestamp reaches position.
        /// </summary>
        public void AddMarkTrigger(Milliseconds position, int loopCount)
        {
            lock (lockObject)
            {
                markTriggers.Add((position, loopCount));
            }
        }

        /// <summary>
        /// Same timing and key replacement as the other AddFader overload, but the fade drives a
        /// list of FaderData instead of a single callback.
        /// </summary>
        public IFader AddFader(string key, Milliseconds? startTimestampMS, Milliseconds duration, IList<FaderData> data, Action? preAction = null, Action? postAction = null)
        {
            lock (lockObject)
            {
                InternalCancelFader(key);
                string startTimeDebugMS = startTimestampMS.HasValue
                    ? (startTimestampMS.Value + (masterClockOffset ?? lastUsedMasterClockMS.GetValueOrDefault()) + localClockOffset).ToString("N0")
                    : "ASAP";
                var fader = new Fader(key, duration, startTimestampMS is null ? null : (startTimestampMS.Value + (masterClockOffset ?? lastUsedMasterClockMS.GetValueOrDefault()) + localClockOffset), data, preAction, postAction);
                faders.Add(fader.FadeId, fader);
                log.LogDebug("Adding fade {FadeId} with key {FadeKey}, start at {StartTimestampMS} (cur {TimestampMS}), " +
                    "duration {FadeDuration}", fader.FadeId, fader.FadeKey, startTimeDebugMS, lastUsedMasterClockMS, duration );
                return fader;
            }
        }

        /// <summary>
        /// Attaches to parentFader and follows its progress. If the parent has already completed,
        /// the pre-action, the end value and the post-action run at once on the calling thread, and
        /// the linked fader is marked completed so ProcessFaders drops it.
        /// </summary>
        public ILinkedFader AddLinkedFader(IFader parentFader, string key, Action<double> action, double startValue, double endValue, Action? preAction = null, Action? postAction = null)
        {
            lock (lockObject)
            {
                InternalCancelFader(key);
                var addedLinkedFaded = new LinkedFader(key, action, startValue, endValue, preAction, postAction);
                parentFader.AddLinkedFader(addedLinkedFaded);
                linkedFaders.Add(addedLinkedFaded.FadeId, addedLinkedFaded);
                if (parentFader.Completed)
                {
                    addedLinkedFaded.PreAction?.Invoke();
                    action.Invoke(endValue);
                    addedLinkedFaded.PostAction?.Invoke();
                    addedLinkedFaded.Completed = true;
                }
                return addedLinkedFaded;
            }
        }

        /// <summary>
        /// Removes top-level faders with this key without running their post-actions.
        /// </summary>
        public void CancelFader(string key)
        {
            InternalCancelFader(key);
        }

        /// <summary>
        /// Drops all faders and linked faders without running any post-actions or callbacks.
        /// </summary>
        public void CancelFaders()
        {
            lock (lockObject)
            {
                this.faders.Clear();
                linkedFaders.Clear();
            }
        }

        /// <summary>
        /// Matches are copied to a list first because removing entries from a dictionary while
        /// enumerating it throws.
        /// </summary>
        private void InternalCancelFader(string key, bool executePostAction = false)
        {
            lock (lockObject)
            {
                var foundFades = faders.Where(x => x.Value.FadeKey == key).ToList();
                foreach (var kvp in foundFades)
                {
                    this.log.LogDebug("Cancel fade {FadeId} with key {FadeKey}", kvp.Value.FadeId, kvp.Value.FadeKey);
                    if (executePostAction)
                    {
                        // Queue callback so that errors marked by exceptions in the callback doesn't propagate to this thread
                        ThreadPool.QueueUserWorkItem(_ =>
                        {
                            try
                            {
                                kvp.Value.PostAction?.Invoke();
                            }
                            catch (Exception ex)
                            {
                                log.LogError(ex, "Exception during Fade PostAction in Stager: {Message}", ex.Message);
                            }
                        });
                    }
                    this.faders.Remove(kvp.Key);
                }
            }
        }

        /// <summary>
        /// Returns null when there are no faders, no dimmer requirement and no channel rules, so
        /// the caller keeps the original SendData objects. Otherwise it returns new SendData
        /// entries that take priority, merge priority, mask and zone from the matching input
        /// cosmos.
        /// </summary>
        public Dictionary<int, StreamScheduler.SendData>? ApplyDimmer(IDictionary<int, StreamScheduler.SendData> playerData)
        {
            var channelRules = this.player.ChannelRules;
            if (!AnyFaders && !player.RequiresDimmer && channelRules == null)
            {
                //no faders, not requiring effects processing…
                //…return null to use original InternalQueueData objects
                return null;
            }

            // Cosmos entries with null DmxData are left out of the dimmer input and so are absent
            // from the result.
            this.dimmerInput.Clear();
            foreach (var kvp in playerData)
            {
                if (kvp.Value.DmxData != null)
                {
                    this.dimmerInput[kvp.Key] = kvp.Value.DmxData.Memory;
                }
            }

            var processed = this.player.ApplyDimmer(this.dimmerInput);
            // A null from the player means it applied no dimming; with channel rules present, each
            // input is copied into a new 512-byte buffer so the rules write to copies rather than
            // the queued buffers.
            if (processed == null)
            {
                if (channelRules == null)
                {
                    return null;
                }

                processed = new Dictionary<int, (IMemoryOwner<byte> Data, bool[]? FadeMasking)>();
                foreach (var kvp in this.dimmerInput)
                {
                    var dimmResultData = this.memoryPool.Rent(512);
                    kvp.Value.CopyTo(dimmResultData.Memory);

                    processed.Add(kvp.Key, (dimmResultData, null));
                }
            }

            var result = new Dictionary<int, StreamScheduler.SendData>();
            foreach (var kvp in processed)
            {
                byte? priority = null;
                byte? mergePriority = null;
                bool[]? channelMask = null;
                int? zoneId = null;
                // A cosmos produced by the dimmer but absent from playerData keeps null priority,
                // mask and zone.
                if (playerData.TryGetValue(kvp.Key, out var source))
                {
                    priority = source.Priority;
                    mergePriority = source.MergePriority;
                    channelMask = source.ChannelMask;
                    zoneId = source.ZoneId;
                }

                result.Add(kvp.Key, new StreamScheduler.SendData
                {
                    CosmosId = kvp.Key,
                    DmxData = kvp.Value.Data,
                    Priority = priority,
                    MergePriority = mergePriority,
                    ChannelMask = channelMask,
                    FadeMasking = kvp.Value.FadeMasking,
                    ZoneId = zoneId
                });
            }

            if (channelRules is not null)
            {
                this.ApplyChannelRules(channelRules, result);
            }

            return result;
        }

        /// <summary>
        /// Runs the copy operations first, then the limits over every result buffer, so copied
        /// channels are limited as well.
        /// </summary>
        private void ApplyChannelRules(ChannelRuleSet channelRules, Dictionary<int, StreamScheduler.SendData> result)
        {
            if (channelRules.HasCopyOperations)
            {
                foreach (var copy in channelRules.CopyOperations)
                {
                    if (result.TryGetValue(copy.SourceCosmosId, out var source) && source.DmxData is not null)
                    {
                        var sourceData = source.DmxData.Memory.Span;
                        // If the destination cosmos already has output, the copy lands in its
                        // buffer. Otherwise a zeroed buffer is rented and a new entry inherits the
                        // source's priority and zone, taking its mask from CopyDestinationMasks.
                        if (result.TryGetValue(copy.DestinationCosmosId, out var destination)
                            && destination.DmxData is not null)
                        {
                            CopyRange(sourceData, destination.DmxData.Memory.Span, copy);
                            if (destination.ChannelMask is not null)
                            {
                                // The mask is cloned before the copied channels are marked, so the
                                // array shared with the input data stays unchanged; the copied
                                // range is then marked as carrying data.
                                var updatedMask = (bool[])destination.ChannelMask.Clone();
                                for (var i = 0; i < copy.Length; i++)
                                {
                                    updatedMask[copy.DestinationOffset + i] = true;
                                }

                                destination.ChannelMask = updatedMask;
                            }
                        }
                        else
                        {
                            var copiedData = this.memoryPool.Rent(512);
                            var copiedSpan = copiedData.Memory.Span;
                            copiedSpan.Clear();
                            CopyRange(sourceData, copiedSpan, copy);
                            result[copy.DestinationCosmosId] = new StreamScheduler.SendData
                            {
                                CosmosId = copy.DestinationCosmosId,
                                DmxData = copiedData,
                                Priority = source.Priority,
                                MergePriority = source.MergePriority,
                                ChannelMask = channelRules.CopyDestinationMasks[copy.DestinationCosmosId],
                                ZoneId = source.ZoneId
                            };
                        }
                    }
                }
            }

            foreach (var kvp in result)
            {
                if (kvp.Value.DmxData is not null)
                {
                    channelRules.ApplyLimits(kvp.Key, kvp.Value.DmxData.Memory.Span);
                }
            }
        }

        /// <summary>
        /// Copies copy.Length channels and stops at the end of the destination; source indices past
        /// the end write 0. For example, source offset 510, destination offset 0 and length 4 on
        /// 512-byte buffers copies two values and then two zeros.
        /// </summary>
        private static void CopyRange(ReadOnlySpan<byte> source, Span<byte> destination,
            ChannelRuleSet.CopyOperation copy)
        {
            for (var i = 0; i < copy.Length; i++)
            {
                var destinationIndex = copy.DestinationOffset + i;
                if (destinationIndex >= destination.Length)
                {
                    break;
                }

                var sourceIndex = copy.SourceOffset + i;
                destination[destinationIndex] = sourceIndex < source.Length ? source[sourceIndex] : (byte)0;
            }
        }

        /// <summary>
        /// Adds one cosmos buffer to the open frame, first flushing that frame when the new call
        /// belongs to a different one. Ownership of dmxData passes to the stager.
        /// </summary>
        public void StageData(Milliseconds timestampMS, int cosmosId, IMemoryOwner<byte> dmxData, FrameDataOperations operation, DmxDebugData debugData, SyncModes syncMode = SyncModes.Timestamp, byte? priority = null, int loopCount = 0, int? zoneId = null, byte? mergePriority = null, bool[]? channelMask = null)
        {
            lock (this.lockObject)
            {
                switch (syncMode)
                {
                    // Restaging a cosmos that is already in the open frame closes that frame
                    // first, so both versions get queued instead of one overwriting the other.
                    case SyncModes.ReplacePrevious:
                        if (this.stageData.ContainsKey(cosmosId))
                        {
                            this.QueueStagedData();
                        }
                        break;
                    // Timestamps within a third of the scheduler period count as the same frame.
                    // With a 25 ms period the threshold is about 8.33 ms, so a frame opened at 100
                    // and a call at 110 (difference 10) queues the open frame first.
                    case SyncModes.Timestamp:
                        if (this.stageTimestampMS != Milliseconds.Invalid &&
                            (timestampMS - stageTimestampMS).Abs() > scheduler.PeriodMS / 3d)
                        {
                            this.QueueStagedData();
                        }
                        break;
                }

                if (IsQueueAboveLowMark && !dataIsFed)
                {
                    dataIsFed = true;
                }

                // A second buffer for the same cosmos in one frame releases the earlier buffer, so
                // the last call wins.
                if (stageData.TryGetValue(cosmosId, out var value))
                {
                    value.Dispose();
                }
                stageData[cosmosId] = dmxData;
                // Priority and zone are stored per frame rather than per cosmos, so the last
                // StageData call before a flush decides them for every cosmos in that frame.
                stagePriority = priority;
                stageMergePriority[cosmosId] = mergePriority;
                stageChannelMask[cosmosId] = channelMask;
                stageZoneId = zoneId;
                if (stageTimestampMS == Milliseconds.Invalid)
                {
                    stageTimestampMS = timestampMS;
                }

                this.stageLoopCount = loopCount;
                this.stageOperation = operation;
                this.stageDebugData[cosmosId] = debugData;
            }
        }

        /// <summary>
        /// Both fields are read into locals once, so the sum uses one consistent reading; the
        /// result is null until an offset exists.
        /// </summary>
        internal Milliseconds? MasterClockOffset
        {
            get
            {
                var offset = masterClockOffset;
                var local = localClockOffset;
                return offset is null ? null : offset.Value + local;
            }
        }

        /// <summary>
        /// Hands out the live lastData dictionary rather than a copy; each entry's reference count
        /// is raised, and the caller is expected to release it.
        /// </summary>
        internal Dictionary<int, StreamScheduler.SendData>? GetLastData()
        {
            if (lastData.Count == 0)
            {
                return null;
            }

            // Increase ref so that they don't get returned until the caller is done with the data
            foreach (var data in this.lastData)
            {
                data.Value.ReferenceCounter++;
            }
            return this.lastData;
        }

        /// <summary>
        /// Not stale until both MaxDurationMS and an offset exist. For example, with clock 10000,
        /// period 25, offset 2000 and local 0, the consumed source time is 8024, which is stale for
        /// MaxDurationMS 8000.
        /// </summary>
        public bool IsStale(Milliseconds clock)
        {
            if (MaxDurationMS is null || masterClockOffset is null)
            {
                return false;
            }

            // Adjust clock for source period, since we're looking at when we last provided output rather than when we last provided input
            clock += sourcePeriodMS - Milliseconds.One;

            // Calculate consumed time at source positon, timestampMS is in target position
            var sourceConsumedTimeMS = clock - masterClockOffset.Value - localClockOffset;

            return MaxDurationMS is not null && (sourceConsumedTimeMS > MaxDurationMS);
        }

        /// <summary>
        /// Returns the count accumulated since the previous call and resets it to zero.
        /// </summary>
        internal long ConsumeOverwrittenInputFrames()
        {
            var overwritten = overwrittenInputFrames;
            overwrittenInputFrames = 0;
            return overwritten;
        }

        // Fetch next packet data, return null data until we've reached timestampMS
        internal (Dictionary<int, StreamScheduler.SendData>? Data, bool EndOfData) GetSendData(Milliseconds playTimestamp, out Milliseconds? nextTimestamp, out Milliseconds? sourceTimestamp, out bool isFirstFrame, out FrameDataOperations operation)
        {
            var data = new Dictionary<int, StreamScheduler.SendData>();
            // Calculate the lower bound based on any clock offset
            // Subtract 1 ms to avoid timestamp aliasing due to using millisecond precision and e.g. 44.1 kHz sample rate
            var calculatedLowerBound = playTimestamp + sourcePeriodMS - Milliseconds.One;
            nextTimestamp = null;
            bool endOfData = false;
            sourceTimestamp = null;
            isFirstFrame = false;
            operation = FrameDataOperations.None;
            try
            {
                lock (lockObject)
                {
                    // If we've reached PlayerPause, we don't want to feed more data to the player
                    while (!this.PlayerPaused && sendQueue.TryPeek(out var nextPack))
                    {
                        if (nextPack == null)
                            break;

                        // A Seek frame with an existing offset realigns the clock so that the
                        // frame's own timestamp maps to playTimestamp and it is dequeued now
                        // instead of waiting or being late.
                        if (nextPack.Operation == FrameDataOperations.Seek && masterClockOffset is not null)
                        {
                            // Realign the master clock offset to the new source position
                            masterClockOffset = playTimestamp - nextPack.GetTimestampMS(Milliseconds.Zero);

                            operation = nextPack.Operation;
                            log.LogTrace($"Operation {{DataOperation}}, setting master clock offset: {{Offset:N0}}, new pos {{NewPos:N0}} ms", nextPack.Operation, masterClockOffset, PositionMS?.InternalValue);
                        }

                        // Set master clock offset, taking playback position into account
                        if (masterClockOffset is null)
                        {
                            var clockStart = playTimestamp;
                            if (scheduledStartMS is not null)
                            {
                                if (playTimestamp - scheduledStartMS.Value < MaxScheduledStartCatchUpMS)
                                    clockStart = scheduledStartMS.Value;

                                scheduledStartMS = null;
                            }

                            masterClockOffset = clockStart - nextPack.SourceTimestampMS;
                            nonLoopOffsetTimestamp = masterClockOffset;
                            lastLoopOffsetTimestamp = Milliseconds.Zero;
                            log.LogTrace($"Setting master clock offset: {{Offset:N0}}", masterClockOffset);
                        }

                        var nextUpdateTimestamp = nextPack.GetTimestampMS(masterClockOffset.Value + localClockOffset);
                        if (nextUpdateTimestamp >= calculatedLowerBound)
                        {
                            // Next send timestamp is in future - stop reading packets for now
                            nextTimestamp = nextUpdateTimestamp;
                            // The return inside the lock still runs the finally block, so
                            // fillEvent and the clock samples are updated on this path too.
                            if (data.Count == 0)
                            {
                                return (null, endOfData);
                            }
                            break;
                        }

                        // Repeat until the send queue is empty - due to processing, we may have to read multiple
                        // packets to generate one bulk send
                        if (!this.sendQueue.TryDequeue(out var packedData))
                        {
                            break;
                        }

                        if (packedData == null)
                            break;

                        player.SetLastUsedLoopCount(nextPack.LoopCount);
                        this.lastPlayedTimestamp = nextPack.SourceTimestampMS;
                        var overwrittenThisFrame = false;
                        foreach (var packet in packedData.Data)
                        {
                            // When two due frames carry the same cosmos, the later one wins and
                            // the earlier buffer is dereferenced; such a frame counts once toward
                            // overwrittenInputFrames.
                            if (data.TryGetValue(packet.CosmosId, out var existingData))
                            {
                                // If we overwrite data, we need to dereference the existing data
                                // so that it can be returned to the pool
                                existingData.Deref();
                                overwrittenThisFrame = true;
                            }
                            data[packet.CosmosId] = packet;

                            if (!lastData.TryGetValue(packet.CosmosId, out var lastPacket))
                            {
                                lastPacket = new StreamScheduler.SendData
                                {
                                    CosmosId = packet.CosmosId,
                                    DmxData = this.memoryPool.Rent(512)
                                };
                                lastData.Add(packet.CosmosId, lastPacket);
                            }

                            // This extra copying helps us retain history (e.g. we can see a missing cosmos at lastPlayedTime)
                            if (lastPacket.DmxData != null)
                            {
                                // TryCopyTo leaves the history buffer unchanged when the packet is
                                // larger than its 512 bytes.
                                packet.DmxData?.Memory.TryCopyTo(lastPacket.DmxData.Memory);
                                lastPacket.Priority = packet.Priority;
                                lastPacket.MergePriority = packet.MergePriority;
                                lastPacket.ChannelMask = packet.ChannelMask;
                                lastPacket.ZoneId = packet.ZoneId;
                            }
                        }

                        if (overwrittenThisFrame)
                        {
                            overwrittenInputFrames++;
                        }


                        // EndOfData frames do not change the reported operation, first-frame flag
                        // or source timestamp, so the values from the last real frame remain.
                        if (nextPack.Operation != FrameDataOperations.EndOfData)
                        {
                            operation = nextPack.Operation;
                            isFirstFrame = nextPack.IsFirstFrame;
                            sourceTimestamp = nextPack.SourceTimestampMS;
                        }

                        // Note that we never pack an EndOfData message with other data messages
                        if (packedData.Operation == FrameDataOperations.EndOfData)
                        {
                            endOfData = true;
                            endOfDataEvent.Set();
                        }
                        else
                        {
                            // Update using last processed data
                            if (nextPack.Operation == FrameDataOperations.Continuous ||
                                this.nonLoopOffsetTimestamp is null)
                            {
                                this.nonLoopOffsetTimestamp = playTimestamp;
                                this.lastLoopOffsetTimestamp = Quantify(nextPack.SourceTimestampMS);
                            }

                            // A seek moves the non-loop anchor by the distance from the anchored
                            // source position, and bumps SeekId so readers can detect the jump.
                            if (nextPack.Operation == FrameDataOperations.Seek)
                            {
                                this.nonLoopOffsetTimestamp = playTimestamp - (nextPack.SourceTimestampMS - this.lastLoopOffsetTimestamp.GetValueOrDefault());
                                this.seekId++;
                            }

                            LoopCount = nextPack.LoopCount;
                        }
                    }
                }

                // The queue drained before any future frame was seen, so the next send is
                // predicted one source period after the last target.
                if (data.Count != 0 && nextTimestamp == null)
                {
                    nextTimestamp = this.lastTargetTimestampMS + sourcePeriodMS;
                }

                if (data.Count == 0)
                {
                    if (PlayerPaused)
                    {
                        // We're paused, so we need to update the master clock offset so that the player clock moves along
                        // but media-related clocks stay put
                        this.masterClockOffset = playTimestamp - this.lastPlayedTimestamp;
                        this.nonLoopOffsetTimestamp = playTimestamp - (this.lastLoopOffsetTimestamp == null ? null : this.lastPlayedTimestamp - this.lastLoopOffsetTimestamp);
                        this.lastTargetTimestampMS = playTimestamp;
                    }

                    // If playback has fallen more than 1 ms behind the predicted time, the next
                    // send is set one period after now. For example, with last target 1000 and
                    // period 25 the prediction is 1025, and playTimestamp 1040 exceeds 1026,
                    // giving 1065.
                    nextTimestamp = this.lastTargetTimestampMS + sourcePeriodMS;
                    // We must be running a bit late, add some room and expect messages to arrive directly
                    // We expect on-time under the following condition, which we adjust for here
                    var adapted1 = playTimestamp;
                    var adapted2 = nextTimestamp + Milliseconds.One;
                    if (adapted1 > adapted2)
                    {
                        nextTimestamp = playTimestamp + sourcePeriodMS;
                    }

                    return (null, endOfData);
                }
            }
            finally
            {
                if (nextTimestamp != null)
                {
                    this.lastTargetTimestampMS = nextTimestamp.Value;
                }

                // Producers are woken whenever the queue is below the low mark, unless a stop is
                // pending.
                if (!stopPending && !IsQueueAboveLowMark)
                {
                    // We've consumed all available data - we need more and signal
                    this.fillEvent.Set();
                }
                else
                {
                    this.fillEvent.Reset();
                }

                // Update the timestamp used for packet history lookup, after producing an output
                lastUsedMasterClockMS = scheduler.MasterClockMS;
                UpdateNonLoopPosition();
            }

            return (data, endOfData);
        }

        /// <summary>
        /// Rounds down to a whole scheduler period; with a 25 ms period, 107 becomes 100.
        /// </summary>
        private Milliseconds Quantify(Milliseconds input)
        {
            return (input / scheduler.PeriodMS).Floor() * scheduler.PeriodMS;
        }

        /// <summary>
        /// Closes the open frame, packing its cosmos buffers sorted by cosmos id into one queue
        /// entry. Calling it with nothing staged queues nothing but still resets the staging state.
        /// </summary>
        public void QueueStagedData()
        {
            var list = new List<StreamScheduler.SendData>();
            lock (this.lockObject)
            {
                foreach (var kvp in this.stageData)
                {
                    this.stageDebugData.TryGetValue(kvp.Key, out var debugData);
                    this.stageMergePriority.TryGetValue(kvp.Key, out var mergePriority);
                    this.stageChannelMask.TryGetValue(kvp.Key, out var channelMask);
                    list.Add(new StreamScheduler.SendData
                    {
                        CosmosId = kvp.Key,
                        DmxData = kvp.Value,
                        Priority = this.stagePriority,
                        MergePriority = mergePriority,
                        ChannelMask = channelMask,
                        ZoneId = this.stageZoneId
                    });
                }

                if (list.Count != 0)
                {
                    // Only the first frame queued since construction carries the first-frame flag;
                    // the flag is then cleared for good.
                    this.sendQueue.Enqueue(new StreamScheduler.InternalQueueData(this.stageTimestampMS, list.OrderBy(x => x.CosmosId).ToList(), stageFirstFrame, stageLoopCount, stageOperation));
                    queuedFrames++;
                    stageFirstFrame = false;
                    anyDataProvided = true;

                    if (!Disabled)
                    {
                        this.scheduler.StagersHaveData.Set(); //If we start playing, serve data fast
                    }
                }

                // At the high mark the producer's fill request is withdrawn, unless a stop is
                // pending.
                if (!stopPending && IsQueueAboveHighMark)
                {
                    if (this.sendQueue.Count != 0)
                    {
                        //Player started
                        this.dataIsFed = true;
                    }

                    //We have enough data staged
                    this.fillEvent.Reset();
                }

                // The buffers now belong to the queued entry, so the staging maps are cleared
                // without disposing them.
                this.stageData.Clear();
                this.stageMergePriority.Clear();
                this.stageChannelMask.Clear();
                this.stageTimestampMS = Milliseconds.Invalid;
                this.stageOperation = FrameDataOperations.None;
            }
        }

        public bool AnyDataProvided => anyDataProvided;

        /// <summary>
        /// True only for a cosmos the player expects that has never appeared in any dequeued frame.
        /// </summary>
        internal bool ExpectsUndeliveredCosmosId(int cosmosId)
        {
            var expectedCosmosIds = player.ExpectedCosmosIds;
            if (expectedCosmosIds is null || !expectedCosmosIds.Contains(cosmosId))
                return false;

            lock (lockObject)
            {
                return !lastData.ContainsKey(cosmosId);
            }
        }

        /// <summary>
        /// Flushes the open frame and appends an EndOfData marker with an empty data list. The
        /// marker is added only if data was ever queued, so a stager that produced nothing never
        /// reports end of data through the queue.
        /// </summary>
        public void QueueEndOfData()
        {
            this.StartPending = false;
            this.QueueStagedData();
            this.dataIsFed = false;

            if (anyDataProvided)
            {
                lock (lockObject)
                {
                    this.sendQueue.Enqueue(new StreamScheduler.InternalQueueData(Milliseconds.Invalid, [], stageFirstFrame, 0, FrameDataOperations.EndOfData));
                    stageFirstFrame = false;
                }
                this.log.LogTrace("Queued {QueuedFrames} frames before EndOfData", queuedFrames);
            }
        }

        /// <summary>
        /// Dereferences every buffer still queued so that it can return to the pool.
        /// </summary>
        private void ClearQueue()
        {
            lock (lockObject)
            {
                while (this.sendQueue.TryDequeue(out var packedData))
                {
                    foreach (var data in packedData.Data)
                    {
                        data.Deref();
                    }
                }
            }
        }

        /// <summary>
        /// Stops playback: it waits for the scheduler's finish-up event, via the synchronizer if
        /// one is given, otherwise up to 5 s. It then drops all staged and queued frames, waits for
        /// the event again for up to 5 s, and signals EndOfData. stopPending stays set until
        /// ResetPlayerClock.
        /// </summary>
        public void ClearSendQueue(IThreadSynchronizer? threadSynchronizer)
        {
            this.stopPending = true;
            this.StartPending = false;
            this.scheduledStartMS = null;

            //Since all packets (except the last) being queued require scheduling already at their send 
            //time, anything that is being sent via a Dma task should be finished being sent respectively 
            // after their sending and the last packet will be done by the write time of the last packet.
            WaitHandle? finishWaitHandle = null;
            if (this.anyDataProvided)
            {
                finishWaitHandle = this.scheduler.AddFinishUpEvent();
                if (threadSynchronizer != null)
                    threadSynchronizer.WaitUntilAnyEvent(finishWaitHandle);
                else if (!finishWaitHandle.WaitOne(5000))
                    log.LogWarning("scheduler.FinishUpEvent initial Wait timed out");
            }

            this.fillEvent.Reset();
            // Flushing moves any open frame into the queue, so ClearQueue releases those buffers
            // too.
            this.QueueStagedData();
            if (this.anyDataProvided)
            {
                this.ClearQueue();
            }

            this.dataIsFed = false;

            this.log.LogTrace("Waiting for completion");
            if (finishWaitHandle != null && !finishWaitHandle.WaitOne(5000))
                log.LogWarning("scheduler.FinishUpEvent Wait timed out");

            if (finishWaitHandle != null)
                scheduler.RemoveFinishUpEvent(finishWaitHandle);

            this.log.LogTrace("Queue cleared");

            this.endOfDataEvent.Set();
        }

        /// <summary>
        /// Clears everything through ClearSendQueue, then restarts the clock state. The clock
        /// offset and history sample are reset, the last target becomes the current master clock,
        /// and the pending stop is lifted before fillEvent asks the producer to refill.
        /// </summary>
        public void ResetPlayerClock(Milliseconds localClockOffset = default)
        {
            this.log.LogTrace($"Reset Worker Clock, offset {{LocalClockOffset:N0}} ms", localClockOffset.InternalValue);
            ClearSendQueue(null);
            endOfDataEvent.Reset();

            var masterClock = this.scheduler.MasterClockMS;
            lastUsedMasterClockMS = null;
            this.localClockOffset = localClockOffset;
            lastTargetTimestampMS = masterClock;
            UpdateNonLoopPosition();
            stopPending = false;
            fillEvent.Set();
        }

        /// <summary>
        /// Overrides the offset directly; null makes the next dequeued frame re-anchor the clock.
        /// </summary>
        public void SetMasterClockOffset(Milliseconds? masterClockOffset)
        {
            this.masterClockOffset = masterClockOffset;
        }

        /// <summary>
        /// Clearing the offset makes the next GetSendData re-anchor the clock at startTimestampMS,
        /// as long as that time is not more than 2000 ms in the past by then.
        /// </summary>
        public void ScheduleStart(Milliseconds startTimestampMS)
        {
            lock (lockObject)
            {
                this.masterClockOffset = null;
                this.scheduledStartMS = startTimestampMS;
            }
            log.LogDebug($"Scheduled start at {{StartTimestampMS:N0}} ms for player {{PlayerId}}", startTimestampMS.InternalValue, this.PlayerId);
        }

        /// <summary>
        /// Null falls back to the scheduler period; the log shows the matching rate, e.g. 25 ms
        /// gives 40.
        /// </summary>
        public void SetSourcePeriodMS(Milliseconds? periodMS)
        {
            this.sourcePeriodMS = periodMS ?? scheduler.PeriodMS;
            log.LogDebug($"Source Period {{SourcePeriodMS:N2}} ms ({{SourceFreq:N1}}) for player {{PlayerId}}", sourcePeriodMS.InternalValue,
                       1000.0 / sourcePeriodMS.InternalValue, PlayerId);
        }

        /// <summary>
        /// The stager is detached from the scheduler before its queued frames and last-data buffers
        /// are released.
        /// </summary>
        public void Dispose()
        {
            StartPending = false;
            this.scheduler.RemoveStager(this);
            this.ClearQueue();
            foreach (var lastDatum in this.lastData)
            {
                lastDatum.Value.Deref();
            }
            this.lastData.Clear();
        }

        public bool AnyFaders
        {
            get
            {
                lock (lockObject)
                {
                    return this.faders.Count != 0 || this.linkedFaders.Count != 0;
                }
            }
        }

        /// <summary>
        /// Advances each fader to timestampMS and emits FadeStart and FadeEnd operators, removing
        /// completed faders and completed linked faders. On the last frame it ends every remaining
        /// fader. Post-actions run afterwards on one thread-pool item outside the lock, so an
        /// exception in one post-action skips those after it in the same batch.
        /// </summary>
        internal void ProcessFaders(Milliseconds timestampMS, bool isLastFrame)
        {
            List<int>? completedFaders = null;
            List<(int, Action)>? postActions = null;
            lock (lockObject)
            {
                foreach (var fade in this.faders.Values)
                {
                    var (started, completed) = fade.Process(timestampMS, isLastFrame);

                    if (started)
                    {
                        // Trigger listening players to start file(s)
                        TriggerDataOperator(timestampMS, TriggerDataOperations.FadeStart,
                            new FadeData { Id =  fade.FadeId, Key = fade.FadeKey });
                    }

                    if (completed)
                    {
                        (completedFaders ??= new List<int>()).Add(fade.FadeId);
                        if (fade.PostAction is not null)
                        {
                            (postActions ??= new List<(int, Action)>()).Add((fade.FadeId, fade.PostAction));
                        }

                        fade.Completed = true;
                        this.log.LogDebug("Completed fade {FadeId} - {FadeKey}", fade.FadeId, fade.FadeKey);

                        // Trigger Fade Finished event before stopping files, so that file starts are scheduled before stops
                        TriggerDataOperator(timestampMS, TriggerDataOperations.FadeEnd,
                            new FadeData { Id = fade.FadeId, Key = fade.FadeKey });
                    }
                }
                
                // Completed linked faders are only removed here; their callbacks are driven
                // through the parent fader.
                if (this.linkedFaders.Count != 0)
                {
                    List<int>? completedLinkedFaders = null;
                    foreach (var linkedFade in linkedFaders)
                    {
                        if (linkedFade.Value.Completed)
                        {
                            (completedLinkedFaders ??= new List<int>()).Add(linkedFade.Key);
                        }
                    }

                    if (completedLinkedFaders is not null)
                    {
                        foreach (var id in completedLinkedFaders)
                        {
                            linkedFaders.Remove(id);
                        }
                    }
                }

                if (completedFaders is not null)
                {
                    foreach (var id in completedFaders)
                    {
                        faders.Remove(id);
                    }
                }

                // The lock is already held, and the nested lock re-enters it on the same thread.
                if (isLastFrame)
                {
                    lock (lockObject)
                    {
                        foreach (var fade in this.faders.Values)
                        {
                            if (fade.PostAction is not null)
                            {
                                (postActions ??= new List<(int, Action)>()).Add((fade.FadeId, fade.PostAction));
                            }

                            fade.Completed = true;
                            this.log.LogDebug("Ending fade {FadeId} - {FadeKey}", fade.FadeId, fade.FadeKey);
                        }

                        faders.Clear();
                        linkedFaders.Clear();
                    }
                }
            }

            if (postActions is { Count: > 0 })
            {
                ThreadPool.QueueUserWorkItem(actions =>
                {
                    try
                    {
                        foreach (var action in actions)
                        {
                            action();
                        }
                    }
                    catch (Exception ex)
                    {
                        log.LogError(ex, "Exception during fader post actions in Stager: {Message}", ex.Message);
                    }
                }, postActions.Select(x => x.Item2).ToList(), false);
                postActions.Clear();
            }

            // Each mark fires at most once, and only in the loop whose count matches LoopCount;
            // marks for other loops stay pending.
            if (this.markTriggers.Count > 0)
            {
                lock (lockObject)
                {
                    // Process mark triggers
                    foreach (var trigger in this.markTriggers.Where(x =>
                                 x.loopCount == this.LoopCount && x.position <= timestampMS).ToList())
                    {
                        this.dataOperatorSubject.OnNext((trigger.position, TriggerDataOperations.Mark, default));
                        this.markTriggers.Remove(trigger);
                    }
                }
            }
        }

        /// <summary>
        /// Source position of the last sampled master clock. For example, clock 12000, offset 2000
        /// and local 0 give 10000; the result is null while no offset is set.
        /// </summary>
        public Milliseconds? PositionMS
        {
            get
            {
                return lastUsedMasterClockMS.GetValueOrDefault() - (masterClockOffset + localClockOffset);
            }
        }

        public Milliseconds? NonLoopPositionMS => nonLoopTimestampMS;

        /// <summary>
        /// Null until GetSendData has anchored a non-loop offset; afterwards it is the master time
        /// elapsed since that anchor.
        /// </summary>
        private void UpdateNonLoopPosition()
        {
            this.nonLoopTimestampMS = this.nonLoopOffsetTimestamp is null ? null : this.lastUsedMasterClockMS.GetValueOrDefault() - this.nonLoopOffsetTimestamp.Value;
        }

        /// <summary>
        /// The marks count queued frames, not individual cosmos buffers.
        /// </summary>
        public bool IsQueueAboveLowMark => sendQueue.Count >= queueLowMark;
        public bool IsQueueAboveHighMark => sendQueue.Count >= queueHighMark;

        public int SendQueueLength => sendQueue.Count;

        public string PlayerId => player.Id;

        public Milliseconds? MaxDurationMS { get; set; }
        
        /// <summary>
        /// Shifts the first length bytes in place by channelOffset and zero-fills the vacated part.
        /// For example, with length 6, [a b c d e f] becomes [0 0 a b c d] for offset 2 and [c d e
        /// f 0 0] for offset -2. An offset of zero, or one whose size is at least length, leaves
        /// the array unchanged.
        /// </summary>
        internal static void ApplyChannelOffset(byte[] array, int length, int channelOffset)
        {
            if (channelOffset > 0 && channelOffset < length)
            {
                Array.Copy(array, 0, array, channelOffset, length - channelOffset);
                Array.Clear(array, 0, channelOffset);
            }
            else if (channelOffset < 0 && -channelOffset < length)
            {
                Array.Copy(array, -channelOffset, array, 0, length + channelOffset);
                Array.Clear(array, length + channelOffset, -channelOffset);
            }
        }
    }
}
