/*
 * Saves entities through serverOperations, then brings the in-memory state that depends on them
 * back in line with the database. That state includes the id and code written back onto the
 * caller's object, the databaseCache "has any" flags, the fixture instance cache guarded by
 * lockObject, the update subjects that subscribers watch, and the input trigger and output event
 * managers. The properties expose those subjects read-only and pass master levels and colour
 * values through to currentServerState. InitializeServer runs the startup sequence: temp cleanup,
 * mappings, outputs, triggers, caches, then restoring the saved system state and returning the
 * saved fixture state. InitializeCache fills the database flags and loads custom menus.
 */
using JalneTec.RalriTia.BusinessLogic;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Storage;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Timeline = JalneTec.RalriTia.BusinessObject.Timeline;
using Haukcode.Reactive.Linq;
using Haukcode.Reactive.Subjects;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Services
{
    public partial class StorageManager : IStorageManager, IAsyncDisposable
    {
        /// <summary>
        /// The server-assigned id and code are copied onto the caller's object so it matches the
        /// stored record. CueId must be assigned before UpdateCueDimmer, otherwise a new cue's
        /// dimmer would be filed under its pre-save id. HasAnyCues is queried again rather than set
        /// to true, so the flag mirrors what the database reports.
        /// </summary>
        public async Task<SaveData> SaveCue(Cue value)
        {
            SaveData returnValue = await this.serverOperations.SaveCue(value);

            value.CueId = returnValue.Id;
            value.Code = returnValue.Code;

            this.databaseCache.HasAnyCues = await this.serverOperations.HasAnyCues();
            this.portOperationManager.UpdateCueDimmer(value.CueId, value.Dimmer);
            // The pushed value carries no data; true only tells subscribers the cue catalog
            // changed.
            this.entityCatalogUpdatedSubject.OnNext(true);

            return returnValue;
        }

        /// <summary>
        /// The clone methods only pass through to the server; unlike the save methods they change
        /// no cache, flag or subject here.
        /// </summary>
        public async Task<SaveData> CloneCue(int sourceId)
        {
            return await this.serverOperations.CloneCue(sourceId);
        }

        public async Task<SaveData> ClonePreset(int sourceId)
        {
            return await this.serverOperations.ClonePreset(sourceId);
        }

        public async Task<SaveData> CloneFixture(int sourceId)
        {
            return await this.serverOperations.CloneFixture(sourceId);
        }

        /// <summary>
        /// Split instances are loaded one by one before taking the lock, because C# does not allow
        /// await inside a lock body.
        /// </summary>
        public async Task<int[]> SplitFixture(int sourceId)
        {
            int[] newIds = await this.serverOperations.SplitFixture(sourceId);
            // Keyed by id, so a repeated id in newIds loads twice and the last load is kept.
            var newInstances = new Dictionary<int, FixtureInstance>();
            foreach (int newId in newIds)
            {
                FixtureInstance inst = await this.GetFixtureInstance(newId);
                newInstances[newId] = inst;
            }

            // The cache is keyed by Code but matched by FixtureInstanceId, so the source's entries
            // are found by scanning values. Removal runs before insertion, so a new instance that
            // shares a code with the old one ends up in the cache.
            lock (this.lockObject)
            {
                // ToList takes a snapshot first; removing from the dictionary while enumerating
                // its Values would throw.
                foreach (FixtureInstance old in this.fixtureInstanceCache.Values.Where(x => x.FixtureInstanceId == sourceId).ToList())
                    this.fixtureInstanceCache.Remove(old.Code);
                foreach (KeyValuePair<int, FixtureInstance> kv in newInstances)
                    this.fixtureInstanceCache[kv.Value.Code] = kv.Value;
            }

            // The fixture manager is refreshed only after the cache already holds the split
            // instances.
            await this.fixtureManager.UpdateFixtures();

            return newIds;
        }

        /// <summary>
        /// The server chooses the surviving id. Example: sourceIds {4, 7, 9} with keeper 7 removes
        /// the cached entries for 4 and 9 and overwrites the entry under the keeper's code with the
        /// freshly loaded instance.
        /// </summary>
        public async Task<int> CombineFixtures(int[] sourceIds)
        {
            int keeperId = await this.serverOperations.CombineFixtures(sourceIds);
            // Loaded before the lock for the same reason as in SplitFixture: no await inside lock.
            FixtureInstance keeper = await this.GetFixtureInstance(keeperId);

            lock (this.lockObject)
            {
                foreach (int sourceId in sourceIds.Where(x => x != keeperId))
                {
                    foreach (FixtureInstance old in this.fixtureInstanceCache.Values.Where(x => x.FixtureInstanceId == sourceId).ToList())
                        this.fixtureInstanceCache.Remove(old.Code);
                }
                this.fixtureInstanceCache[keeper.Code] = keeper;
            }

            await this.fixtureManager.UpdateFixtures();

            return keeperId;
        }

        public async Task<SaveData> CloneEffect(int sourceId)
        {
            return await this.serverOperations.CloneEffect(sourceId);
        }

        public async Task<SaveData> CloneSchedule(int sourceId)
        {
            return await this.serverOperations.CloneSchedule(sourceId);
        }

        public async Task<SaveData> CloneTimeline(int sourceId)
        {
            return await this.serverOperations.CloneTimeline(sourceId);
        }

        public async Task<SaveData> CloneSound(int sourceId)
        {
            return await this.serverOperations.CloneSound(sourceId);
        }

        public async Task<SaveData> CloneCueFadeMask(int sourceId)
        {
            return await this.serverOperations.CloneCueFadeMask(sourceId);
        }

        /// <summary>
        /// Updates HasAnySounds, but unlike SaveCue and SaveTimeline it raises no catalog signal.
        /// </summary>
        public async Task<SaveData> SaveSound(Sound value)
        {
            SaveData returnValue = await this.serverOperations.SaveSound(value);

            value.SoundId = returnValue.Id;
            value.Code = returnValue.Code;

            this.databaseCache.HasAnySounds = await this.serverOperations.HasAnySounds();

            return returnValue;
        }

        public async Task<SaveData> SaveTimeline(Timeline value)
        {
            SaveData returnValue = await this.serverOperations.SaveTimeline(value);

            value.TimelineId = returnValue.Id;
            value.Code = returnValue.Code;

            this.databaseCache.HasAnyTimelines = await this.serverOperations.HasAnyTimelines();
            this.entityCatalogUpdatedSubject.OnNext(true);

            return returnValue;
        }

        /// <summary>
        /// The full trigger list is reloaded and passed on, so the managers are rebuilt from every
        /// stored trigger, not only the one just saved.
        /// </summary>
        public async Task<SaveData> SaveInputTrigger(InputTrigger value)
        {
            SaveData returnValue = await this.serverOperations.SaveInputTrigger(value);

            value.InputTriggerId = returnValue.Id;
            value.Code = returnValue.Code;

            IList<InputTrigger> result = await this.serverOperations.ListInputTriggers();
            await this.extConnManager.UpdateInputTriggerManagers(result);

            return returnValue;
        }

        /// <summary>
        /// Same pattern as SaveInputTrigger: every stored output event is reloaded and handed to
        /// the output event managers.
        /// </summary>
        public async Task<SaveData> SaveOutputEvent(OutputEvent value)
        {
            SaveData returnValue = await this.serverOperations.SaveOutputEvent(value);

            value.OutputEventId = returnValue.Id;
            value.Code = returnValue.Code;

            IList <OutputEvent> result = await this.serverOperations.ListOutputEvents();
            await this.extConnManager.UpdateOutputEventManagers(result);

            return returnValue;
        }

        /// <summary>
        /// Subscribers of ControlValuesUpdated are notified once the id and code are set on the
        /// value.
        /// </summary>
        public async Task<SaveData> SaveControlValue(ControlValue value)
        {
            SaveData returnValue = await this.serverOperations.SaveControlValue(value);

            value.ControlValueId = returnValue.Id;
            value.Code = returnValue.Code;
            this.controlValuesUpdatedSubject.OnNext(true);

            return returnValue;
        }

        public async Task<SaveData> SaveScript(Script value)
        {
            SaveData returnValue = await this.serverOperations.SaveScript(value);

            value.ScriptId = returnValue.Id;
            value.Code = returnValue.Code;
            this.scriptsUpdatedSubject.OnNext(true);

            return returnValue;
        }

        public async Task<SaveData> SavePreset(Preset value)
        {
            SaveData returnValue = await this.serverOperations.SavePreset(value);

            value.PresetId = returnValue.Id;
            value.Code = returnValue.Code;

            this.databaseCache.HasAnyPresets = await this.serverOperations.HasAnyPresets();
            this.entityCatalogUpdatedSubject.OnNext(true);

            return returnValue;
        }

        /// <summary>
        /// Only UserId is copied back here; no code is assigned. The user's cache entry is dropped
        /// through InvalidateUserCache before the broadcast goes out.
        /// </summary>
        public async Task<SaveData> SaveUser(User value)
        {
            SaveData returnValue = await this.serverOperations.SaveUser(value);
            value.UserId = returnValue.Id;
            this.InvalidateUserCache(value.UserId);

            // Sent to every connected hub client. It carries only id, name, enabled flag and auto
            // log-off minutes, not the whole user.
            await this.hubContext.Clients.All.SendAsync("UserUpdated", new UserUpdatedModel
            {
                UserId = value.UserId,
                Name = value.Name,
                Enabled = value.Enabled,
                AutoLogOffMinutes = value.AutoLogOffMinutes
            });

            return returnValue;
        }

        /// <summary>
        /// Built with AsObservableWithValue from the same library as the subject, rather than with
        /// AsObservable.
        /// </summary>
        public IObservableWithValue<string> ScheduleInfo
        {
            get
            {
                return this.scheduleInfoSubject.AsObservableWithValue();
            }
        }

        /// <summary>
        /// AsObservable hides the subject, so subscribers can watch but cannot cast back and call
        /// OnNext.
        /// </summary>
        public IObservable<bool> CustomMenuUpdated
        {
            get
            {
                return this.customMenuUpdatedSubject.AsObservable();
            }
        }

        public IObservable<bool> ControlValuesUpdated
        {
            get
            {
                return this.controlValuesUpdatedSubject.AsObservable();
            }
        }

        public IObservable<bool> ScriptsUpdated
        {
            get
            {
                return this.scriptsUpdatedSubject.AsObservable();
            }
        }

        public IObservable<bool> EntityCatalogUpdated
        {
            get
            {
                return this.entityCatalogUpdatedSubject.AsObservable();
            }
        }

        public IObservable<string> InstalledPluginSettingsUpdated
        {
            get
            {
                return this.installedPluginSettingsUpdatedSubject.AsObservable();
            }
        }

        /// <summary>
        /// Converts the current UTC time into the configured display time zone. With no zone
        /// configured it returns UTC itself, not the machine's local time.
        /// </summary>
        public DateTime LocalNow
        {
            get
            {
                if (this.configManager.CurrentHostConfig.DisplayTimeZoneInfo != null)
                    return TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, this.configManager.CurrentHostConfig.DisplayTimeZoneInfo);

                return DateTime.UtcNow;
            }
        }

        /// <summary>
        /// Read straight from the schedule manager; null there passes through as null.
        /// </summary>
        public DateTime? SnoozeSchedulesUntil
        {
            get
            {
                return this.scheduleManager.SnoozeUntil;
            }
        }

        public IObservable<FixtureInstance> FixtureInstanceUpdated
        {
            get
            {
                return this.fixtureInstanceUpdated.AsObservable();
            }
        }

        /// <summary>
        /// Master and fixture-control properties only read and write currentServerState; no
        /// notification or saving happens in these setters.
        /// </summary>
        public double MasterDimmer
        {
            get
            {
            return this.currentServerState.MasterDimmer;
            }

            set
            {
                this.currentServerState.MasterDimmer = value;
            }
        }

        public double MasterVolume
        {
            get
            {
            return this.currentServerState.MasterVolume;
            }

            set
            {
                this.currentServerState.MasterVolume = value;
            }
        }

        /// <summary>
        /// Returns the live dictionary, not a copy. Changes made by callers land in the same map
        /// that InitializeServer clears and refills.
        /// </summary>
        public IDictionary<int, int> ControlSurfaceActiveBanks
        {
            get
            {
                return this.controlSurfaceActiveBanks;
            }
        }

        public bool MasterMute
        {
            get
            {
            return this.currentServerState.MasterMute;
            }

            set
            {
                this.currentServerState.MasterMute = value;
            }
        }

        public bool OutputMute
        {
            get
            {
                return this.currentServerState.OutputMute;
            }

            set
            {
                this.currentServerState.OutputMute = value;
            }
        }

        public double FixtureControlRed
        {
            get
            {
                return this.currentServerState.FixtureControlRed;
            }

            set
            {
                this.currentServerState.FixtureControlRed = value;
            }
        }

        public double FixtureControlGreen
        {
            get
            {
                return this.currentServerState.FixtureControlGreen;
            }

            set
            {
                this.currentServerState.FixtureControlGreen = value;
            }
        }

        public double FixtureControlBlue
        {
            get
            {
                return this.currentServerState.FixtureControlBlue;
            }

            set
            {
                this.currentServerState.FixtureControlBlue = value;
            }
        }

        public CurrentServerState CurrentServerState
        {
            get
            {
                return this.currentServerState;
            }
        }

        /// <summary>
        /// Set from saved state during InitializeServer, falling back to 1 when the saved value is
        /// null.
        /// </summary>
        public int DefaultCueLoop { get; set; }

        public int DefaultSoundLoop { get; set; }

        public WebStatusModel WebStatusModel
        {
            get
            {
                return this.webStatusModel;
            }
        }


        /// <summary>
        /// The temp folder is handed to portOperationManager before cleanup, so the path is set
        /// even if deleting fails.
        /// </summary>
        public async Task<FixtureState> InitializeServer()
        {
            string recTemp = this.configManager.CurrentHostConfig.RecordTempFolder;
            this.portOperationManager.RecorderTempFolder = recTemp;
            // A failure on one file ends the loop, since the try wraps it. The warning is logged
            // and startup goes on.
            try
            {
                if (System.IO.Directory.Exists(recTemp))
                    foreach (string file in System.IO.Directory.GetFiles(recTemp))
                    {
                        this.log.LogInformation("Removing stale recording temp file {File}", file);
                        System.IO.File.Delete(file);
                    }
            }
            catch (Exception ex)
            {
                this.log.LogWarning(ex, "Failed to clean recording temp folder: {Message}", ex.Message);
            }
            // Input mapping, cue fade mask and channel rules are loaded before outputs and
            // triggers are built.
            await this.UpdateInputMapping();
            await this.UpdateCueFadeMask();
            await this.UpdateChannelRules();

            // Output mute comes from the output config, not from the saved system state.
            this.currentServerState.OutputMute  = this.configManager.CurrentOutputConfig.OutputMute;

            // The list returned by MigrateLegacySendPriority, not the raw list, is what builds the
            // output manager.
            IList<Output> outputs = await this.serverOperations.ListOutputs();
            outputs = await this.MigrateLegacySendPriority(outputs);
            this.UpdateOutputManager(outputs);

            IList<InputTrigger> result = await this.serverOperations.ListInputTriggers();
            await this.extConnManager.UpdateInputTriggerManagers(result);

            IList<OutputEvent> oeResult = await this.serverOperations.ListOutputEvents();
            await this.extConnManager.UpdateOutputEventManagers(oeResult);

            await this.UpgradeExtCtrlPages();

            // The control value manager is resolved from the service provider only at this point
            // in startup.
            await this.serviceProvider.GetRequiredService<IControlValueManager>().Initialize();
            await this.fixtureManager.UpdateFixtures();

            // Zones and fixture instances are loaded outside the lock and copied in under it.
            // Entries are keyed by Code, so a later item with the same code replaces an earlier
            // one.
            IList<Zone> zones = await this.ListZones();
            IList<FixtureInstance> instances = await this.ListFixtureInstances();

            lock (this.lockObject)
            {
                foreach (Zone zone in zones)
                    this.zoneCache[zone.Code] = zone;

                foreach (FixtureInstance fi in instances)
                    this.fixtureInstanceCache[fi.Code] = fi;
            }

            // Without saved state the restore block is skipped, and the current defaults, loops
            // and levels stay as they are.
            SystemStateVersion1 savedState = await this.GetSavedSystemState();
            if (savedState != null)
            {
                // A lifted comparison with a null int is false, so null, zero and negatives all
                // keep the current value. The cue and sound durations below test HasValue instead,
                // so a saved 0 is applied to them.
                if (savedState.DefaultFadeDurationMS > 0)
                    this.DefaultFadeDurationMS = savedState.DefaultFadeDurationMS.Value;
                if (savedState.DefaultEffectFadeDurationMS > 0)
                    this.DefaultEffectFadeDurationMS = savedState.DefaultEffectFadeDurationMS.Value;

                if (savedState.DefaultCueFadeInDurationMS.HasValue)
                    this.DefaultCueFadeInDurationMS = savedState.DefaultCueFadeInDurationMS.Value;
                if (savedState.DefaultCueFadeOutDurationMS.HasValue)
                    this.DefaultCueFadeOutDurationMS = savedState.DefaultCueFadeOutDurationMS.Value;
                if (savedState.DefaultSoundFadeInDurationMS.HasValue)
                    this.DefaultSoundFadeInDurationMS = savedState.DefaultSoundFadeInDurationMS.Value;
                if (savedState.DefaultSoundFadeOutDurationMS.HasValue)
                    this.DefaultSoundFadeOutDurationMS = savedState.DefaultSoundFadeOutDurationMS.Value;

                // Unlike the durations, these are reset even when the saved field is missing, to 1
                // loop and full level 1.0.
                this.DefaultCueLoop = savedState.DefaultLoop ?? 1;
                this.DefaultSoundLoop = savedState.DefaultSoundLoop ?? 1;
                this.MasterDimmer = savedState.MasterDimmer ?? 1.0;
                this.MasterVolume = savedState.MasterVolume ?? 1.0;

                if (savedState.MetronomeBpm.HasValue)
                    this.metronomeManager.SetBpm(savedState.MetronomeBpm.Value);
                if (savedState.MetronomeLatencyMs.HasValue)
                    this.metronomeManager.LatencyMs = savedState.MetronomeLatencyMs.Value;
                if (savedState.AudioSensitivity.HasValue)
                    this.audioTriggerManager.Sensitivity = savedState.AudioSensitivity.Value;
                // The parse ignores case. A null or unknown source string leaves the audio trigger
                // manager unconfigured here.
                if (Enum.TryParse<AudioAnalysisSources>(savedState.AudioAnalysisSource, true, out AudioAnalysisSources analysisSource))
                    this.audioTriggerManager.Configure(analysisSource, this.configManager.CurrentHostConfig.AudioInputDeviceId);

                // Copied as stored, nulls included.
                this.RecordInputTriggerId = savedState.RecordInputTriggerId;
                this.LivePreview = savedState.LivePreview;
                this.log.LogInformation(
                    "Restored record settings from system state saved {SavedAtUtc:o}. Live-preview to output: {LivePreview}",
                    savedState.SavedAtUtc,
                    savedState.LivePreview);
                // On a failed parse the type is left untouched, so an Unknown value falls through
                // to the default pick below.
                if (Enum.TryParse<StreamPortTypes>(savedState.RecordInputType, true, out StreamPortTypes savedType))
                    this.RecordInputType = savedType;

                // Cleared first so banks left from earlier state don't survive next to the
                // restored ones.
                this.controlSurfaceActiveBanks.Clear();
                if (savedState.ControlSurfaceActiveBanks != null)
                    foreach (KeyValuePair<int, int> kv in savedState.ControlSurfaceActiveBanks)
                        this.controlSurfaceActiveBanks[kv.Key] = kv.Value;

                // A missing list becomes an empty one, so readers never see null after a restore.
                this.LastPersistedConnectedOscClients = savedState.ConnectedOscClients
                    ?? new List<OscConnectedClient>();
            }

            // A fresh database holds no record input type: the first port that can record, in the Record page's order.
            if (this.RecordInputType == StreamPortTypes.Unknown)
                this.RecordInputType = new[] { StreamPortTypes.DmxSerial, StreamPortTypes.ArtNet, StreamPortTypes.KiNet, StreamPortTypes.sACN }
                    .FirstOrDefault(x => this.outputManager.GetOutputs(x).OfType<IDmxRecorder>().Any(o => o.Operational));

            // Started without awaiting, so InitializeServer returns without waiting for the
            // backup.
            _ = Task.Run(this.messageServer.BackupSettingsToCloud);

            // FixtureState2 takes precedence over FixtureState. When neither is present, or
            // nothing was saved, the result is null.
            if (savedState?.FixtureState2 != null)
                return savedState.FixtureState2.GetFixtureState();

            if (savedState?.FixtureState != null)
                return savedState.FixtureState.GetFixtureState();

            return null;
        }

        /// <summary>
        /// Read from databaseCache, whose HasAny flags are filled by InitializeCache and refreshed
        /// by the save methods.
        /// </summary>
        public bool EmptyDatabase
        {
            get
            {
                return this.databaseCache.EmptyDatabase;
            }
        }

        /// <summary>
        /// The four flags are queried one after another. The menus are loaded afterwards, and the
        /// value returned by GetCustomMenus is not used here.
        /// </summary>
        public async Task InitializeCache()
        {
            this.databaseCache.HasAnyCues = await this.serverOperations.HasAnyCues();
            this.databaseCache.HasAnyPresets = await this.serverOperations.HasAnyPresets();
            this.databaseCache.HasAnySounds = await this.serverOperations.HasAnySounds();
            this.databaseCache.HasAnyTimelines = await this.serverOperations.HasAnyTimelines();

            await this.GetCustomMenus();
        }
    }
}
