// Players the engine façade names but the part lacked: the cue player interface, the static (snapshot) cue player
// and the realtime fixture player (written from PortOperationManager, TimelinePlayer and the host's FixtureManager).
using System.Buffers;
using Haukcode.Reactive.Linq;
using Haukcode.Reactive.Subjects;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio
{
    /// <summary>
    /// Cue player contract; StaticPlayer below implements it on top of RepeatingPlayer.
    /// </summary>
    public interface ICuePlayer : IPlayer, IDisposable
    {
        int? InternalCueId { get; }
        IObservableWithValue<PlayerStatuses> PlaybackActive { get; }
        Milliseconds? PositionMS { get; }
        Milliseconds? NonLoopPositionMS { get; }
        Milliseconds? DurationMS { get; }
        int SeekId { get; }
        int? ZoneId { get; set; }
        int PlaybackLayer { get; set; }
        byte? PriorityOverride { get; set; }
        int ChannelOffset { get; set; }
        double MasterDimmer { get; set; }
        double ControllerDimmer2 { get; set; }
        double ControllerFadeDimmer { get; set; }
        ISyncItem SyncItem { get; set; }
        void SetCueFadeMask(Dictionary<int, bool[]> cueFadeMasks);
        void SetChannelRules(ChannelRuleSet channelRules);
        void StopPlayback();
        void Pause();
        void Resume();
        void JumpToPosition(Milliseconds positionMS);
        IFader AddFadeInDimmer(Milliseconds? startTimeMS, Milliseconds duration, Action preAction = null, Action postAction = null);
        ILinkedFader AddLinkedFader(IFader fader, string key, Action<double> action, double startDimmer, double endDimmer, Action endAction = null, Action abortAction = null);
    }

    /// <summary>
    /// Base of players that stage whole universes every period from their own worker, until stopped:
    /// the static cue player and the fixture player.
    /// </summary>
    public abstract class RepeatingPlayer : DimmerController, IPlayer, IDisposable
    {
        protected readonly ILogger log;
        protected readonly IStreamScheduler scheduler;
        protected readonly IStreamStager stager;
        protected readonly object lockObject = new();
        /// <summary>
        /// Shared pool of 512-byte DMX buffers. Buffers rented here go to the stager (Worker) or to
        /// the caller (ApplyDimmer) and are not returned by this class.
        /// </summary>
        protected readonly MemoryPool<byte> memoryPool = FixedSizeMemoryPool.DmxBuffers;
        /// <summary>
        /// Starts as NotStarted, then carries the Active, Paused, Stopped and RanToCompletion
        /// statuses that this class publishes.
        /// </summary>
        protected readonly SubjectWithValue<PlayerStatuses> playbackActive = new(PlayerStatuses.NotStarted, true);
        /// <summary>
        /// Per-universe masks of channels that bypass the dimmer; SetCueFadeMask replaces them
        /// under lockObject.
        /// </summary>
        protected readonly Dictionary<int, bool[]> dmxFadeMasking = new();
        /// <summary>
        /// Each Start creates a new source; a running worker keeps the token it was started with.
        /// </summary>
        private CancellationTokenSource cts;
        private Task runnerTask;
        /// <summary>
        /// Frames produced since Start; the stream time of a frame is this count times the period,
        /// so frame 40 at 25 ms is at 1000 ms.
        /// </summary>
        private long framePosition;

        protected RepeatingPlayer(ILoggerFactory loggerFactory, IStreamScheduler scheduler, string id, bool runFadersWhenDisabled)
        {
            Id = id;
            log = loggerFactory.CreateLogger(id);
            this.scheduler = scheduler;
            // Each player gets its own stager. runFadersWhenDisabled is passed straight through:
            // true for the fixture player and false for the static one.
            stager = scheduler.GetStreamStager(loggerFactory.CreateLogger($"Stager{id}"), this, runFadersWhenDisabled);
        }

        public string Id { get; }
        public ChannelRuleSet ChannelRules { get; protected set; }
        public IReadOnlySet<int> ExpectedCosmosIds { get; set; }
        public IObservableWithValue<PlayerStatuses> PlaybackActive => playbackActive.AsObservableWithValue();
        public Milliseconds? PositionMS => stager.PositionMS;
        public Milliseconds? NonLoopPositionMS => stager.NonLoopPositionMS;
        public int SeekId => stager.SeekId;
        public bool IsRunning => runnerTask?.IsCompleted == false;
        public Milliseconds PeriodMS => scheduler.PeriodMS;
        /// <summary>The stream time of the frame being populated, while the player runs.</summary>
        public Milliseconds? CurrentStreamTimeMS => IsRunning ? scheduler.PeriodMS * (double)framePosition : null;

        /// <summary>Fills the universes of one frame; null stops the player.</summary>
        protected abstract IReadOnlyDictionary<int, (byte[] data, bool[] channelMask)> GetFrame(long framePosition);

        protected virtual byte? MergePriorityValue => null;
        protected virtual int? ZoneIdValue => null;
        protected virtual byte? PriorityValue => null;

        /// <summary>
        /// Any running worker is stopped first, so at most one worker feeds the stager. The stager
        /// clock is reset, and the stager is enabled, unpaused and marked start-pending before the
        /// new worker starts. The worker runs as a long-running task because it blocks between
        /// frames.
        /// </summary>
        protected void Start(Milliseconds localClockOffset = default)
        {
            StopWorker();
            framePosition = 0;
            stager.ResetPlayerClock(localClockOffset);
            stager.Disabled = false;
            stager.PlayerPaused = false;
            stager.StartPending = true;
            cts = new CancellationTokenSource();
            var token = cts.Token;
            runnerTask = Task.Factory.StartNew(() => Worker(token), CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }

        /// <summary>
        /// In each pass it gets a frame, stages every universe at the period times the frame
        /// number, queues the frame, then blocks until the stager asks for more or the token is
        /// cancelled. The first frame is staged as FirstFrame and every later one as Continuous.
        /// </summary>
        private void Worker(CancellationToken token)
        {
            using var eventWaiter = stager.GetEventWaiter(Id);
            playbackActive.OnNext(PlayerStatuses.Active);
            bool completed = false;
            try
            {
                var operation = FrameDataOperations.FirstFrame;
                while (!token.IsCancellationRequested)
                {
                    var frame = GetFrame(framePosition);
                    if (frame == null)
                    {
                        completed = true;
                        break;
                    }
                    var timestampMS = scheduler.PeriodMS * (double)framePosition;
                    // A stager with nothing to send is disabled, so its faders still run (when the player asks for that).
                    stager.Disabled = frame.Count == 0;
                    foreach (var (cosmosId, (data, channelMask)) in frame)
                    {
                        // Each universe gets a zeroed 512-byte pooled copy: shorter data is padded
                        // with zeros and longer data is cut at 512. The player's own arrays can
                        // therefore change after staging.
                        var copy = memoryPool.Rent(512);
                        copy.Memory.Span.Clear();
                        data.AsSpan(0, Math.Min(512, data.Length)).CopyTo(copy.Memory.Span);
                        stager.StageData(timestampMS, cosmosId, copy, operation, null, SyncModes.Timestamp, PriorityValue, 0, ZoneIdValue, MergePriorityValue, channelMask);
                    }
                    stager.QueueStagedData();
                    operation = FrameDataOperations.Continuous;
                    framePosition++;
                    // An empty frame queues nothing, so the fill event stays set: wait one period instead.
                    if (frame.Count == 0)
                        token.WaitHandle.WaitOne(TimeSpan.FromMilliseconds(scheduler.PeriodMS.InternalValue));
                    // Blocks until the stager's FillBuffer event fires or the token is cancelled.
                    eventWaiter.WaitUntilAnyEvent(token.WaitHandle, stager.FillBuffer);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop and is then handled as a stop, not as a completion.
                log.LogError(ex, "Player {PlayerId} failed: {Message}", Id, ex.Message);
            }
            // On completion, the end of the data is queued and the worker waits until the stager
            // signals EndOfData or the player is cancelled. On a stop, the unsent queue is cleared
            // instead.
            if (completed)
            {
                stager.QueueEndOfData();
                WaitHandle.WaitAny([token.WaitHandle, stager.EndOfData]);
            }
            else
            {
                stager.ClearSendQueue(eventWaiter);
            }
            // The stager is disabled in every case before the final status is published.
            stager.Disabled = true;
            // The status goes out off this thread, as the file player does: a subscriber that waits for
            // the caller stopping this worker (the engine's lock) must not hold the worker up.
            ThreadPool.QueueUserWorkItem(_ => playbackActive.OnNext(completed ? PlayerStatuses.RanToCompletion : PlayerStatuses.Stopped));
        }

        /// <summary>
        /// Cancels the worker and waits up to five seconds. The task reference is dropped even if
        /// the worker is still running, so a later Start does not wait for it again.
        /// </summary>
        protected void StopWorker()
        {
            cts?.Cancel();
            if (runnerTask != null && !runnerTask.Wait(5000))
                log.LogWarning("Player {PlayerId} worker did not stop, state {State}", Id, runnerTask.Status);
            runnerTask = null;
        }

        public virtual void StopPlayback() => StopWorker();

        /// <summary>Static and realtime output has no end of its own to run to, so it stops now.</summary>
        public void StopAtCompletion() => StopPlayback();

        /// <summary>
        /// Pause and Resume only flag the stager and publish the status; the worker keeps running
        /// and staging frames.
        /// </summary>
        public void Pause()
        {
            stager.PlayerPaused = true;
            playbackActive.OnNext(PlayerStatuses.Paused);
        }

        public void Resume()
        {
            stager.PlayerPaused = false;
            playbackActive.OnNext(PlayerStatuses.Active);
        }

        /// <summary>
        /// The entries are copied under the lock but the arrays are not, so later changes to the
        /// caller's dictionary have no effect while changes inside its arrays do.
        /// </summary>
        public void SetCueFadeMask(Dictionary<int, bool[]> cueFadeMasks)
        {
            lock (lockObject)
            {
                dmxFadeMasking.Clear();
                foreach (var kvp in cueFadeMasks)
                    dmxFadeMasking[kvp.Key] = kvp.Value;
            }
        }

        public void SetChannelRules(ChannelRuleSet channelRules) => ChannelRules = channelRules;

        /// <summary>
        /// Fills one pooled buffer per universe, channel by channel. A channel whose mask entry is
        /// true passes through unchanged; any other goes through the inherited dimmerLookupTable. A
        /// universe without a mask has every channel looked up. The caller owns the returned
        /// buffers.
        /// </summary>
        public IDictionary<int, (IMemoryOwner<byte> Data, bool[] FadeMasking)> ApplyDimmer(IDictionary<int, ReadOnlyMemory<byte>> playerData)
        {
            var result = new Dictionary<int, (IMemoryOwner<byte>, bool[])>();
            foreach (var universe in playerData)
            {
                bool[] fadeMasking;
                lock (lockObject)
                    dmxFadeMasking.TryGetValue(universe.Key, out fadeMasking);
                var processed = memoryPool.Rent(512);
                var source = universe.Value.Span;
                var target = processed.Memory.Span;
                for (int i = 0; i < source.Length; i++)
                    target[i] = fadeMasking != null && fadeMasking[i] ? source[i] : dimmerLookupTable[source[i]];
                result.Add(universe.Key, (processed, fadeMasking));
            }
            return result;
        }

        public void SetLastUsedLoopCount(int loopCount)
        {
        }

        public IFader AddFader(string key, Milliseconds? startTimeMS, Milliseconds duration, Action<double> action, double startValue, double endValue, Action preAction = null, Action postAction = null)
            => stager.AddFader(key, startTimeMS, duration, action, startValue, endValue, preAction, postAction);

        public IFader AddFader(string key, Milliseconds? startTimeMS, Milliseconds duration, IList<FaderData> data, Action preAction = null, Action postAction = null)
            => stager.AddFader(key, startTimeMS, duration, data, preAction, postAction);

        /// <summary>A fader with no values of its own, for linked faders to follow.</summary>
        public IFader AddFader(string key, Milliseconds? startTimeMS, Milliseconds duration)
            => stager.AddFader(key, startTimeMS, duration, new List<FaderData>());

        public ILinkedFader AddLinkedFader(IFader fader, string key, Action<double> action, double startDimmer, double endDimmer, Action endAction = null, Action abortAction = null)
            => stager.AddLinkedFader(fader, key, action, startDimmer, endDimmer, endAction, abortAction);

        /// <summary>
        /// Drives PlayerFadeDimmer from 0 to 1 over the duration under the fixed key CUE_INTENSITY,
        /// so CancelFader with that key stops the fade.
        /// </summary>
        public IFader AddFadeInDimmer(Milliseconds? startTimeMS, Milliseconds duration, Action preAction = null, Action postAction = null)
            => stager.AddFader("CUE_INTENSITY", startTimeMS, duration, p => PlayerFadeDimmer = p, 0, 1, preAction, postAction);

        public void CancelFader(string key) => stager.CancelFader(key);

        protected override void DimmerChanged(double value)
        {
        }

        /// <summary>
        /// The worker is stopped before the stager is disposed, because the worker stages into the
        /// stager until it exits.
        /// </summary>
        public virtual void Dispose()
        {
            StopWorker();
            stager.Dispose();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>Plays a static (snapshot) cue: the same universes every period, optionally for a limited time.</summary>
    public class StaticPlayer : RepeatingPlayer, ICuePlayer
    {
        /// <summary>
        /// Full 512-byte universes by id, built by SetBackgroundDmx and read under lockObject by
        /// GetFrame.
        /// </summary>
        private readonly Dictionary<int, byte[]> universes = new();
        private Milliseconds? maxDurationMS;

        public StaticPlayer(ILoggerFactory loggerFactory, IStreamScheduler scheduler, int playerId, int? internalCueId)
            : base(loggerFactory, scheduler, $"StaticP{playerId}", false)
        {
            InternalCueId = internalCueId;
        }

        public int? InternalCueId { get; }
        public Milliseconds? DurationMS => maxDurationMS;
        public int? ZoneId { get; set; }
        public int PlaybackLayer { get; set; }
        public byte? PriorityOverride { get; set; }
        public int ChannelOffset { get; set; }
        public ISyncItem SyncItem { get; set; }
        protected override int? ZoneIdValue => ZoneId;
        protected override byte? MergePriorityValue => PriorityOverride;

        /// <summary>Sets one universe of the cue; the channel offset shifts the data up within the universe.</summary>
        public void SetBackgroundDmx(int cosmosId, byte[] dmxData, int channelOffset, Milliseconds? maxDurationMS)
        {
            // Data is placed at the offset within a zeroed 512-byte universe. Example: offset 10
            // with 512 bytes copies 502 bytes into channels 10 to 511. A negative offset counts as
            // 0, and an offset of 512 or more, or null data, gives an all-zero universe.
            var data = new byte[512];
            if (dmxData != null && channelOffset < 512)
                dmxData.AsSpan(0, Math.Min(dmxData.Length, 512 - Math.Max(0, channelOffset))).CopyTo(data.AsSpan(Math.Max(0, channelOffset)));
            // ChannelOffset and the maximum duration are shared by all universes, so the last call
            // sets them for the whole cue.
            ChannelOffset = channelOffset;
            this.maxDurationMS = maxDurationMS;
            lock (lockObject)
                universes[cosmosId] = data;
            ExpectedCosmosIds = universes.Keys.ToHashSet();
        }

        /// <summary>A static cue shows the same universes at every position, so there is nothing to move.</summary>
        public void JumpToPosition(Milliseconds positionMS)
        {
        }

        /// <summary>
        /// Starts a fresh run when asked to restart or when no worker is running; otherwise it only
        /// unpauses.
        /// </summary>
        public void ResumePlayback(bool restart)
        {
            if (restart || !IsRunning)
                Start();
            else
                Resume();
        }

        protected override IReadOnlyDictionary<int, (byte[] data, bool[] channelMask)> GetFrame(long framePosition)
        {
            // Ends the cue once the stream time reaches the maximum. Example: with a 25 ms period
            // and a 1000 ms maximum, frames 0 to 39 go out and frame 40 returns null, so the
            // player runs to completion.
            if (maxDurationMS is Milliseconds max && scheduler.PeriodMS * (double)framePosition >= max)
                return null;
            // Universes are passed by reference with no channel mask; Worker copies them into
            // pooled buffers.
            lock (lockObject)
                return universes.ToDictionary(x => x.Key, x => (x.Value, (bool[])null));
        }

        public override void StopPlayback()
        {
            base.StopPlayback();
            // After the worker has stopped, the sync item is given a Fade operation at time zero.
            SyncItem?.DataOperation(Milliseconds.Zero, TriggerDataOperations.Fade);
        }
    }

    /// <summary>
    /// Realtime fixture output: every period the host's populate action writes the fixtures into
    /// the write buffers, over the background data, and only the controlled channels are merged.
    /// </summary>
    public class FixturePlayer : RepeatingPlayer
    {
        /// <summary>
        /// One reused 512-byte buffer per universe; the populate action writes into these through
        /// GetWriteBuffer.
        /// </summary>
        private readonly Dictionary<int, byte[]> writeBuffers = new();
        /// <summary>
        /// Caller-provided arrays, kept by reference, that are laid under the write buffers every
        /// frame.
        /// </summary>
        private readonly Dictionary<int, byte[]> backgroundDmx = new();
        private Dictionary<int, bool[]> controlledChannels = new();
        /// <summary>
        /// Called once per frame with the frame position and 1.0; null until PlayRealtime sets it.
        /// </summary>
        private Action<long, double> getDataAction;

        public FixturePlayer(ILoggerFactory loggerFactory, IStreamScheduler scheduler)
            : base(loggerFactory, scheduler, "FixtureP", true)
        {
        }

        public bool HasAnyEnabledFixtures { get; set; }
        public byte? MergePriority { get; set; }
        protected override byte? MergePriorityValue => MergePriority;

        public void PlayRealtime(Action<long, double> getDataAction)
        {
            this.getDataAction = getDataAction;
            Start();
        }

        /// <summary>
        /// Does nothing until PlayRealtime has supplied an action.
        /// </summary>
        public void RestartOutput()
        {
            if (getDataAction != null)
                Start();
        }

        public void PausePlayback()
        {
            // Pause publishes Paused unconditionally, so this check keeps a stopped player's
            // status unchanged.
            if (IsRunning)
                Pause();
        }

        public void ResumePlayback(Milliseconds localClockOffset = default, bool restart = false)
        {
            if (restart || !IsRunning)
                RestartOutput();
            else
                Resume();
        }

        /// <summary>The buffer of one universe for the frame being populated.</summary>
        public byte[] GetWriteBuffer(int cosmosId)
        {
            lock (lockObject)
            {
                // Created zeroed on first use and reused across frames; GetFrame resets it before
                // each populate.
                if (!writeBuffers.TryGetValue(cosmosId, out var buffer))
                    writeBuffers[cosmosId] = buffer = new byte[512];
                return buffer;
            }
        }

        public void ClearBuffers()
        {
            lock (lockObject)
                writeBuffers.Clear();
        }

        public void SetControlledChannels(Dictionary<int, bool[]> masks)
        {
            // A null map becomes an empty one, under which no universe is masked, and
            // ExpectedCosmosIds becomes null.
            lock (lockObject)
                controlledChannels = masks ?? new();
            ExpectedCosmosIds = masks?.Keys.ToHashSet();
        }

        public void SetBackgroundDmx(int cosmosId, byte[] dmxData)
        {
            lock (lockObject)
            {
                if (dmxData == null)
                    backgroundDmx.Remove(cosmosId);
                else
                    backgroundDmx[cosmosId] = dmxData;
            }
        }

        protected override IReadOnlyDictionary<int, (byte[] data, bool[] channelMask)> GetFrame(long framePosition)
        {
            // First, reset every write buffer to its universe's background, or to zeros where
            // there is none.
            lock (lockObject)
            {
                foreach (var kvp in writeBuffers)
                {
                    if (backgroundDmx.TryGetValue(kvp.Key, out var background))
                        background.AsSpan(0, Math.Min(512, background.Length)).CopyTo(kvp.Value);
                    else
                        Array.Clear(kvp.Value);
                }
            }
            // Second, outside the lock, the host action writes the fixture values into the
            // buffers.
            getDataAction?.Invoke(framePosition, 1.0);
            lock (lockObject)
            {
                // Third, background universes go out whole, then write buffers replace them as
                // clones, so the next populate cannot change data already staged. A write buffer
                // gets its controlled-channel mask only when its universe has no background; with
                // a background, all its channels are sent. Universes in neither map are left out,
                // and an empty frame disables the stager for that period.
                var frame = new Dictionary<int, (byte[], bool[])>();
                foreach (var kvp in backgroundDmx)
                    frame[kvp.Key] = (kvp.Value, null);
                foreach (var kvp in writeBuffers)
                    frame[kvp.Key] = ((byte[])kvp.Value.Clone(), controlledChannels.TryGetValue(kvp.Key, out var mask) && !backgroundDmx.ContainsKey(kvp.Key) ? mask : null);
                return frame;
            }
        }
    }
}
