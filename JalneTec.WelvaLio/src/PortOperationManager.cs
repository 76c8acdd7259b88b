/*
 * Coordinates light and sound playback, DMX recording and live preview for one output, and
 * publishes a combined operation status. Cue players (file and static) are built by LoadPlayer and
 * kept in a shared list guarded by lockObject. They leave that list when their PlaybackActive
 * stream reports a stopping or finished state. Timelines run through TimelinePlayer and the
 * fixture layer through FixturePlayer, and all of them feed the StreamScheduler. State changes end
 * in UpdateCurrentOperationStatus, which recomputes the status and pushes the same OperationStatus
 * object to subscribers. Recording runs as StartPreview, then optionally RecordFromPreview, then
 * FinishRecord or StopRecord.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using Haukcode.Reactive.Linq;
using Haukcode.Reactive.Subjects;
using Microsoft.Extensions.Logging;
using JalneTec.WelvaLio.Contract;
using JalneTec.WelvaLio.Process;
using JalneTec.WelvaLio.FileIO;

namespace JalneTec.WelvaLio;

public partial class PortOperationManager : IDisposable
{
    /// <summary>
    /// Guards cuePlayers: every read or write of that list in this class takes this lock.
    /// GetCurrentOperationStatus takes it too, which is why PlaybackActiveUpdated posts its status
    /// refresh to the thread pool instead of calling it inline.
    /// </summary>
    private readonly object lockObject = new();

    private readonly ILogger log;
    private readonly ILoggerFactory loggerFactory;

    private readonly StreamScheduler scheduler;
    /// <summary>
    /// Cue players in creation order, so the first entry counts as the oldest when the list grows
    /// past 32. Players are added by GetNewFilePlayer and GetNewStaticPlayer and removed only in
    /// PlaybackActiveUpdated.
    /// </summary>
    private readonly IList<ICuePlayer> cuePlayers = new List<ICuePlayer>();

    /// <summary>
    /// Emits the same mutable operationStatus object on every change rather than a fresh snapshot.
    /// </summary>
    private readonly SubjectWithValue<OperationStatus> operationStatusSubject;
    /// <summary>
    /// Current output kind, recomputed by UpdateOutputType whenever the scheduler or audio manager
    /// toggles its output.
    /// </summary>
    private readonly SubjectWithValue<OutputTypes> outputTypeSubject = new(OutputTypes.None, false);
    /// <summary>
    /// True from StartPreview until StopRecord or FinishRecord; GetCurrentOperationStatus reads it
    /// to report Previewing or Recording.
    /// </summary>
    private readonly SubjectWithValue<bool> recordActiveSubject = new(false, false);

    /// <summary>
    /// Recorder progress as (receive clock, data count from OutputProcessor.Progress, sequence
    /// errors); RecordFromPreview emits (null, 0, 0) to reset listeners.
    /// </summary>
    private readonly Subject<(Milliseconds? timestampMS, long dataCount, int sequenceErrors)> recorderProgressSubject = new();
    /// <summary>
    /// Fed only by TriggerRecorder.
    /// </summary>
    private readonly Subject<bool> recordTriggerSubject = new();

    /// <summary>
    /// Present only while previewing or recording, and whether its DataWriter is set tells
    /// recording from previewing. StopRecord and FinishRecord dispose it and set it to null.
    /// </summary>
    private OutputProcessor outputProcessor;
    /// <summary>
    /// Path of the file the latest data writer targets; CreateDataWriter overwrites it, and
    /// FinishRecord hands it out or deletes it.
    /// </summary>
    private string tempRecorderFilename;
    /// <summary>
    /// Set by FinishRecord when a recording file was kept, cleared by StartPreview.
    /// </summary>
    private bool hasRecordedData;

    private readonly ISchedulerOutputManager outputManager;
    private readonly IAudioManager audioManager;

    /// <summary>
    /// Single status object, changed in place by StartPlaying, EndPlaying and the Update methods,
    /// then re-emitted through operationStatusSubject.
    /// </summary>
    private readonly OperationStatus operationStatus;

    /// <summary>
    /// Latest fade masks, handed to each new cue player on creation and to all current players and
    /// the fixture player when UpdateCueFadeMasks runs.
    /// </summary>
    private readonly Dictionary<int, bool[]> cueFadeMaskCache = new();
    /// <summary>
    /// Latest channel rules, applied to each new cue player; null until UpdateChannelRules is first
    /// called.
    /// </summary>
    private ChannelRuleSet channelRuleCache;

    /// <summary>
    /// Last issued player id, incremented atomically so players created concurrently get distinct
    /// ids.
    /// </summary>
    private int playerId;
    /// <summary>
    /// Master dimmer for cue players, applied to each new player and pushed to existing ones by the
    /// FilePlayerMasterDimmer setter.
    /// </summary>
    private double filePlayerDimmer = 1;

    /// <summary>
    /// Null when no recorder is active, otherwise whether it is local. A non-null value yields
    /// RecorderActive status, and only true enables live preview forwarding in ProcessReceivedData.
    /// </summary>
    private bool? isRecorderActiveAndLocal;
    /// <summary>
    /// While true, PlayTimeline and PlayCue refuse to start anything and return null.
    /// </summary>
    private bool isRecorderActive;

    private readonly TimelinePlayer timelinePlayer;

    /// <summary>
    /// The timer named OUTPUT; SetOutputPeriodMS keeps its period equal to the scheduler's.
    /// </summary>
    private readonly IHighAccuracyTimer masterTimerOutput;

    public PortOperationManager(ILoggerFactory loggerFactory, IOutputManager outputManager, IAudioManager audioManager,
        IEnumerable<IHighAccuracyTimer> masterTimers, IMasterClock masterClock)
    {
        log = loggerFactory.CreateLogger<PortOperationManager>();

        this.loggerFactory = loggerFactory;

        operationStatus = new OperationStatus(loggerFactory.CreateLogger<OperationStatus>());

        this.outputManager = outputManager;
        this.audioManager = audioManager;

        operationStatusSubject = new SubjectWithValue<OperationStatus>(operationStatus, false);

        // First throws InvalidOperationException when no timer has that name, so both an OUTPUT
        // and a SCHEDULE timer must be supplied.
        masterTimerOutput = masterTimers.First(x => x.Name == "OUTPUT"); 
        IHighAccuracyTimer masterTimerSchedule = masterTimers.First(x => x.Name == "SCHEDULE");

        // The scheduler runs on the output timer and sends through outputManager; the fixture, cue
        // and timeline players created below all feed it.
        scheduler = new StreamScheduler(loggerFactory.CreateLogger<StreamScheduler>(), masterTimerOutput, masterClock, outputManager);
        scheduler.StatisticsReport.Subscribe(s =>
        {
            log.LogTrace("Time in sender: {TimeInSender:N1} ms ({TimeInSenderP:P1})    Not: {TimeNotInSender:N1} ms ({TimeNotInSenderP:P1})", s.TimeInSender, s.TimeInSenderPercent, s.TimeNotInSender, s.TimeNotInSenderPercent);
        });
        // A change on either output source first recomputes OutputType (Light, Sound, both or
        // none), then the overall status.
        scheduler.OutputActive.Subscribe(v =>
        {
            UpdateOutputType();
            UpdateCurrentOperationStatus();
        });
        this.audioManager.OutputActive.Subscribe(v =>
        {
            UpdateOutputType();
            UpdateCurrentOperationStatus();
        });

        // The fixture player must exist before TimelinePlayer, which takes it as a constructor
        // argument.
        fixturePlayer = new FixturePlayer(loggerFactory, scheduler);
        fixturePlayer.PlaybackActive.Subscribe(_ =>
        {
            UpdateCurrentOperationStatus();
        });

        // Starting or ending a preview or recording changes the reported status.
        recordActiveSubject.Subscribe(_ =>
        {
            UpdateCurrentOperationStatus();
        });

        scheduler.StreamSourcesChanged.Subscribe(_ =>
        {
            UpdateCurrentOperationStatus();
        });

        timelinePlayer = new TimelinePlayer(loggerFactory, masterTimerSchedule, fixturePlayer, masterClock);
        // Timeline status changes end the matching Timeline entry in operationStatus once the
        // timeline is stopping or stopped.
        timelinePlayer.PlaybackActive.Subscribe(v => PlaybackActiveUpdated(v.InstanceId, v.TimelineId, v.Status));

        // Publishes an initial status so the first subscribers of OperationStatus see a computed
        // value.
        UpdateCurrentOperationStatus();
    }

    public void SetOutputPeriodMS(Milliseconds periodMS)
    {
        // The output timer and the scheduler are given the same period together.
        masterTimerOutput.PeriodMS = periodMS;
        scheduler.PeriodMS = periodMS;
    }

    private void UpdateOutputType()
    {
        OutputTypes op;
        // Example: scheduler active and audio inactive gives Light; both active gives Light |
        // Sound; neither gives None.
        if (scheduler.OutputActive.Value)
        {
            if (audioManager.OutputActive.Value)
            {
                op = OutputTypes.Light | OutputTypes.Sound;
            }
            else
            {
                op = OutputTypes.Light;
            }
        }
        else
        {
            if (audioManager.OutputActive.Value)
            {
                op = OutputTypes.Sound;
            }
            else
            {
                op = OutputTypes.None;
            }
        }

        outputTypeSubject.OnNext(op);
    }

    public void SetRecorderActive(bool isActive, bool isLocal)
    {
        isRecorderActive = isActive;
        // isLocal is kept only while active, so deactivating always resets
        // isRecorderActiveAndLocal to null and drops the RecorderActive status.
        isRecorderActiveAndLocal = isActive ? isLocal : null;

        UpdateCurrentOperationStatus();
    }

    private void PlaybackActiveUpdated(int timelineInstanceId, int? internalId, PlayerStatuses v)
    {
        // Only Stopped or Stopping with a known internal id ends the status entry; other statuses,
        // or a null id, change nothing.
        if (internalId != null && v is PlayerStatuses.Stopped or PlayerStatuses.Stopping)
        {
            operationStatus.EndPlaying(PlayingDataTypes.Timeline, internalId.Value);

            UpdateCurrentOperationStatus();
        }
    }

    private void PlaybackActiveUpdated(ICuePlayer player, PlayerStatuses v)
    {
        // Handles all four terminal or stopping statuses the same way: the player leaves the list
        // and its Cue status entry ends. Unloading and disposal then run on the thread pool, off
        // the notifying thread.
        if (v is PlayerStatuses.Stopped or PlayerStatuses.Stopping or PlayerStatuses.RanToCompletion or PlayerStatuses.StoppedBeforeComplete)
        {
            lock (lockObject)
            {
                // Removal happens under the lock so GetCurrentOperationStatus cannot count a
                // player that has already finished.
                cuePlayers.Remove(player);

                if (player.InternalCueId != null)
                {
                    operationStatus.EndPlaying(PlayingDataTypes.Cue, player.InternalCueId.Value);
                }
            }

            ThreadPool.QueueUserWorkItem((object _) =>
            {
                try
                {
                    (player as FilePlayer)?.InternalUnloadFile();

                    // Dispose follows the unload; an exception from either is logged and
                    // swallowed, and an exception from the unload means Dispose is not reached.
                    player.Dispose();
                }
                catch (Exception ex)
                {
                    log.LogError(ex, "Exception during UnloadFile in FilePlayer: {Message}", ex.Message);
                }
            });
        }

        // Off this thread: the player's worker reports Active itself, and a caller stopping that
        // worker holds the lock that the status computation takes.
        ThreadPool.QueueUserWorkItem((object _) => UpdateCurrentOperationStatus());
    }

    public void UpdateCueFadeMasks(IDictionary<int, bool[]> input)
    {
        // The cache is cleared and refilled, so keys missing from input are dropped rather than
        // kept from the previous call.
        cueFadeMaskCache.Clear();

        foreach (KeyValuePair<int, bool[]> kvp in input)
        {
            cueFadeMaskCache[kvp.Key] = kvp.Value;
        }

        lock (lockObject)
        {
            // Every current cue player and the fixture player receive the refreshed cache under
            // the lock.
            foreach (ICuePlayer player in cuePlayers)
            {
                player.SetCueFadeMask(cueFadeMaskCache);
            }

            fixturePlayer.SetCueFadeMask(cueFadeMaskCache);
        }
    }

    public void UpdateChannelRules(ChannelRuleSet channelRules)
    {
        // Stored first, so players created after this call get the same rules through
        // GetNewFilePlayer and GetNewStaticPlayer.
        channelRuleCache = channelRules;

        lock (lockObject)
        {
            foreach (ICuePlayer player in cuePlayers)
            {
                player.SetChannelRules(channelRules);
            }
        }
    }

    public void UpdateCurrentOperationStatus()
    {
        // Status, recorder locality and the fixture flag are recomputed together before one
        // emission.
        operationStatus.Status = GetCurrentOperationStatus();
        operationStatus.RecorderIsLocal = isRecorderActiveAndLocal;
        // PlayingFixture is true only when the overall status is exactly Playing, so it stays
        // false while a cue plays, a recording runs or output is stopped.
        operationStatus.PlayingFixture = operationStatus.Status == OperationStatuses.Playing && fixturePlayer.HasAnyEnabledFixtures;

        operationStatusSubject.OnNext(operationStatus);
    }

    public void UpdateCurrentOperationStatusScheduleData(IEnumerable<ScheduleData> scheduleData)
    {
        // Emits only when UpdateScheduleData reports that something changed.
        if (operationStatus.UpdateScheduleData(scheduleData))
        {
            operationStatusSubject.OnNext(operationStatus);
        }
    }

    private OperationStatuses GetCurrentOperationStatus()
    {
        // Precedence, first match wins: a cue player Active, Looping or Paused gives PlayingCue;
        // an active preview gives Previewing, or Recording once a data writer exists; a reported
        // recorder gives RecorderActive; scheduler output off gives Stopped; otherwise Playing.
        // Example: a paused cue during a recording still reports PlayingCue.
        lock (lockObject)
        {
            if (cuePlayers.Any(x => x.PlaybackActive.Value == PlayerStatuses.Active || x.PlaybackActive.Value == PlayerStatuses.Looping || x.PlaybackActive.Value == PlayerStatuses.Paused))
            {
                return OperationStatuses.PlayingCue;
            }
        }

        if (recordActiveSubject.Value)
        {
            if (outputProcessor?.DataWriter == null)
            {
                return OperationStatuses.Previewing;
            }

            return OperationStatuses.Recording;
        }

        // Reached when this manager is not previewing itself but SetRecorderActive reported an
        // active recorder.
        if (isRecorderActiveAndLocal != null)
        {
            return OperationStatuses.RecorderActive;
        }

        if (!scheduler.OutputActive.Value)
        {
            return OperationStatuses.Stopped;
        }

        return OperationStatuses.Playing;
    }

    public IDmxRecorder DmxRecorder { get; set; }

    public StreamScheduler StreamScheduler => scheduler;

    public void StopOutput(bool blackout)
    {
        // Recording stops first, then the scheduler's end-of-data mode (Blackout or Stop) is set
        // before any player stops. The scheduler and output manager stop last, after the fixture,
        // cue, timeline and audio players.
        StopRecord();

        scheduler.EndOfDataOperation = blackout ? EndOfDataOperations.Blackout : EndOfDataOperations.Stop;

        fixturePlayer.StopPlayback();

        lock (lockObject)
        {
            foreach (ICuePlayer player in cuePlayers)
            {
                player.StopPlayback();
            }
        }

        timelinePlayer.StopAll();
        audioManager.StopAllPlayers();
        scheduler.StopOutput();
        outputManager.StopOutput();
    }

    public void StopAllTimelines()
    {
        timelinePlayer.StopAll();
    }

    public IObservable<(Milliseconds? timestampMS, long dataCount, int sequenceErrors)> InputProgress => recorderProgressSubject.AsObservable();

    public IObservable<bool> RecordTrigger => recordTriggerSubject.AsObservable();

    public FixturePlayer FixturePlayer => fixturePlayer;

    public void RestartFixturePlayer()
    {
        // With enabled fixtures only the fixture output restarts; with none, the whole output
        // stops without blackout through StopOutput.
        if (fixturePlayer.HasAnyEnabledFixtures)
        {
            fixturePlayer?.RestartOutput();
        }
        else
        {
            StopOutput(false);
        }

        UpdateCurrentOperationStatus();
    }

    public EndOfDataOperations EndOfDataOperation
    {
        get => scheduler.DefaultEndOfDataOperation;
        set => scheduler.DefaultEndOfDataOperation = value;
    }

    public MergeModes MergeMode
    {
        get => scheduler.MergeMode;
        set => scheduler.MergeMode = value;
    }

    public byte FixtureControlPriority {
        // Reports 100 when the fixture player has no merge priority set.
        get => fixturePlayer.MergePriority ?? 100;
        set => fixturePlayer.MergePriority = value;
    }

    public void Dispose()
    {
        // Stops the recorder before the timeline player, scheduler and output processor are
        // released.
        DmxRecorder?.StopRecord();

        timelinePlayer.Dispose();
        scheduler.Dispose();

        outputProcessor?.Dispose();

        GC.SuppressFinalize(this);
    }

    public void PlayFixture(Action<long, double> getDataAction)
    {
        // Realtime fixture playback takes over: cue players and timelines stop first, then the
        // fixture player runs on data supplied by getDataAction.
        lock (lockObject)
        {
            foreach (ICuePlayer player in cuePlayers)
            {
                player.StopPlayback();
            }
        }

        timelinePlayer.StopAll();

        fixturePlayer.PlayRealtime(getDataAction);
    }

    public IObservableWithValue<OperationStatus> OperationStatus => operationStatusSubject.AsObservableWithValue();

    public IObservableWithValue<bool> RecordActive => recordActiveSubject.AsObservableWithValue();

    public IObservableWithValue<OutputTypes> OutputType => outputTypeSubject.AsObservableWithValue();

    // ReSharper disable once ReturnTypeCanBeEnumerable.Local
    private FilePlayer GetNewFilePlayer(int? internalCueId)
    {
        // Gives the new player a fresh id, the current master dimmer, fade masks and channel
        // rules, wires its status to PlaybackActiveUpdated, then registers it.
        int tempPlayerId = Interlocked.Increment(ref playerId);

        var z = new FilePlayer(loggerFactory, scheduler, tempPlayerId, internalCueId);

        log.LogDebug("Setting master dimmer to {MasterDimmer:P0} for new FilePlayer {PlayerId}", filePlayerDimmer, tempPlayerId);
        z.MasterDimmer = filePlayerDimmer;

        z.PlaybackActive.Subscribe(v => PlaybackActiveUpdated(z, v));

        z.SetCueFadeMask(cueFadeMaskCache);
        z.SetChannelRules(channelRuleCache);

        lock (lockObject)
        {
            // When the list already holds more than 32 players, the first and oldest is told to
            // stop; it leaves the list when it reports a stopped status. Only one player is
            // stopped per creation, however far over the limit the list is.
            if (cuePlayers.Count > 32)
            {
                ICuePlayer oldestPlayer = cuePlayers.First();
                log.LogInformation("Stopping oldest file cuePlayer {PlayerId}", oldestPlayer.Id);

                oldestPlayer.StopPlayback();
            }

            cuePlayers.Add(z);
        }

        return z;
    }

    private StaticPlayer GetNewStaticPlayer(int? internalCueId)
    {
        // Same setup and same 32-player limit as GetNewFilePlayer, for a static player.
        int tempPlayerId = Interlocked.Increment(ref playerId);

        var z = new StaticPlayer(loggerFactory, scheduler, tempPlayerId, internalCueId);

        log.LogDebug("Setting master dimmer to {MasterDimmer:P0} for new static cuePlayer {PlayerId}", filePlayerDimmer, tempPlayerId);
        z.MasterDimmer = filePlayerDimmer;

        z.PlaybackActive.Subscribe(v => PlaybackActiveUpdated(z, v));

        z.SetCueFadeMask(cueFadeMaskCache);
        z.SetChannelRules(channelRuleCache);

        lock (lockObject)
        {
            if (cuePlayers.Count > 32)
            {
                ICuePlayer oldestPlayer = cuePlayers.First();
                log.LogInformation("Stopping oldest file cuePlayer {PlayerId}", oldestPlayer.Id);

                oldestPlayer.StopPlayback();
            }

            cuePlayers.Add(z);
        }

        return z;
    }

    public (Milliseconds? positionMS, int? seekId, PlayerStatuses playbackStatus) GetPlayerPositionMS(PlayingDataTypes type, int internalId)
    {
        // Sound asks the audio manager, Cue takes the first cue player with that internal id, and
        // Timeline defers to TimelinePlayer. An unknown id, any other kind, or a cue player that
        // is neither Active nor Paused (for example Looping) yields (null, null, Unknown).
        switch (type)
        {
            case PlayingDataTypes.Sound:
            {
                ISoundPlayer sound = audioManager.GetSoundPlayer(internalId);

                return (sound?.PositionMS, sound?.SeekId, sound?.PlaybackActive.Value ?? PlayerStatuses.Unknown);
            }

            case PlayingDataTypes.Cue:
            {
                ICuePlayer primaryOutputFilePlayer = GetCuePlayer(internalId);

                if (primaryOutputFilePlayer != null
                    && (primaryOutputFilePlayer.PlaybackActive.Value == PlayerStatuses.Active
                        || primaryOutputFilePlayer.PlaybackActive.Value == PlayerStatuses.Paused))
                {
                    // Reports NonLoopPositionMS together with the player's current seek id and
                    // status.
                    return (primaryOutputFilePlayer.NonLoopPositionMS,
                            primaryOutputFilePlayer.SeekId,
                            primaryOutputFilePlayer.PlaybackActive.Value);
                }

                break;
            }

            case PlayingDataTypes.Timeline:
            {
                return timelinePlayer.GetPositionMSFromInternalId(internalId);
            }
        }

        return (null, null, PlayerStatuses.Unknown);
    }

    private ILinkedFader FadeInFixture(IFader fader)
    {
        // Pauses the fixture player, links its fade dimmer from the current value up to 1 onto the
        // given fader, or jumps straight to 1 without a fader, then resumes. PlayCue passes this
        // to FilePlayer.SetFadeOut, so fixtures come back up as a file cue fades out.
        double startDimmer = fixturePlayer.PlayerFadeDimmer;

        fixturePlayer.PausePlayback();

        ILinkedFader f = null;

        if (fader != null)
        {
            f = fixturePlayer.AddLinkedFader(fader, "CUE_INTENSITY", p => fixturePlayer.PlayerFadeDimmer = p, startDimmer, 1, null, null);
        }
        else
        {
            fixturePlayer.PlayerFadeDimmer = 1;
        }

        fixturePlayer.ResumePlayback();

        return f;
    }

    private IFader FadeInFixture(Milliseconds? fadeInDuration)
    {
        double startDimmer = fixturePlayer.PlayerFadeDimmer;

        fixturePlayer.PausePlayback();

        IFader f = null;

        // A null duration or one at or below Consts.MinimumFadeDuration takes the else branch: the
        // dimmer jumps to 1 and null is returned.
        if (fadeInDuration > Consts.MinimumFadeDuration)
        {
            // The fader drives the fixture dimmer from its current value to 1 only when it is not
            // already at 1 and fixtures are enabled; otherwise the fader carries no dimmer action.
            // FadeOutCue uses the returned fader to take every cue player down.
            if (startDimmer != 1 && fixturePlayer.HasAnyEnabledFixtures)
            {
                f = fixturePlayer.AddFader("CUE_INTENSITY", null, fadeInDuration.Value, p => fixturePlayer.PlayerFadeDimmer = p, startDimmer, 1, null, null);
            }
            else
            {
                f = fixturePlayer.AddFader("CUE_INTENSITY", null, fadeInDuration.Value);
            }
        }
        else
        {
            fixturePlayer.PlayerFadeDimmer = 1;
        }

        fixturePlayer.ResumePlayback();

        return f;
    }

    public async Task<int?> PlayTimeline(int internalTimelineId, string code, string name, Timeline timeline, int loop, Milliseconds? startPos = null)
    {
        // Returns null while a recorder is active, for a timeline with zero duration or no events,
        // or when Play fails; otherwise the new instance id.
        if (isRecorderActive)
        {
            return null;
        }

        if (timeline.DurationMS == Milliseconds.Zero || timeline.Events.Count == 0)
        {
            return null;
        }

        log.LogInformation("Play timeline {TimelineCode}, internal id {TimelineId}", code, internalTimelineId);

        int timelineInstanceId = await timelinePlayer.Load(timeline, startPos);

        // Loading comes first so the new instance id is known. Other running instances of the same
        // timeline id are then stopped while the new one is spared.
        StopTimeline(internalTimelineId, true, timelineInstanceId);

        bool res = timelinePlayer.Play(timelineInstanceId, loop);

        if (!res)
        {
            return null;
        }

        // The status entry is added only after Play succeeds, followed by a status recompute.
        operationStatus.StartPlaying(PlayingDataTypes.Timeline, internalTimelineId, code, name, timeline.DurationMS, timeline.HasLightEvents, timeline.HasSoundEvents, false, $"TimeL{timelineInstanceId}");

        UpdateCurrentOperationStatus();

        return timelineInstanceId;
    }

    public async Task<ICuePlayer> LoadPlayer(string fullCueFilename, Milliseconds? filePeriodMS, Milliseconds? maxDurationMS, int? internalCueId, CueTypes cueType, bool bounce = false, int channelOffset = 0, Milliseconds? inPoint = null, Milliseconds? outPoint = null)
    {
        // Builds a player without starting it. For a file cue the format is probed, an InputReader
        // is opened and the .idx index beside the file is built if missing. An index that fails to
        // open is logged, and loading continues.
        if (cueType == CueTypes.File)
        {
            IFileReader tempInput = FileFormatProber.ProbeAndOpenFile(fullCueFilename);

            if (tempInput == null)
            {
                // Thrown when FileFormatProber recognises no format and returns null.
                throw new ArgumentException("Unknown file format");
            }

            var inputReader = new InputReader(loggerFactory.CreateLogger<InputReader>(),
                tempInput,
                inPoint,
                outPoint,
                40);

            // Example: /cues/show.cap gives /cues/show.idx; a bare file name with no directory
            // part gives show.idx.
            string tempIndexFile = Path.Combine(Path.GetDirectoryName(fullCueFilename) ?? string.Empty,
                                                Path.GetFileNameWithoutExtension(fullCueFilename) + ".idx");

            if (!File.Exists(tempIndexFile))
            {
                log.LogInformation("Build index");

                inputReader.Rewind(true, false);

                ProcessorContext tempContext = new ProcessorContext { Log = log, SourceFilename = fullCueFilename };

                await new BuildIndex().Execute(tempContext, inputReader);
            }

            try
            {
                inputReader.SetIndexFile(tempIndexFile);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Failed to open index: {Message}", ex.Message);
            }

            // Uses 25 ms as the file period when none is given.
            inputReader.SetFileDetails(filePeriodMS ?? Milliseconds.FromMS(25));

            FilePlayer z = GetNewFilePlayer(internalCueId);

            // Bounce doubles the play length, and maxDurationMS then caps it. Example: 10 s with
            // bounce gives 20 s, which a 15 s maximum cuts to 15 s.
            Milliseconds durationMS = inputReader.PlayDurationMS + (bounce ? inputReader.PlayDurationMS : Milliseconds.Zero);

            if (maxDurationMS.HasValue && durationMS > maxDurationMS.Value)
            {
                durationMS = maxDurationMS.Value;
            }

            z.LoadFile(inputReader, filePeriodMS, durationMS, channelOffset);
            return z;
        }
        else if (cueType == CueTypes.Static)
        {
            StaticPlayer z = GetNewStaticPlayer(internalCueId);

            string content = File.ReadAllText(fullCueFilename);

            Dictionary<int, byte[]> data = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<int, byte[]>>(content);

            if (data != null)
            {
                foreach (KeyValuePair<int, byte[]> kvp in data)
                {
                    // channelOffset and maxDurationMS apply to every entry alike.
                    z.SetBackgroundDmx(kvp.Key, kvp.Value, channelOffset, maxDurationMS);
                }
            }

            return z;
        }

        // Any cue type other than File or Static ends here.
        throw new NotSupportedException();
    }

    /// <summary>
    /// Loads and starts a cue: returns null while a recorder is active and throws if internalCueId
    /// is missing. It sets zone, layer, priority and dimmer, arranges the fade-in, stops
    /// conflicting players, starts playback, and finally adds a Cue status entry.
    /// </summary>
    public async Task<ICuePlayer> PlayCue(string fullCueFilename, Milliseconds? filePeriodMS, Milliseconds? fileDurationMS, int loop, int? internalCueId, string code, string name, CueTypes cueType, bool cueHasSound,
        double dimmer,
        Milliseconds? fadeInDuration = null, Milliseconds? fadeOutDuration = null, bool bounce = false, int channelOffset = 0, int playbackLayer = 0, ISyncItem syncItem = null, Milliseconds? inPoint = null, Milliseconds? outPoint = null, Milliseconds? startPos = null, int? zoneId = null, byte? priorityOverride = null, IReadOnlySet<int> expectedCosmosIds = null)
    {
        if (isRecorderActive)
        {
            return null;
        }

        if (!internalCueId.HasValue)
        {
            throw new ArgumentNullException(nameof(internalCueId));
        }

        if (fileDurationMS == Milliseconds.Zero)
        {
            fileDurationMS = null;
        }

        log.LogInformation("Play cue {Code}, internal id {CueId} with channel offset {ChannelOffset}", code, internalCueId, channelOffset);

        // maxDurationMS is passed as null, so the length comes from the file and bounce alone.
        ICuePlayer cuePlayer = await LoadPlayer(fullCueFilename, filePeriodMS, null, internalCueId, cueType, bounce, channelOffset, inPoint, outPoint);

        cuePlayer.ZoneId = zoneId;
        cuePlayer.PlaybackLayer = playbackLayer;
        cuePlayer.PriorityOverride = priorityOverride;

        // ControllerDimmer2 is the same property UpdateCueDimmer changes later.
        cuePlayer.ControllerDimmer2 = dimmer;

        if (cuePlayer is FilePlayer fp && expectedCosmosIds != null)
        {
            fp.ExpectedCosmosIds = expectedCosmosIds;
        }

        log.LogDebug("Setting internal cue {CueId}", internalCueId);

        IFader faderIn = null;

        // With a fade above the minimum, the sync item starts at 0 and fades to 1 through the
        // callback given to AddFadeInDimmer. Enabled fixtures fade from their current dimmer to 0
        // on the same fader, and the fixture player pauses at the end. Without a fade, the sync
        // item starts at 1 and the fixture player pauses at once.
        if (fadeInDuration != null && fadeInDuration.Value > Consts.MinimumFadeDuration)
        {
            syncItem?.SetInitialDimmer(0);

            faderIn = cuePlayer.AddFadeInDimmer(null, fadeInDuration.Value, () => syncItem?.FadeTo(fadeInDuration.Value, 1));

            if (fixturePlayer.HasAnyEnabledFixtures)
            {
                fixturePlayer.AddLinkedFader(faderIn, "CUE_INTENSITY", p => fixturePlayer.PlayerFadeDimmer = p, fixturePlayer.PlayerFadeDimmer, 0, null, () => fixturePlayer.PausePlayback());
            }
        }
        else
        {
            syncItem?.SetInitialDimmer(1);

            fixturePlayer.PausePlayback();
        }

        // Stop any playing players which should be excluded from this player
        StopConflictingPlayers(cuePlayer, faderIn, fadeInDuration);

        // Set sync item
        cuePlayer.SyncItem = syncItem;

        if (cuePlayer is FilePlayer playerFile)
        {
            // Registers FadeInFixture as the fade-out callback, so the fixture layer rises on the
            // cue's own fade-out fader.
            playerFile.SetFadeOut(fadeOutDuration, f => FadeInFixture(f));

            playerFile.RestartPlayback(true, bounce, loop, startPos: startPos)?.Set();
        }
        else if (cuePlayer is StaticPlayer playerStatic) 
        {
            // Static players have no file position, so they are only resumed.
            playerStatic.ResumePlayback(true);
        }

        cuePlayer.PlaybackActive.OnNextCurrent();

        // No explicit status recompute follows; the player's status notifications reach
        // PlaybackActiveUpdated, which queues one.
        operationStatus.StartPlaying(PlayingDataTypes.Cue, internalCueId.Value, code, name, cuePlayer.DurationMS, true, cueHasSound, false, cuePlayer.Id);

        return cuePlayer;
    }

    public void StopConflictingPlayers(ICuePlayer newPlayer, IFader faderIn, Milliseconds? fadeDuration)
    {
        // A conflict means the same channel offset, zone and playback layer as newPlayer. Active
        // or Paused conflicts fade to 0 on faderIn when both fader and duration are given: their
        // sync item fades out at the end, and they stop on abort. Otherwise they stop at once, and
        // players in other states such as Looping are left as they are.
        lock (lockObject)
        {
            foreach (ICuePlayer player in cuePlayers.Where(x => x != newPlayer && x != null && x.ChannelOffset == newPlayer.ChannelOffset && x.ZoneId == newPlayer.ZoneId && x.PlaybackLayer == newPlayer.PlaybackLayer))
            {
                if (player.PlaybackActive.Value == PlayerStatuses.Active
                    || player.PlaybackActive.Value == PlayerStatuses.Paused)
                {
                    if (faderIn != null && fadeDuration != null)
                    {
                        player.AddLinkedFader(faderIn,
                                              "CUE_INTENSITY",
                                              p => player.ControllerFadeDimmer = p,
                                              player.ControllerFadeDimmer,
                                              endDimmer: 0, 
                                              endAction: () => player.SyncItem?.FadeOut(fadeDuration.Value),
                                              abortAction: player.StopPlayback);
                    }
                    else
                    {
                        player.StopPlayback();
                    }
                }
            }
        }
    }

    public void UpdateActiveTempPresetCodes(IReadOnlyList<string> codes)
    {
        // Emits unconditionally, unlike UpdateCurrentOperationStatusScheduleData, which emits only
        // on change.
        operationStatus.UpdateActiveTempPresetCodes(codes);

        operationStatusSubject.OnNext(operationStatus);
    }

    public void UpdateActiveAmbientPresetCodes(IReadOnlyList<string> codes)
    {
        operationStatus.UpdateActiveAmbientPresetCodes(codes);

        operationStatusSubject.OnNext(operationStatus);
    }

    /// <summary>
    /// When null or empty, recordings go to a system temp file instead.
    /// </summary>
    public string RecorderTempFolder { get; set; }

    /// <summary>
    /// Bytes pending materialisation in the recorder's <see cref="PCapFileWriter"/>.
    /// Zero when there is no such writer.
    /// </summary>
    public long GetPendingRecordingMaterializeBytes() => (outputProcessor?.DataWriter as PCapFileWriter)?.PendingMaterializeBytes ?? 0L;

    /// <summary>
    /// Approximate uncompressed size (bytes) of the in-progress recording. Only
    /// returns a value when the underlying writer is a <see cref="PCapFileWriter"/>;
    /// other formats return null.
    /// </summary>
    public long? GetRecordingUncompressedBytes() => (outputProcessor?.DataWriter as PCapFileWriter)?.UncompressedBytes;

    /// <summary>
    /// Free bytes on the volume holding the recorder temp location (the configured
    /// folder, otherwise the system temp). Returns null if the drive cannot be queried.
    /// </summary>
    public long? GetRecordingLocationFreeSpace()
    {
        try
        {
            string location = !string.IsNullOrEmpty(RecorderTempFolder) ? RecorderTempFolder : Path.GetTempPath();
            Directory.CreateDirectory(location);
            return new DriveInfo(location).AvailableFreeSpace;
        }
        catch
        {
            return null;
        }
    }

    public IFileWriter CreateDataWriter(FileOutputOptions fileOutputOption, Guid acnSourceId, string acnSourceName)
    {
        // A configured folder is created if needed and gets a unique recording-<guid>.cap.zst
        // name. Otherwise Path.GetTempFileName creates an empty file in the system temp folder.
        // Either way tempRecorderFilename is overwritten.
        if (!string.IsNullOrEmpty(RecorderTempFolder))
        {
            Directory.CreateDirectory(RecorderTempFolder);
            tempRecorderFilename = Path.Combine(RecorderTempFolder, $"recording-{Guid.NewGuid():N}.cap.zst");
        }
        else
        {
            tempRecorderFilename = Path.GetTempFileName();
        }

        return OutputProcessor.CreateDataWriter(fileOutputOption, tempRecorderFilename, acnSourceId, acnSourceName, true);
    }

    public void RecordFromPreview(FileOutputOptions fileOutputOption, Guid acnSourceId, string acnSourceName)
    {
        // Turns a running preview into a recording; without a preview nothing happens.
        if (outputProcessor == null)
        {
            return;
        }

        // The clock offset and counters are reset before recording begins so the recording's
        // counts and clock start fresh.
        DmxRecorder?.ResetClockOffset();

        outputProcessor.DataWriter = CreateDataWriter(fileOutputOption, acnSourceId, acnSourceName);
        outputProcessor.ResetCounters();

        // Sets the status directly instead of calling UpdateCurrentOperationStatus, leaving
        // RecorderIsLocal and PlayingFixture unchanged.
        operationStatus.Status = GetCurrentOperationStatus();
        operationStatusSubject.OnNext(operationStatus);

        recorderProgressSubject.OnNext((null, 0, 0));
    }

    public IDictionary<int, byte[]> GetSnapshotData(IDictionary<int, IOutputProcessor.UniverseInfo> data)
    {
        // Valid only while a preview or recording is running, since outputProcessor is null
        // otherwise.
        return outputProcessor.GetSnapshotData(data);
    }

    public bool HasRecordedData => hasRecordedData;

    public OutputProcessor OutputProcessor => outputProcessor;

    public void StopRecord()
    {
        // Discards the current preview or recording: errors from stopping the recorder are
        // ignored, the processor is disposed, and RecordActive goes false. Without a processor,
        // RecordActive is left as it was.
        try
        {
            DmxRecorder?.StopRecord();
        }
        catch
        {
            // ignored
        }

        if (outputProcessor == null)
        {
            return;
        }

        outputProcessor?.Dispose();
        outputProcessor = null;

        recordActiveSubject.OnNext(false);
    }

    public void FinishRecord(out string tempFilename, out Milliseconds? durationMS)
    {
        // tempFilename stays null when no processor was running or the file is deleted as empty;
        // durationMS is the recorder's receive clock read before it stops.
        tempFilename = null;
        durationMS = DmxRecorder?.ReceiveClockMS;

        DmxRecorder?.StopRecord();

        if (outputProcessor == null)
        {
            return;
        }

        outputProcessor?.Dispose();
        outputProcessor = null;

        try
        {
            if (tempRecorderFilename != null)
            {
                FileInfo fi = new FileInfo(tempRecorderFilename);

                // Example: a 60-byte file is deleted and HasRecordedData becomes false; a 5 KB
                // file is returned and HasRecordedData becomes true.
                if (fi.Length < 100)
                {
                    // Probably no data
                    try
                    {
                        File.Delete(tempRecorderFilename);
                    }
                    catch
                    {
                        // ignored
                    }

                    hasRecordedData = false;

                    return;
                }
            }

            hasRecordedData = true;
            tempFilename = tempRecorderFilename;
        }
        finally
        {
            // Runs on every path past the processor check, including the deletion return and
            // exceptions.
            recordActiveSubject.OnNext(false);
        }
    }

    public void TriggerRecorder(bool value)
    {
        recordTriggerSubject.OnNext(value);
    }

    public void StartPreview(IDictionary<int, int> universeToCosmosMapping, int? monitorInputTriggerId)
    {
        // Starts a preview only when a recorder is set, ending any earlier preview or recording
        // first; there is no data writer until RecordFromPreview attaches one.
        if (DmxRecorder == null)
        {
            return;
        }

        StopRecord();

        hasRecordedData = false;

        outputProcessor = new OutputProcessor(loggerFactory, universeToCosmosMapping);

        outputProcessor.Progress.Subscribe(v =>
        {
            // Progress is forwarded only once the recorder has a receive clock.
            if (DmxRecorder.ReceiveClockMS != null)
            {
                ReceiveStatistics tempStats = outputProcessor.GetStatistics?.Invoke();

                recorderProgressSubject.OnNext((DmxRecorder.ReceiveClockMS.Value, v, tempStats?.SequenceErrors ?? 0));
            }
        });
        outputProcessor.ReceivedData.Subscribe(ProcessReceivedData);

        // Statistics are pulled from the recorder on demand for each progress report.
        outputProcessor.GetStatistics = () => DmxRecorder.GetInputStatistics();

        outputProcessor.StartRecord(DmxRecorder);

        // Only recorders that also implement IDmxInputTrigger receive the trigger id.
        if (DmxRecorder is IDmxInputTrigger tempDmxInputTrigger)
        {
            tempDmxInputTrigger.MonitorInputTriggerId = monitorInputTriggerId;
        }

        recordActiveSubject.OnNext(true);
    }

    private void ProcessReceivedData(RawDmxData input)
    {
        // Forwards data only when LivePreview is on and the recorder is active and local.
        if (!LivePreview || !isRecorderActiveAndLocal.GetValueOrDefault())
        {
            return;
        }

        // Without a data owner only a sync goes out; its predicate is true for every port type
        // other than the input's.
        if (input.DataOwner == null)
        {
            // Empty universe, just sync
            outputManager.SendSync(scheduler.MasterClockMS, pt => input.PortType != pt);
            return;
        }

        // Sends on the scheduler's master clock; the predicate is true for every port except one
        // with both the input's port type and universe id.
        outputManager.SendDmx(scheduler.MasterClockMS, input.CosmosId, input.DataOwner.Memory, input.Priority, (pt, oid) => input.PortType != pt || input.UniverseId != oid);
    }

    public bool LivePreview { get; set; }

    public void SetDmxRecorder(IDmxRecorder dmxRecorder)
    {
        DmxRecorder = dmxRecorder;
    }

    public void FadeOutCue(Milliseconds? fadeOutDuration)
    {
        // Nothing happens without cue players; this lock is released before the fixture fader is
        // created.
        lock (lockObject)
        {
            if (cuePlayers.Count == 0)
            {
                return;
            }
        }

        // The fixture layer fades back up on the same fader the cue players fade down on.
        IFader faderOut = FadeInFixture(fadeOutDuration);

        if (faderOut != null)
        {
            lock (lockObject)
            {
                foreach (ICuePlayer player in cuePlayers)
                {
                    (player as FilePlayer)?.ClearFadeOut();

                    if (faderOut != null)
                    {
                        player.AddLinkedFader(faderOut,
                                              "CUE_INTENSITY",
                                              p => player.ControllerFadeDimmer = p,
                                              player.ControllerFadeDimmer,
                                              endDimmer: 0, 
                                              endAction: () => player.SyncItem?.FadeOut(fadeOutDuration.Value),
                                              abortAction: () =>
                                              {
                                                  (player as FilePlayer)?.EndPlaybackEarly();
                                                  (player as StaticPlayer)?.StopPlayback();
                                              });
                    }
                    else
                    {
                        player.StopPlayback();
                    }
                }
            }
        }
        else
        {
            // A null fade, or one at or below the minimum, stops all cue players at once with a
            // forced blackout.
            StopFilePlayer(true);
        }
    }

    public double FilePlayerMasterDimmer
    {
        get => filePlayerDimmer;
        set
        {
            // Stored for future players and pushed to every current cue player.
            filePlayerDimmer = value;

            lock (lockObject)
            {
                foreach (ICuePlayer player in cuePlayers)
                {
                    player.MasterDimmer = value;
                }
            }
        }
    }

    public double FixturePlayerMasterDimmer
    {
        get => fixturePlayer.MasterDimmer;
        set => fixturePlayer.MasterDimmer = value;
    }

    public void StopFilePlayer(bool forceSendBlackout, int? cueId = null)
    {
        lock (lockObject)
        {
            // With forceSendBlackout and no enabled fixtures, the end mode is derived from the
            // scheduler's default: Repeat becomes Hold and Stop becomes Blackout. Any other
            // default leaves EndOfDataOperation unchanged.
            if (forceSendBlackout)
            {
                if (!fixturePlayer.HasAnyEnabledFixtures)
                {
                    switch (scheduler.DefaultEndOfDataOperation)
                    {
                        case EndOfDataOperations.Repeat:
                            scheduler.EndOfDataOperation = EndOfDataOperations.Hold;
                            break;

                        case EndOfDataOperations.Stop:
                            scheduler.EndOfDataOperation = EndOfDataOperations.Blackout;
                            break;
                    }
                }
            }

            // Stops all cue players, or only those with the given internal cue id; all timelines
            // stop either way.
            foreach (ICuePlayer player in cuePlayers)
            {
                if (cueId != null && player.InternalCueId != cueId)
                {
                    continue;
                }

                player.StopPlayback();
            }

            timelinePlayer.StopAll();

            // Only when stopping all cues with fixtures enabled is the fixture player restored to
            // a full controller dimmer and resumed.
            if (!cueId.HasValue && fixturePlayer.HasAnyEnabledFixtures)
            {
                fixturePlayer.ControllerFadeDimmer = 1;
                fixturePlayer.ResumePlayback(default, true);
            }
        }
    }

    public void SetBackgroundDmx(int cosmosId, byte[] dmxData)
    {
        fixturePlayer.SetBackgroundDmx(cosmosId, dmxData);
    }

    public bool IsCuePlaying(int internalCueId, int channelOffset, int? zoneId, int playbackLayer)
    {
        lock (lockObject)
        {
            // All four keys must match; any registered player counts, whatever its status.
            return cuePlayers.Any(x => x.InternalCueId == internalCueId && x.ChannelOffset == channelOffset && x.ZoneId == zoneId && x.PlaybackLayer == playbackLayer);
        }
    }

    public void GetCuePlayData(int internalCueId, int channelOffset, int? zoneId, int playbackLayer, out bool isActive, out bool isPaused)
    {
        lock (lockObject)
        {
            // Takes the first match in creation order; isActive is true for any registered match
            // and isPaused only when it reports Paused.
            ICuePlayer cuePlayer = cuePlayers.FirstOrDefault(x => x.InternalCueId == internalCueId && x.ChannelOffset == channelOffset && x.ZoneId == zoneId && x.PlaybackLayer == playbackLayer);

            if (cuePlayer != null)
            {
                isActive = true;
                isPaused = cuePlayer.PlaybackActive.Value == PlayerStatuses.Paused;
                return;
            }

            isActive = false;
            isPaused = false;
        }
    }

    private ICuePlayer GetCuePlayer(int internalId)
    {
        lock (lockObject)
        {
            // Matches on cue id alone, ignoring offset, zone and layer; null when none is
            // registered.
            return cuePlayers.FirstOrDefault(x => x.InternalCueId == internalId);
        }
    }

    public (bool res, int? seekId) JumpToPosition(PlayingDataTypes type, int internalId, Milliseconds positionMS, bool pause = false)
    {
        log.LogDebug("Jump to position {PosMS:N0} ms for {Type} with id {IntId}, pause {Pause}", positionMS.InternalValue, type, internalId, pause);

        int? seekId = null;

        // Only cue and sound players can jump, and each returns its SeekId read right after the
        // jump; other kinds or unknown ids give (false, null).
        switch (type)
        {
            case PlayingDataTypes.Cue:
            {
                ICuePlayer cuePlayer = GetCuePlayer(internalId);
                if (cuePlayer != null)
                {
                    cuePlayer.JumpToPosition(positionMS);
                    seekId = cuePlayer.SeekId;
                    return (true, seekId);
                }

                break;
            }

            case PlayingDataTypes.Sound:
            {
                ISoundPlayer soundPlayer = audioManager.GetSoundPlayer(internalId);
                if (soundPlayer != null)
                {
                    soundPlayer.JumpToPosition(positionMS);
                    seekId = soundPlayer.SeekId;
                    return (true, seekId);
                }

                break;
            }
        }

        return (false, seekId);
    }

    public bool Pause(PlayingDataTypes type, int internalId)
    {
        try
        {
            // Returns true when a sound or cue player is found and paused; the timeline branch
            // pauses by timeline id.
            switch (type)
            {
                case PlayingDataTypes.Sound:
                {
                    ISoundPlayer soundPlayer = audioManager.GetSoundPlayer(internalId);
                    if (soundPlayer != null)
                    {
                        soundPlayer.Pause();
                        return true;
                    }

                    break;
                }

                case PlayingDataTypes.Cue:
                {
                    ICuePlayer cuePlayer = GetCuePlayer(internalId);
                    if (cuePlayer != null)
                    {
                        cuePlayer.Pause();
                        return true;
                    }
                    break;
                }

                case PlayingDataTypes.Timeline:
                {
                    timelinePlayer.PauseByTimelineId(internalId, PauseModes.Pause);

                    log.LogDebug("Pause completed for internal id {TimelineId}", internalId);
                    break;
                }
            }
        }
        finally
        {
            // The status is recomputed on every path, including returns and exceptions.
            UpdateCurrentOperationStatus();
        }

        return false;
    }

    public bool Resume(PlayingDataTypes type, int internalId)
    {
        try
        {
            switch (type)
            {
                case PlayingDataTypes.Sound:
                {
                    ISoundPlayer soundPlayer = audioManager.GetSoundPlayer(internalId);
                    if (soundPlayer != null)
                    {
                        soundPlayer.Resume();
                        return true;
                    }

                    break;
                }

                case PlayingDataTypes.Cue:
                {
                    ICuePlayer cuePlayer = GetCuePlayer(internalId);
                    if (cuePlayer != null)
                    {
                        cuePlayer.Resume();
                        return true;
                    }

                    break;
                }

                case PlayingDataTypes.Timeline:
                {
                    // The timeline result comes straight from ResumeByTimelineId; cue and sound
                    // return true when their player is found.
                    return timelinePlayer.ResumeByTimelineId(internalId);
                }
            }
        }
        finally
        {
            UpdateCurrentOperationStatus();
        }

        return false;
    }

    public bool HoldTimeline(int internalId)
    {
        try
        {
            // Holding uses PauseModes.SustainLoops rather than a full pause, and the status is
            // recomputed afterwards either way.
            return timelinePlayer.PauseByTimelineId(internalId, PauseModes.SustainLoops);
        }
        finally
        {
            UpdateCurrentOperationStatus();
        }
    }

    public bool ReleaseTimelineHold(int internalId, Milliseconds? sustainFadeOut = null, bool waitForSustained = false)
    {
        try
        {
            // Releases the hold with an optional sustain fade-out, then recomputes the status.
            return timelinePlayer.ResumeByTimelineId(internalId, sustainFadeOut, waitForSustained);
        }
        finally
        {
            UpdateCurrentOperationStatus();
        }
    }

    public bool IsTimelineHolding(int internalId)
    {
        // True only when the timeline currently reports Holding.
        return timelinePlayer.GetPositionMSFromInternalId(internalId).Status == PlayerStatuses.Holding;
    }

    public IObservable<(int timelineInstanceId, int? internalId, PlayerStatuses newStatus)> TimelinePlaybackActive
    {
        get { return timelinePlayer.PlaybackActive; }
    }

    public IObservable<(Milliseconds positionMS, TriggerDataOperations operation, object data)> GetTimelineDataOperator(int timelineInstanceId)
    {
        return timelinePlayer.GetDataOperator(timelineInstanceId);
    }

    public bool Stop(PlayingDataTypes type, int internalId)
    {
        // Unlike Pause and Resume, no status recompute follows here; a stopped cue player triggers
        // one through PlaybackActiveUpdated.
        switch (type)
        {
            case PlayingDataTypes.Sound:
            {
                ISoundPlayer soundPlayer = audioManager.GetSoundPlayer(internalId);
                if (soundPlayer != null)
                {
                    soundPlayer.StopPlayback();
                    return true;
                }

                break;
            }

            case PlayingDataTypes.Cue:
            {
                ICuePlayer cuePlayer = GetCuePlayer(internalId);
                if (cuePlayer != null)
                {
                    cuePlayer.StopPlayback();
                    return true;
                }

                break;
            }

            case PlayingDataTypes.Timeline:
            {
                return timelinePlayer.StopByTimelineId(internalId);
            }
        }

        return false;
    }

    public void SetDigitalOutput(byte port, bool value)
    {
        outputManager.SetDigitalOutput(port, value);
    }

    public void UpdateCueDimmer(int cueId, double dimmer)
    {
        // Targets the first cue player with that id; nothing happens when none is registered.
        ICuePlayer player = GetCuePlayer(cueId);

        if (player != null)
        {
            player.ControllerDimmer2 = dimmer;
        }
    }

    public void StopTimeline(int timelineId, bool internalStop, int excludeInstanceId)
    {
        // PlayTimeline passes the instance it has just loaded as excludeInstanceId so that
        // instance keeps running.
        timelinePlayer.StopByTimelineId(timelineId, internalStop, excludeInstanceId);
    }
}
