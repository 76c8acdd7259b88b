// Timeline model and runtime the timeline player names but the part lacked: timeline, events, running instance,
// internal end/preload-check events, the main part of TimelineEventSound and the rest of TimelinePlayer
// (written from TimelinePlayer, TimelineEventSound's instance part, PortOperationManager and the host's timeline builder).
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Haukcode.Reactive.Linq;
using Haukcode.Reactive.Subjects;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio
{
    public abstract class BaseTimelineEvent
    {
        protected BaseTimelineEvent(string name) => Name = name;

        public string Name { get; }
        public int Track { get; set; }
        public virtual TimelineEventMainTypes MainType => TimelineEventMainTypes.Other;
    }

    public abstract class DimmableTimelineEvent(string name) : BaseTimelineEvent(name)
    {
        /// <summary>
        /// Per-event dimmer starting at full (1); the sound event passes its current value to the
        /// player as the initial dimmer.
        /// </summary>
        public ISubjectWithValue<double> EventDimmer { get; } = new SubjectWithValue<double>(1);
        public Milliseconds? FadeInDuration { get; set; }
        public Milliseconds? FadeOutDuration { get; set; }
    }

    /// <summary>Ends one pass of a timeline; scheduled at the timeline's duration.</summary>
    public class TimelineEventInternalEnd() : BaseTimelineEvent("InternalEnd")
    {
        /// <summary>
        /// Ending is not done here: an End operation at the given timestamp goes out through the
        /// instance's DataOperator to its subscribers.
        /// </summary>
        public void Trigger(TimelineInstance instance, Milliseconds timestampMS) =>
            instance.TriggerDataOperation((timestampMS, TriggerDataOperations.End, null));
    }

    /// <summary>Asks the owner to check whether the next pass needs preloading.</summary>
    public class TimelineEventInternalPreloadCheck(Func<TimelineInstance, Task> check) : BaseTimelineEvent("InternalPreloadCheck")
    {
        /// <summary>
        /// The timestamp is not used; the supplied callback does the check.
        /// </summary>
        public Task TriggerAsync(TimelineInstance instance, Milliseconds timestampMS) => check(instance);
    }

    public class Timeline : ITimeline
    {
        /// <summary>
        /// Events grouped by timestamp in ascending order; events that share a timestamp keep
        /// insertion order. TimelineInstance copies this at construction, so events added later
        /// never reach existing instances.
        /// </summary>
        private readonly SortedList<Milliseconds, List<BaseTimelineEvent>> schedule = new();
        /// <summary>
        /// These subjects pass requests to every instance subscribed at that moment. They keep
        /// nothing, so an instance created after a request does not see it.
        /// </summary>
        private readonly Subject<(Milliseconds? duration, Milliseconds? start)> fadeOutRequests = new();
        private readonly Subject<bool> stopRequests = new();
        private readonly Subject<bool> stopAtCompletionRequests = new();

        public Timeline(int? internalId, string name, string code)
        {
            InternalId = internalId;
            Name = name;
            Code = code;
        }

        public int? InternalId { get; }
        public string Name { get; }
        public string Code { get; }
        public Milliseconds DurationMS { get; set; }
        public Milliseconds? FadeInDuration { get; set; }
        public Milliseconds? FadeOutDuration { get; set; }
        public ISubjectWithValue<double> Dimmer { get; } = new SubjectWithValue<double>(1);
        public ISubjectWithValue<double> MasterDimmer { get; } = new SubjectWithValue<double>(1);
        public bool HasLightEvents { get; set; }
        public bool HasSoundEvents { get; set; }
        /// <summary>
        /// Flat list of every added event with its time, kept alongside the grouped schedule.
        /// </summary>
        public IList<(Milliseconds TimestampMS, BaseTimelineEvent Event)> Events { get; } = new List<(Milliseconds, BaseTimelineEvent)>();
        internal SortedList<Milliseconds, List<BaseTimelineEvent>> Schedule => schedule;
        internal IObservable<(Milliseconds? duration, Milliseconds? start)> FadeOutRequests => fadeOutRequests;
        internal IObservable<bool> StopRequests => stopRequests;
        internal IObservable<bool> StopAtCompletionRequests => stopAtCompletionRequests;

        public void AddEvent(Milliseconds timestampMS, BaseTimelineEvent timelineEvent, int track = 0)
        {
            timelineEvent.Track = track;
            Events.Add((timestampMS, timelineEvent));
            // Adds the event to the group at its timestamp, creating the group on first use.
            if (!schedule.TryGetValue(timestampMS, out var list))
                schedule.Add(timestampMS, list = new List<BaseTimelineEvent>());
            list.Add(timelineEvent);
        }

        /// <summary>Fades out every running instance of this timeline.</summary>
        public void FadeOut(Milliseconds? duration = null, Milliseconds? startTimestamp = null) => fadeOutRequests.OnNext((duration ?? FadeOutDuration, startTimestamp));

        /// <summary>
        /// Stops every subscribed instance at once, with no fade.
        /// </summary>
        public void Stop() => stopRequests.OnNext(true);

        /// <summary>Running instances finish their current pass and then end instead of looping.</summary>
        public void StopAtCompletion() => stopAtCompletionRequests.OnNext(true);
    }

    public class TimelineEventInstance(Milliseconds timestampMS, BaseTimelineEvent timelineEvent, TimelineInstance instance, bool preloadOnly)
    {
        public Milliseconds TimestampMS { get; } = timestampMS;
        public BaseTimelineEvent Event { get; } = timelineEvent;
        public TimelineInstance Instance { get; } = instance;
        public bool PreloadOnly { get; } = preloadOnly;
    }

    /// <summary>
    /// One run of a timeline: play and preload cursors over its events (keys relative to the start
    /// of each pass), loops, pause/hold, the background event instances it started, and its status.
    /// </summary>
    public class TimelineInstance : ITimelineInstance, IDisposable
    {
        private readonly ILogger log;
        private readonly object lockObject = new();
        /// <summary>
        /// This instance's copy of the schedule for one pass, ending with the end event.
        /// </summary>
        private readonly List<KeyValuePair<Milliseconds, List<BaseTimelineEvent>>> items;
        /// <summary>
        /// Preloaded event instances keyed by event and by the pass they were loaded for, so each
        /// pass of a loop gets its own.
        /// </summary>
        private readonly Dictionary<(ITimelineEventHasPreload, int), ITimelinePreloadInstance> preloadInstances = new();
        /// <summary>
        /// Background event instances started by this run; they are paused, resumed, stopped and
        /// awaited as a group.
        /// </summary>
        private readonly List<ITimelineEventBackground> backgrounds = new();
        private readonly List<IDisposable> disposables = new();
        private readonly SubjectWithValue<PlayerStatuses> playerStatus = new(PlayerStatuses.NotStarted, true);
        private readonly SubjectWithValue<bool> isPlaying = new(false, true);
        private readonly Subject<(Milliseconds TimestampMS, TriggerDataOperations Operation, object Data)> dataOperator = new();
        /// <summary>
        /// Set by Complete; WaitForCompletion blocks on it.
        /// </summary>
        private readonly ManualResetEventSlim completed = new(false);
        /// <summary>
        /// Both cursors start before the first item. loop is the number of passes wanted, with 0
        /// meaning endless; LoopCount is the pass now playing, counting from 1.
        /// </summary>
        private int playIndex = -1, loadIndex = -1, loop = 1;
        /// <summary>
        /// Set once the last pass has ended; after that PlayMoveNext returns false.
        /// </summary>
        private bool eof;
        /// <summary>
        /// Clock value at which the pause began; null while running.
        /// </summary>
        private Milliseconds? pausedAtMS;

        public TimelineInstance(Timeline timeline, ILoggerFactory loggerFactory, IPlayer faderPlayer, int id, Milliseconds startPos)
        {
            Timeline = timeline;
            Id = id;
            StartPosition = startPos;
            log = loggerFactory.CreateLogger($"TimelineInstance{id}");
            // Keeps only groups before the duration and appends the end event at the duration.
            // Duration 10000 with groups at 0, 5000, 10000 and 12000 keeps 0 and 5000, and the end
            // group sits at 10000.
            items = timeline.Schedule.Where(x => x.Key < timeline.DurationMS).ToList();
            items.Add(new(timeline.DurationMS, [new TimelineEventInternalEnd()]));
            // The subscriptions are kept in disposables and released in Dispose.
            disposables.Add(timeline.StopRequests.Subscribe(_ => Stop(false)));
            disposables.Add(timeline.FadeOutRequests.Subscribe(x => FadeOut(x.duration)));
            // Sets the wanted pass count to the current pass, so the next end event finishes
            // instead of looping.
            disposables.Add(timeline.StopAtCompletionRequests.Subscribe(_ => loop = LoopCount));
        }

        public int Id { get; }
        public Timeline Timeline { get; }
        public Milliseconds StartPosition { get; private set; }
        public Milliseconds? MasterClockOffset { get; private set; }
        public int LoopCount { get; private set; } = 1;
        public int LoadLoopCount { get; private set; } = 1;
        public bool IsPaused { get; private set; }
        public bool HasStopped { get; private set; }
        public bool HasCompleted { get; private set; }
        public bool LoadEof { get; private set; }
        public IObservableWithValue<PlayerStatuses> PlayerStatus => playerStatus.AsObservableWithValue();
        public IObservableWithValue<bool> IsPlaying => isPlaying.AsObservableWithValue();
        public IObservable<(Milliseconds TimestampMS, TriggerDataOperations Operation, object Data)> DataOperator => dataOperator.AsObservable();
        /// <summary>
        /// Null while the cursor is before the first item or past the last.
        /// </summary>
        public KeyValuePair<Milliseconds, List<BaseTimelineEvent>>? CurrentPlayItem => playIndex >= 0 && playIndex < items.Count ? items[playIndex] : null;
        public KeyValuePair<Milliseconds, List<BaseTimelineEvent>>? CurrentLoadItem => loadIndex >= 0 && loadIndex < items.Count ? items[loadIndex] : null;

        public void AddDisposable(IDisposable disposable)
        {
            lock (lockObject)
                disposables.Add(disposable);
        }

        public void SetPlayerStatus(PlayerStatuses status) => playerStatus.OnNext(status);

        public void TriggerDataOperation((Milliseconds position, TriggerDataOperations operation, object extra) value) => dataOperator.OnNext(value);

        public void Play(int loop, int loopCount, Milliseconds startPosition)
        {
            this.loop = loop;
            LoopCount = loopCount;
            StartPosition = startPosition;
            // Puts the cursor just before the first group at or after the start, so the first
            // PlayMoveNext lands on it. With groups at 0, 5000 and 10000 and a start of 3000,
            // index 0 is set, then the move goes to 1 (5000).
            playIndex = items.FindIndex(x => x.Key >= startPosition) - 1;
            isPlaying.OnNext(true);
        }

        /// <summary>Moves to the next group of events of this pass; false after the end event.</summary>
        public bool PlayMoveNext()
        {
            // The last item is the end event, so once the cursor reaches it, it moves no further.
            if (HasStopped || eof || playIndex >= items.Count - 1)
                return false;
            playIndex++;
            return true;
        }

        /// <summary>Moves the preload cursor; it enters the next pass only once play has reached it.</summary>
        public bool LoadItemMoveNext()
        {
            // Within a pass the cursor just advances; on its first call it jumps to the first
            // group at or after StartPosition. Later passes restart at index 0 because they play
            // from the beginning.
            if (loadIndex < items.Count - 1)
            {
                if (loadIndex < 0)
                    loadIndex = Math.Max(0, items.FindIndex(x => x.Key >= StartPosition)) - 1;
                loadIndex++;
                return true;
            }
            // Once the last pass of a finite loop has been loaded, preloading ends for good.
            if (loop != 0 && LoadLoopCount >= loop)
            {
                LoadEof = true;
                loadIndex = items.Count;
                return false;
            }
            // Preload runs at most one pass ahead of play. In an endless loop, loading pass 2
            // while pass 1 plays, the end of pass 2 parks the cursor past the end and returns
            // false; a later call moves on once LoopCount reaches 2.
            if (LoadLoopCount > LoopCount)
            {
                loadIndex = items.Count;
                return false;
            }
            LoadLoopCount++;
            loadIndex = 0;
            return true;
        }

        public Milliseconds? GetNextLoadItemSameTrack(ITimelineEventHasPreload ev)
        {
            // Looks ahead of the preload cursor, within the current pass only, for the next other
            // preloading event with the same track and main type, and returns its time, or null if
            // there is none.
            for (int i = Math.Max(0, loadIndex + 1); i < items.Count; i++)
            {
                if (items[i].Value.Any(x => x is ITimelineEventHasPreload p && p != ev && p.Track == ev.Track && p.MainType == ev.MainType))
                    return items[i].Key;
            }
            return null;
        }

        public void TrackEvent(BaseTimelineEvent ev) => log.LogTrace("Tracking event {EventName}", ev.Name);

        public void TrackEventInstance(ITimelinePreloadInstance preload)
        {
            // Only background instances are tracked; one added during a pause is paused at once,
            // so it does not run while the rest is paused.
            if (preload is ITimelineEventBackground background)
            {
                lock (lockObject)
                    backgrounds.Add(background);
                if (IsPaused)
                    background.Pause();
            }
        }

        public void AddPreloadInstance(ITimelineEventHasPreload ev, ITimelinePreloadInstance preload)
        {
            // Keyed by the preload cursor's pass; preloading the same event again in the same pass
            // replaces the earlier instance.
            lock (lockObject)
                preloadInstances[(ev, LoadLoopCount)] = preload;
        }

        public ITimelinePreloadInstance GetCurrentPreloadInstance(ITimelineEventHasPreload ev, int loopCount)
        {
            // Returns null when nothing was preloaded for that event in that pass.
            lock (lockObject)
                return preloadInstances.GetValueOrDefault((ev, loopCount));
        }

        /// <summary>
        /// The event clock is the master clock minus this offset, so it starts at StartPosition:
        /// now 50000 and start 3000 give offset 47000, and at 52000 the event clock reads 5000.
        /// </summary>
        public void SetMasterClockOffset(Milliseconds nowMS) => MasterClockOffset = nowMS - StartPosition;

        public void ClampRestartOffset(Milliseconds nowMS)
        {
            // Caps the offset at now, so at that moment the event clock is not negative.
            if (MasterClockOffset > nowMS)
                MasterClockOffset = nowMS;
        }

        /// <summary>
        /// A second call keeps the earlier pause time.
        /// </summary>
        public void SetPausedMasterClockOffset(Milliseconds nowMS) => pausedAtMS ??= nowMS;

        public Milliseconds? GetEventClockMS(IMasterClock masterClock)
        {
            // Null until an offset is set; while paused, the clock stays frozen at the pause time.
            if (MasterClockOffset is not Milliseconds offset)
                return null;
            return (pausedAtMS ?? masterClock.GetClockMS(Milliseconds.One)) - offset;
        }

        public void ResetStartPosition() => StartPosition = Milliseconds.Zero;

        public void Pause(IMasterClock masterClock, PauseModes mode)
        {
            IsPaused = true;
            // Only the first pause records the time. In SustainLoops mode, backgrounds that
            // sustain through hold keep running and the status becomes Holding; any other mode
            // pauses every background.
            pausedAtMS ??= masterClock.GetClockMS(Milliseconds.One);
            foreach (var background in Backgrounds())
            {
                if (mode != PauseModes.SustainLoops || !background.SustainsThroughHold)
                    background.Pause();
            }
            if (mode == PauseModes.SustainLoops)
                SetPlayerStatus(PlayerStatuses.Holding);
        }

        public void Resume(IMasterClock masterClock)
        {
            // Moves the offset forward by the pause length so the event clock resumes where it
            // stopped: paused at 60000 and resumed at 64000, offset 47000 becomes 51000, and the
            // clock reads 13000 on both sides.
            if (pausedAtMS is Milliseconds pausedAt && MasterClockOffset is Milliseconds offset)
                MasterClockOffset = offset + (masterClock.GetClockMS(Milliseconds.One) - pausedAt);
            pausedAtMS = null;
            IsPaused = false;
            foreach (var background in Backgrounds())
                background.Resume();
        }

        private List<ITimelineEventBackground> Backgrounds()
        {
            // Copies the list under the lock, so callers can call into backgrounds without holding
            // it.
            lock (lockObject)
                return backgrounds.ToList();
        }

        /// <summary>
        /// WaitOne(0) polls without blocking; only sustained backgrounds that are still running
        /// contribute handles for a caller to wait on.
        /// </summary>
        public WaitHandle[] GetActiveSustainedWaitHandles() =>
            Backgrounds().Where(x => x.SustainsThroughHold && !x.Finished.WaitOne(0)).Select(x => (WaitHandle)x.Finished).ToArray();

        public void StopSustainedAtCompletion()
        {
            // Passes no fade duration, and also includes sustained backgrounds that have already
            // finished.
            foreach (var background in Backgrounds().Where(x => x.SustainsThroughHold))
                background.StopSustained(null);
        }

        public void ReleaseSustained(Milliseconds? fadeOutDuration = null)
        {
            // Only sustained backgrounds that are still running receive the fade duration.
            foreach (var background in Backgrounds().Where(x => x.SustainsThroughHold && !x.Finished.WaitOne(0)))
                background.StopSustained(fadeOutDuration);
        }

        public void EventExecutionComplete(BaseTimelineEvent ev) => log.LogTrace("Event {EventName} executed", ev.Name);

        /// <summary>The end event ran: start the next pass, or mark the end of the data.</summary>
        public void InternalEndTriggered()
        {
            // Loops while the instance has not stopped and the wanted pass count has not been
            // reached (0 loops forever). The offset moves on by the span just played from
            // StartPosition, later passes start at zero, and playIndex -1 makes the next
            // PlayMoveNext return the first group; LoopAround carries the new pass number.
            if (!HasStopped && (loop == 0 || LoopCount < loop))
            {
                MasterClockOffset += Timeline.DurationMS - StartPosition;
                StartPosition = Milliseconds.Zero;
                LoopCount++;
                playIndex = -1;
                TriggerDataOperation((Milliseconds.Zero, TriggerDataOperations.LoopAround, LoopCount));
                return;
            }
            NothingMoreToPlay();
        }

        public void NothingMoreToPlay()
        {
            // EOF status is published only once, however often this is called.
            if (!eof)
            {
                eof = true;
                SetPlayerStatus(PlayerStatuses.EOF);
            }
        }

        /// <summary>After the end, the instance completes once every background event has finished.</summary>
        public void CheckInternalEnd()
        {
            // All is true when there are no backgrounds, so an instance without any completes
            // right after its end.
            if (eof && !HasCompleted && Backgrounds().All(x => x.Finished.WaitOne(0)))
                Complete(PlayerStatuses.Stopped);
        }

        public bool PreloadCheck() => false;

        public void Cleanup()
        {
            // Drops finished backgrounds so the list does not keep growing over a long run.
            lock (lockObject)
                backgrounds.RemoveAll(x => x.Finished.WaitOne(0));
        }

        private void Complete(PlayerStatuses status)
        {
            // Publishes not playing and the final status, then releases WaitForCompletion.
            HasCompleted = true;
            isPlaying.OnNext(false);
            SetPlayerStatus(status);
            completed.Set();
        }

        public void Stop(bool internalStop)
        {
            // Runs only once; later calls return at once. Stops every background, then completes
            // with Stopped whether or not the data had ended.
            if (HasStopped)
                return;
            HasStopped = true;
            log.LogDebug("Stop timeline instance {InstanceId} (internal {Internal})", Id, internalStop);
            foreach (var background in Backgrounds())
                background.Stop();
            Complete(PlayerStatuses.Stopped);
        }

        public void FadeOut(Milliseconds? duration)
        {
            var fade = duration ?? Timeline.FadeOutDuration;
            // No fade, or one no longer than the minimum, stops the instance at once.
            if (fade is not Milliseconds d || d <= Consts.MinimumFadeDuration)
            {
                Stop(false);
                return;
            }
            // Backgrounds fade out over the given length, and the instance stops once that time
            // has passed.
            foreach (var background in Backgrounds())
                background.StopSustained(d);
            Task.Delay((int)d).ContinueWith(_ => Stop(false));
        }

        public void WaitForCompletion(CancellationToken cancellationToken) => completed.Wait(cancellationToken);

        public void Dispose()
        {
            // Stops first, then disposes the subscriptions and any disposable preload instances
            // once each (Distinct), outside the lock.
            Stop(true);
            List<IDisposable> list;
            lock (lockObject)
            {
                list = disposables.Concat(preloadInstances.Values.OfType<IDisposable>()).Distinct().ToList();
                disposables.Clear();
                preloadInstances.Clear();
            }
            foreach (var d in list)
                d.Dispose();
        }
    }

    public partial class TimelineEventSound
    {
        /// <summary>
        /// Creates the sound player and receives the instance's MaxDurationMS.
        /// </summary>
        private readonly Func<Milliseconds?, Task<ISoundPlayer>> loadPlayer;
        /// <summary>
        /// Loop count handed to the player when it starts playing.
        /// </summary>
        private readonly int loop;

        public TimelineEventSound(string name, Func<Milliseconds?, Task<ISoundPlayer>> loadPlayer, int loop = 1) : base(name)
        {
            this.loadPlayer = loadPlayer;
            this.loop = loop;
        }

        public override TimelineEventMainTypes MainType => TimelineEventMainTypes.Sound;
        public double? Pan { get; set; }
        public int? PlaybackLayer { get; set; }
        public Action<ISoundPlayer, Milliseconds?> ApplyExclusion { get; set; }

        public ITimelinePreloadInstance CreateInstance() => new Instance { Parent = this };

        public async Task Preload(ITimelinePreloadInstance preloadInstance, Milliseconds triggerMS, ITimelineInstance timelineInstance, Milliseconds scrubOffset)
        {
            // Preload is marked complete in finally even if loading throws, so TriggerAsync never
            // waits forever. A null player also marks the instance finished, since no player will
            // report an end.
            var instance = (Instance)preloadInstance;
            try
            {
                instance.Player = await loadPlayer(instance.MaxDurationMS);
            }
            finally
            {
                instance.PreloadComplete();
                if (instance.Player == null)
                    instance.InternalFinished();
            }
        }

        public Task TriggerAsync(ITimelinePreloadInstance preloadInstance, Milliseconds timestampMS, Milliseconds scrubOffset)
        {
            var instance = (Instance)preloadInstance;
            // Blocks until preload has completed; without a player, nothing plays.
            instance.WaitForPreload();
            var player = instance.Player;
            if (player == null)
                return Task.CompletedTask;
            if (Pan is double pan)
                player.Pan = pan;
            // PlaybackLayer is always assigned, null included, while pan is only applied when set.
            player.PlaybackLayer = PlaybackLayer;
            // Exclusion handling gets the player and the fade-in time before playback starts.
            ApplyExclusion?.Invoke(player, FadeInDuration);
            player.SetInitialDimmer(EventDimmer.Value);
            // Subscribes before Play, so an end reported during or soon after Play is not missed.
            player.DonePlayingObservable.Subscribe(_ => instance.InternalFinished());
            // A positive scrub offset is passed as the start point; zero or less passes null.
            player.Play(loop, FadeInDuration, FadeOutDuration, scrubOffset > Milliseconds.Zero ? scrubOffset : null);
            return Task.CompletedTask;
        }

        public partial class Instance
        {
            private readonly ManualResetEvent preloadEvent;
            private readonly ManualResetEvent finished;

            public ISoundPlayer Player { get; internal set; }
            public TimelineEventSound Parent { get; internal set; }
            public Milliseconds? MasterClockOffset { get; private set; }
            public Milliseconds? MaxDurationMS { get; set; }
        }
    }

    public partial class TimelinePlayer
    {
        /// <summary>Rounds up to the clock resolution, so a wait never ends before the timestamp.</summary>
        private Milliseconds CeilingToResolution(Milliseconds timestampMS) =>
            Milliseconds.FromMS(Math.Ceiling(timestampMS.InternalValue / ClockResolutionMS.InternalValue) * ClockResolutionMS.InternalValue);
    }
}
