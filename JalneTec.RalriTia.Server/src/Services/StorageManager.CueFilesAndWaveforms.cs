/*
 * Runs scheduled actions, resolves where cue, sound and waveform files live, builds cached
 * waveform or intensity peak files, and stores new cue content. RunSchedule starts playback for a
 * schedule's action and returns a stop callback that holds on to whichever player it started. Peak
 * files are created on demand by the two Ensure methods. Both use the shared
 * waveformGenerationLock and check for the file again after taking it. A background scan fills in
 * any missing peak files. Saving a cue moves the content into the cue folder, refreshes its size,
 * hash, duration and universe metadata, and persists the cue only when one of these changed.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Interfaces;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using JalneTec.WelvaLio.FileIO;
using Analyzer = JalneTec.WelvaLio.Process.Analyzer;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Services
{
    public partial class StorageManager : IStorageManager, IAsyncDisposable
    {
        #region Public methods

        /// <summary>
        /// Fires the ScheduleFired script event, then starts the action by type. A failed code
        /// lookup only logs a warning and leaves every player null. The returned delegate undoes
        /// the action. For cues, sounds and timelines, runToCompletion chooses between letting the
        /// current pass finish and stopping at once, and ?. skips players that never started. For
        /// types the switch does not handle, the delegate does nothing.
        /// </summary>
        private async Task<Func<Task>> RunSchedule(DateTime now, Schedule schedule)
        {
            log.LogInformation("Run schedule {ScheduleId}", schedule.ScheduleId);
            // The event fires before the lookup, so scripts see it even when the action's code
            // does not resolve.
            serviceProvider.GetRequiredService<IScriptManager>().FireEvent(ScriptEventTypes.ScheduleFired, schedule.Code);

            var action = schedule.Action;
            // Converted once here and passed as the fade-in to whichever branch runs.
            Milliseconds fadeIn = Milliseconds.FromMS(action.FadeInDurationMS);
            var dimmerScale = action.DimmerScale;
            var volumeScale = action.Volume;
            var loopCount = action.Loop;
            var runToCompletion = action.RunToCompletion;
            // These three are declared outside the switch so the returned closure can capture
            // them. Only the one matching the action type can be set.
            IPlayer cuePlayer = null;
            ISoundPlayer soundPlayer = null;
            JalneTec.WelvaLio.Timeline timelinePlayer = null;

            switch (action.Type)
            {
                case TriggerActionTypes.Cue:
                    {
                        var cue = await GetCueByCode(action.PlayCode);
                        if (cue != null)
                        {
                            cuePlayer = await PlayCue(cue, volumeScale, loopCount, dimmerScale, fadeIn);
                        }
                        else
                        {
                            log.LogWarning("Unable to find cue code {PlayCode} for schedule {ScheduleId}", action.PlayCode, schedule.ScheduleId);
                        }
                    }
                    break;

                case TriggerActionTypes.Timeline:
                    {
                        var timeline = await GetTimelineByCode(action.PlayCode);
                        if (timeline != null)
                        {
                            timelinePlayer = await InternalPlayTimeline(timeline, loopCount, fadeIn, volumeScale);
                        }
                        else
                        {
                            log.LogWarning("Unable to find timeline code {PlayCode} for schedule {ScheduleId}", action.PlayCode, schedule.ScheduleId);
                        }
                    }
                    break;

                case TriggerActionTypes.Preset:
                    {
                        // A preset resolves its entries through the fixture manager into a
                        // concrete state, then fades to it over the action's fade-in.
                        var preset = await GetPresetByCode(action.PlayCode);
                        if (preset != null)
                        {
                            var fadeInTime = (Milliseconds?)fadeIn;
                            var resolvedState = await fixtureManager.ResolveEntriesAsync(preset.Entries);
                            await FadeToState(fadeInTime, resolvedState);
                        }
                        else
                        {
                            log.LogWarning("Unable to find preset code {PlayCode} for schedule {ScheduleId}", action.PlayCode, schedule.ScheduleId);
                        }
                    }
                    break;

                case TriggerActionTypes.Sound:
                    {
                        var sound = await GetSoundByCode(action.PlayCode);
                        if (sound != null)
                        {
                            soundPlayer = await InternalPlaySound(sound, loopCount, fadeIn, volumeScale);
                        }
                        else
                        {
                            log.LogWarning("Unable to find sound code {PlayCode} for schedule {ScheduleId}", action.PlayCode, schedule.ScheduleId);
                        }
                    }
                    break;

                case TriggerActionTypes.AmbientPreset:
                    {
                        var preset = await GetPresetByCode(action.PlayCode);
                        // A preset that exists but is not ambient takes the same warning path as a
                        // missing one.
                        if (preset != null && preset.IsAmbient)
                        {
                            var resolvedState = await fixtureManager.ResolveEntriesAsync(preset.Entries);
                            await fixtureManager.ApplyAmbientAsync((Milliseconds?)fadeIn, resolvedState, preset);
                        }
                        else
                        {
                            log.LogWarning("Unable to find ambient preset code {PlayCode} for schedule {ScheduleId}", action.PlayCode, schedule.ScheduleId);
                        }
                    }
                    break;

                default:
                    log.LogWarning("Schedule {ScheduleId} uses action type {Type} which is not supported as a schedule target", schedule.ScheduleId, action.Type);
                    break;
            }

            // The stop callback switches on the captured action again rather than on which player
            // is non-null.
            return () =>
            {
                switch (action.Type)
                {
                    case TriggerActionTypes.Cue:
                        if (runToCompletion)
                        {
                            cuePlayer?.StopAtCompletion();
                        }
                        else
                        {
                            cuePlayer?.StopPlayback();
                        }
                        break;

                    case TriggerActionTypes.Preset:
                        // Presets are stopped by play code, even when the start path found no
                        // preset.
                        fixtureManager.StopPreset(action.PlayCode);
                        break;

                    case TriggerActionTypes.Sound:
                        if (runToCompletion)
                        {
                            soundPlayer?.StopAtCompletion();
                        }
                        else
                        {
                            soundPlayer?.StopPlayback();
                        }
                        break;

                    case TriggerActionTypes.Timeline:
                        if (runToCompletion)
                        {
                            timelinePlayer?.StopAtCompletion();
                        }
                        else
                        {
                            timelinePlayer?.Stop();
                        }
                        break;

                    case TriggerActionTypes.AmbientPreset:
                        // Ambient state is cleared over DefaultFadeDurationMS, not over the
                        // action's own fade-in.
                        fixtureManager.ClearAmbientState(Milliseconds.FromMS(DefaultFadeDurationMS), action.PlayCode);
                        break;
                }

                return Task.CompletedTask;
            };
        }

        /// <summary>
        /// Returns null, so nothing plays, when the timeline has no positive duration or no events.
        /// Otherwise it builds a timeline instance through the message server and hands it to the
        /// port operation manager with the timeline's own Loop setting. The instance is returned so
        /// the schedule's stop callback can stop it later.
        /// </summary>
        private async Task<JalneTec.WelvaLio.Timeline> InternalPlayTimeline(JalneTec.RalriTia.BusinessObject.Timeline timeline, int loop, Milliseconds fadeInTime, double volume = 1)
        {
            if (timeline.DurationMS <= 0 || timeline.Events.Count == 0)
            {
                return null;
            }

            var timelineInstance = await messageServer.BuildTimelineInstance(timeline);
            await portOperationManager.PlayTimeline(timeline.TimelineId, timeline.Code, timeline.Name, timelineInstance, timeline.Loop, null);
            return timelineInstance;
        }

        private Task<ISoundPlayer> InternalPlaySound(Sound sound, int loop, Milliseconds fadeInTime, double volume = 1)
        {
            // If audio is unavailable, it returns null, and a schedule's stop callback then has
            // nothing to stop.
            if (audioManager.Available == false)
            {
                return Task.FromResult<ISoundPlayer>(null);
            }

            var originalFilename = GetSoundFullFileName(sound.SoundId, sound.FileFormat);
            ISoundPlayer soundPlayer = null;

            // A new player is loaded only when reentrant playback is enabled or this sound is not
            // already playing. With reentrant playback off, triggering a sound that is already
            // playing returns null.
            if (configManager.CurrentHostConfig.ReentrantPlayback 
                || !audioManager.IsPlaying(sound.SoundId))
            {
                // The effective volume is the sound's own volume times the caller's scale. For
                // example, 0.8 × 0.5 gives 0.4. In and out points are converted only when they are
                // set.
                soundPlayer = audioManager.LoadSound(originalFilename,
                    internalSoundId: sound.SoundId,
                    code: sound.Code,
                    name: sound.Name,
                    initialVolume: 1.0,
                    syncItemOffset: Milliseconds.Zero,
                    volumeAdjustment: sound.Volume * volume,
                    speakers: Speakers.Default,
                    syncItemLoop: null,
                    inPoint: sound.InPointMS == null ? null : Milliseconds.FromMS(sound.InPointMS),
                    outPoint: sound.OutPointMS == null ? null : Milliseconds.FromMS(sound.OutPointMS));
            }

            if (soundPlayer != null)
            {
                // Fade out all other sound players already playing
                if (configManager.CurrentHostConfig.ConcurrentSoundPlayback == false)
                {
                    // The new player's id is excluded so the fade-out does not hit the sound that
                    // is about to start.
                    audioManager.FadeOutAllPlayers(fadeInTime, soundPlayer.PlayerId);
                }

                soundPlayer.Play(loop, fadeInTime);
                // The status object is captured now, so the done handler ends the entry on the
                // same instance that StartPlaying registered it with, then pushes a status update.
                var opStatus = portOperationManager.OperationStatus.Value;
                opStatus.StartPlaying(PlayingDataTypes.Sound, soundPlayer.InternalSoundId.Value, soundPlayer.Code, soundPlayer.Name, soundPlayer.DurationMS, false, true, false, playerDisplayName: $"Snd{soundPlayer.PlayerId}");
                soundPlayer.DonePlayingObservable.Subscribe(_ =>
                {
                    opStatus.EndPlaying(PlayingDataTypes.Sound, soundPlayer.InternalSoundId.Value);
                    portOperationManager.UpdateCurrentOperationStatus();
                });
            }

            return Task.FromResult<ISoundPlayer>(soundPlayer);
        }
        
        /// <summary>
        /// The cue file name depends on both id and type, so one id can map to different content
        /// files per type. The waveform helpers below use the id alone.
        /// </summary>
        public string GetCueFullFileName(int cueId, CueTypes cueType)
        {
            var cueFolder = CueFolder;
            var cueFilename = Cue.GetCueFileName(cueId, cueType);
            return Path.Combine(cueFolder, cueFilename);
        }

        public string GetSoundFullFileName(int soundId, SoundFileFormats fileFormat)
        {
            var soundFolder = SoundFolder;
            var soundFilename = Sound.GetSoundFileName(soundId, fileFormat);
            return Path.Combine(soundFolder, soundFilename);
        }

        public string GetSoundWaveformFullFileName(int soundId)
        {
            var soundFolder = SoundFolder;
            var soundFilename = Sound.GetWaveformFileName(soundId);
            return Path.Combine(soundFolder, soundFilename);
        }

        public string GetCueWaveformFullFileName(int cueId)
        {
            var cueFolder = CueFolder;
            var cueFilename = Cue.GetWaveformFileName(cueId);
            return Path.Combine(cueFolder, cueFilename);
        }

        /// <summary>
        /// Returns at once, without locking, when the peak file exists. It returns null when the
        /// cue, its content file or a supported type (Static or File) is missing. Under the lock it
        /// checks again, because another caller may have written the file while this one waited.
        /// Any failure during generation is logged and yields null, and the lock is always
        /// released.
        /// </summary>
        public async Task<string> EnsureCueWaveformPeaks(int cueId)
        {
            var waveformFilename = GetCueWaveformFullFileName(cueId);
            if (File.Exists(waveformFilename))
            {
                return waveformFilename;
            }

            var cue = await GetCue(cueId);
            if (cue == null)
            {
                return null;
            }

            var cueFilename = GetCueFullFileName(cueId, cue.CueType);
            if (!File.Exists(cueFilename))
            {
                return null;
            }

            if (cue.CueType != CueTypes.Static && cue.CueType != CueTypes.File)
            {
                return null;
            }

            await waveformGenerationLock.WaitAsync();
            try
            {
                if (File.Exists(waveformFilename))
                {
                    return waveformFilename;
                }

                if (cue.CueType == CueTypes.Static)
                {
                    // Snapshot cues have no frames to read. Their profile is built from the stored
                    // universe data.
                    return WriteCueWaveformPeaks(cueId, BuildSnapshotWaveformPeaks(cueFilename)) ? waveformFilename : null;
                }

                var reader = FileFormatProber.ProbeAndOpenFile(cueFilename);
                // The prober returns null for content it cannot recognise, which is treated as "no
                // waveform".
                if (reader == null)
                {
                    return null;
                }

                // The same value is given to the profile builder and the reader, matching the
                // pipeline in SaveCueContent.
                var profileBuilder = new IntensityProfileBuilder(40);
                using (var inputReader = new InputReader(loggerFactory.CreateLogger<InputReader>(), reader, null, null, 40, false))
                {
                    // Rewinds before reading so the profile starts at the first frame.
                    inputReader.Rewind(true, false, 1, null);
                    InputFrame frame;
                    while ((frame = await inputReader.GetFrame()) != null)
                    {
                        // Stops once the reader starts a second pass, so the profile covers
                        // exactly one play-through.
                        if (frame.LoopCount > 1)
                        {
                            break;
                        }

                        profileBuilder.AddFrame(frame);
                    }
                }

                return WriteCueWaveformPeaks(cueId, profileBuilder.Build()) ? waveformFilename : null;
            }
            catch (Exception e)
            {
                log.LogWarning(e, "Failed to generate intensity profile for cue {CueId}: {Message}", cueId, e.Message);
                return null;
            }
            finally
            {
                waveformGenerationLock.Release();
            }
        }

        /// <summary>
        /// Returns false for null peaks, which the snapshot builder produces for empty or
        /// unreadable files. It also returns false, after logging, when the write fails. It never
        /// throws, so callers that ignore the result are not disrupted.
        /// </summary>
        private bool WriteCueWaveformPeaks(int cueId, WaveformPeaks peaks)
        {
            if (peaks == null)
            {
                return false;
            }

            try
            {
                WaveformPeaksFile.Write(GetCueWaveformFullFileName(cueId), peaks);
                log.LogInformation("Generated intensity profile for cue {CueId}", cueId);
                return true;
            }
            catch (Exception e)
            {
                log.LogWarning(e, "Failed to generate intensity profile for cue {CueId}: {Message}", cueId, e.Message);
                return false;
            }
        }

        /// <summary>
        /// Fire-and-forget: it returns immediately and does the work on the thread pool after the
        /// delay. Sounds are processed before cues, one at a time. Only files created by this scan
        /// are counted. The single catch sits outside both loops, so an exception that escapes one
        /// item, or a failed listing, ends the rest of the scan with one warning.
        /// </summary>
        public void StartWaveformPeaksPreGeneration(TimeSpan initialDelay)
        {
            _ = Task.Run(async () =>
            {
                try
                {
                    await Task.Delay(initialDelay);
                    log.LogInformation("Starting waveform peaks pre-generation scan");
                    var stopwatch = Stopwatch.StartNew();
                    var generatedCount = 0;

                    var sounds = await ListSounds(false, null);
                    foreach (var sound in sounds)
                    {
                        // This existence check lets items that already have a peak file skip the
                        // database lookup inside the Ensure methods.
                        if (!File.Exists(GetSoundWaveformFullFileName(sound.SoundId)))
                        {
                            if (await EnsureSoundWaveformPeaks(sound.SoundId) != null)
                            {
                                generatedCount++;
                            }
                        }
                    }
                    var cues = await ListCues(false, null);
                    foreach (var cue in cues)
                    {
                        if (!File.Exists(GetCueWaveformFullFileName(cue.CueId)))
                        {
                            if (await EnsureCueWaveformPeaks(cue.CueId) != null)
                            {
                                generatedCount++;
                            }
                        }
                    }

                    log.LogInformation("Waveform peaks pre-generation done: generated {Count} files in {ElapsedSeconds:N1} s", generatedCount, stopwatch.Elapsed.TotalSeconds);
                }
                catch (Exception e)
                {
                    log.LogWarning(e, "Waveform peaks pre-generation failed: {Message}", e.Message);
                }
            });
        }

        /// <summary>
        /// The snapshot file is JSON mapping integer keys to byte arrays. Only the arrays reach the
        /// static profile builder, and the keys are ignored. It returns null for a null or empty
        /// map and for any read or parse error.
        /// </summary>
        private WaveformPeaks BuildSnapshotWaveformPeaks(string filename)
        {
            try
            {
                var universes = JsonConvert.DeserializeObject<Dictionary<int, byte[]>>(File.ReadAllText(filename));
                return universes == null || universes.Count == 0 ? null : IntensityProfileBuilder.BuildStatic(universes.Values);
            }
            catch (Exception e)
            {
                log.LogWarning(e, "Failed to read snapshot cue file {Filename}: {Message}", filename, e.Message);
                return null;
            }
        }

        /// <summary>
        /// Same pattern as the cue version: a fast existence check, null when the sound or its
        /// audio file is missing, then a recheck under the lock. Errors while generating are caught
        /// inside GenerateSoundWaveformPeaks, so the finally only has to release the lock.
        /// </summary>
        public async Task<string> EnsureSoundWaveformPeaks(int soundId)
        {
            var waveformFilename = GetSoundWaveformFullFileName(soundId);
            if (File.Exists(waveformFilename))
            {
                return waveformFilename;
            }

            var sound = await GetSound(soundId);
            if (sound == null)
            {
                return null;
            }

            var soundFilename = GetSoundFullFileName(soundId, sound.FileFormat);
            if (!File.Exists(soundFilename))
            {
                return null;
            }

            await waveformGenerationLock.WaitAsync();
            try
            {
                if (File.Exists(waveformFilename))
                {
                    return waveformFilename;
                }

                return GenerateSoundWaveformPeaks(soundId, soundFilename) ? waveformFilename : null;
            }
            finally
            {
                waveformGenerationLock.Release();
            }
        }

        /// <summary>
        /// Returns true only if computing the peaks and writing the file both succeed. Any
        /// exception is logged and turns into false.
        /// </summary>
        private bool GenerateSoundWaveformPeaks(int soundId, string soundFilename)
        {
            try
            {
                var peaks = audioManager.GetWaveformPeaks(soundFilename, 500, 1048576);
                WaveformPeaksFile.Write(GetSoundWaveformFullFileName(soundId), peaks);
                log.LogInformation("Generated waveform peaks for sound {SoundId}", soundId);
                return true;
            }
            catch (Exception e)
            {
                log.LogWarning(e, "Failed to generate waveform peaks for sound {SoundId}: {Message}", soundId, e.Message);
                return false;
            }
        }

        /// <summary>
        /// File cues that arrive compressed are first inflated to a sibling ".plain" file, and the
        /// compressed original is deleted. moveContentFile is then forced on so the inflated copy
        /// is moved, not copied, and no leftover is kept. Content whose format cannot be probed
        /// raises ArgumentException. One analyze pass feeds both the index builder and the profile
        /// builder, and the second overload then stores content and index. Static cues are only
        /// copied or moved into place and given a profile. Other cue types are left untouched.
        /// </summary>
        public async Task SaveCueContent(Cue cue, string tempFilename, bool checkContentHash = true, bool moveContentFile = false)
        {
            log.LogDebug("Saving cue content from file {File}", tempFilename);

            if (cue.CueType == CueTypes.File)
            {
                // Compressed captures get inflated to a plain file here, before the probe/analyze/index pipeline below.
                string knownContentHash = null;
                if (CaptureCompression.IsCompressedFile(tempFilename))
                {
                    var plainFilename = tempFilename + ".plain";
                    log.LogInformation("Decompressing recorded capture {File} ({Bytes:N0} bytes compressed)", tempFilename, new FileInfo(tempFilename).Length);
                    var plainContentHash = CaptureCompression.DecompressToFile(tempFilename, plainFilename);
                    File.Delete(tempFilename);
                    tempFilename = plainFilename;
                    moveContentFile = true;
                    // Decompression already produced the hash, so its lowercase hex form is passed
                    // on and the second overload does not need to hash the file again.
                    knownContentHash = Convert.ToHexStringLower(plainContentHash);
                }

                var reader = FileFormatProber.ProbeAndOpenFile(tempFilename);
                if (reader == null)
                {
                    throw new ArgumentException("Unknown file format");
                }

                var analyzer = new Analyzer(this.loggerFactory);
                // The index is built in the system temp folder under the content file's name, and
                // the second overload later moves it next to the stored cue.
                var indexBuilder = new IndexBuilder(Path.Combine(Path.GetTempPath(), Path.GetFileName(tempFilename)));
                var profileBuilder = new IntensityProfileBuilder(40);
                using (var inputReader = new InputReader(loggerFactory.CreateLogger<InputReader>(), reader, null, null, 40, true))
                {
                    inputReader.Rewind(true, false, 1, null);
                    await analyzer.Analyze(inputReader, (frame) =>
                    {
                        indexBuilder.WriteFrame(frame);
                        profileBuilder.AddFrame(frame);
                    });
                    // The index is closed before the save below moves the index file.
                    indexBuilder.Close();
                    log.LogTrace("Cue has {MisalignedTimestamps} misaligned timestamps", analyzer.MisalignedTimestamps);
                }


                // Save the recorded cue to file

                await SaveCueContent(cue, tempFilename, analyzer, indexBuilder.IndexFilename, checkContentHash, moveContentFile, knownContentHash);
                // The profile is written after the content is stored. A failure here is only
                // logged and does not fail the save.
                WriteCueWaveformPeaks(cue.CueId, profileBuilder.Build());
            }
            else if (cue.CueType == CueTypes.Static)
            {
                // Static cues skip analysis and metadata updates. The cue record is not saved on
                // this path, so the logged byte count is whatever the cue already held.
                var targetFile = Path.Combine(CueFolder, Cue.GetCueFileName(cue.CueId, cue.CueType));
                if (moveContentFile)
                {
                    File.Move(tempFilename, targetFile, true);
                }
                else
                {
                    File.Copy(tempFilename, targetFile, true);
                }

                WriteCueWaveformPeaks(cue.CueId, BuildSnapshotWaveformPeaks(targetFile));

                log.LogInformation("Saved cue {CueId} to file {Filename} with {Bytes:N0} bytes, code {PlayerCode}", cue.CueId, targetFile, cue.Bytes, cue.Code);
            }
        }

        /// <summary>
        /// Rejects a CueId of zero and a missing analyzer before touching any files. Content and
        /// index overwrite existing files of the same name. The needToUpdated flag collects every
        /// metadata change so SaveCue runs at most once, and only when something differs.
        /// </summary>
        public async Task SaveCueContent(Cue cue, string inputFilename, Analyzer analyzer, string indexFilename, bool checkContentHash = true, bool moveContentFile = false, string knownContentHash = null)
        {
            log.LogDebug("Saving cue content from file {File}", inputFilename);

            if (cue.CueId == 0)
            {
                throw new ArgumentOutOfRangeException(nameof(cue.CueId));
            }

            if (analyzer == null)
            {
                throw new ArgumentNullException(nameof(analyzer));
            }

            var outFilename = Path.Combine(CueFolder, Cue.GetCueFileName(cue.CueId, cue.CueType));
            if (moveContentFile)
            {
                File.Move(inputFilename, outFilename, true);
            }
            else
            {
                File.Copy(inputFilename, outFilename, true);
            }

            // The index name is derived from the stored content name so the two sit side by side.
            // A missing temporary index is skipped.
            var outIndexFilename = IndexBuilder.GetIndexFilename(outFilename);
            if (File.Exists(indexFilename))
            {
                File.Move(indexFilename, outIndexFilename, true);
            }

            var needToUpdated = false;
            // The size is read from the stored file. For example, a cue recorded as 0 bytes whose
            // file has 1,024 bytes is updated to 1,024 and marked for saving.
            if (cue.Bytes != new FileInfo(outFilename).Length)
            {
                cue.Bytes = new FileInfo(outFilename).Length;
                needToUpdated = true;
            }

            // Hash content
            if (string.IsNullOrEmpty(cue.ContentHash) || checkContentHash)
            {
                var contentHash = knownContentHash ?? FileUtility.CalculateSHA256FromFile(outFilename);
                if (contentHash != cue.ContentHash)
                {
                    cue.ContentHash = contentHash;
                    needToUpdated = true;
                }
            }

            // Set duration and cosmos ids
            if (cue.FileDurationMS.GetValueOrDefault() == Milliseconds.Zero)
            {
                cue.FileDurationMS = analyzer.Length;
                cue.PeriodMS = analyzer.AdjustedIntervalMS ?? analyzer.ShortestIntervalMS ?? default;

                // Get a list of universe ids
                var universeIds = new HashSet<int>();
                foreach (var universeKey in analyzer.Universes)
                {
                    universeIds.Add(universeKey.UniverseId);
                }

                cue.UsedCosmosIds = universeIds.ToList();
                needToUpdated = true;
            }

            // Save cue info
            if (needToUpdated)
            {
                await serverOperations.SaveCue(cue);
            }

            log.LogInformation("Saved cue {CueId} to file {Filename} with {Bytes:N0} bytes, code {PlayerCode}", cue.CueId, outFilename, cue.Bytes, cue.Code);
        }
        #endregion
    }
}
