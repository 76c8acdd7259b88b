/*
 * Plays loaded timelines against a shared master clock using three long-running tasks. The Player
 * loop walks every playing instance, collects its upcoming events, waits until the earliest one is
 * due, and writes due events to the execute channel. Preloadable events are also written ahead of
 * time to the preload channel. ExecuteEvents and PreloadEvents drain those channels. The shared
 * busyEvents counter and the isIdleing event make the loop wait until all queued work has finished
 * before it plans its next cycle. Control calls such as Load, Play, Pause, Resume and Stop change
 * instance state, then set playDataAvailable or reevaluateNextTimestamp so the sleeping loop
 * notices.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Threading.Channels;
using JalneTec.WelvaLio.Contract;
using Haukcode.Reactive.Subjects;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio;

public partial class TimelinePlayer : IDisposable
{
    /// <summary>
    /// Static, so instance ids are unique across every TimelinePlayer in the process;
    /// Interlocked.Increment in CreateNewTimelineInstance makes the first id 1.
    /// </summary>
    private static int instanceIdCounter;

    private readonly ILogger log;
    private readonly ILoggerFactory loggerFactory;

    /// <summary>
    /// Starts at 1. Each loaded timeline's own MasterDimmer is subscribed to it when its instance
    /// is created.
    /// </summary>
    public ISubjectWithValue<double> MasterDimmer { get; } = new SubjectWithValue<double>(1); 

    private readonly CancellationTokenSource cts = new();
    private readonly Task runnerTask;
    private readonly Task executerTask;
    private readonly Task preloaderTask;
    private readonly IHighAccuracyTimer timelineTimer;
    private readonly IMasterClock masterClock;
    /// <summary>
    /// Granularity used for master clock reads, for rounding wait targets, and for the short settle
    /// wait at the end of a loop pass.
    /// </summary>
    private readonly Milliseconds ClockResolutionMS = Milliseconds.FromMS(5);

    /// <summary>
    /// ExecuteEvents is the only reader; only the Player loop writes to this channel.
    /// </summary>
    private readonly Channel<TimelineEventInstance> executeChannel;
    /// <summary>
    /// PreloadEvents is the only reader; ProcessPreload and PreloadTimeline write to it.
    /// </summary>
    private readonly Channel<TimelineEventInstance> preloadChannel;
    /// <summary>
    /// Wakes the Player loop. Play, pause, resume and internal-end handling set it; the loop resets
    /// it when there are no instances or nothing is scheduled.
    /// </summary>
    private readonly ManualResetEvent playDataAvailable = new(false);
    /// <summary>
    /// Set while no queued event is outstanding. It is reset before every channel write and set
    /// again when busyEvents drops back to zero.
    /// </summary>
    private readonly ManualResetEvent isIdleing = new(true);

    /// <summary>
    /// Caps one wait, so the loop re-checks state at least every 5 s even when the next event is
    /// far away.
    /// </summary>
    private readonly Milliseconds MaxWaitPerCycle = Milliseconds.FromS(5);
    /// <summary>
    /// Lookahead window. Load items up to one second ahead are preloaded, and a preload-only copy
    /// of each preloadable play event is scheduled this much earlier.
    /// </summary>
    private readonly Milliseconds PreloadTimeMS = new(1000);

    private readonly IPlayer faderPlayer;

    /// <summary>
    /// Read by the timer waiter through a lambda, so a wait already in progress can see it. The
    /// loop clears it after it has computed a next timestamp.
    /// </summary>
    private bool reevaluateNextTimestamp;
    private readonly ConcurrentDictionary<int, TimelineInstance> timelineInstances = [];
    private readonly Subject<(int InstanceId, int? TimelineId, PlayerStatuses Status)> playbackActive = new();

    /// <summary>
    /// Number of events written to either channel whose consumer has not yet finished. It is
    /// incremented before the write and decremented in the consumer's finally block.
    /// </summary>
    private int busyEvents;
    
    internal long PlayerLoopIterations;
    /// <summary>
    /// Created on the Player task and nulled when that task ends. The consumer tasks therefore use
    /// ?. when calling it.
    /// </summary>
    private ITimerWaiter? timerWaiter;

    public TimelinePlayer(ILoggerFactory loggerFactory, IHighAccuracyTimer timelineTimer, IPlayer faderPlayer,
        IMasterClock masterClock)
    {
        // The factory is kept so each new TimelineInstance can create its own loggers.
        this.loggerFactory = loggerFactory;
        log = loggerFactory.CreateLogger(nameof(TimelinePlayer));

        this.timelineTimer = timelineTimer;
        this.masterClock = masterClock;
        this.faderPlayer = faderPlayer;
        // Both channels must exist before the tasks below start, because each task begins reading
        // immediately.
        executeChannel = Channel.CreateUnbounded<TimelineEventInstance>(new UnboundedChannelOptions
        {
            SingleReader = true,
            SingleWriter = true
        });
        preloadChannel = Channel.CreateUnbounded<TimelineEventInstance>(new UnboundedChannelOptions
        {
            SingleReader = true,
            SingleWriter = true
        });

        // StartNew with an async delegate returns a Task<Task>. Unwrap yields a task that
        // completes only when the consumer loop ends, which is what Dispose waits on.
        executerTask = Task.Factory.StartNew(ExecuteEvents,
            CancellationToken.None, TaskCreationOptions.LongRunning,
            TaskScheduler.Default).Unwrap();
        preloaderTask = Task.Factory.StartNew(PreloadEvents,
            CancellationToken.None, TaskCreationOptions.LongRunning,
            TaskScheduler.Default).Unwrap();
        // The runner starts last. It creates timerWaiter, which the consumers only touch through
        // null-conditional calls.
        runnerTask = Task.Factory.StartNew(Player,
            CancellationToken.None, TaskCreationOptions.LongRunning,
            TaskScheduler.Default).Unwrap();
    }

    /// <summary>
    /// Handles execution of events
    /// </summary>
    private async Task ExecuteEvents()
    {
        // The loop ends once the Player completes the writer during shutdown.
        await foreach (var eventData in executeChannel.Reader.ReadAllAsync())
        {
            // The timer stays frozen while one event runs and is unfrozen in the finally block,
            // even when the event is skipped or throws.
            timerWaiter?.FreezeTimer();
            try
            {
                // Events of a stopped instance are skipped, but the finally block still decrements
                // busyEvents and can release isIdleing.
                if (eventData.Instance.HasStopped)
                {
                    continue;
                }

                log.LogInformation(
                    "Executing event {EventName} of type {EventType} at {TimestampMS:N0}, actual timestamp {ActualTimestampMS:N0}",
                    eventData.Event.Name, eventData.Event.GetType().Name, eventData.TimestampMS,
                    eventData.Instance.GetEventClockMS(masterClock));

                // Zero when the instance started at position zero. Otherwise it is how far the
                // event clock has moved past the start position: start 10,000 and event clock
                // 10,250 give 250. A null event clock produces null, and the event is then
                // dropped.
                var scrubOffset = eventData.Instance.StartPosition == Milliseconds.Zero
                    ? Milliseconds.Zero
                    : eventData.Instance.GetEventClockMS(masterClock) - eventData.Instance.StartPosition;
                if (scrubOffset is null)
                {
                    continue;
                }

                var handled = false;

                // Plain triggers fire only when not scrubbed. With a non-zero offset they stay
                // unhandled and fall through to the warning below.
                if (eventData.Event is ITimelineEventTrigger tet)
                {
                    if (scrubOffset == Milliseconds.Zero)
                    {
                        handled = true;
                        tet.Trigger(eventData.TimestampMS);
                    }
                }

                if (eventData.Event is ITimelineEventTriggerAsync tea)
                {
                    if (scrubOffset == Milliseconds.Zero)
                    {
                        handled = true;
                        await tea.TriggerAsync(eventData.TimestampMS);
                    }
                }

                // Uses the preload instance registered for the current play loop, which
                // ProcessPreload or PreloadTimeline created earlier. A missing preload marks the
                // event handled without triggering it.
                if (eventData.Event is ITimelineEventHasPreload tehp)
                {
                    handled = true;
                    var preload = eventData.Instance.GetCurrentPreloadInstance(tehp, eventData.Instance.LoopCount);
                    if (preload is not null && eventData.PreloadOnly == false)
                    {
                        // The scrub offset is passed along, so a preloadable event entered
                        // mid-timeline starts that far into its content.
                        await tehp.TriggerAsync(preload, eventData.TimestampMS, scrubOffset.Value);
                    }
                }

                if (eventData.Event is TimelineEventInternalPreloadCheck teipc)
                {
                    handled = true;
                    await teipc.TriggerAsync(eventData.Instance, eventData.TimestampMS);
                }

                // After the end event runs, the loop is woken and forced to recompute, so the
                // instance's completion is picked up on the next pass.
                if (eventData.Event is TimelineEventInternalEnd teie)
                {
                    handled = true;
                    teie.Trigger(eventData.Instance, eventData.TimestampMS);
                    eventData.Instance.InternalEndTriggered();
                    playDataAvailable.Set();
                    reevaluateNextTimestamp = true;
                }

                // Completion is reported here only for events without preload; preloadable events
                // are not reported by this method.
                if (eventData.Event is not ITimelineEventHasPreload)
                {
                    eventData.Instance.EventExecutionComplete(eventData.Event);
                }

                if (!handled)
                {
                    log.LogWarning("Event {EventName} of type {EventType} isn't handled", eventData.Event.Name,
                        eventData.Event.GetType().Name);
                }
            }
            finally
            {
                // The start position is cleared only when it is non-zero and the event lies
                // strictly after it. An event exactly at the start position leaves it in place.
                if (eventData.TimestampMS > eventData.Instance.StartPosition &&
                    eventData.Instance.StartPosition != Milliseconds.Zero)
                {
                    // remove start position restraint after we played the first event
                    eventData.Instance.ResetStartPosition();
                }

                // The last outstanding event sets isIdleing, releasing the Player loop, which
                // waits on it at the start of each busy pass.
                if (Interlocked.Decrement(ref busyEvents) == 0)
                {
                    isIdleing.Set();
                }

                timerWaiter?.UnfreezeTimer();
                log.LogDebug("Executing event {EventName} of type {EventType} done", eventData.Event.Name,
                    eventData.Event.GetType().Name);
            }
        }
    }

    /// <summary>
    /// Handles preloading
    /// </summary>
    private async Task PreloadEvents()
    {
        // The loop ends when the Player completes the writer.
        await foreach (var eventData in preloadChannel.Reader.ReadAllAsync())
        {
            timerWaiter?.FreezeTimer();
            try
            {
                // Other event types are consumed without action, but still decrement busyEvents.
                if (eventData.Event is ITimelineEventHasPreload tehp)
                {
                    try
                    {
                        var watch = Stopwatch.StartNew();
                        log.LogInformation(
                            "Preloading event {EventName} of type {EventType} to be triggered at {TimestampMS:N0}, current {ActualTimestampMS:N0}",
                            eventData.Event.Name, eventData.Event.GetType().Name, eventData.TimestampMS,
                            eventData.Instance.GetEventClockMS(masterClock));

                        // Looks up the preload by LoadLoopCount, whereas execution looks it up by
                        // LoopCount.
                        var preload = eventData.Instance.GetCurrentPreloadInstance(tehp, eventData.Instance.LoadLoopCount);
                        if (preload is not null)
                        {
                            // The preload takes the instance's master clock offset if it has none
                            // yet, so both measure time from the same base.
                            if (eventData.Instance.MasterClockOffset is not null)
                            {
                                if (preload.MasterClockOffset is null)
                                {
                                    preload.SetMasterClockOffset(eventData.Instance.MasterClockOffset.Value);
                                }
                            }
                            // The last argument is start position minus event time. With a start
                            // of 10,000, an event at 8,000 gets 2,000 and an event at 12,000 gets
                            // -2,000.
                            await tehp.Preload(preload,eventData.TimestampMS, eventData.Instance, 
                                eventData.Instance.StartPosition - eventData.TimestampMS);
                        }

                        watch.Stop();
                        log.LogDebug("Preloading event {EventName} of type {EventType} took {DurationMS:N0} ms",
                            eventData.Event.Name, eventData.Event.GetType().Name, watch.ElapsedMilliseconds);
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged and swallowed so one failing preload does not
                        // end this reader loop.
                        log.LogError(ex, "Failed to preload event: {Message}", ex.Message);
                    }
                }
            }
            finally
            {
                if (Interlocked.Decrement(ref busyEvents) == 0)
                {
                    isIdleing.Set();
                }

                timerWaiter?.UnfreezeTimer();
            }
        }
    }

    public Milliseconds MasterClockMS => masterClock.GetClockMS(ClockResolutionMS);

    /// <summary>
    /// True only if at least one instance reports IsPlaying.
    /// </summary>
    public bool IsActive => !timelineInstances.IsEmpty && timelineInstances.Any(x => x.Value.IsPlaying.Value);

    /// <summary>
    /// Emits (instance id, timeline id, status) for every PlayerStatus change of every instance,
    /// through the subscription made in CreateNewTimelineInstance.
    /// </summary>
    public IObservable<(int InstanceId, int? TimelineId, PlayerStatuses Status)> PlaybackActive => playbackActive.AsObservable();

    private async Task Player()
    {
        using var _ = log.BeginScope(nameof(Player));

        log.LogTrace("Timeline Worker Thread Id {ThreadId}", Environment.CurrentManagedThreadId);
        // Lives across loop passes and holds scheduled events that are not yet due. Entries of
        // paused instances stay here until they resume.
        var nextEvents = new List<TimelineEventInstance>();
        // The waiter receives isIdleing and a live view of reevaluateNextTimestamp.
        timerWaiter = masterClock.GetTimerWaiter(nameof(TimelinePlayer), isIdleing, timelineTimer, () => reevaluateNextTimestamp);
        timerWaiter.SetStarted();

        while (!cts.IsCancellationRequested)
        {
            PlayerLoopIterations++;
            // When no instance is loaded, playDataAvailable is reset so the next pass waits again
            // until a control call sets it.
            timerWaiter.WaitOne(playDataAvailable);
            if (timelineInstances.IsEmpty)
            {
                playDataAvailable.Reset();
            }
            else
            {
                // Blocks until every queued execute and preload event has finished, so planning
                // never overlaps outstanding work.
                isIdleing.WaitOne();
                var nextTimestamp = null as Milliseconds?;
                var now = MasterClockMS;
                foreach (var (instanceId, timelineInstance) in timelineInstances.Where(x => x.Value.IsPlaying.Value))
                {
                    timelineInstance.CheckInternalEnd();
                    // On the first pass after playback starts, the instance is anchored to the
                    // current clock. Instance time zero then maps to now, and later events are
                    // offset from it.
                    if (timelineInstance.MasterClockOffset is null)
                    {
                        timelineInstance.SetMasterClockOffset(now);
                    }
                    else
                    {
                        timelineInstance.ClampRestartOffset(now);
                    }

                    // Paused instances record their pause point and move from Active to Paused.
                    // Running instances move from Loading or Paused to Active.
                    if (timelineInstance.IsPaused)
                    {
                        timelineInstance.SetPausedMasterClockOffset(now);
                        if (timelineInstance.PlayerStatus.Value == PlayerStatuses.Active)
                        {
                            timelineInstance.SetPlayerStatus(PlayerStatuses.Paused);
                        }
                    }
                    else
                    {
                        switch (timelineInstance.PlayerStatus.Value)
                        {
                            case PlayerStatuses.Loading:
                            case PlayerStatuses.Paused:
                                timelineInstance.SetPlayerStatus(PlayerStatuses.Active);
                                break;
                        }
                    }

                    // Only instances that are neither Paused nor EOF advance to their next play
                    // item.
                    if (timelineInstance.PlayerStatus.Value is not PlayerStatuses.Paused and not PlayerStatuses.EOF)
                    {
                        if (timelineInstance.PlayMoveNext())
                        {
                            if (!timelineInstance.HasStopped)
                            {
                                // Preloads load items up to the instance's current time plus one
                                // second. With offset 50,000 and now 53,000, items with key up to
                                // 4,000 are loaded.
                                await ProcessPreload(timelineInstance, now -
                                    timelineInstance.MasterClockOffset!.Value + PreloadTimeMS);

                                var playItem = timelineInstance.CurrentPlayItem!.Value;
                                
                                // Each preloadable event also gets a preload-only copy one second
                                // earlier, clamped at zero: key 4,500 gives 3,500 and key 600
                                // gives 0. These copies are never executed. Because of them, the
                                // loop can wake that much earlier.
                                nextEvents.AddRange(playItem.Value.Where(x => x is ITimelineEventHasPreload)
                                    .Select(x => new TimelineEventInstance(Milliseconds.FromMS(Math.Max(0, (playItem.Key - PreloadTimeMS).InternalValue)), x,
                                        timelineInstance, true)));
                                nextEvents.AddRange(playItem.Value.Select(x =>
                                    new TimelineEventInstance(playItem.Key, x, timelineInstance, false)));
                            }
                        }
                        else
                        {
                            // With no further play items, every remaining load item is flushed
                            // (null means no limit). If nothing at all is pending, the instance is
                            // told there is nothing more to play.
                            await ProcessPreload(timelineInstance, null);
                            if (nextEvents.Count == 0)
                            {
                                timelineInstance.NothingMoreToPlay();
                            }
                        }
                    }
                }

                // Paused and stopped instances are left out of scheduling this pass, but their
                // entries are not removed.
                var nonPausedEvents = nextEvents.Where(x=>!x.Instance.IsPaused && !x.Instance.HasStopped).ToList();
                // The absolute due time is the event timestamp plus the instance's clock offset,
                // with zero used if the offset is unset. DefaultIfEmpty makes the minimum null
                // when no event is pending.
                var minTimestamp =
                    nonPausedEvents.Select(x =>
                            (Milliseconds?)(x.TimestampMS + x.Instance.MasterClockOffset.GetValueOrDefault())).DefaultIfEmpty()
                        .Min();
                if (minTimestamp is not null)
                {
                    if (nextTimestamp is null || minTimestamp < nextTimestamp.Value)
                    {
                        nextTimestamp = minTimestamp;
                    }

                    log.LogTrace(
                        "Next timestamp {NextTimestampMS}, current clock {MasterClockMS}. ReEval: {ReEval}",
                        minTimestamp,
                        now, reevaluateNextTimestamp);
                }

                if (nextTimestamp is null)
                {
                    // Nothing is scheduled, so the next pass blocks until something sets
                    // playDataAvailable again.
                    playDataAvailable.Reset();
                }
                else
                {
                    if (nextTimestamp > MasterClockMS)
                    {
                        // A far-off event is waited for in slices. A next event at now + 12,000
                        // leads to a wait until now + 5,000, then a fresh computation.
                        if (nextTimestamp.Value - MasterClockMS > MaxWaitPerCycle)
                        {
                            nextTimestamp = MasterClockMS + MaxWaitPerCycle;
                        }

                        timerWaiter.WaitUntilTimestamp(CeilingToResolution(nextTimestamp.Value));
                    }

                    reevaluateNextTimestamp = false;
                }

                // The clock is read again after waiting, because the due check must use the time
                // after the wait.
                now = MasterClockMS;
                var deleteList = new HashSet<TimelineEventInstance>();
                // For an instance whose clock offset is null, the lifted comparison is false, so
                // its events never count as due.
                foreach (var item in nonPausedEvents.Where(x => x.TimestampMS + x.Instance.MasterClockOffset <= now))
                {
                    if (!item.Instance.HasStopped && !item.PreloadOnly)
                    {
                        // The order is reset, then increment, then write. The consumer's decrement
                        // and Set can therefore only happen after the reset, so isIdleing cannot
                        // be left reset with nothing outstanding.
                        isIdleing.Reset();
                        Interlocked.Increment(ref busyEvents);
                        await executeChannel.Writer.WriteAsync(item);
                    }

                    // Cleanup runs for every due entry, including preload-only copies and entries
                    // of stopped instances.
                    item.Instance.Cleanup();

                    deleteList.Add(item);
                }

                // Completed instances have all their pending entries dropped and are removed from
                // the dictionary.
                foreach (var (instanceId, timelineInstance) in
                         timelineInstances.Where(x => x.Value.HasCompleted))
                {
                    foreach (var item in nextEvents.Where(x => x.Instance == timelineInstance))
                    {
                        deleteList.Add(item);
                    }

                    // Disposal runs on the thread pool so it cannot stall the loop, and any
                    // exception is logged rather than thrown.
                    ThreadPool.QueueUserWorkItem((_) =>
                    {
                        try
                        {
                            timelineInstance.Dispose();
                        }
                        catch (Exception ex)
                        {
                            log.LogError(ex, "Exception during timeline instance dispose: {Message}", ex.Message);
                        }
                    });
                    log.LogTrace("Removing internal timeline instance {InstanceId}", instanceId);
                    timelineInstances.TryRemove(instanceId, out var _);
                }

                // Entries are removed after enumeration, because nextEvents cannot change while it
                // is being iterated.
                foreach (var item in deleteList)
                {
                    nextEvents.Remove(item);
                }

                // The next event fell within one resolution step, yet nothing became due this
                // pass. A short wait to the next step keeps the loop from spinning.
                if (nextTimestamp != null && deleteList.Count == 0 && nextTimestamp.Value <= now + ClockResolutionMS)
                {
                    timerWaiter.WaitUntilTimestamp((now + ClockResolutionMS).Floor());
                }
            }
        }

        // Completing both writers ends the consumers' ReadAllAsync loops, which lets their tasks
        // finish for Dispose.
        executeChannel.Writer.Complete();
        preloadChannel.Writer.Complete();
        timerWaiter.Dispose();
        timerWaiter = null;
    }

    /// <summary>
    /// Loads and queues preloads for load items up to loadTimestamp (inclusive) in key order; null
    /// loads every remaining item. Unlike PreloadTimeline, it does not wait for the preloads to
    /// finish.
    /// </summary>
    private async Task ProcessPreload(TimelineInstance timelineInstance, Milliseconds? loadTimestamp)
    {
        // The load cursor is advanced only when it has no current item. An item left current by an
        // earlier break is processed first.
        if (timelineInstance.CurrentLoadItem is null && !timelineInstance.LoadEof)
        {
            timelineInstance.LoadItemMoveNext();
        }

        while (timelineInstance.CurrentLoadItem is not null)
        {
            var loadEvent = timelineInstance.CurrentLoadItem.Value;

            if (loadTimestamp.HasValue && loadEvent.Key > loadTimestamp.Value)
            {
                break;
            }

            foreach (var item in loadEvent.Value)
            {
                timelineInstance.TrackEvent(item);

                if (item is ITimelineEventHasPreload tepl)
                {
                    // calculate max duration
                    var max = timelineInstance.GetNextLoadItemSameTrack(tepl) - loadEvent.Key;
                    if (max is null || max + loadEvent.Key > timelineInstance.Timeline.DurationMS)
                    {
                        max = timelineInstance.Timeline.DurationMS - loadEvent.Key;
                    }

                    // A second same-track item at the same key gives 0. No preload instance is
                    // created and nothing is queued for that event.
                    if (max <= Milliseconds.Zero)
                    {
                        log.LogWarning(
                            "Skipping timeline event {EventName}: zero max duration (another same-type event on track {Track} at the same timestamp?)",
                            tepl.Name, tepl.Track);
                        continue;
                    }

                    var preload = tepl.CreateInstance();
                    preload.MaxDurationMS = max;

                    timelineInstance.AddPreloadInstance(tepl, preload);
                    timelineInstance.TrackEventInstance(preload);
                    // Same reset, increment, write order as the execute path, so isIdleing stays
                    // consistent.
                    isIdleing.Reset();
                    Interlocked.Increment(ref busyEvents);
                    await preloadChannel.Writer.WriteAsync(new TimelineEventInstance(
                        loadEvent.Key, item, timelineInstance, true));
                }
            }

            timelineInstance.LoadItemMoveNext();
        }
    }

    public async Task<int> Load(Timeline timeline, Milliseconds? startPos = null)
    {
        // Returns the new id only after the first second of the timeline has been preloaded.
        // Playback still needs a separate Play call.
        var startPosOrDefault = startPos ?? Milliseconds.Zero;
        var timelineInstance = await CreateNewTimelineInstance(timeline, startPosOrDefault);
        return timelineInstance.Id;
    }

    private async Task<TimelineInstance> CreateNewTimelineInstance(Timeline timeline, Milliseconds startPos)
    {
        var id = Interlocked.Increment(ref instanceIdCounter);
        var timelineInstance = new TimelineInstance(timeline, loggerFactory, faderPlayer, id, startPos);
        log.LogTrace("Creating timeline instance {InstanceId}", timelineInstance.Id);
        // The instance is registered before preloading, so lookups by id work while loading.
        timelineInstances.TryAdd(timelineInstance.Id, timelineInstance);
        // Both subscriptions are handed to the instance and are disposed with it.
        timelineInstance.AddDisposable(MasterDimmer.Subscribe(timeline.MasterDimmer));
        timelineInstance.AddDisposable(timelineInstance.PlayerStatus.Subscribe(v =>
            playbackActive.OnNext((timelineInstance.Id, timelineInstance.Timeline.InternalId, v))));
        await PreloadTimeline(timelineInstance);
        return timelineInstance;
    }

    /// <summary>
    /// Returns false for an unknown id. Play starts from the instance's own StartPosition, and the
    /// loop is woken to schedule it.
    /// </summary>
    public bool Play(int timelineInstanceId, int loop = 1)
    {
        if (!timelineInstances.TryGetValue(timelineInstanceId, out var timelineInstance))
        {
            return false;
        }

        timelineInstance.Play(loop, 1, timelineInstance.StartPosition);
        playDataAvailable.Set();
        reevaluateNextTimestamp = true;
        return true;
    }

    /// <summary>
    /// Flushes every remaining load item. When PreloadCheck returns true, it then preloads the
    /// timeline again from the start of its load sequence.
    /// </summary>
    private async Task ProcessPreloadCheck(TimelineInstance timelineInstance)
    {
        await ProcessPreload(timelineInstance, null);
        if (timelineInstance.PreloadCheck())
        {
            await PreloadTimeline(timelineInstance);
        }
    }
    
    private async Task PreloadTimeline(TimelineInstance timelineInstance)
    {
        log.LogInformation("Preloading timeline instance {TimelineInstanceId}, LoadLoopCount: {LoadLoopCount}",
            timelineInstance.Id, timelineInstance.LoadLoopCount);
        // The Player loop later changes Loading to Active once the instance is running and not
        // paused.
        timelineInstance.SetPlayerStatus(PlayerStatuses.Loading);

        var waitHandles = new List<WaitHandle>();
        // The window covers the first 1,000 ms of instance time, counted from zero rather than
        // from the start position.
        var loadTimestamp = PreloadTimeMS;
        while (timelineInstance.LoadItemMoveNext() && timelineInstance.CurrentLoadItem is not null)
        {
            var loadEvent = timelineInstance.CurrentLoadItem.Value;

            // The first item past the window is left as the current load item. ProcessPreload then
            // handles it without skipping it.
            if (loadEvent.Key > loadTimestamp)
            {
                break;
            }

            foreach (var item in loadEvent.Value)
            {
                timelineInstance.TrackEvent(item);

                if (item is ITimelineEventHasPreload tepl)
                {
                    // calculate max duration
                    var max = timelineInstance.GetNextLoadItemSameTrack(tepl) - loadEvent.Key;
                    if (max is null || max + loadEvent.Key > timelineInstance.Timeline.DurationMS)
                    {
                        max = timelineInstance.Timeline.DurationMS - loadEvent.Key;
                    }

                    if (max <= Milliseconds.Zero)
                    {
                        log.LogWarning(
                            "Skipping timeline event {EventName}: zero max duration (another same-type event on track {Track} at the same timestamp?)",
                            tepl.Name, tepl.Track);
                        continue;
                    }

                    var preload = tepl.CreateInstance();
                    preload.MaxDurationMS = max;

                    timelineInstance.AddPreloadInstance(tepl, preload);
                    // Only preloads queued in this call are collected for waiting.
                    waitHandles.Add(preload.PreloadWaitHandle);
                    timelineInstance.TrackEventInstance(preload);
                    isIdleing.Reset();
                    Interlocked.Increment(ref busyEvents);
                    await preloadChannel.Writer.WriteAsync(new TimelineEventInstance(
                        loadEvent.Key, item, timelineInstance, true));
                }
            }
        }

        if (waitHandles.Count > 0)
        {
            log.LogDebug(
                "Waiting for {PreloadEventCount} events to complete preloading for timeline instance {TimelineInstanceId}",
                waitHandles.Count, timelineInstance.Id);
            // Blocks the calling thread on each handle in turn, so Load returns only after every
            // queued preload has signalled.
            foreach (var waitHandle in waitHandles)
            {
                waitHandle.WaitOne();
            }

            log.LogInformation("Preloading complete for timeline instance {TimelineInstanceId}", timelineInstance.Id);
        }
    }

    public bool HasCompleted(int instanceId)
    {
        // An unknown id counts as completed; this includes instances the Player loop has already
        // removed.
        if (!timelineInstances.TryGetValue(instanceId, out var instance))
        {
            return true;
        }

        return instance.HasCompleted;
    }

    /// <summary>
    /// Blocks until the timeline instance has finished (no next item). Returns false if the
    /// instance isn't known.
    /// </summary>
    public bool WaitForCompletion(int instanceId, CancellationToken cancellationToken = default)
    {
        // An instance already removed by the Player loop is unknown here and returns false at
        // once.
        if (!timelineInstances.TryGetValue(instanceId, out var instance))
        {
            return false;
        }

        instance.WaitForCompletion(cancellationToken);
        return true;
    }

    /// <summary>
    /// Unknown ids are ignored. Only reevaluateNextTimestamp is set; playDataAvailable is not
    /// signalled.
    /// </summary>
    public void Stop(int instanceId)
    {
        if (timelineInstances.TryGetValue(instanceId, out var instance))
        {
            instance.Stop(false);
            reevaluateNextTimestamp = true;
        }
    }

    /// <summary>
    /// Delegates to the instance; unknown ids are ignored.
    /// </summary>
    public void FadeOut(int instanceId, Milliseconds? duration = null)
    {
        if (timelineInstances.TryGetValue(instanceId, out var instance))
        {
            instance.FadeOut(duration);
        }
    }

    public void StopAll()
    {
        foreach (var (instanceId, timelineInstance) in timelineInstances)
        {
            timelineInstance.Stop(false);
        }

        reevaluateNextTimestamp = true;
    }

    /// <summary>
    /// Order matters: stop and dispose the instances, cancel, then set playDataAvailable so a
    /// blocked loop wakes and sees the cancellation.
    /// </summary>
    public void Dispose()
    {
        StopAll();
        foreach (var (instanceId, timelineInstance) in timelineInstances)
        {
            timelineInstance.Dispose();
        }

        reevaluateNextTimestamp = true;
        cts?.Cancel();
        playDataAvailable.Set();
        // The runner is waited for first, because its exit completes the channels that the other
        // two tasks read. Each wait is capped at 5 s.
        if (runnerTask?.Wait(5000) == false)
        {
            log.LogWarning("TimelinePlayer.runnerTask Wait timed out");
        }

        runnerTask?.Dispose();
        if (executerTask?.Wait(5000) == false)
        {
            log.LogWarning("TimelinePlayer.executerTask Wait timed out");
        }

        executerTask?.Dispose();
        if (preloaderTask?.Wait(5000) == false)
        {
            log.LogWarning("TimelinePlayer.preloaderTask Wait timed out");
        }

        preloaderTask?.Dispose();

        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Picks the first non-stopped instance of that timeline. With none, it returns null position,
    /// null id and status 0.
    /// </summary>
    public (Milliseconds? PositionMS, int? InstanceId, PlayerStatuses Status) GetPositionMSFromInternalId(int internalId)
    {
        var instance = timelineInstances.Values.FirstOrDefault(x =>
            !x.HasStopped && x.Timeline.InternalId == internalId);
        return (instance?.GetEventClockMS(masterClock), instance?.Id, instance?.PlayerStatus.Value ?? 0);
    }

    /// <summary>
    /// Throws ArgumentException for an unknown id instead of returning null.
    /// </summary>
    public IObservable<(Milliseconds TimestampMS, TriggerDataOperations Operation, object? Data)> GetDataOperator(int instanceId)
    {
        if (!timelineInstances.TryGetValue(instanceId, out var instance))
        {
            throw new ArgumentException("Instance not found");
        }

        return instance.DataOperator;
    }

    /// <summary>
    /// Stops every instance of the timeline except excludeInstanceId, passing internalStop through.
    /// Returns whether any instance matched.
    /// </summary>
    public bool StopByTimelineId(int timelineId, bool internalStop = false, int? excludeInstanceId = null)
    {
        var anyStopped = false;
        foreach (var (instanceId, timelineInstance) in timelineInstances)
        {
            if (instanceId != excludeInstanceId && timelineInstance.Timeline.InternalId == timelineId)
            {
                timelineInstance.Stop(internalStop);
                anyStopped = true;
            }
        }

        if (anyStopped)
        {
            reevaluateNextTimestamp = true;
        }

        return anyStopped;
    }

    /// <summary>
    /// Pauses every instance of the timeline, then wakes the loop so it records the pause and
    /// switches the status to Paused.
    /// </summary>
    public bool PauseByTimelineId(int timelineId, PauseModes mode = PauseModes.Normal)
    {
        var anyPaused = false;
        foreach (var (instanceId, timelineInstance) in timelineInstances)
        {
            if (timelineInstance.Timeline.InternalId == timelineId)
            {
                log.LogDebug("Pause timeline instance {TimelineInstanceId} (mode {PauseMode})", timelineInstance.Id, mode);
                timelineInstance.Pause(masterClock, mode);
                anyPaused = true;
            }
        }

        if (anyPaused)
        {
            playDataAvailable.Set();
            reevaluateNextTimestamp = true;
        }

        return anyPaused;
    }

    /// <summary>
    /// Completed and stopped instances are skipped. Returns true if any instance was resumed or
    /// scheduled to resume.
    /// </summary>
    public bool ResumeByTimelineId(int timelineId, Milliseconds? sustainFadeOut = null, bool waitForSustained = false)
    {
        var anyResumed = false;
        foreach (var (instanceId, timelineInstance) in timelineInstances)
        {
            if (timelineInstance.Timeline.InternalId == timelineId && !timelineInstance.HasCompleted && !timelineInstance.HasStopped)
            {
                if (waitForSustained)
                {
                    // Without waitForSustained, or with no active sustained events, the instance
                    // resumes immediately below with sustainFadeOut.
                    var sustainedHandles = timelineInstance.GetActiveSustainedWaitHandles();
                    if (sustainedHandles.Length > 0)
                    {
                        log.LogDebug(
                            "Resume timeline instance {TimelineInstanceId} once {SustainedCount} sustained event(s) complete",
                            timelineInstance.Id, sustainedHandles.Length);
                        // While waiting, stop any new sustained events from starting, and (for an item counted
                        // out mid-way with SustainWaitForCompletion) make it wait for its current loop to finish.
                        timelineInstance.StopSustainedAtCompletion();
                        var deferredInstance = timelineInstance;
                        // A background task polls WaitAll every 500 ms so a stop is noticed. If
                        // the instance stops first, it returns without resuming. This path calls
                        // ReleaseSustained without a fade-out duration.
                        _ = Task.Run(() =>
                        {
                            while (!deferredInstance.HasStopped)
                            {
                                if (WaitHandle.WaitAll(sustainedHandles, 500))
                                {
                                    break;
                                }
                            }

                            if (deferredInstance.HasStopped)
                            {
                                return;
                            }

                            log.LogDebug("Sustained events complete, resuming timeline instance {TimelineInstanceId}", deferredInstance.Id);
                            // Resume first so there's no window while still PreSustained (which would
                            // let the player pause the instance back), then apply the subsequent-sustained
                            // behavior (make sustained events fade out immediately, optionally with a duration).
                            deferredInstance.Resume(masterClock);
                            deferredInstance.ReleaseSustained();
                            playDataAvailable.Set();
                            reevaluateNextTimestamp = true;
                        });
                        anyResumed = true;
                        // Counted as resumed even though the actual resume happens later on the
                        // background task.
                        continue;
                    }
                }

                log.LogDebug("Resume timeline instance {TimelineInstanceId}", timelineInstance.Id);
                timelineInstance.Resume(masterClock);
                timelineInstance.ReleaseSustained(sustainFadeOut);
                anyResumed = true;
            }
        }

        if (anyResumed)
        {
            // Wakes the loop so resumed instances move back to Active and their pending events are
            // scheduled again.
            playDataAvailable.Set();
            reevaluateNextTimestamp = true;
        }

        return anyResumed;
    }
}
