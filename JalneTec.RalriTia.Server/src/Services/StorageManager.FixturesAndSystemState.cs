/*
 * Stores imported cue and sound content in their storage folders. It records each file's size,
 * SHA-256 hash and duration on the entity, and saves the entity only when one of these changed. It
 * also wraps database saves and deletes for outputs, schedules, users, zones and fixtures, and
 * runs the in-memory follow-up each one needs. The zone and fixture-instance caches are keyed by
 * code and guarded by lockObject; saves remove entries with the same id before re-adding, so a
 * renamed code leaves no stale key. Schedule changes reload the schedule manager and queue a
 * CheckSchedules run. Runtime settings go to system_state.json in the config folder, and older
 * layouts are converted when read.
 */
using System.IO.Compression;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;

using JalneTec.RalriTia.BusinessLogic;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Storage;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Interfaces;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using JalneTec.WelvaLio.Process;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.VisualStudio.Threading;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace JalneTec.RalriTia.Services
{
    public partial class StorageManager : IStorageManager, IAsyncDisposable
    {
        /// <summary>
        /// Writes the cue file by running QuantizeTiming over the input through an OutputWriter. It
        /// then updates Bytes, ContentHash and the duration fields, saves the cue only if one
        /// changed, and builds the index in a second pass over the input. CueId must be nonzero and
        /// analyzer non-null. The analyzer's sync, length, interval and universe values are used as
        /// they are, not recomputed here.
        /// </summary>
        public async Task SaveCueContentAndQuantizeTiming(Cue cue, InputReader inputReader, Analyzer analyzer, bool checkContentHash = true)
        {
            if (cue.CueId == 0)
            {
                throw new ArgumentOutOfRangeException("CueId");
            }

            if (analyzer == null)
            {
                throw new ArgumentNullException(nameof(analyzer));
            }

            // The name comes from the cue id and type, so saving the same cue again overwrites the
            // same file in CueFolder.
            string outFilename = Path.Combine(CueFolder, Cue.GetCueFileName(cue.CueId, cue.CueType));

            ProcessorContext context = new ProcessorContext
            {
                Log = log,
                SourceFilename = outFilename
            };

            IFileWriter dataWriter = OutputProcessor.CreateDataWriter(FileOutputOptions.File, outFilename, configManager.CurrentHostConfig.AcnSourceId, configManager.FullAcnSourceName);

            context.FirstSyncTimestampMS = analyzer.FirstSyncTimestampMS;

            context.HasSyncFrames = analyzer.SyncFrameDetected;

            // The third argument is the negation of HasSyncFrames, so it is true exactly when the
            // analyzer detected no sync frames.
            OutputWriter outputWriter = new OutputWriter(null, null, !context.HasSyncFrames, null, analyzer);

            IProcessCommandInputOutput command = new QuantizeTiming(analyzer);

            outputWriter.FileWriter = dataWriter;

            // Rewinding with the count reset makes the command read from the first record,
            // whatever the reader consumed before this call.
            inputReader.Rewind(resetCount: true);

            log.LogDebug("Importing cue using command {Command}", command.GetType().Name);

            await command.Execute(context, inputReader, outputWriter);

            // WriteOutput runs after Execute has fed every record, and the data writer is disposed
            // right after it.
            await outputWriter.WriteOutput();

            (dataWriter as IDisposable)?.Dispose();

            // Length and hash are read only after the writer has been disposed, so they describe
            // the finished file.
            bool doSaveCue = false;

            if (cue.Bytes != new FileInfo(outFilename).Length)
            {
                cue.Bytes = new FileInfo(outFilename).Length;
                doSaveCue = true;
            }

            // With checkContentHash false, the file is hashed only when no hash is stored yet; an
            // existing hash is then kept without reading the file again.
            if (string.IsNullOrEmpty(cue.ContentHash) || checkContentHash)
            {
                string hash = FileUtility.CalculateSHA256FromFile(outFilename);

                if (hash != cue.ContentHash)
                {
                    cue.ContentHash = hash;
                    doSaveCue = true;
                }
            }

            // Duration, period and universe list are filled only while FileDurationMS is zero,
            // which in practice means the first save. A later save keeps the earlier values even
            // if the new content is shorter.
            if (cue.FileDurationMS == Milliseconds.Zero)
            {
                cue.FileDurationMS = analyzer.Length;
                // AdjustedIntervalMS is preferred. If it is null, ShortestIntervalMS is used, and
                // if that is also null the default value is stored.
                cue.PeriodMS = analyzer.AdjustedIntervalMS ?? analyzer.ShortestIntervalMS.GetValueOrDefault();
                // The set removes repeated ids, so universes with ids 1, 1 and 2 are stored as the
                // list [1, 2].
                HashSet<int> cosmosIds = new HashSet<int>();
                foreach (var uk in analyzer.Universes)
                {
                    cosmosIds.Add(uk.UniverseId);
                }
                cue.UsedCosmosIds = cosmosIds.ToList();
                doSaveCue = true;
            }


            // The single save at the end covers size, hash and duration together, so an unchanged
            // cue causes no database write.
            if (doSaveCue)
            {
                await serverOperations.SaveCue(cue);
            }

            // Build index
            inputReader.Rewind(resetCount: true);
            // After a second rewind, BuildIndex receives the same context, whose SourceFilename is
            // the cue file just written.
            log.LogDebug("Building index");
            BuildIndex indexBuilder = new BuildIndex();
            await indexBuilder.Execute(context, inputReader);

            log.LogInformation("Saved cue {CueId} to file {Filename} with {Bytes:N0} bytes, code {PlayerCode}", cue.CueId, outFilename, cue.Bytes, cue.Code);
        }

        /// <summary>
        /// Puts the sound file in SoundFolder, converting encoded audio to FLAC and moving or
        /// copying anything else. It then updates size, hash and duration, saves the sound only if
        /// one changed, and generates waveform peaks from the stored file. SoundId must be nonzero,
        /// and soundData is read from the source file when the caller passes null.
        /// </summary>
        public async Task SaveSoundContent(
            Sound sound,
            string filename,
            JalneTec.WelvaLio.Contract.SoundData? soundData,
            bool moveContentFile = false
        )
        {
            log.LogDebug("Saving sound content from file {File}", filename);
            if (sound.SoundId == 0)
            {
                throw new ArgumentOutOfRangeException("SoundId");
            }

            string outFilename = Path.Combine(SoundFolder, Sound.GetSoundFileName(sound.SoundId, sound.FileFormat));

            if (soundData == null)
            {
                soundData = audioManager.GetDataFromSound(filename);
            }

            // Encoded input is converted into outFilename. The source is deleted only when a move
            // was requested, and if deletion raises an IOException the source is left where it is.
            if (soundData!.Encoded)
            {
                audioManager.ConvertToFLAC(filename, outFilename);
                if (moveContentFile)
                {
                    try
                    {
                        File.Delete(filename);
                    }
                    catch (IOException)
                    {
                        // can't delete, works for now
                    }
                }
            }
            else if (moveContentFile)
            {
                // move requested
                try
                {
                    // Overwrite is true, so an earlier file for the same sound id is replaced.
                    File.Move(filename, outFilename, true);
                }
                catch (IOException)
                {
                    // Cross-device move failure - fall back to copy
                    File.Copy(filename, outFilename, true);
                }
            }
            else
            {
                // A plain copy leaves the source file in place for the caller.
                File.Copy(filename, outFilename, true);
            }

            bool doSaveSound = false;

            if (sound.Bytes != new FileInfo(outFilename).Length)
            {
                sound.Bytes = new FileInfo(outFilename).Length;
                doSaveSound = true;
            }

            // Unlike the cue path, the stored file is always hashed here.
            string hash = FileUtility.CalculateSHA256FromFile(outFilename);
            if (hash != sound.ContentHash)
            {
                sound.ContentHash = hash;
                doSaveSound = true;
            }

            // The duration comes from soundData only while none is stored yet; later saves keep
            // the first value.
            if (sound.FileDurationMS == Milliseconds.Zero)
            {
                sound.FileDurationMS = soundData.Duration;
                doSaveSound = true;
            }

            if (doSaveSound)
            {
                await serverOperations.SaveSound(sound);
            }

            // Peaks are regenerated on every call, even when no entity field changed.
            GenerateSoundWaveformPeaks(sound.SoundId, outFilename);

            log.LogInformation("Saved sound {SoundId} to file {Filename} with {Bytes:N0} bytes", sound.SoundId, outFilename, sound.Bytes);
        }

        // Save output
        public async Task<SaveData> SaveOutput(Output output)
        {
            // The priority must be from 1 to 200 inclusive; for example, 0 or 201 is rejected
            // before anything reaches the database.
            if (output.SendPriority < 1 || output.SendPriority > 200)
            {
                throw new ArgumentException("sACN Send Priority must be between 1 and 200");
            }

            SaveData saveData = await serverOperations.SaveOutput(output);
            // The id returned by the save is copied back, so after an insert the caller's object
            // carries its new id.
            output.OutputId = saveData.Id;

            // After each save or delete, the whole output list is reloaded and handed to the
            // output manager, instead of patching a single entry.
            var outputs = await serverOperations.ListOutputs();
            UpdateOutputManager(outputs);

            return saveData;
        }

        public async Task DeleteOutput(int outputId)
        {
            await serverOperations.DeleteOutput(outputId);

            var outputs = await serverOperations.ListOutputs();
            UpdateOutputManager(outputs);
        }

        // Save schedule
        public async Task<SaveData> SaveSchedule(Schedule value)
        {
            // A null EndDate means no end and skips the check; an EndDate equal to StartDate is
            // accepted.
            if (value.EndDate != null && value.EndDate < value.StartDate)
            {
                throw new ArgumentException("EndDate is before StartDate");
            }

            SaveData saveData = await serverOperations.SaveSchedule(value);
            value.ScheduleId = saveData.Id;
            value.Code = saveData.Code;

            // The scheduler is reloaded first and the catalog subscribers are notified second, so
            // they see a scheduler that already knows the change.
            await InitializeScheduler();
            entityCatalogUpdatedSubject.OnNext(true);

            return saveData;
        }
        /// <summary>
        /// Mirrors SaveSchedule: delete in the database, reload the scheduler, then notify catalog
        /// subscribers.
        /// </summary>
        public async Task DeleteSchedule(int scheduleId)
        {
            // Delete the schedule using the service
            await serverOperations.DeleteSchedule(scheduleId);

            // Refresh the scheduler with the updated list of schedules
            await InitializeScheduler();
            entityCatalogUpdatedSubject.OnNext(true);
        }

        // Set new pin
        public async Task SetNewPin(int userId, string newPin)
        {
            await serverOperations.SetNewPin(userId, newPin);
            // The cached user is dropped only after the database write, so the next lookup loads
            // the new PIN.
            InvalidateUserCache(userId);
        }

        // Set new password
        public async Task SetNewPassword(int userId, string newPasswordHash)
        {
            await serverOperations.SetNewPassword(userId, newPasswordHash);
            // As with the PIN, the cache entry is removed after the new hash is stored.
            InvalidateUserCache(userId);
        }

        // Reset admin login
        public async Task<bool> ResetAdminLogin(string newPin, AuditSources auditSource)
        {
            bool value = await serverOperations.ResetAdminLogin(newPin, auditSource);
            // No user id is known here, so the whole user cache is cleared.
            ClearUserCache();
            return value;
        }

        // Initialize scheduler with schedules
        public async Task InitializeScheduler()
        {
            // Loads the snooze time and the schedule list from the database into scheduleManager,
            // then queues a CheckSchedules run. Remote hosts and hosts without a lighting license
            // return before either step. Every schedule, snooze and resume change calls this
            // method.
            var cfg = configManager.CurrentHostConfig;

            // Remote slaves don't execute schedules locally - master handles this
            if (cfg.IsRemote)
            {
                return;
            }

            // Scheduler requires Lighting license
            if (!configManager.HasLightingLicense)
            {
                return;
            }

            // Get the current snooze state from the database
            scheduleManager.SnoozeUntil = await serverOperations.GetScheduleSnooze(LocalNow);

            // Get the list of schedules
            var schedules = await serverOperations.ListSchedules();

            // Refresh the scheduler with the list of schedules
            scheduleManager.RefreshScheduler(schedules);

            // A check is queued on each call that gets past the early returns, so changes are
            // evaluated right away rather than at the next scheduled job.
            Scheduler.ScheduleAsync(scheduler, (ctrl, ct) =>
            {
                return CheckSchedules();
            });

            // Check and start schedules (only once)
            if (!schedulesStarted)
            {
                // Only the first call that gets this far starts the job; schedulesStarted keeps
                // later refreshes from starting another one.
                ScheduleNextJob();
                schedulesStarted = true;
            }
        }

        public async Task SnoozeSchedules(TimeSpan snoozeDuration)
        {
            // The end time is relative to LocalNow; for example, 30 minutes at 14:00 gives 14:30.
            DateTime snoozeUntil = LocalNow.Add(snoozeDuration);

            // Deactivate all the schedules
            await serverOperations.AddSnoozedSchedule(snoozeUntil);

            // InitializeScheduler reloads this value from the database. On remote or unlicensed
            // hosts it returns early, so this assignment is the only one that takes effect there.
            scheduleManager.SnoozeUntil = snoozeUntil;

            await InitializeScheduler();
        }

        /// <summary>
        /// This overload takes an absolute end time instead of an offset from now.
        /// </summary>
        public async Task SnoozeSchedules(DateTime snoozeUntil)
        {
            // Deactivate all the schedules
            await serverOperations.AddSnoozedSchedule(snoozeUntil);

            scheduleManager.SnoozeUntil = snoozeUntil;

            await InitializeScheduler();
        }

        // Turn off snooze mode
        public async Task ResumeSchedules()
        {
            await serverOperations.ResumeSnoozedSchedules();

            // Null clears the snooze in memory; the database is cleared by the call above.
            scheduleManager.SnoozeUntil = null;
            await InitializeScheduler();
        }

        public void RemoveScheduleFromEditMode(int scheduleId)
        {
            // Edit-mode changes do not reload schedules; they only queue a new check.
            scheduleManager.RemoveScheduleFromEditMode(scheduleId);

            Scheduler.ScheduleAsync(scheduler, (ctrl, ct) =>
            {
                return CheckSchedules();
            });
        }

        public void SetScheduleInEditMode(int scheduleId)
        {
            // Same as RemoveScheduleFromEditMode: change the mode, then queue a check.
            scheduleManager.SetScheduleInEditMode(scheduleId);

            Scheduler.ScheduleAsync(scheduler, (ctrl, ct) =>
            {
                return CheckSchedules();
            });
        }

        public async Task DeleteFixtureInstance(int fixtureInstanceId)
        {
            // Delete the fixture using the service
            await serverOperations.DeleteFixtureInstance(fixtureInstanceId);


            // The cache is keyed by code, so entries with this id are found by scanning the
            // values. ToList takes a snapshot first, because removing keys while enumerating the
            // dictionary would throw.
            lock (lockObject)
            {
                // Remove the fixture from the cache
                foreach (var entry in fixtureInstanceCache.Values.Where(x => x.FixtureInstanceId == fixtureInstanceId).ToList())
                {
                    // Removing by entry.Code depends on each key equalling its entry's Code, which
                    // is how SaveFixtureInstance stores entries.
                    fixtureInstanceCache.Remove(entry.Code);
                }
            }

            // Update the fixture manager
            await fixtureManager.UpdateFixtures();
        }

        public IDictionary<int, string> GetFixtureInstanceIdToCode()
        {
            // Builds the reverse map under the lock and returns a separate dictionary that callers
            // can read without locking. If two codes share an id, the one enumerated last wins.
            Dictionary<int, string> idToCode = new Dictionary<int, string>();
            lock (lockObject)
            {
                foreach (var entry in fixtureInstanceCache)
                {
                    idToCode[entry.Value.FixtureInstanceId] = entry.Key;
                }
            }
            return idToCode;
        }

        public IDictionary<int, string> GetZoneIdToCode()
        {
            // Same reverse mapping as GetFixtureInstanceIdToCode, built from the zone cache.
            Dictionary<int, string> idToCode = new Dictionary<int, string>();
            lock (lockObject)
            {
                foreach (var entry in zoneCache)
                {
                    idToCode[entry.Value.ZoneId] = entry.Key;
                }
            }
            return idToCode;
        }
        /// <summary>
        /// Reads only the cache; an uncached code returns null and the database is not queried.
        /// </summary>
        public FixtureInstance GetFixtureInstanceFromCode(string code) 
        {

            lock (lockObject)
            {
                if (fixtureInstanceCache.TryGetValue(code, out var fixtureInstance))
                {
                    return fixtureInstance;
                }
            }

            return null;
        }
        public Task<int?> GetFixtureProfileIdFromExternalId(string externalId)
        {
            return serverOperations.GetFixtureProfileIdFromExternalId(externalId);
        }
        public async Task<SaveData> SaveFixtureProfile(FixtureProfile value)
        {

            // The returned id is written back before the profile goes to fixtureManager, so an
            // inserted profile is registered under its new id.
            SaveData saveData = await serverOperations.SaveFixtureProfile(value);
            value.FixtureProfileId = saveData.Id;
            fixtureManager.UpdateFixtureProfile(value);
            return saveData;
        }

        public async Task<SaveData> SaveFixtureInstance(FixtureInstance value)
        {
            // Subscribers are notified before the cache is updated, with the object whose id was
            // just assigned.
            SaveData saveData = await serverOperations.SaveFixtureInstance(value);
            value.FixtureInstanceId = saveData.Id;

            // Publish so presentation-layer emitters can copy changed fields
            // (e.g. IntensityTrims) onto any in-memory copies they have been
            // handed out by reference from the cache.
            fixtureInstanceUpdated.OnNext(value);

            // Removing by id and then adding under the current code handles renames. For example,
            // id 7 cached under "A" and saved as "B" loses key "A" and gains key "B".
            lock (lockObject)
            {
                // Remove the stale entry under the old code (rename case)
                foreach (var entry in fixtureInstanceCache.Values.Where(x => x.FixtureInstanceId == value.FixtureInstanceId).ToList())
                {
                    fixtureInstanceCache.Remove(entry.Code);
                }
                // Add the new entry
                fixtureInstanceCache[value.Code] = value;
            }

            await fixtureManager.UpdateFixtures();

            return saveData;
        }

        /// <summary>
        /// Reads the fixture from the database, normalizes the trims against its Copies and saves
        /// it. It then updates the cached object only when the code key belongs to the same id,
        /// pushes the trims to fixtureManager and observers, and returns the normalized trims,
        /// which can differ from the input.
        /// </summary>
        public async Task<double[]> SaveFixtureIntensityTrims(int fixtureInstanceId, IReadOnlyList<double> trims)
        {
            // Source of truth is the database, not the cache.
            FixtureInstance fixture = await serverOperations.GetFixtureInstance(fixtureInstanceId);

            fixture.IntensityTrims = FixtureInstance.NormalizeIntensityTrims(trims, fixture.Copies);

            await serverOperations.SaveFixtureInstance(fixture);

            lock (lockObject)
            {
                // Keep the cache in sync so subsequent readers see the new shape.
                if (fixtureInstanceCache.TryGetValue(fixture.Code, out FixtureInstance? cached)
                    && cached.FixtureInstanceId == fixtureInstanceId)
                {
                    // The cached object is changed in place, so every holder of a reference to it
                    // sees the new trims.
                    cached.IntensityTrims = fixture.IntensityTrims;
                }
            }

            // Push to FixtureManager so the engine and other observers see
            // the change without waiting for the next full fixture reload.
            fixtureManager.SetIntensityTrims(fixtureInstanceId, fixture.IntensityTrims);

            // Notify presentation-layer emitters so any in-memory copies
            // they have been holding are updated by identity write-through.
            fixtureInstanceUpdated.OnNext(fixture);

            return fixture.IntensityTrims;
        }

        public async Task DeleteFixtureProfile(int fixtureProfileId)
        {
            // Profiles are not cached here, so only the fixture manager is refreshed.
            await serverOperations.DeleteFixtureProfile(fixtureProfileId);
            await fixtureManager.UpdateFixtures();
        }

        public Zone GetZoneFromCode(string code)
        {
            lock (lockObject)
            {
                if (zoneCache.TryGetValue(code, out var zone))
                {
                    return zone;
                }
            }

            return null;
        }

        public async Task<SaveData> SaveZone(Zone value)
        {
            // Unlike fixture instances, the Code is also taken from the save result, so the cache
            // key matches the stored code.
            SaveData saveData = await serverOperations.SaveZone(value);
            value.ZoneId = saveData.Id;
            value.Code = saveData.Code;

            lock (lockObject)
            {
                // Remove any prior entry with this ZoneId (handles rename)
                foreach (var entry in zoneCache.Values.Where(x => x.ZoneId == saveData.Id).ToList())
                {
                    zoneCache.Remove(entry.Code);
                }
                zoneCache[value.Code] = value;
            }

            // Subscribers are notified after the cache update, so a lookup made on notification
            // finds the new zone.
            entityCatalogUpdatedSubject.OnNext(true);

            return saveData;
        }

        public async Task DeleteZone(int zoneId)
        {
            // The database delete comes first; cache entries are removed by id, using a snapshot
            // as in DeleteFixtureInstance.
            await serverOperations.DeleteZone(zoneId);
            lock (lockObject)
            {
                foreach (var entry in zoneCache.Values.Where(x => x.ZoneId == zoneId).ToList())
                {
                    zoneCache.Remove(entry.Code);
                }                
            }

            entityCatalogUpdatedSubject.OnNext(true);
        }

        /// <summary>
        /// Stamps the save time, wraps the state in a root that carries its Version as
        /// SerializationVersion, and overwrites system_state.json in the config folder. The write
        /// task is returned without being awaited here.
        /// </summary>
        private Task SaveSystemState(SystemStateVersion1 state)
        {
            string folder = configManager.CurrentHostConfig.ConfigFolder;

            state.SavedAtUtc = DateTime.UtcNow;

            var root = new SystemStateRoot { SerializationVersion = state.Version, State = state };
            string content = JsonConvert.SerializeObject(root, jsonSettings);

            return File.WriteAllTextAsync(Path.Combine(folder, "system_state.json"), content);
        }


        private void ClearSystemState()
        {
            // The file is deleted only if it exists, so clearing twice does not throw.
            string filename = Path.Combine(configManager.CurrentHostConfig.ConfigFolder, "system_state.json");

            if (File.Exists(filename))
            {
                File.Delete(filename);
            }
        }

        /// <summary>
        /// Copies current runtime values into the state object. Enums are stored as upper-case
        /// strings, so a value named Foo is written as "FOO".
        /// </summary>
        private void PopulateSystemState(SystemStateVersion1 value)
        {
            value.DefaultFadeDurationMS = DefaultFadeDurationMS;
            value.DefaultEffectFadeDurationMS = DefaultEffectFadeDurationMS;
            value.DefaultCueFadeInDurationMS = DefaultCueFadeInDurationMS;
            value.DefaultCueFadeOutDurationMS = DefaultCueFadeOutDurationMS;
            value.DefaultSoundFadeInDurationMS = DefaultSoundFadeInDurationMS;
            value.DefaultSoundFadeOutDurationMS = DefaultSoundFadeOutDurationMS;
            value.DefaultLoop = DefaultCueLoop;
            value.DefaultSoundLoop = DefaultSoundLoop;

            value.RecordInputTriggerId = RecordInputTriggerId;

            value.LivePreview = LivePreview;
            value.RecordInputType = RecordInputType.ToString().ToUpper();
            value.MasterDimmer = MasterDimmer;
            value.MasterVolume = MasterVolume;

            value.MetronomeBpm = metronomeManager.CurrentBpm;
            value.MetronomeLatencyMs = metronomeManager.LatencyMs;

            value.AudioAnalysisSource = audioTriggerManager.Source.ToString().ToUpper();
            value.AudioSensitivity = audioTriggerManager.Sensitivity;

            // An empty bank map is stored as null; a non-empty one is copied, so later changes to
            // the live dictionary do not reach the saved state.
            value.ControlSurfaceActiveBanks = controlSurfaceActiveBanks.Count == 0 ? null : new Dictionary<int,int>(controlSurfaceActiveBanks);

            // OSC connected clients are persisted across restarts so the device apps reconnect
            // and resume receiving pushes without the user re-pairing each time.
            OscServer? oscServer = serviceProvider.GetService<OscServer>();
            List<OscConnectedClient>? oscClients = oscServer?.GetConnectedForPersistence();
            // When no OscServer is registered or no clients are connected, null is stored instead
            // of an empty list.
            value.ConnectedOscClients = (oscClients != null && oscClients.Count > 0) ? oscClients : null;
        }

        /// <summary>
        /// Builds id-to-code lookups from the fixture and zone caches and the preset list; older
        /// layouts use them to convert ids into codes. Returns null when no state file exists, when
        /// the version is not recognised, or when any exception occurs; exceptions are logged as a
        /// warning.
        /// </summary>
        public async Task<SystemStateVersion1?> GetSavedSystemState()
        {
            try
            {
                string folder = configManager.CurrentHostConfig.ConfigFolder;

                // Create an Id to Code dictionary for fast lookups
                // Presets
                IDictionary<int, string> fixtureDictionary = GetFixtureInstanceIdToCode();
                IDictionary<int, string> zoneDictionary = GetZoneIdToCode();
                Dictionary<int, string> presetDictionary = new Dictionary<int, string>();

                foreach (var preset in await serverOperations.ListPresets())
                {
                    presetDictionary[preset.PresetId] = preset.Code;
                }

                // Define lambda functions to retrieve the Code based on Id
                Func<int, string?> fixtureInstanceIdToCode = id => fixtureDictionary.TryGetValue(id, out var code) ? code : null;
                Func<int, string?> zoneIdToCode = id => zoneDictionary.TryGetValue(id,out var code) ? code : null;
                Func<int, string?> presetIdToCode = id => presetDictionary.TryGetValue(id, out var code) ? code : null;

                var systemStateFilename = Path.Combine(folder, "system_state.json");

                // Without system_state.json, a legacy fixture_state.json is read, deleted,
                // converted and written out as system_state.json. The delete comes before the null
                // check, so a file that deserializes to null is discarded and nothing is migrated.
                if (!File.Exists(systemStateFilename))
                {

                    string filenameFixture = Path.Combine(folder, "fixture_state.json");
                    if (File.Exists(filenameFixture))
                    {
                        // Migrate from fixture_state.json to system_state.json
                        FixtureStateVersion0? fixtureValue = JsonConvert.DeserializeObject<FixtureStateVersion0>(await File.ReadAllTextAsync(filenameFixture), jsonSettings);
                        File.Delete(filenameFixture);

                        if (fixtureValue != null)
                        {
                            var fixtureState = fixtureValue.GetFixtureState(fixtureInstanceIdToCode, zoneIdToCode);

                            SystemStateVersion1 systemState = new SystemStateVersion1()
                            {
                                FixtureState2 = new FixtureStateVersion2(fixtureState)
                            };
                            // Only the fixture state comes from the old file; every other field
                            // holds current runtime values.
                            PopulateSystemState(systemState);

                            await SaveSystemState(systemState);
                            return systemState;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }

                var content = await File.ReadAllTextAsync(systemStateFilename);

                var root = JsonConvert.DeserializeObject<SystemStateRoot>(content, jsonSettings);

                // A version 0 file is converted in memory on every read and is not written back
                // here.
                if (root!.SerializationVersion == 0)
                {
                    SystemStateVersion0? value = JsonConvert.DeserializeObject<SystemStateVersion0>(content, jsonSettings);

                    return value.GetSystemState(presetIdToCode, fixtureInstanceIdToCode, zoneIdToCode);
                }
                else if (root.SerializationVersion == 1)
                {
                    // For version 1 the State property is read as a JObject and converted
                    // directly; any other shape falls through and returns null.
                    if (root.State is JObject value)
                    {
                        return value.ToObject<SystemStateVersion1>();
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "Failed to read system state: {Message}", ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Parses a Lightkey profile. If a stored profile has the same ExternalId, its id is reused
        /// so the save updates that profile rather than adding a duplicate. Returns the saved id.
        /// </summary>
        public async Task<int> ImportLightkeyProfile(string filename)
        {
            FixtureProfile profile = LightkeyImporter.ImportFixtureProfile(log, filename);

            var fixtureProfileId = await this.GetFixtureProfileIdFromExternalId(profile.ExternalId);

            if (fixtureProfileId != null)
            {
                // Keep the same id we had
                profile.FixtureProfileId = fixtureProfileId.Value;
            }

            var saveData = await this.SaveFixtureProfile(profile);

            return saveData.Id;
        }

        public async Task<int> ImportDaslightProfile(string filename)
        {
            // Same flow as ImportLightkeyProfile with the Daslight importer.
            FixtureProfile profile = DaslightImporter.ImportFixtureProfile(log, filename);

            var fixtureProfileId = await this.GetFixtureProfileIdFromExternalId(profile.ExternalId);

            if (fixtureProfileId != null)
            {
                // Keep the same id we had
                profile.FixtureProfileId = fixtureProfileId.Value;
            }

            var saveData = await this.SaveFixtureProfile(profile);

            return saveData.Id;
        }

        public async Task<int> ImportJsonProfile(string filename)
        {
            // Same flow as ImportLightkeyProfile with the JSON profile importer.
            FixtureProfile profile = JsonProfileImporter.ImportFixtureProfile(log, filename);

            var fixtureProfileId = await this.GetFixtureProfileIdFromExternalId(profile.ExternalId);

            if (fixtureProfileId != null)
            {
                // Keep the same id we had
                profile.FixtureProfileId = fixtureProfileId.Value;
            }

            var saveData = await this.SaveFixtureProfile(profile);

            return saveData.Id;
        }

        public async Task<int> ImportGdtfProfile(string filename)
        {
            // Same flow as ImportLightkeyProfile with the GDTF importer.
            FixtureProfile profile = GdtfImporter.ImportFixtureProfile(log, filename);

            var fixtureProfileId = await this.GetFixtureProfileIdFromExternalId(profile.ExternalId);

            if (fixtureProfileId != null)
            {
                // Keep the same id we had
                profile.FixtureProfileId = fixtureProfileId.Value;
            }

            var saveData = await this.SaveFixtureProfile(profile);

            return saveData.Id;
        }
    }
}
