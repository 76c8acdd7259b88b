/*
 * Keeps a cached empty-database flag in step with the cue, sound, timeline and custom-menu flags,
 * scans a PDREC recording to build a frame index and read its universe IDs and timing, plays a cue
 * with any linked sound, and runs background jobs. Each of these setters recomputes EmptyDatabase
 * on assignment. PlayCue loads the sound first and passes its player to the port operation manager
 * as the sync item. StartJob registers a job under lockObject, runs it on the thread pool, and
 * schedules its removal ten seconds after it ends.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using JalneTec.WelvaLio.FileIO;
using Analyzer = JalneTec.WelvaLio.Process.Analyzer;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;

namespace JalneTec.RalriTia.Services;

public partial class StorageManager : IStorageManager, IAsyncDisposable
{
    internal partial class DatabaseCache
    {
        /// <summary>
        /// Null means the presence is not yet known, and UpdateEmptyDatabase treats null the same
        /// as false.
        /// </summary>
        public bool? HasAnyCues
        {
            get => hasAnyCues;
            set
            {
                hasAnyCues = value;
                UpdateEmptyDatabase();
            }
        }

        public bool? HasAnySounds
        {
            get => hasAnySounds;
            set
            {
                hasAnySounds = value;
                UpdateEmptyDatabase();
            }
        }

        public bool? HasAnyTimelines
        {
            get => hasAnyTimelines;
            set
            {
                hasAnyTimelines = value;
                UpdateEmptyDatabase();
            }
        }

        public IList<CustomMenu>? CustomMenu
        {
            get => customMenu;
            set
            {
                customMenu = value;
                UpdateEmptyDatabase();
            }
        }

        /// <summary>
        /// The lifted comparison yields false both for a null list and for an empty one, so this is
        /// never null.
        /// </summary>
        public bool? HasCustomMenus => CustomMenu?.Count > 0;

        /// <summary>
        /// A snap shot of whether there are any cues, timelines, sounds or presents available
        /// </summary>
        public bool EmptyDatabase { get; private set; }

        /// <summary>
        /// Starts from empty and clears the flag if any presence flag is exactly true; for example,
        /// cues null, sounds false and no menus leave EmptyDatabase true.
        /// </summary>
        private void UpdateEmptyDatabase()
        {
            bool result = true;
            if (HasAnyCues == true || HasAnyPresets == true || HasAnySounds == true || HasAnyTimelines == true)
                result = false;
            if (HasCustomMenus == true)
                result = false;

            EmptyDatabase = result;
        }
    }

    /// <summary>
    /// Determines the duration of a PDREC file and thus establishes an offset for the file
    /// player.
    /// </summary>
    /// <param name="fileName"></param>
    /// <returns>A tuple containing cosmos ID's used in the for the pdrec file, the length of its range and a description from its meta data</returns>
    private async Task<(Milliseconds length, List<int> cosmosIds, Milliseconds? adjustedDurationMS, string? description, Analyzer analyzer, string indexFilename)> ScanPDREC(ILoggerFactory loggerFactory, IFileReader fileReader, string filename)
    {
        using var inputReader = new InputReader(loggerFactory.CreateLogger<InputReader>(), fileReader, bufferLength: 40);

        var indexBuilder = new IndexBuilder(Path.Combine(Path.GetTempPath(), Path.GetFileName(filename)));
        // Rewinding makes the analysis start at the first frame whatever the reader has already
        // consumed.
        inputReader.Rewind();
        var analyzer = new Analyzer(loggerFactory);
        // The analyzer hands each frame to WriteFrame, so the index is complete only after this
        // await, and it is closed before its filename is returned.
        await analyzer.Analyze(inputReader, indexBuilder.WriteFrame);

        indexBuilder.Close();

        // The set removes repeated universe IDs, so universes 3, 3 and 7 give a list of 3 and 7.
        var cosmosIds = new HashSet<int>();
        foreach (var universe in analyzer.Universes)
            cosmosIds.Add(universe.UniverseId);

        Milliseconds length = analyzer.Length;
        var cosmosIdList = cosmosIds.ToList();

        // The adjusted interval is preferred, and the shortest interval is the fallback when it is
        // null.
        Milliseconds? adjustedDurationMS = analyzer.AdjustedIntervalMS ?? analyzer.ShortestIntervalMS;

        // A description is returned only when the reader is a PdRecFileReader with metadata;
        // otherwise it is null.
        var d = fileReader as PdRecFileReader;
        return new(length, cosmosIdList, adjustedDurationMS, d?.Metadata?.Description, analyzer, indexBuilder.IndexFilename);
    }

    private async Task<IPlayer?> PlayCue(Cue cue, double volume = 1, int loop = 0, double dimmer = 1, Milliseconds fadeInTime = default)
    {
        var filename = GetCueFullFileName(cue.CueId, cue.CueType);
        ISoundPlayer? soundPlayer = null;
        // Without audio or a linked sound, soundPlayer stays null and the cue plays with no sync
        // item.
        if (audioManager.Available && cue.SoundId != null)
        {
            var sound = await serverOperations.GetSound(cue.SoundId!.Value);
            if (sound is not null)
            {
                var soundFilename = GetSoundFullFileName(sound.SoundId, sound.FileFormat);
                // The effective volume is the product of the three factors, e.g. 0.8 × 0.5 × 1 =
                // 0.4; a looping sound passes 0 as the sync loop, otherwise null.
                soundPlayer = audioManager.LoadSound(soundFilename, sound.SoundId, sound.Code, sound.Name, 0, Milliseconds.FromMS((double)cue.SoundOffsetMS),
                                                         sound.Volume * cue.SoundVolume * volume, syncItemLoop: cue.SoundLoop ? 0 : null,
                                                         inPoint: Milliseconds.FromMS(sound.InPointMS), outPoint: Milliseconds.FromMS(sound.OutPointMS), restartAtNewInstance: cue.RestartSoundAtLoop);
            }
        }
        // Expected cosmos IDs are passed only when the cue lists used IDs and has no channel
        // range; otherwise null is sent.
        return await portOperationManager.PlayCue(filename, cue.PeriodMS, cue.FileDurationMS, loop: loop, internalCueId: cue.CueId, code: cue.Code, name: cue.Name,
                                            cueType: cue.CueType, cueHasSound: cue.SoundId != null, dimmer: cue.Dimmer * dimmer,
                                            fadeInDuration: fadeInTime,
                                            fadeOutDuration: Milliseconds.FromMS(DefaultCueFadeOutDurationMS), bounce: cue.Bounce,
                                            playbackLayer: cue.PlaybackLayer ?? 0, syncItem: soundPlayer, inPoint: null, outPoint: null,
                                            priorityOverride: cue.Priority, // Pass cue priority to port dispatcher
                                            expectedCosmosIds: (cue.UsedCosmosIds?.Count > 0 && cue.ChannelStart is null && cue.ChannelEnd is null) ? cue.UsedCosmosIds.ToHashSet() : null);
    }

    #region Background jobs

    /// <summary>
    /// Starts a background task.
    /// </summary>
    /// <param name="jobType">Type of job to be started</param>
    /// <param name="data">Data for job</param>
    /// <param name="task">Task to run that performs the job</param>
    /// <param name="userId">User id ofr user who initiated the job</param>
    /// <param name="completedResult">Result for a job that succeeds</param>
    /// <returns>Returns an id to be used to monitor the job</returns>
    public Task<string> StartJob(JobTypes jobType, object data, Func<CancellationToken, Task> task, string userId, string completedResult = "success")
    {
        var job = new BackgroundJob(jobType, userId, data);

        lock (lockObject)
        {
            // The local function runs on the thread pool after Task.Run, outside the lock taken
            // here.
            async Task run()
            {
                job.Status = JobStatuses.Running;
                try
                {
                    await task(job.Cancel.Token);
                    job.Result = completedResult;
                    job.Status = JobStatuses.Completed;
                }
                catch (Exception ex)
                {
                    // Failures are stored in the job's Result and Error status rather than
                    // rethrown, because no caller awaits this task.
                    log.LogError(ex, "Error in background job {JobType}: {Message}", jobType, ex.Message);

                    job.Result = ex.Message;
                    job.Status = JobStatuses.Error;
                }
                finally
                {
                    // clean up
                    scheduler.Schedule(TimeSpan.FromSeconds(10), () =>
                    {
                        // Removal takes the same lock as the Add below, so the list is never
                        // changed by two threads at once.
                        lock (lockObject)
                        {
                            this.backgroundJobs.Remove(job);
                        }
                    });
                }
            }

            // Adding before Task.Run ensures the job is listed before it can finish and schedule
            // its own removal.
            backgroundJobs.Add(job);

            Task.Run(run);
        }

        // The ID is available at once; callers monitor progress through the job, not through this
        // task.
        return Task.FromResult(job.Id.ToString());
    }
    #endregion Background jobs
}
