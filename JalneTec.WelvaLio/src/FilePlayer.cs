/*
 * Plays recorded DMX frames from an input reader through a stream stager that the scheduler
 * supplies. RestartPlayback rewinds the reader, resets the stager clock and starts Worker, then
 * waits until Worker is ready and returns a start signal that the caller sets to release it.
 * Worker shifts each frame's source timestamp into a queue time that keeps moving forward, can
 * schedule one fade-out fader, copies each universe into pooled 512-byte buffers (fanning out
 * through universeMapping when one is set) and stages them, then waits for the stager before it
 * reads the next frame. Status changes go through playbackActive, and every non-Active status and
 * every stager data operation is passed on to SyncItem. ApplyDimmer is a separate path that scales
 * universe data through the inherited dimmer lookup table, except for channels marked in the cue
 * fade masks.
 */
using JalneTec.WelvaLio.Contract;
using HdrHistogram;
using Microsoft.Extensions.Logging;
using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using static JalneTec.WelvaLio.Contract.IStreamScheduler;

namespace JalneTec.WelvaLio
{
   [SuppressMessage("Usage", "CA2213:Disposable fields should be disposed", Justification = "Disposed in Dispose method but can't trick the code analyzer")]
   public class FilePlayer : DimmerController, ICuePlayer
   {
      /// <summary>
      /// Shared by all instances. The interlocked increment gives each auto-numbered player its own
      /// id, so the first one built without an explicit id becomes "FileP1".
      /// </summary>
      private static int playerId;

      /// <summary>
      /// Guards dmxFadeMasking, which SetCueFadeMask replaces and ApplyDimmer reads, possibly from
      /// different threads.
      /// </summary>
      private readonly object lockObject = new();
      private IInputReader inputReader;
      /// <summary>
      /// Starts as Loaded. At the end of a run Worker reads its current value so that it does not
      /// overwrite a Loading status set by LoadFile.
      /// </summary>
      private readonly Haukcode.Reactive.Subjects.SubjectWithValue<PlayerStatuses> playbackActive = new(PlayerStatuses.Loaded, true);
      private CancellationTokenSource cts;
      private Task runnerTask;
      private readonly string id;
      /// <summary>
      /// A null mapping means universes pass through under their source id. When a mapping is set,
      /// each source key fans out to every output id in its set, and source universes with no entry
      /// are dropped.
      /// </summary>
      private Dictionary<UniverseKey, HashSet<int>> universeMapping;
      private readonly IStreamScheduler scheduler;
      private IReadOnlySet<int> expectedCosmosIds;

      /// <summary>
      /// Buffers are rented at 512 bytes. Each one staged in Worker is handed to the stager, and
      /// each one returned by ApplyDimmer belongs to the caller.
      /// </summary>
      private readonly MemoryPool<byte> memoryPool = FixedSizeMemoryPool.DmxBuffers;
      /// <summary>
      /// Keyed by universe id. A true entry means that channel keeps its raw value and skips the
      /// dimmer table.
      /// </summary>
      private readonly Dictionary<int, bool[]> dmxFadeMasking = [];

      private readonly IStreamStager stager;
      private readonly ILogger log;
      /// <summary>
      /// Limits the "Reading first frame" debug line to at most one line every five minutes.
      /// </summary>
      private readonly Stopwatch watchSinceLastWrapLog = Stopwatch.StartNew();
      /// <summary>
      /// The raw file timestamp of the last frame. A smaller value on the next frame means the
      /// reader wrapped or was rewound.
      /// </summary>
      private Milliseconds lastSourceTimestampMS;
      /// <summary>
      /// The shifted queue time of the last frame. It sets the new offset after a wrap.
      /// </summary>
      private Milliseconds lastTimestampMS;
      private ChannelRuleSet channelRules;
      private bool endPlaybackEarly;
      private Milliseconds? fadeOutDurationMS;
      /// <summary>
      /// Makes sure the fade-out fader is added only once per Worker run; Worker resets it at the
      /// start.
      /// </summary>
      private bool scheduledFadeOutFader;
      private Action<IFader> fadeOutStartedAction;
      /// <summary>
      /// Added to each source timestamp to give the queue time the stager sees.
      /// </summary>
      private Milliseconds lastQueuedOffset;
      private int playedFrames;
      private int? internalCueId;

      private readonly SyncItemHelper syncItemHelper = new();

      /// <summary>
      /// When playerId is null, a process-wide counter supplies one. The stager starts with
      /// StartPending set, so RescheduleStartIfNotStarted can still move the start time until
      /// playback begins.
      /// </summary>
      public FilePlayer(ILoggerFactory loggerFactory, IStreamScheduler scheduler, int? playerId = null, int? internalCueId = null)
      {
         if (playerId == null)
         {
            playerId = Interlocked.Increment(ref FilePlayer.playerId);
         }

         this.id = $"FileP{playerId}";
         this.log = loggerFactory.CreateLogger(this.id);
         this.scheduler = scheduler;
         this.internalCueId = internalCueId;
         this.stager = scheduler.GetStreamStager(loggerFactory.CreateLogger($"Stager{this.id}"), this, false);
         this.stager.StartPending = true;

         stager.DataOperator.Subscribe(dataOp =>
         {
            syncItemHelper.TriggerSyncItem(log, this.SyncItem, dataOp.position, dataOp.operation);
         });
         // Active is filtered out here, so this only forwards loaded, paused, stopped and
         // completed states. Resume tells SyncItem itself.
         playbackActive.Where(x => x != PlayerStatuses.Active).Subscribe(x =>
         {
            syncItemHelper.TriggerSyncItem(log, this.SyncItem, x);
         });
      }

      public IObservable<(Milliseconds time, TriggerDataOperations operation, object parameter)> DataOperator => stager.DataOperator;

      public Milliseconds? DurationMS => inputReader?.PlayDurationMS;
      public string Id => id;
      public int SeekId => stager.SeekId;
      public int? InternalCueId => this.internalCueId;
      public int PlayedFrames => playedFrames;

      public Milliseconds? PositionMS => stager.PositionMS;
      public Milliseconds? NonLoopPositionMS => stager.NonLoopPositionMS;

      public Milliseconds MasterClock => scheduler.MasterClockMS;

      public ISyncItem SyncItem { get; set; }

      public void SetFadeOut(Milliseconds? durationMS, Action<IFader> fadeOutStartedAction)
      {
         fadeOutDurationMS = durationMS;
         this.fadeOutStartedAction = fadeOutStartedAction;
      }

      public void ClearFadeOut()
      {
         fadeOutDurationMS = null;
         fadeOutStartedAction = null;
      }

      /// <summary>
      /// The int overload turns a null duration into a null fade-out but still stores the callback.
      /// </summary>
      public void SetFadeOut(int? durationMS, Action<IFader> fadeOutStartedAction)
      {
         fadeOutDurationMS = durationMS != null ? Milliseconds.FromMS((double)durationMS) : null;
         this.fadeOutStartedAction = fadeOutStartedAction;
      }

      public void WaitForCompletion() => runnerTask?.Wait();

      public void StopPlayback()
      {
         InternalStopPlayback();
      }

      /// <summary>
      /// wasRunning is read before Cancel, because afterwards IsCancellationRequested would make it
      /// false. RestartPlayback passes clearFadeOut false, so a configured fade-out survives a
      /// restart.
      /// </summary>
      private void InternalStopPlayback(bool clearFadeOut = true)
      {
         log.LogTrace("Stop Playback");
         
         bool wasRunning = cts != null && !cts.IsCancellationRequested && runnerTask != null && runnerTask.Status == TaskStatus.Running;

         if (clearFadeOut)
         {
            ClearFadeOut();
         }
         cts?.Cancel();

         // The wait is bounded, so a worker that is blocked cannot hang the caller. The task is
         // disposed only once it has completed.
         runnerTask?.Wait(5000); // prevent deadlock!

         if (runnerTask?.IsCompleted == false)
         {
            log.LogWarning("Runner task state: {State}", runnerTask.Status);
         }

         if (runnerTask?.IsCompleted == true)
         {
            runnerTask?.Dispose();
         }

         // if the worker task was still busy, it likely didn't have a chance to empty the send buffers. Do that now.
         if (wasRunning)
         {
            stager.ClearSendQueue(null);
         }
      }

      /// <summary>
      /// Worker checks the flag after each frame, and an early end takes the QueueEndOfData path
      /// instead of clearing the queue. The bounded wait lets that finish before StopPlayback
      /// cancels whatever is left.
      /// </summary>
      public void EndPlaybackEarly()
      {
         endPlaybackEarly = true;
         runnerTask?.Wait(5000); // prevent deadlock!

         if (runnerTask?.IsCompleted == false)
         {
            log.LogWarning("Runner task state: {State}", runnerTask.Status);
         }
         StopPlayback();
      }

      /// <summary>
      /// Returns null when no file is loaded. Otherwise it stops the previous worker before it
      /// rewinds the reader, so two workers never read the same reader. It blocks until the new
      /// Worker signals ready, then returns the start signal, which the caller must set, unless it
      /// cancels, before any frame is read.
      /// </summary>
      public ManualResetEvent RestartPlayback(bool preload, bool bounce, int loop, Milliseconds localClockOffset = default, Milliseconds? startPos = null)
      {
         if (inputReader == null)
         {
            return null;
         }

         InternalStopPlayback(false);

         // Read the input file for this player, restarting it
         inputReader.Rewind(preload, bounce, loop, startPos);

         stager.ResetPlayerClock(localClockOffset);
         stager.StartPending = true;
         cts = new CancellationTokenSource();

         var readySignal = new ManualResetEvent(false);
         var startSignal = new ManualResetEvent(false);

         // LongRunning asks for a dedicated thread, because Worker blocks on wait handles.
         runnerTask = Task.Factory.StartNew(() => Worker(readySignal, startSignal), CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default);

         stager.Disabled = false;
         readySignal.WaitOne();
         log.LogTrace("Worker is running, status = {TaskStatus}", runnerTask.Status);
         return startSignal;
      }

      public void ScheduleStart(Milliseconds startTimestampMS) => stager.ScheduleStart(startTimestampMS);

      /// <summary>
      /// Only takes effect while the stager still reports StartPending, so a player that has
      /// already started keeps its start time.
      /// </summary>
      public void RescheduleStartIfNotStarted(Milliseconds startTimestampMS)
      {
         if (stager.StartPending)
         {
            stager.ScheduleStart(startTimestampMS);
         }
      }

      public IDictionary<UniverseKey, HashSet<int>> UniverseMapping => universeMapping;

      /// <summary>
      /// When a mapping exists, the result is the union of all mapped output ids and the setter's
      /// value is ignored. For example, {A→{1,2}, B→{2,3}} gives {1,2,3}. Channel rules, if set,
      /// may then expand the set.
      /// </summary>
      public IReadOnlySet<int> ExpectedCosmosIds
      {
         get
         {
            IReadOnlySet<int> result = universeMapping != null
               ? universeMapping.Values.SelectMany(x => x).ToHashSet()
               : expectedCosmosIds;
            if (channelRules != null)
            {
               result = channelRules.ExpandExpectedCosmosIds(result);
            }
            return result;
         }
         set => expectedCosmosIds = value;
      }

      public Haukcode.Reactive.Linq.IObservableWithValue<PlayerStatuses> PlaybackActive => Haukcode.Reactive.Linq.Observable.AsObservableWithValue(playbackActive);

      public bool IsFileLoaded => inputReader != null;

      /// <summary>
      /// Creates the dictionary on first use. Adding the same output id twice for one source has no
      /// effect, because the ids are kept in a HashSet.
      /// </summary>
      public void AddUniverseMapping(IPAddress inputDestination, int inputUniverseId, int outputCosmosId)
      {
         if (universeMapping == null)
         {
            universeMapping = [];
         }
         var key = new UniverseKey(inputDestination, inputUniverseId);
         if (!universeMapping.TryGetValue(key, out var mapping))
         {
            mapping = [];
            universeMapping.Add(key, mapping);
         }
         mapping.Add(outputCosmosId);
      }

      /// <summary>
      /// Per-run flags and the frame counter are reset before readySignal is set, so
      /// RestartPlayback returns only after this run's state is fresh.
      /// </summary>
      private async Task Worker(ManualResetEvent readySignal, ManualResetEvent startSignal)
      {
         // Signal we're running
         using var logScope = log.BeginScope("Worker");

         endPlaybackEarly = false;
         scheduledFadeOutFader = false;

         playedFrames = 0;
         // In Artnet mode Worker queues the staged data itself after each frame; in Timestamp mode
         // it leaves timing to the stager.
         var sync = inputReader.HasSyncFrames ? SyncModes.Artnet : SyncModes.Timestamp;
         var eventWaiter = stager.GetEventWaiter(Id);
         try
         {
            readySignal.Set();

            // Wait for the worker to become the master player, to avoid jitters
            eventWaiter.WaitUntilAnyEvent(startSignal, cts.Token.WaitHandle);
            // Cancellation also releases the wait above. In that case the loop condition exits at
            // once.
            playbackActive.OnNext(PlayerStatuses.Active);

            InputFrame frame = null;
            lastTimestampMS = default;
            lastSourceTimestampMS = default;
            lastQueuedOffset = default;
            if (frame == null)
            {
               var durSinceLastWrapLogLine = watchSinceLastWrapLog.Elapsed;
               if (durSinceLastWrapLogLine.TotalMinutes >= 5)
               {
                  log.LogDebug("Reading first frame, LastQueuedOffset {LastQueuedOffset:N0}", lastQueuedOffset);
                  watchSinceLastWrapLog.Restart();
               }
               frame = await inputReader.GetFrame();
            }
            while (frame != null && !cts.IsCancellationRequested)
            {
               if (frame.TimestampMS < lastSourceTimestampMS)
               {
                  // The source timestamps went backwards, so the player has wrapped around (or was rewound).
                  // Resync the queue offset so the queued time keeps moving forward.
                  if (frame.Operation == FrameDataOperations.Rewind)
                  {
                     lastQueuedOffset = default;
                  }
                  else
                  {
                     // Example: with a 25 ms period, if the last queue time was 1000 and the file
                     // wraps to source 0, the offset becomes 1025 and the new frame queues at
                     // 1025, one period after the previous frame.
                     lastQueuedOffset = lastTimestampMS + Milliseconds.FromMS(PlayerPeriodMS ?? scheduler.PeriodMS.InternalValue);
                  }
               }
               var queueTime = frame.TimestampMS + lastQueuedOffset;
               lastTimestampMS = queueTime;
               lastSourceTimestampMS = frame.TimestampMS;

               var fadeOutMS = fadeOutDurationMS.GetValueOrDefault();
               // Uses the smaller of MaxDurationMS and ForcedMaxDurationMS. A null forced value
               // makes the lifted comparison false, so MaxDurationMS is kept.
               var maxDuration = MaxDurationMS ?? Milliseconds.Zero;
               if (ForcedMaxDurationMS < maxDuration)
               {
                  maxDuration = ForcedMaxDurationMS.Value;
               }
               if (maxDuration > Milliseconds.Zero && fadeOutMS > Consts.MinimumFadeDuration && !scheduledFadeOutFader && inputReader.Loop != 0)
               {
                  // Example: max duration 10000 ms, Loop 2, fade 3000 ms and period 25 ms give
                  // 20000 − 3000 − 25 = 16975 ms. The fader is scheduled to start at that time
                  // once a frame's queue time reaches it.
                  var fadeOutStartMS = maxDuration * inputReader.Loop - fadeOutMS - Milliseconds.FromMS(PlayerPeriodMS ?? scheduler.PeriodMS.InternalValue);
                  if (queueTime >= fadeOutStartMS)
                  {
                     IFader fader = null;
                     // fader is declared before the call so that the pre-action closure sees the
                     // returned instance. The pre-action runs the started callback and clears it,
                     // so the callback runs at most once. The ramp takes PlayerFadeDimmer from its
                     // current value to 0.
                     fader = stager.AddFader("CUE_INTENSITY", fadeOutStartMS, fadeOutMS, dimmer => PlayerFadeDimmer = dimmer, PlayerFadeDimmer, 0, () =>
                     {
                        if (fadeOutStartedAction != null && fader != null)
                        {
                           log.LogTrace("Executing FadeOut started action");
                           fadeOutStartedAction?.Invoke(fader);
                           SyncItem?.FadeOut(fadeOutMS);
                        }
                        fadeOutStartedAction = null;
                     }, null);
                     scheduledFadeOutFader = true;
                  }
               }
               // Past the forced limit, the current frame is still staged with
               // ForceFaderCompletion, and the loop exits after it.
               if (ForcedMaxDurationMS != null && queueTime > ForcedMaxDurationMS)
               {
                  endPlaybackEarly = true;
                  frame.Operation |= FrameDataOperations.ForceFaderCompletion;
               }

               foreach (var dataFrame in frame.DmxData)
               {
                  var dataFrameLength = dataFrame.Data.Length;
                  // Only universes of at most 512 bytes are staged, because each one is copied
                  // into a 512-byte pooled buffer; longer ones are skipped.
                  if (dataFrameLength <= 512)
                  {
                     // Apply channel offset
                     StreamStager.ApplyChannelOffset(dataFrame.Data, dataFrameLength, ChannelOffset);

                     var universeSourceKey = new UniverseKey(dataFrame.Destination, dataFrame.UniverseId);
                     if (universeMapping != null)
                     {
                        if (universeMapping.TryGetValue(universeSourceKey, out var mappedUniverseIds))
                        {
                           foreach (var mappedUniverseId in mappedUniverseIds)
                           {
                              // Each output universe gets its own rented copy, because StageData
                              // takes the buffer. The bytes after the frame's data are zeroed so
                              // that leftover pool contents are not sent. For example, a 100-byte
                              // frame has bytes 100 onward cleared.
                              var dataCopy = memoryPool.Rent(512);
                              dataFrame.Data.CopyTo(dataCopy.Memory);

                              var memoryWithMask = dataCopy.Memory;
                              var maskMemory = memoryWithMask[dataFrameLength..];
                              Span<byte> maskSpan = maskMemory.Span;
                              maskSpan.Clear();

                              DmxDebugData dmxDebugData = null;
                              stager.StageData(queueTime, mappedUniverseId, dataCopy, frame.Operation, dmxDebugData, sync, null, frame.LoopCount, ZoneId, PriorityOverride ?? dataFrame.Priority);
                           }
                        }
                     }
                     else
                     {
                        var dataCopy = memoryPool.Rent(512);
                        dataFrame.Data.CopyTo(dataCopy.Memory);

                        var memoryWithMask = dataCopy.Memory;
                        var maskMemory = memoryWithMask[dataFrameLength..];
                        Span<byte> maskSpan = maskMemory.Span;
                        maskSpan.Clear();

                        DmxDebugData dmxDebugData = null;
                        stager.StageData(queueTime, dataFrame.UniverseId, dataCopy, frame.Operation, dmxDebugData, sync, null, frame.LoopCount, ZoneId, PriorityOverride ?? dataFrame.Priority);
                     }
                     // Once copied, the source bytes go back to the reader's pool. Data is swapped
                     // to an empty array first, and the callback is cleared so it runs only once.
                     if (dataFrame.DataPoolReturn != null)
                     {
                        var returnedData = dataFrame.Data;
                        dataFrame.Data = Array.Empty<byte>();
                        dataFrame.DataPoolReturn(returnedData);
                        dataFrame.DataPoolReturn = null;
                     }
                  }
               }

               // Return DmxDataFrame objects to the pool
               var dataFrames = frame.DmxData;
               for (int idx = 0; idx < dataFrames.Count; idx++)
               {
                  DmxDataFrame dmxDataFrame = dataFrames[idx];
                  Action<DmxDataFrame> action = dmxDataFrame.FramePoolReturn;
                  if (action != null)
                  {
                     // The callback is cleared before it runs, so a pooled frame that is reused
                     // does not carry a stale return action.
                     dmxDataFrame.FramePoolReturn = null;
                     action(dmxDataFrame);
                  }
               }
               dataFrames.Clear();
               playedFrames++;

               // Wait while we are starting up (not too soon) or while the stagedData hasn't been copied yet
               if (sync == SyncModes.Artnet)
               {
                  stager.QueueStagedData();
               }
               // Paces reading: it blocks until the stager signals FillBuffer or playback is
               // cancelled.
               eventWaiter.WaitUntilAnyEvent(cts.Token.WaitHandle, stager.FillBuffer);

               // Skips frames that arrive less than MinimumFadeDuration after the last source
               // timestamp. Rewind frames, the end of input and frames whose timestamp went
               // backwards are always accepted.
               do
               {
                  frame = await inputReader.GetFrame();
               } while (frame?.Operation != FrameDataOperations.Rewind && frame is not null && frame.TimestampMS >= lastSourceTimestampMS && (frame.TimestampMS - lastSourceTimestampMS < Consts.MinimumFadeDuration));
               if (endPlaybackEarly || cts.IsCancellationRequested) break;
            }
            // Cancellation counts as aborted. An early end through EndPlaybackEarly or the forced
            // limit still counts as normal completion.
            bool endedBeforeComplete = cts.IsCancellationRequested;
            if (endedBeforeComplete) log.LogTrace("File player is done (aborted)");
            else if (endPlaybackEarly) log.LogTrace("File player is done (ended early)");
            else log.LogTrace("File player is done");

            // flag the end on the sendqueue, so capture ends at the end
            if (endedBeforeComplete)
            {
               // if the thread is asked to stop early, flush the staging buffer and don't add the EndOfData packet.
               stager.ClearSendQueue(eventWaiter);
            }
            else
            {
               // Marks the end of the stream so the stager can signal EndOfData once everything
               // before it has been sent.
               stager.QueueEndOfData();
            }
            eventWaiter.Dispose();

            // Reset timers
            lastTimestampMS = default;
            lastQueuedOffset = default;

            // Wait until its all sent, that way we can rewind and restart
            if (endedBeforeComplete || endPlaybackEarly) stager.EndOfData.WaitOne();
            else WaitHandle.WaitAny([cts.Token.WaitHandle, stager.EndOfData]);
            log.LogInformation("Playback completed, {PlayedFrames} frames played", playedFrames);
            if (playbackActive.Value != PlayerStatuses.Loading)
            {
               // unless a new file is being loaded, signal this file player is inactive now
               ThreadPool.QueueUserWorkItem(x =>
               {
                  try
                  {
                     playbackActive.OnNext(endedBeforeComplete ? PlayerStatuses.StoppedBeforeComplete : PlayerStatuses.RanToCompletion);
                  }
                  catch (Exception ex)
                  {
                     log.LogError(ex, "Exception during PlaybackActive update: {Message}", ex.Message);
                  }
               }, null);
            }
            // If the fade-out never started, its callback is still pending and is called with
            // null. A started fade already cleared it.
            fadeOutStartedAction?.Invoke(null);
            stager.Paused = true;
            log.LogTrace("FilePlayer stopped");
         }
         finally
         {
            eventWaiter?.Dispose();
         }
      }

      /// <summary>
      /// When null, the scheduler's period is used for the wrap spacing and the fade-out lead time.
      /// </summary>
      public int? PlayerPeriodMS { get; private set; }

      public Milliseconds? MaxDurationMS { get; private set; }

      /// <summary>
      /// Stored on the stager rather than here, so the stager sees the same limit that Worker
      /// checks.
      /// </summary>
      public Milliseconds? ForcedMaxDurationMS
      {
         get => stager.MaxDurationMS;
         set => stager.MaxDurationMS = value;
      }

      public int ChannelOffset { get; set; }

      /// <summary>
      /// Each byte is mapped through dimmerLookupTable unless its fade mask entry is true. The
      /// target must be at least as long as the source, and a mask must cover every source index.
      /// </summary>
      private void CopyAndApplyDimmer(ReadOnlyMemory<byte> source, Memory<byte> target, bool[] fadeMasking)
      {
         var targetSpan = target.Span;
         var sourceSpan = source.Span;
         if (fadeMasking == null)
         {
            for (int i = 0; i < source.Length; ++i)
            {
               targetSpan[i] = dimmerLookupTable[sourceSpan[i]];
            }
         }
         else
         {
            for (int i = 0; i < source.Length; ++i)
            {
               targetSpan[i] = fadeMasking[i] ? sourceSpan[i] : dimmerLookupTable[sourceSpan[i]];
            }
         }
      }

      public IFader AddFader(string key, Milliseconds? startTimeMS, Milliseconds duration, Action<double> action, double startValue, double endValue, Action preAction = null, Action postAction = null)
      {
         return stager.AddFader(key, startTimeMS, duration, action, startValue, endValue, preAction, postAction);
      }

      public IFader AddFader(string key, Milliseconds? startTimeMS, Milliseconds duration, IList<FaderData> data, Action preAction = null, Action postAction = null)
      {
         return stager.AddFader(key, startTimeMS, duration, data, preAction, postAction);
      }

      public ILinkedFader AddLinkedFader(IFader fader, string key, Action<double> action, double startValue, double endValue, Action preAction = null, Action postAction = null)
      {
         return stager.AddLinkedFader(fader, key, action, startValue, endValue, preAction, postAction);
      }

      public IFader AddFadeInDimmer(double? startTimeMS, double duration, Action preAction = null, Action postAction = null)
      {
         return AddFadeInDimmer(Milliseconds.FromMS(startTimeMS), Milliseconds.FromMS(duration), preAction, postAction);
      }

      public IFader AddFadeInDimmer(Milliseconds? startTimeMS, Milliseconds duration, Action preAction = null, Action postAction = null)
      {
         // Ramps PlayerFadeDimmer from 0 to 1 under the same "CUE_INTENSITY" key that the
         // scheduled fade-out uses.
         return stager.AddFader("CUE_INTENSITY", startTimeMS, duration, p => PlayerFadeDimmer = p, 0, 1, preAction, postAction);
      }

      /// <summary>
      /// Loading is published before stopping, so the stopping worker does not report a stopped
      /// status for the old file. A period below MinimumFadeDuration is passed to the stager as
      /// unknown.
      /// </summary>
      public void LoadFile(IInputReader inputReader, Milliseconds? filePeriodMS, Milliseconds? maxDurationMS, int channelOffset = 0)
      {
         log.LogDebug("Load file in file player {PlayerId} with period {FilePeriodMS:N1} ms", Id, filePeriodMS?.InternalValue);

         playbackActive.OnNext(PlayerStatuses.Loading);
         StopPlayback();
         (this.inputReader as IDisposable)?.Dispose();
         this.inputReader = inputReader ?? throw new ArgumentNullException(nameof(inputReader));
         if (filePeriodMS == null || filePeriodMS < Consts.MinimumFadeDuration)
         {
            stager.SetSourcePeriodMS(null);
         }
         else
         {
            stager.SetSourcePeriodMS(filePeriodMS.Value);
         }

         ChannelOffset = channelOffset;
         MaxDurationMS = maxDurationMS;
         playbackActive.OnNextCurrent();
      }

      public void UnloadFile()
      {
         StopPlayback();
         (inputReader as IDisposable)?.Dispose();
         inputReader = null;
         playbackActive.OnNextCurrent();
      }

      /// <summary>
      /// Disposes the reader without stopping playback. Dispose calls it only after it has
      /// cancelled the worker and waited for it.
      /// </summary>
      internal void InternalUnloadFile()
      {
         (inputReader as IDisposable)?.Dispose();
         inputReader = null;
      }

      /// <summary>
      /// Cancels the worker and waits up to a minute for it before it disposes the reader and then
      /// the stager, so the worker is not left using either one.
      /// </summary>
      public void Dispose()
      {
         cts?.Cancel();
         runnerTask?.Wait(60_000);

         InternalUnloadFile();
         ((IDisposable)stager).Dispose();

         GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Replaces all existing masks with the given ones. The arrays are stored by reference, so
      /// later changes to them show up in ApplyDimmer.
      /// </summary>
      public void SetCueFadeMask(Dictionary<int, bool[]> cueFadeMasks)
      {
         lock (lockObject)
         {
            // Clear existing fade masking, we'll use exactly what's in the cue fade mask
            dmxFadeMasking.Clear();
            foreach (var kvp in cueFadeMasks)
            {
               dmxFadeMasking[kvp.Key] = kvp.Value;
            }
         }
      }

      public ChannelRuleSet ChannelRules => channelRules;

      public void SetChannelRules(ChannelRuleSet channelRules)
      {
         this.channelRules = channelRules;
      }

      public int LoopCount { get; private set; }

      /// <summary>
      /// Reads 0 when no file is loaded.
      /// </summary>
      public int Loop => inputReader?.Loop ?? 0;

      public int? ZoneId { get; set; }

      public byte? PriorityOverride { get; set; }

      public int PlaybackLayer { get; set; }

      /// <summary>
      /// Rents one buffer per universe, and the caller takes ownership of it. The lock covers only
      /// the mask lookup, so dimming runs unlocked with the mask that was current at lookup time.
      /// </summary>
      public IDictionary<int, (IMemoryOwner<byte> Data, bool[] FadeMasking)> ApplyDimmer(IDictionary<int, ReadOnlyMemory<byte>> playerData)
      {
         var result = new Dictionary<int, (IMemoryOwner<byte>, bool[])>();
         foreach (var universe in playerData)
         {
            bool[] fadeMasking;
            lock (lockObject)
               dmxFadeMasking.TryGetValue(universe.Key, out fadeMasking);
            var processedData = memoryPool.Rent(512);
            CopyAndApplyDimmer(universe.Value, processedData.Memory, fadeMasking);
            result.Add(universe.Key, (processedData, fadeMasking));
         }
         return result;
      }

      public void CancelFader(string key)
      {
         stager.CancelFader(key);
      }

      protected override void DimmerChanged(double value)
      {
         SyncItem?.DimmerChanged(value);
      }

      public void StopAtCompletion() => inputReader?.StopAtCompletion();

      /// <summary>
      /// Resumes first, so a paused player moves on to the new position. SyncItem gets a Rewind
      /// only when the reader accepts the jump.
      /// </summary>
      public void JumpToPosition(Milliseconds positionMS)
      {
         log.LogInformation("Scrub to position {PosMS:N0} ms, currently at {CurPosMS:N0} ms", positionMS.InternalValue, lastSourceTimestampMS.InternalValue);
         Resume();
         if (inputReader?.JumpToPosition(positionMS) == true)
         {
            SyncItem?.DataOperation(positionMS, TriggerDataOperations.Rewind);
         }
      }

      /// <summary>
      /// Pauses through the stager rather than by cancelling the worker, so Resume continues the
      /// same run.
      /// </summary>
      public void Pause()
      {
         stager.PlayerPaused = true;
         playbackActive.OnNext(PlayerStatuses.Paused);
         SyncItem?.Pause();
      }

      public void Resume()
      {
         stager.PlayerPaused = false;
         playbackActive.OnNext(PlayerStatuses.Active);
         SyncItem?.Resume();
      }

      public void SetLastUsedLoopCount(int loopCount)
      {
         inputReader?.SetLastUsedLoopCount(loopCount);
      }
   }
}
