// Interface of StorageManager, written from its public members.
using Haukcode.Reactive.Linq;
using Haukcode.Reactive.Subjects;
using JalneTec.RalriTia.BusinessLogic;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.AuditModels;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.BusinessObject.Storage;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Converters;
using JalneTec.RalriTia.DataAccess;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using JalneTec.WelvaLio.FileIO;
using JalneTec.WelvaLio.Process;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Buffers;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http.Json;
using System.Net.Sockets;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Web;

using static JalneTec.RalriTia.BusinessObject.EffectGenerator;

using Timeline = JalneTec.RalriTia.BusinessObject.Timeline;

namespace JalneTec.RalriTia.Interfaces;

public interface IStorageManager
{
    /// <summary>
    /// The job body is a Func that receives a CancellationToken. userId is a string, not an int,
    /// and completedResult defaults to an empty string. Compare ExecuteBackgroundJob at the end of
    /// this interface, which is synchronous and takes a nullable completedResult.
    /// </summary>
    Task<string> StartJob(JobTypes jobType, object data, Func<CancellationToken, Task> task, string userId, string completedResult = "");
    /// <summary>
    /// The default durations are plain ints with MS in their names, while the fade and play members
    /// below take nullable Milliseconds values.
    /// </summary>
    int DefaultFadeDurationMS { get; set; }
    int DefaultEffectFadeDurationMS { get; set; }
    int DefaultCueFadeInDurationMS { get; set; }
    int DefaultCueFadeOutDurationMS { get; set; }
    int DefaultSoundFadeInDurationMS { get; set; }
    int DefaultSoundFadeOutDurationMS { get; set; }
    /// <summary>
    /// Nullable, so a null value is a valid state for the recording input trigger.
    /// </summary>
    int? RecordInputTriggerId { get; set; }
    bool LivePreview { get; set; }
    StreamPortTypes RecordInputType { get; set; }
    /// <summary>
    /// Typed as IObservableWithValue, as are ScheduleInfo and InputTriggerDebugData. The other
    /// change streams below are plain IObservable.
    /// </summary>
    IObservableWithValue<CurrentServerState> CurrentStateChanged { get; }
    /// <summary>
    /// The Delete members take only an id and return a bare Task with no result.
    /// </summary>
    Task DeleteCue(int cueId);
    Task DeleteSound(int soundId);
    Task DeleteTimeline(int timelineId);
    Task DeleteInputTrigger(int inputTriggerId);
    Task DeleteOutputEvent(int outputEventId);
    Task DeleteControlValue(int controlValueId);
    Task DeleteScript(int scriptId);
    /// <summary>
    /// Script store JSON is read and written as a raw string keyed by script id.
    /// SaveScriptStoreJson is its counterpart.
    /// </summary>
    Task<string> GetScriptStoreJson(int scriptId);
    /// <summary>
    /// Returns an InstalledPlugin, while the plugin members that follow are keyed by a string code
    /// rather than an int id.
    /// </summary>
    Task<InstalledPlugin> RegisterInstalledPlugin(InstalledPlugin value);
    Task<IList<InstalledPlugin>> ListInstalledPlugins();
    Task<string> GetInstalledPluginSettingsJson(string code);
    Task SaveInstalledPluginSettingsJson(string code, string json);
    Task<string> GetInstalledPluginStateJson(string code);
    Task SaveInstalledPluginStateJson(string code, string json);
    Task SetInstalledPluginAvailableVersion(string code, string availableVersion);
    /// <summary>
    /// autoUpdate is a nullable bool, so null is a third value distinct from true and false.
    /// </summary>
    Task SetInstalledPluginAutoUpdate(string code, bool? autoUpdate);
    Task SetInstalledPluginEnabled(string code, bool enabled);
    Task DeleteInstalledPlugin(string code);
    Task SaveScriptStoreJson(int scriptId, string json);
    Task DeletePreset(int presetId);
    Task DeleteUser(int userId);
    Task DeleteApi(int apiId);
    /// <summary>
    /// Export returns the profile as a string. ImportFixtureProfile takes string content and
    /// returns an int.
    /// </summary>
    Task<string> ExportFixtureProfile(int fixtureProfileId);
    Task<Api> GetApi(int apiId);
    Task<Cue> GetCue(int cueId);
    Task<IList<SoundLink>> GetSoundUsage(int soundId);
    Task<Sound> GetSound(int soundId);
    Task<Timeline> GetTimeline(int timelineId);
    Task<InputTrigger> GetInputTrigger(int inputTriggerId);
    Task<OutputEvent> GetOutputEvent(int outputEventId);
    /// <summary>
    /// Returns a string result rather than a bare Task.
    /// </summary>
    Task<string> TestOutputEvent(int outputEventId);
    /// <summary>
    /// The by-code lookups mirror the by-id getters above, taking a string code in place of an int
    /// id.
    /// </summary>
    Task<Cue> GetCueByCode(string code);
    Task<Schedule> GetScheduleByCode(string code);
    Task<Sound> GetSoundByCode(string code);
    Task<Timeline> GetTimelineByCode(string code);
    Task<FixtureProfile> GetFixtureProfile(int fixtureProfileId);
    /// <summary>
    /// Each GetNext…Code member returns its code asynchronously as a string.
    /// </summary>
    Task<string> GetNextCueCode();
    Task<string> GetNextSoundCode();
    Task<string> GetNextTimelineCode();
    Task<string> GetNextFixtureInstanceCode();
    Task<string> GetNextOutputCode();
    Task<string> GetNextInputTriggerCode();
    Task<string> GetNextOutputEventCode();
    Task<string> GetNextControlValueCode();
    Task<IList<ControlValue>> ListControlValues();
    Task<ControlValue> GetControlValue(int controlValueId);
    Task<ControlValue> GetControlValueByCode(string code);
    Task<string> GetNextScriptCode();
    Task<IList<Script>> ListScripts();
    Task<Script> GetScript(int scriptId);
    Task<Script> GetScriptByCode(string code);
    Task<string> GetNextScheduleCode();
    Task<string> GetNextPresetCode();
    Task<string> GetNextZoneCode();
    Task<string> GetNextEffectCode();
    Task<IList<Effect>> ListEffects();
    Task<Effect> GetEffect(int effectId);
    Task<Effect> GetEffectByCode(string code);
    /// <summary>
    /// Like the other Save and Clone members here, this returns SaveData rather than the saved
    /// entity.
    /// </summary>
    Task<SaveData> SaveEffect(Effect value);
    Task DeleteEffect(int effectId);
    Task<Output> GetOutput(int outputId);
    Task<Preset> GetPreset(int presetId);
    Task<Output> GetOutputByCode(string code);
    Task<Preset> GetPresetByCode(string code);
    Task<Schedule> GetSchedule(int scheduleId);
    Task<User> GetUser(int userId);
    /// <summary>
    /// Looks up a user from a string token instead of an id.
    /// </summary>
    Task<User> GetUserFromToken(string token);
    /// <summary>
    /// Takes the same userId as GetUser but is a separate member returning User.
    /// </summary>
    Task<User> GetFullUser(int userId);
    Task<IList<Zone>> ListZones();
    Task<Zone> GetZone(int zoneId);
    Task<int> ImportFixtureProfile(string content);
    /// <summary>
    /// excludeOnlyAdminItems is required, while searchPattern defaults to null. ListSounds,
    /// ListTimelines and ListPresets follow the same pattern.
    /// </summary>
    Task<IList<Cue>> ListCues(bool excludeOnlyAdminItems, string searchPattern = null);
    Task<IList<Sound>> ListSounds(bool excludeOnlyAdminItems, string searchPattern = null);
    Task<IList<Timeline>> ListTimelines(bool excludeOnlyAdminItems, string searchPattern = null);
    Task<IList<InputTrigger>> ListInputTriggers();
    Task<IList<OutputEvent>> ListOutputEvents();
    Task<IList<FixtureInstance>> ListFixtureInstances();
    /// <summary>
    /// zoneId is nullable, so null is an accepted argument.
    /// </summary>
    Task<IList<FixtureInstance>> ListFixtureInstancesInZone(int? zoneId);
    Task<IList<FixtureProfile>> ListFixtureProfiles();
    Task<IList<Output>> ListOutputs();
    /// <summary>
    /// includeContent defaults to false.
    /// </summary>
    Task<IList<Preset>> ListPresets(bool excludeOnlyAdminItems, string searchPattern = null, bool includeContent = false);
    Task<IList<Api>> ListRemoteControlApis();
    Task<IList<MonitoredDeviceInfo>> ListMonitoredDevices();
    Task<MonitoredDeviceInfo> GetMonitoredDevice(int monitoredDeviceId);
    Task<SaveData> SaveMonitoredDevice(MonitoredDeviceInfo value);
    Task DeleteMonitoredDevice(int monitoredDeviceId);
    Task<IList<MonitoredAttributeInfo>> ListMonitoredAttributes();
    Task<IList<MonitoredAttributeInfo>> ListMonitoredAttributesForDevice(string deviceKey);
    Task<MonitoredAttributeInfo> GetMonitoredAttribute(int monitoredAttributeId);
    Task<SaveData> SaveMonitoredAttribute(MonitoredAttributeInfo value);
    Task DeleteMonitoredAttribute(int monitoredAttributeId);
    /// <summary>
    /// Unlike the Task-returning List members, this returns an IObservable that yields devices one
    /// by one. Its CancellationToken defaults to none.
    /// </summary>
    IObservable<PeripheralDevice> ListPeripheralDevices(CancellationToken cancellationToken = default);
    Task<IList<Api>> ListApis();
    Task<IList<Schedule>> ListSchedules();
    Task<IList<User>> ListUsers();
    Task<IList<User>> ListLoginUsers();
    Task<IList<Role>> ListRoles();
    Task<Role> GetRole(int roleId);
    Task<SaveData> SaveRole(Role value);
    Task DeleteRole(int roleId);
    Task<SaveData> SaveApi(Api value);
    Task<IList<ControlSurface>> ListControlSurfaces();
    Task<ControlSurface> GetControlSurface(int controlSurfaceId);
    Task<SaveData> SaveControlSurface(ControlSurface value);
    Task DeleteControlSurface(int controlSurfaceId);
    Task<IList<OscClient>> ListOscClients();
    Task<OscClient> GetOscClient(int oscClientId);
    Task<SaveData> SaveOscClient(OscClient value);
    Task DeleteOscClient(int oscClientId);
    Task<SaveData> SaveCue(Cue value);
    Task<SaveData> CloneCue(int sourceId);
    Task<SaveData> ClonePreset(int sourceId);
    Task<SaveData> CloneFixture(int sourceId);
    /// <summary>
    /// SplitFixture returns several ids, and CombineFixtures takes an id array and returns a single
    /// int.
    /// </summary>
    Task<int[]> SplitFixture(int sourceId);
    Task<int> CombineFixtures(int[] sourceIds);
    Task<SaveData> CloneEffect(int sourceId);
    Task<SaveData> CloneSchedule(int sourceId);
    Task<SaveData> CloneTimeline(int sourceId);
    Task<SaveData> CloneSound(int sourceId);
    Task<SaveData> CloneCueFadeMask(int sourceId);
    Task<SaveData> SaveSound(Sound value);
    Task<SaveData> SaveTimeline(Timeline value);
    Task<SaveData> SaveInputTrigger(InputTrigger value);
    Task<SaveData> SaveOutputEvent(OutputEvent value);
    Task<SaveData> SaveControlValue(ControlValue value);
    Task<SaveData> SaveScript(Script value);
    Task<SaveData> SavePreset(Preset value);
    Task<SaveData> SaveUser(User value);
    /// <summary>
    /// ScheduleInfo carries a current value. The bool streams below carry only a flag per
    /// notification, and InstalledPluginSettingsUpdated emits a string.
    /// </summary>
    IObservableWithValue<string> ScheduleInfo { get; }
    IObservable<bool> CustomMenuUpdated { get; }
    IObservable<bool> ControlValuesUpdated { get; }
    IObservable<bool> ScriptsUpdated { get; }
    IObservable<bool> EntityCatalogUpdated { get; }
    IObservable<string> InstalledPluginSettingsUpdated { get; }
    /// <summary>
    /// LocalNow is a get-only DateTime. SnoozeSchedulesUntil is nullable, so null is a valid value.
    /// </summary>
    DateTime LocalNow { get; }
    DateTime? SnoozeSchedulesUntil { get; }
    IObservable<FixtureInstance> FixtureInstanceUpdated { get; }
    double MasterDimmer { get; set; }
    double MasterVolume { get; set; }
    /// <summary>
    /// Get-only, but the IDictionary it returns still exposes its own mutating members to callers.
    /// </summary>
    IDictionary<int, int> ControlSurfaceActiveBanks { get; }
    bool MasterMute { get; set; }
    bool OutputMute { get; set; }
    /// <summary>
    /// Red, green and blue are separate double properties, each with its own setter.
    /// </summary>
    double FixtureControlRed { get; set; }
    double FixtureControlGreen { get; set; }
    double FixtureControlBlue { get; set; }
    CurrentServerState CurrentServerState { get; }
    int DefaultCueLoop { get; set; }
    int DefaultSoundLoop { get; set; }
    WebStatusModel WebStatusModel { get; }
    /// <summary>
    /// Returns a FixtureState, unlike InitializeCache and InitializeScheduler, which return a bare
    /// Task.
    /// </summary>
    Task<FixtureState> InitializeServer();
    bool EmptyDatabase { get; }
    Task InitializeCache();
    /// <summary>
    /// Both callerSurfaceId and scriptContext default to null.
    /// </summary>
    Task ProcessTriggerAction(TriggerActionBase action, int? callerSurfaceId = null, ScriptInvocation scriptContext = null);
    /// <summary>
    /// The fade-in time is a plain int in milliseconds here, not a Milliseconds value.
    /// </summary>
    Task StartFlashPresetAsync(string presetCode, int fadeInMs);
    Task ProcessTriggerRelease(TriggerActionBase action);
    Task RefreshOutputMappings();
    /// <summary>
    /// The path getters are synchronous strings. The Ensure…WaveformPeaks members below return
    /// their strings asynchronously.
    /// </summary>
    string GetCueFullFileName(int cueId, CueTypes cueType);
    string GetSoundFullFileName(int soundId, SoundFileFormats fileFormat);
    string GetSoundWaveformFullFileName(int soundId);
    string GetCueWaveformFullFileName(int cueId);
    Task<string> EnsureCueWaveformPeaks(int cueId);
    /// <summary>
    /// Returns void and takes a TimeSpan initial delay.
    /// </summary>
    void StartWaveformPeaksPreGeneration(TimeSpan initialDelay);
    Task<string> EnsureSoundWaveformPeaks(int soundId);
    /// <summary>
    /// Three content-saving overloads. checkContentHash defaults to true and moveContentFile to
    /// false, and the longer one also takes an analyzer, an index file and an optional known
    /// content hash.
    /// </summary>
    Task SaveCueContent(Cue cue, string tempFilename, bool checkContentHash = true, bool moveContentFile = false);
    Task SaveCueContent(Cue cue, string inputFilename, Analyzer analyzer, string indexFilename, bool checkContentHash = true, bool moveContentFile = false, string knownContentHash = null);
    /// <summary>
    /// Takes an InputReader and an Analyzer instead of a filename.
    /// </summary>
    Task SaveCueContentAndQuantizeTiming(Cue cue, InputReader inputReader, Analyzer analyzer, bool checkContentHash = true);
    /// <summary>
    /// soundData is a nullable WelvaLio SoundData.
    /// </summary>
    Task SaveSoundContent( Sound sound, string filename, JalneTec.WelvaLio.Contract.SoundData? soundData, bool moveContentFile = false );
    Task<SaveData> SaveOutput(Output output);
    Task DeleteOutput(int outputId);
    Task<SaveData> SaveSchedule(Schedule value);
    Task DeleteSchedule(int scheduleId);
    /// <summary>
    /// SetNewPin takes the PIN itself, while SetNewPassword's parameter is named as a hash.
    /// </summary>
    Task SetNewPin(int userId, string newPin);
    Task SetNewPassword(int userId, string newPasswordHash);
    /// <summary>
    /// Returns a bool and takes the audit source alongside the new PIN.
    /// </summary>
    Task<bool> ResetAdminLogin(string newPin, AuditSources auditSource);
    Task InitializeScheduler();
    /// <summary>
    /// Two overloads: one takes a relative TimeSpan, the other an absolute DateTime.
    /// </summary>
    Task SnoozeSchedules(TimeSpan snoozeDuration);
    Task SnoozeSchedules(DateTime snoozeUntil);
    Task ResumeSchedules();
    /// <summary>
    /// The edit-mode pair is synchronous and keyed by schedule id.
    /// </summary>
    void RemoveScheduleFromEditMode(int scheduleId);
    void SetScheduleInEditMode(int scheduleId);
    Task DeleteFixtureInstance(int fixtureInstanceId);
    /// <summary>
    /// Both map dictionaries return synchronously with an int id as key and a string code as value.
    /// </summary>
    IDictionary<int, string> GetFixtureInstanceIdToCode();
    IDictionary<int, string> GetZoneIdToCode();
    /// <summary>
    /// Synchronous, unlike the async GetFixtureInstance by id below, which returns a nullable
    /// result.
    /// </summary>
    FixtureInstance GetFixtureInstanceFromCode(string code);
    /// <summary>
    /// Returns a nullable profile id for the given external id.
    /// </summary>
    Task<int?> GetFixtureProfileIdFromExternalId(string externalId);
    Task<SaveData> SaveFixtureProfile(FixtureProfile value);
    Task<SaveData> SaveFixtureInstance(FixtureInstance value);
    /// <summary>
    /// Returns the trims as a double array.
    /// </summary>
    Task<double[]> SaveFixtureIntensityTrims(int fixtureInstanceId, IReadOnlyList<double> trims);
    Task DeleteFixtureProfile(int fixtureProfileId);
    Zone GetZoneFromCode(string code);
    Task<SaveData> SaveZone(Zone value);
    Task DeleteZone(int zoneId);
    /// <summary>
    /// The saved state is nullable.
    /// </summary>
    Task<SystemStateVersion1?> GetSavedSystemState();
    /// <summary>
    /// Each profile importer takes a filename and returns an int.
    /// </summary>
    Task<int> ImportLightkeyProfile(string filename);
    Task<int> ImportDaslightProfile(string filename);
    Task<int> ImportJsonProfile(string filename);
    Task<int> ImportGdtfProfile(string filename);
    /// <summary>
    /// Two ImportCue overloads: this one takes CueVersion1 data and returns SaveData. The next
    /// returns a Cue and has optional name, reader, external id, channel range and move flag.
    /// </summary>
    Task<SaveData> ImportCue(string filename, CueVersion1 cueData);
    Task<Cue> ImportCue(string filename, string? name=null, IFileReader?fileReader = null, string? externalId = null, int? channelStart=null, int? channelEnd=null, bool moveContentFile = false);
    /// <summary>
    /// Two ImportSound overloads: this one takes an optional name and move flag, the next takes
    /// SoundVersion1 data.
    /// </summary>
    Task<SaveData> ImportSound(string filename, string? name, bool moveContentFile = false);
    Task<SaveData> ImportSound(string filename, SoundVersion1 soundData);
    /// <summary>
    /// Both authenticators return nullable results, so a caller must handle null.
    /// </summary>
    Task<User?> AuthenticatePin(string pin);
    Task<Api?> AuthenticateApi(string apiKey);
    Task<FixtureInstance?> GetFixtureInstance(int fixtureInstanceId);
    /// <summary>
    /// CreateBackup returns a string, while CreateBackupStream returns a BackupInfoFiles for the
    /// same destination type.
    /// </summary>
    Task<string> CreateBackup(BackupDestinationTypes destinationType);
    Task<BackupInfoFiles> CreateBackupStream(BackupDestinationTypes destinationType);
    /// <summary>
    /// Returns a named tuple of byte count, limit and remaining transfer days.
    /// </summary>
    Task<(long Bytes, long Limit, int TransferDaysLeft)> EstimateBackup();
    /// <summary>
    /// Each single-item backup takes a nullable id.
    /// </summary>
    Task<string> CreatePresetBackup(int? presetId);
    Task<string> CreateCueBackup(int? cueId);
    Task<string> CreateSoundBackup(int? soundId);
    Task<string> CreateCloudBackup();
    Task<Cue?> ImportBackupCue(string backupFilename, string fileName, string folder);
    Task<Sound?> ImportBackupSound(string backupFilename, string fileName, string folder);
    /// <summary>
    /// Returns a bool, unlike the backup creators, which return strings.
    /// </summary>
    Task<bool> RestoreBackup(string backupFilename);
    Task SetupRemoteControl(string server);
    /// <summary>
    /// These async fixture queries mirror IFixtureManager's synchronous ones. The by-code overload
    /// of GetFixtureFunctions returns a nullable set.
    /// </summary>
    Task<FixtureControlData> GetFixtureControlData(int fixtureInstanceId);
    Task<HashSet<string>> GetAllFixtureFunctions(bool includeDisabled);
    Task<HashSet<string>> GetFixtureFunctions(int fixtureInstanceId);
    Task<HashSet<string>?> GetFixtureFunctions(string fixtureInstanceCode);
    /// <summary>
    /// UpdateGlobalFixtureControl takes no source. The by-id UpdateFixtureControl adds
    /// preserveMode, which defaults to false, and the by-code overload has no preserveMode.
    /// </summary>
    void UpdateGlobalFixtureControl(FixtureModifier fixtureModifier);
    void UpdateFixtureControl(int fixtureInstanceId, FixtureModifier fixtureModifier, string source, bool preserveMode = false);
    void UpdateFixtureControl(string fixtureInstanceCode, FixtureModifier fixtureModifier, string source);
    Task Shutdown();
    Task SaveSystemState();
    /// <summary>
    /// The zone dimmer getter and setter are synchronous. The fades that follow return Task,
    /// whereas IFixtureManager's matching fades return void.
    /// </summary>
    double GetZoneDimmer(int zoneId);
    void SetZoneDimmer(int zoneId, double value);
    Task<FixtureState> GetFixtureState();
    Task FadeMasterDimmer(Milliseconds? duration, double destination);
    Task FadeZoneDimmer(int zoneId, Milliseconds? duration, double destination);
    Task FadeToState(Milliseconds? duration, FixtureState destination);
    /// <summary>
    /// duration defaults to null, isToggle to false and dimmerScale to 1.0.
    /// </summary>
    Task FadeToPreset(int presetId, Milliseconds? duration = null, bool isToggle = false, double dimmerScale = 1.0);
    Task ApplyFlashAfterTouch(string presetCode, double dimmerScale);
    /// <summary>
    /// Overloads take either a nullable generator type or an int effect id. SetZoneEffect pairs
    /// each form with a zone id.
    /// </summary>
    Task SetGlobalEffect(GeneratorType? effect);
    Task SetZoneEffect(int zoneId, GeneratorType? effect);
    Task SetGlobalEffect(int effectId);
    Task SetZoneEffect(int zoneId, int effectId);
    /// <summary>
    /// PlayCue, PlaySound and PlayTimeline return a nullable int. channelOffset defaults to 0 and
    /// speakers to null.
    /// </summary>
    Task<int?> PlayCue(int cueId, int? loop = null, Milliseconds? fadeInDuration = null, Milliseconds? fadeOutDuration = null, int channelOffset = 0, bool isToggle = false, Milliseconds? startPos = null);
    Task<int?> PlaySound(int soundId, int? loop = null, Milliseconds? fadeInDuration = null, Milliseconds? fadeOutDuration = null, Speakers? speakers = null, bool isToggle = false, Milliseconds? startPos = null);
    Task<int?> PlayTimeline(int timelineId, Milliseconds? startPos = null);
    /// <summary>
    /// forceSendBlackout defaults to false.
    /// </summary>
    Task StopFilePlayback(bool forceSendBlackout = false);
    Task StopAllTimelines();
    Task StopSoundPlayback();
    /// <summary>
    /// Returns an untyped object, with requestObject defaulting to null.
    /// </summary>
    Task<object> ProcessCue(JalneTec.RalriTia.BusinessObject.Cue cue, CueProcessTypes cueProcessType, object requestObject = null);
    Task<IList<InputMapping>> ListInputMappings();
    Task<JalneTec.RalriTia.BusinessObject.InputMapping> GetInputMapping(int inputMappingId);
    Task<SaveData> SaveInputMapping(InputMapping value);
    Task DeleteInputMapping(int inputMappingId);
    Task<GenericValueSetting> GetPluginSettingsValue(string pluginName);
    Task<IList<CustomMenu>> GetCustomMenus();
    Task<bool> SaveCustomMenus(IList<CustomMenu> value);
    /// <summary>
    /// User files are addressed by a UserFolders value, a sub-folder and a filename.
    /// </summary>
    Task<IList<UserFile>> ListUserFiles(UserFolders userFolder, string subFolder);
    Task DeleteUserFile(UserFolders userFolder, string subFolder, string filename);
    Task<string> GetUserFilePath(UserFolders userFolder, string subFolder, string filename);
    Task RenameUserFile(UserFolders userFolder, string subFolder, string filename, string newFilename);
    Task MoveUserFile(UserFolders userFolder, string subFolder, string filename, UserFolders newUserFolder);
    /// <summary>
    /// Takes the content as a Stream and returns a long.
    /// </summary>
    Task<long> SaveUserFile(UserFolders userFolder, string subFolder, string fileName, Stream content);
    /// <summary>
    /// The counts return int. The HasAny members that follow return bool.
    /// </summary>
    Task<int> GetPresetCount();
    Task<int> GetInputTriggerCount();
    Task<int> GetOutputEventCount();
    Task<int> GetCueCount();
    Task<int> GetSoundCount();
    Task<int> GetTimelineCount();
    Task<int> GetFixtureCount();
    Task<bool> HasAnyEnabledFixtures();
    Task<bool> HasAnyPresets();
    Task<bool> HasAnyInputTriggers();
    Task<bool> HasAnyOutputEvents();
    Task<bool> HasAnyCustomMenus();
    Task<bool> HasAnyFavorites();
    Task<bool> HasAnyCues();
    Task<bool> HasAnySounds();
    Task<bool> HasAnyTimelines();
    Task<IList<CueFadeMask>> ListCueFadeMasks();
    Task<CueFadeMask?> GetCueFadeMask(int cueFadeMaskId);
    Task<SaveData> SaveCueFadeMask(CueFadeMask value);
    Task DeleteCueFadeMask(int cueFadeMaskId);
    Task<IList<ChannelRule>> ListChannelRules();
    Task<ChannelRule?> GetChannelRule(int channelRuleId);
    Task<SaveData> SaveChannelRule(ChannelRule value);
    Task DeleteChannelRule(int channelRuleId);
    Task<SaveData> CloneChannelRule(int sourceId);
    /// <summary>
    /// Takes an int key mapped to a bool array per entry.
    /// </summary>
    Task UpdateCueFadeMask(IDictionary<int, bool[]> usedChannels);
    Task FadeOutCue(Milliseconds? fadeOutDuration = null);
    Task FadeOutSound(Milliseconds? fadeOutDuration = null);
    Task CheckDatabase();
    void UpdateAudioManager();
    /// <summary>
    /// ActivateWebRecorder takes a connection id and returns a string token. The other recorder
    /// members take that string token.
    /// </summary>
    Task<string> ActivateWebRecorder(string connectionId);
    void SetRecorderMonitorUniverseId(string token, int? universeId);
    void UpdateWebRecorderConnectionId(string token, string connectionId);
    void TouchWebRecorderToken(string token);
    void ReleaseWebRecorder(string token);
    bool IsWebRecorderActive(string token);
    /// <summary>
    /// Returns a tuple whose cue and filename are both nullable.
    /// </summary>
    Task<(Cue? cue, string? filename)> SaveRecorderCue();
    /// <summary>
    /// The DMX data maps an int key to a byte array. The remaining parameters are optional and
    /// default to null.
    /// </summary>
    Task<Cue?> SaveCueSnapshot(IDictionary<int, byte[]> dmxData, string? name = null, string? externalId = null, int? channelStart = null, int? channelEnd = null);
    /// <summary>
    /// take is an int count.
    /// </summary>
    Task<IList<Audit>> ListAudits(int take);
    Task<int> GetAuditCount();
    /// <summary>
    /// Three AddAudit overloads: the full form returns Task&lt;int&gt;, while the type-only and
    /// audit-model forms return Task&lt;int?&gt;.
    /// </summary>
    Task<int> AddAudit(AuditTypes type, AuditSources source, int? userId = null, string? clientIP = null, string? details = null);
    Task<int?> AddAudit(AuditTypes type, string? details = null);
    /// <summary>
    /// clientIP is a non-nullable string here, while ILocalOperations.SetAuditInfo takes a string?.
    /// </summary>
    void SetAuditInfo(int? userId, AuditSources source, string clientIP);
    Task<int?> AddAudit(AuditTypes type, IAuditModel auditModel);
    Task UpdateSoundDetails(int soundId);
    void TriggerWebClientUpdate();
    Task<BackupData> GetBackupDetails(string file);
    (int count, long bytes) DeleteOldDeletedFiles(DateTime deleteBefore);
    /// <summary>
    /// Returns only a count asynchronously. The files counterpart above is synchronous and returns
    /// a count with a byte total.
    /// </summary>
    Task<int> DeleteOldDeletedRecords(DateTime deleteBefore);
    Task<BackupRestoreInfo> GetBackupRestoreInfo(string file);
    /// <summary>
    /// Nullable.
    /// </summary>
    string? CurrentRecorderToken { get; }
    bool SchedulerBlocked { get; set; }
    /// <summary>
    /// Get-only and nullable. It is assigned through SetRecorderMonitorUniverseId.
    /// </summary>
    int? MonitorUniverseId { get; }
    string RecorderMonitorTitle { get; }
    /// <summary>
    /// Synchronous, unlike ActivateWebRecorder. It returns a string token that the other
    /// output-monitor members take.
    /// </summary>
    string ActivateOutputMonitor(string connectionId);
    void ReleaseOutputMonitor(string token);
    /// <summary>
    /// cosmosId is nullable.
    /// </summary>
    void SelectOutputMonitorCosmos(string token, int? cosmosId);
    void UpdateOutputMonitorConnectionId(string token, string connectionId);
    bool IsOutputMonitorActive(string token);
    IReadOnlyList<BusinessObject.Storage.OscConnectedClient> LastPersistedConnectedOscClients { get; }
    bool UpdateExternalDisplay { get; set; }
    /// <summary>
    /// GenerateNewVncPassword returns a string, while SetVncPassword and SetNtpServer take no
    /// arguments.
    /// </summary>
    string GenerateNewVncPassword();
    void SetVncPassword();
    void SetNtpServer();
    /// <summary>
    /// Takes only a type and data. The stream below emits those two values with a nullable received
    /// time.
    /// </summary>
    void ReportInputTriggerDebugData(BusinessObject.TriggerTypes type,object data);
    IObservableWithValue<(BusinessObject.TriggerTypes type, object data, DateTime? dataReceived)> InputTriggerDebugData { get; }
    string VncPassword { get; }
    bool HasCustomMenus { get; }
    /// <summary>
    /// Synchronous counterpart of StartJob that returns a string directly. completedResult defaults
    /// to null.
    /// </summary>
    string ExecuteBackgroundJob(Models.JobTypes jobType, string signalConnectionId, Func<CancellationToken, Task> task, string? completedResult = null);
}
