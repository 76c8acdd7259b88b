// The data access service the server (JalneTec.RalriTia.Server) uses; implemented by DataManager.
using System.Linq.Expressions;
using JalneTec.RalriTia.BusinessObject;

namespace JalneTec.RalriTia.DataAccess;

public interface IDataManager
{
    /// <summary>
    /// SetAuditInfo takes the user, the source and the client address in one call, and
    /// CurrentAuditInfo exposes what the instance holds. The shorter AddAudit overloads have no
    /// parameters for these values.
    /// </summary>
    void SetAuditInfo(int? userId, AuditSources source, string clientIP);
    AuditInfo CurrentAuditInfo { get; }
    long GetDatabaseSize();
    string BackupDatabase();
    void CloseAllConnections();
    void PrepareForDatabaseReplace();
    Task InitializeDatabase(IEnumerable<(string family, string name)> internalPorts, HostConfig hostConfig);

    /// <summary>
    /// The Code columns of the tables are NOT NULL but have no unique index, so the database itself
    /// does not keep codes distinct.
    /// </summary>
    Task<string> GetNextCueCode();
    Task<int> GetCueCount();
    Task<bool> HasAnyCues();
    /// <summary>
    /// GetCue returns a non-nullable Cue, while GetCueByCode returns Cue?, so only the code lookup
    /// declares that it may find nothing.
    /// </summary>
    Task<Cue> GetCue(int cueId);
    Task<Cue?> GetCueByCode(string code);
    /// <summary>
    /// extraFilter is an expression tree over the DataModel.Cue entity, not over the business
    /// object, so it is written against table columns such as OnlyAdmin or Favorite. It defaults to
    /// null.
    /// </summary>
    Task<IList<Cue>> ListCues(string? searchPattern, Expression<Func<DataModel.Cue, bool>>? extraFilter = null);
    /// <summary>
    /// SaveData is the result of most Save members. SaveCustomMenuSettings returns a list of them,
    /// while the script store and plugin settings and state saves return a plain Task.
    /// </summary>
    Task<SaveData> SaveCue(Cue value);
    Task DeleteCue(int cueId);

    Task<string> GetNextSoundCode();
    Task<int> GetSoundCount();
    Task<bool> HasAnySounds();
    Task<Sound> GetSound(int soundId);
    Task<Sound?> GetSoundByCode(string code);
    Task<IList<Sound>> ListSounds(string? searchPattern, Expression<Func<DataModel.Sound, bool>>? extraFilter = null);
    Task<IList<SoundLink>> GetSoundUsage(int soundId);
    Task<SaveData> SaveSound(Sound value);
    /// <summary>
    /// The Cue table keeps SoundId with no foreign key, so the database neither blocks nor cascades
    /// the removal of a sound that cues still name.
    /// </summary>
    Task DeleteSound(int soundId);

    Task<string> GetNextTimelineCode();
    Task<int> GetTimelineCount();
    Task<bool> HasAnyTimelines();
    Task<Timeline> GetTimeline(int timelineId);
    Task<Timeline?> GetTimelineByCode(string code);
    Task<IList<Timeline>> ListTimelines(string? searchPattern, Expression<Func<DataModel.Timeline, bool>>? extraFilter = null);
    Task<SaveData> SaveTimeline(Timeline value);
    Task DeleteTimeline(int timelineId);

    Task<string> GetNextPresetCode();
    Task<int> GetPresetCount();
    Task<bool> HasAnyPresets();
    Task<Preset> GetPreset(int presetId);
    Task<Preset?> GetPresetByCode(string code);
    /// <summary>
    /// Presets take an includeContent flag instead of an extra filter expression. The Preset table
    /// keeps its content in an Entries column and has no Data column.
    /// </summary>
    Task<IList<Preset>> ListPresets(string? searchPattern, bool includeContent);
    Task<SaveData> SavePreset(Preset value);
    Task DeletePreset(int presetId);
    Task<bool> HasAnyFavorites();

    Task<IList<Output>> ListOutputs();
    Task<Output> GetOutput(int outputId);
    Task<Output?> GetOutputByCode(string code);
    Task<string> GetNextOutputCode();
    Task<SaveData> SaveOutput(Output value);
    Task DeleteOutput(int outputId);

    Task<IList<OutputEvent>> ListOutputEvents();
    Task<OutputEvent> GetOutputEvent(int outputEventId);
    Task<OutputEvent?> GetOutputEventByCode(string code);
    Task<string> GetNextOutputEventCode();
    Task<int> GetOutputEventCount();
    Task<bool> HasAnyOutputEvents();
    Task<SaveData> SaveOutputEvent(OutputEvent value);
    Task DeleteOutputEvent(int outputEventId);

    Task<IList<InputTrigger>> ListInputTriggers();
    Task<InputTrigger> GetInputTrigger(int inputTriggerId);
    Task<string> GetNextInputTriggerCode();
    Task<int> GetInputTriggerCount();
    Task<bool> HasAnyInputTriggers();
    Task<SaveData> SaveInputTrigger(InputTrigger value);
    Task DeleteInputTrigger(int inputTriggerId);

    Task<IList<InputMapping>> ListInputMappings();
    Task<InputMapping> GetInputMapping(int inputMappingId);
    Task<SaveData> SaveInputMapping(InputMapping value);
    Task DeleteInputMapping(int inputMappingId);

    Task<IList<CueFadeMask>> ListCueFadeMasks();
    Task<CueFadeMask> GetCueFadeMask(int cueFadeMaskId);
    Task<SaveData> SaveCueFadeMask(CueFadeMask value);
    Task DeleteCueFadeMask(int cueFadeMaskId);

    Task<IList<ChannelRule>> ListChannelRules();
    Task<ChannelRule> GetChannelRule(int channelRuleId);
    Task<SaveData> SaveChannelRule(ChannelRule value);
    Task DeleteChannelRule(int channelRuleId);

    Task<IList<Schedule>> ListSchedules();
    Task<Schedule> GetSchedule(int scheduleId);
    Task<Schedule?> GetScheduleByCode(string code);
    Task<string> GetNextScheduleCode();
    Task<SaveData> SaveSchedule(Schedule value);
    Task DeleteSchedule(int scheduleId);
    /// <summary>
    /// The ScheduleSnooze table has an Until column of DateTime, the same type this method takes.
    /// GetScheduleSnooze receives the present time from its caller and returns a nullable DateTime.
    /// </summary>
    Task AddSnoozedSchedule(DateTime until);
    Task ResumeSnoozedSchedules();
    Task<DateTime?> GetScheduleSnooze(DateTime now);

    /// <summary>
    /// Returns int?, so an external id that matches no profile can yield null. The ExternalId
    /// column is nullable and has no index.
    /// </summary>
    Task<int?> GetFixtureProfileIdFromExternalId(string externalId);
    Task<FixtureProfile> GetFixtureProfile(int fixtureProfileId);
    Task<IList<FixtureProfile>> ListFixtureProfiles();
    Task<SaveData> SaveFixtureProfile(FixtureProfile value);
    Task DeleteFixtureProfile(int fixtureProfileId);

    Task<FixtureInstance> GetFixtureInstance(int fixtureInstanceId);
    Task<string> GetNextFixtureInstanceCode();
    Task<IList<FixtureInstance>> ListFixtureInstances();
    Task<IList<FixtureInstance>> ListFixtureInstancesInZone(int? zoneId);
    Task<int> GetFixtureCount();
    Task<SaveData> SaveFixtureInstance(FixtureInstance value);
    Task DeleteFixtureInstance(int fixtureInstanceId);

    Task<User> GetUser(int userId);
    Task<User> GetFullUser(int userId);
    /// <summary>
    /// The UserToken table has a NOT NULL Token column and a foreign key to User that cascades on
    /// delete. A token that matches nothing gives null here.
    /// </summary>
    Task<User?> GetUserFromToken(string token);
    Task<User?> AuthenticatePin(string pin);
    Task<IList<User>> ListLoginUsers();
    Task<IList<User>> ListUsers();
    Task<SaveData> SaveUser(User value);
    Task DeleteUser(int userId);
    Task SetNewPin(int userId, string newPin);
    /// <summary>
    /// SetNewPin receives the pin itself, while SetNewPassword receives a hash that was computed
    /// before the call. This matches the Pin and PasswordHash columns of the User table.
    /// </summary>
    Task SetNewPassword(int userId, string newPasswordHash);
    Task<bool> ResetAdminLogin(string newPin, AuditSources auditSource);

    Task<Role> GetRole(int roleId);
    Task<IList<Role>> ListRoles();
    Task<SaveData> SaveRole(Role value);
    Task DeleteRole(int roleId);

    Task<IList<Api>> ListApis(bool? remoteControl);
    Task<Api> GetApi(int apiId);
    /// <summary>
    /// Returns Api? for a key with no match. The ApiKey column has no unique index, so the schema
    /// does not stop two rows from sharing a key.
    /// </summary>
    Task<Api?> AuthenticateApi(string apiKey);
    Task<SaveData> SaveApi(Api value);
    Task DeleteApi(int apiId);

    Task<IList<ControlSurface>> ListControlSurfaces();
    Task<ControlSurface> GetControlSurface(int controlSurfaceId);
    Task<SaveData> SaveControlSurface(ControlSurface value);
    Task DeleteControlSurface(int controlSurfaceId);

    Task<IList<OscClient>> ListOscClients();
    Task<OscClient> GetOscClient(int oscClientId);
    Task<SaveData> SaveOscClient(OscClient value);
    Task DeleteOscClient(int oscClientId);

    Task<IList<MonitoredDeviceInfo>> ListMonitoredDevices();
    Task<MonitoredDeviceInfo> GetMonitoredDevice(int monitoredDeviceId);
    Task<SaveData> SaveMonitoredDevice(MonitoredDeviceInfo value);
    Task DeleteMonitoredDevice(int monitoredDeviceId);
    Task<IList<MonitoredAttributeInfo>> ListMonitoredAttributes();
    /// <summary>
    /// Attributes are tied to a device by the DeviceKey string, not by MonitoredDeviceId. Neither
    /// table declares a foreign key to the other.
    /// </summary>
    Task<IList<MonitoredAttributeInfo>> ListMonitoredAttributesForDevice(string deviceKey);
    Task<MonitoredAttributeInfo> GetMonitoredAttribute(int monitoredAttributeId);
    Task<SaveData> SaveMonitoredAttribute(MonitoredAttributeInfo value);
    Task DeleteMonitoredAttribute(int monitoredAttributeId);

    Task<IList<Audit>> ListAudits(int take);
    Task<int> GetAuditCount();
    /// <summary>
    /// This overload returns int, while the two shorter overloads return int?, so only the shorter
    /// ones declare that no id may come back.
    /// </summary>
    Task<int> AddAudit(AuditTypes type, AuditSources source, int? userId, string? clientIP, string? details);
    Task<int?> AddAudit(AuditTypes type, string? details = null);
    Task<int?> AddAudit(AuditTypes type, BusinessObject.AuditModels.IAuditModel auditModel);
    /// <summary>
    /// Takes a cutoff time. Soft deletion throughout the schema is a nullable Deleted timestamp on
    /// the row, and any Deleted value that is set can be compared with the cutoff.
    /// </summary>
    Task<int> DeleteSoftDeleted(DateTime deleteBefore);

    Task<IList<Zone>> ListZones();
    Task<Zone> GetZone(int zoneId);
    Task<Zone?> GetZoneByCode(string code);
    Task<string> GetNextZoneCode();
    Task<SaveData> SaveZone(Zone value);
    Task DeleteZone(int zoneId);

    Task<IList<Effect>> ListEffects();
    Task<Effect> GetEffect(int effectId);
    Task<Effect?> GetEffectByCode(string code);
    Task<string> GetNextEffectCode();
    Task<SaveData> SaveEffect(Effect value);
    Task DeleteEffect(int effectId);

    Task<IList<ControlValue>> ListControlValues();
    Task<ControlValue?> GetControlValue(int controlValueId);
    Task<ControlValue?> GetControlValueByCode(string code);
    Task<string> GetNextControlValueCode();
    Task<SaveData> SaveControlValue(ControlValue value);
    Task DeleteControlValue(int controlValueId);

    Task<IList<Script>> ListScripts();
    Task<Script?> GetScript(int scriptId);
    Task<Script?> GetScriptByCode(string code);
    Task<string> GetNextScriptCode();
    Task<SaveData> SaveScript(Script value);
    Task DeleteScript(int scriptId);
    Task<string?> GetScriptStoreJson(int scriptId);
    /// <summary>
    /// The script store sits in its own StoreJson column, apart from the Data column that Transform
    /// fills, so it is read and written without the rest of the script.
    /// </summary>
    Task SaveScriptStoreJson(int scriptId, string json);

    Task<InstalledPlugin> RegisterInstalledPlugin(InstalledPlugin value);
    Task<IList<InstalledPlugin>> ListInstalledPlugins();
    Task<string?> GetInstalledPluginSettingsJson(string code);
    Task SaveInstalledPluginSettingsJson(string code, string json);
    Task<string?> GetInstalledPluginStateJson(string code);
    Task SaveInstalledPluginStateJson(string code, string json);
    Task SetInstalledPluginAvailableVersion(string code, string availableVersion);
    Task SetInstalledPluginAutoUpdate(string code, bool? autoUpdate);
    Task SetInstalledPluginEnabled(string code, bool enabled);
    Task DeleteInstalledPlugin(string code);

    Task<GenericValueSetting?> GetPluginSetting(string pluginName);
    Task<SaveData> SavePluginSetting(string pluginName, string value);
    Task<IList<CustomMenuSettingData>> ListCustomMenuSettings();
    Task<IList<SaveData>> SaveCustomMenuSettings(IList<CustomMenuSettingData> values);
    /// <summary>
    /// Pairs each pending setting with a string key. SetGenericValueSettingBackup then takes a key,
    /// an id and a content hash. The PluginSetting and CustomMenuSetting tables each have
    /// ContentHash and BackupContentHash columns.
    /// </summary>
    Task<IList<(string, GenericValueSetting)>> ListPendingBackupSettings();
    Task SetGenericValueSettingBackup(string key, int id, string contentHash);

    /// <summary>
    /// Devices are found by a string id. The DeviceId column of DeviceDetails is NOT NULL and has
    /// no index.
    /// </summary>
    Task<DeviceDetails> GetDeviceDetails(string deviceId);
    Task UpdateDeviceDetails(DeviceDetails details);
}
