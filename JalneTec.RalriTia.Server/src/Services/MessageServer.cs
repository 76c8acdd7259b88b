/*
 * Acts as the server's service facade. Most members pass straight through to the data manager. The
 * rest combine stored records with files in the cue and sound folders, start or stop playback
 * through the port operation, audio and fixture managers, and assemble backups. Playback and
 * timeline building read a record, resolve its content path from the current host config folders,
 * and hand a player or an engine timeline to those managers. Wire requests reach ProcessRequest,
 * which publishes reported server states to ServerStateUpdated subscribers. Backups write
 * temporary JSON files next to the content files, pass the whole set on, and then delete the
 * temporaries listed in Cleanup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.BusinessObject.Storage;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.DataAccess;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using AuditModels = JalneTec.RalriTia.BusinessObject.AuditModels;
using Timeline = JalneTec.RalriTia.BusinessObject.Timeline;
using TimelineEvent = JalneTec.RalriTia.BusinessObject.TimelineEvent;

namespace JalneTec.RalriTia.Services;

public class MessageServer : IMessageServer, IServerOperations, ILocalOperations
{
    /// <summary>
    /// Used by every serializer in this class: the preset, timeline, cue and sound backup records
    /// and the backup id file. Enums are written as upper-case strings, and the converter's second
    /// argument still lets integer values be read. ObjectCreationHandling.Replace only affects
    /// deserialization, so it has no effect on the serialize calls made here.
    /// </summary>
    private readonly JsonSerializerSettings jsonSettings = new()
    {
        Converters = new List<JsonConverter>{new StringEnumConverter(new UpperCaseNamingStrategy(), true) },
        ObjectCreationHandling = ObjectCreationHandling.Replace
    };
    /// <summary>
    /// Exposes the subject only as an observable, so subscribers can read but not push states. Each
    /// item pairs the instance id that sent the report with the reported state, as published by
    /// ProcessRequest.
    /// </summary>
    public IObservable<(string,CurrentServerState)> ServerStateUpdated =>
        serverStateUpdatedSubject.AsObservable();

    private readonly ILogger log;
    private readonly ILoggerFactory loggerFactory;
    private readonly IDataManager dataManager;
    private readonly IConfigManager configManager;
    private readonly IFixtureManager fixtureManager;
    private readonly IIoManager ioManager;
    private readonly IBackupManager backupManager;
    private readonly PortOperationManager portOperationManager;
    private readonly IAudioManager audioManager;
    private readonly IMqttManager mqttManager;
    private readonly IExtConnManager extConnManager;
    private readonly IServiceProvider serviceProvider;
    /// <summary>
    /// A plain Subject with no replay: a subscriber only sees states reported after it subscribed.
    /// OnNext runs the subscribers synchronously on the thread that handles the wire request.
    /// </summary>
    private readonly ISubject<(string,CurrentServerState)> serverStateUpdatedSubject = new Subject<(string,CurrentServerState)>();
    /// <summary>
    /// Read from the current host config on every access, so a changed folder applies to the next
    /// path built by GetCueFullFileName, CloneCue, DeleteCue and the backup helpers.
    /// </summary>
    private string CueFolder => configManager.CurrentHostConfig.CueFolder;
    private string SoundFolder => configManager.CurrentHostConfig.SoundFolder;
    private readonly HttpClient httpClient = new();
    /// <summary>
    /// Has a single slot, so only one BackupSettingsToCloud run uploads pending settings at a time.
    /// A second caller blocks its thread in WaitOne until the first run releases the slot in its
    /// finally block.
    /// </summary>
    private readonly Semaphore backupUploadSemaphore = new Semaphore(1, 1);

    /// <summary>
    /// Only stores the injected services. Nothing is started and no files are touched, so
    /// construction order with the other managers does not matter here.
    /// </summary>
    public MessageServer(ILogger<MessageServer> logger,
        ILoggerFactory loggerFactory,
        IConfigManager configManager,
        IDataManager dataManager,
        IFixtureManager fixtureManager,
        IIoManager ioManager,
        IBackupManager backupManager,
        IAudioManager audioManager,
        IMqttManager mqttManager,
        IExtConnManager extConnManager,
        PortOperationManager portOperationManager,
        IServiceProvider serviceProvider)
    {
        log = logger;
        this.loggerFactory = loggerFactory;
        this.configManager = configManager;
        this.dataManager = dataManager;
        this.fixtureManager = fixtureManager;
        this.ioManager = ioManager;
        this.portOperationManager = portOperationManager;
        this.backupManager = backupManager;
        this.audioManager = audioManager;
        this.mqttManager = mqttManager;
        this.extConnManager = extConnManager;
        this.serviceProvider = serviceProvider;
    }

    /// <summary>
    /// Handles one request that arrived over the wire from another instance, identified by
    /// instanceId. Audit info is set before dispatch, so any audit written while handling the
    /// request carries its user, source and client IP. Only CurrentServerData is supported. It
    /// publishes the state and returns a null response. An unknown operation, or an exception such
    /// as an invalid cast of Data, produces a failed InternalResponse with the message, exception
    /// type name and stack trace. Nothing is rethrown to the wire layer.
    /// </summary>
    internal Task<InternalResponse?> ProcessRequest(string instanceId, InternalRequest request)
    {
        try
        {
            // When AuditSource is null nothing is set here, so the request runs with whatever
            // audit info the data manager already holds.
            if(request.AuditSource != null)
                dataManager.SetAuditInfo(request.UserId, request.AuditSource.Value, request.ClientIP);

            switch (request.Operation)
            {
                case "CurrentServerData":
                    // Published synchronously. An exception thrown by a subscriber lands in the
                    // catch below and becomes a failed response for the sender.
                    serverStateUpdatedSubject.OnNext((instanceId,(CurrentServerState)request.Data!));
                    return Task.FromResult<InternalResponse?>(null);
                default:
                    // An unknown operation is not treated as an exception: it is logged as a
                    // warning and answered with Success false and the operation name in ErrorText.
                    log.LogWarning("Unsupported wire operation '{Operation}' from {InstanceId}", request.Operation, instanceId);
                    return Task.FromResult<InternalResponse?>(new InternalResponse { Success = false, ErrorText = $"Unsupported operation: {request.Operation}" });
            }
        }
        catch (Exception ex)
        {
            log.LogWarning(ex, "Error while processing wire request '{Operation}': {Message}", request.Operation, ex.Message);
            return Task.FromResult<InternalResponse?>(new InternalResponse { Success = false, ErrorText = ex.Message, ErrorType = AssemblyHelper.GetTypeName(ex.GetType()), StackTrace = ex.StackTrace });
        }
    }

    /// <summary>
    /// Passes the user, source and client IP to the data manager. Audit entries written through it
    /// afterwards are attributed to these values.
    /// </summary>
    public void SetAuditInfo(int? userId, AuditSources source, string? clientIP)
    {
        dataManager.SetAuditInfo(userId, source, clientIP);
    }
    
    public AuditInfo CurrentAuditInfo { get => dataManager.CurrentAuditInfo; }

    #region Cue

    public Task<string> GetNextCueCode()
    {
        return dataManager.GetNextCueCode();
    }

    public Task<int> GetCueCount()
    {
        return dataManager.GetCueCount();
    }

    public Task<bool> HasAnyCues()
    {
        return dataManager.HasAnyCues();
    }

    public Task<bool> HasAnySounds()
    {
        return dataManager.HasAnySounds();
    }

    /// <summary>
    /// Creates a new cue from an existing one, including its files. The fetched record is renamed
    /// with a "Copy of " prefix and given the next free code. Its id is reset to 0 so SaveCue
    /// inserts a new row, and ExternalId and Favorite are cleared on the copy. Files are copied
    /// only after the save, because the copy's file names are derived from the new id. Cue types
    /// other than File and Static get only the database record. The returned SaveData describes the
    /// new cue, not the source.
    /// </summary>
    public async Task<SaveData> CloneCue(int sourceId)
    {
        var orig = await dataManager.GetCue(sourceId);
        orig.Name = "Copy of " + orig.Name;
        orig.Code = await dataManager.GetNextCueCode();
        orig.ExternalId = null;
        orig.CueId = 0;
        orig.Favorite = false;
        var ret = await dataManager.SaveCue(orig);

        // Writes the new id back onto the fetched object so the file names below are built for the
        // copy. Example: source cue 12 saved as 40 copies the content, index and waveform files of
        // 12 to those of 40.
        orig.CueId = ret.Id;
        if (orig.CueType == CueTypes.File)
        {
            // Both names go through GetCueFullFileName with the same cue type, so the copy keeps
            // the source's file extension.
            var origFilename = GetCueFullFileName(sourceId, orig.CueType);
            var copyFilename = GetCueFullFileName(orig.CueId, orig.CueType);
            // Time-sequenced cues also have an index file. It is copied only when the source
            // index file exists.
            File.Copy(origFilename, copyFilename, true);

            // The index names come from IndexBuilder applied to the content file names, so they
            // follow the same source and copy ids.
            var origIdxpath = IndexBuilder.GetIndexFilename(origFilename);
            var copyIdxpath = IndexBuilder.GetIndexFilename(copyFilename);
            if (File.Exists(origIdxpath))
                File.Copy(origIdxpath, copyIdxpath, true);

            // The waveform file is optional and copied only when the source has one. Overwrite is
            // allowed, so a leftover file with the new id is replaced.
            var origWavePath = Path.Combine(CueFolder, Cue.GetWaveformFileName(sourceId));
            if (File.Exists(origWavePath))
            {
                var copyWavePath = Path.Combine(CueFolder, Cue.GetWaveformFileName(orig.CueId));
                File.Copy(origWavePath, copyWavePath, true);
            }

            log.LogInformation("Cloned cue {CueId} to file {Filename} with {Bytes:N0} bytes, code {PlayerCode}",
            orig.CueId, copyFilename, orig.Bytes, orig.Code);
        }
        else if (orig.CueType == CueTypes.Static)
        {
            var origWavePath = Path.Combine(CueFolder, Cue.GetWaveformFileName(sourceId));
            if (File.Exists(origWavePath))
            {
                var copyWavePath = Path.Combine(CueFolder, Cue.GetWaveformFileName(orig.CueId));
                File.Copy(origWavePath, copyWavePath, true);
            }

            var origFilename = GetCueFullFileName(sourceId, orig.CueType);
            var copyFilename = GetCueFullFileName(orig.CueId, orig.CueType);
            File.Copy(origFilename, copyFilename, true);

            log.LogInformation("Cloned cue {CueId} to file {Filename} with {Bytes:N0} bytes, code {PlayerCode}",
            orig.CueId, copyFilename, orig.Bytes, orig.Code);
        }
        return ret;
    }

    public Task<Cue> GetCue(int cueId)
    {
        return dataManager.GetCue(cueId);
    }

    public Task<Cue> GetCueByCode(string code)
    {
        return dataManager.GetCueByCode(code);
    }

    /// <summary>
    /// Save the value and return the identifier
    /// </summary>
    public Task<SaveData> SaveCue(Cue value)
    {
        return dataManager.SaveCue(value);
    }

    #endregion

    #region Sound
    public Task<Sound> GetSound(int soundId)
    {
        return dataManager.GetSound(soundId);
    }

    public Task<Sound?> GetSoundByCode(string code)
    {
        return dataManager.GetSoundByCode(code);
    }

    /// <summary>
    /// Save the value and return the identifier
    /// </summary>
    public Task<SaveData> SaveSound(Sound value)
    {
        return dataManager.SaveSound(value);
    }
    #endregion

    #region Timeline
    public Task<Timeline> GetTimelineByCode(string code)
    {
        return dataManager.GetTimelineByCode(code);
    }
    #endregion

    #region Preset
    public Task<Preset?> GetPresetByCode(string code)
    {
         return dataManager.GetPresetByCode(code);       
    }

    /// <summary>
    /// The OnlyAdmin filter runs in memory after the data manager returns the full list. ListCues,
    /// ListSounds and ListTimelines instead pass the filter into the query as an expression.
    /// </summary>
    public async Task<IList<Preset>> ListPresets(string? searchPattern, bool includeContent, bool excludeOnlyAdminItems)
    {
        IList<Preset> presets = await dataManager.ListPresets(searchPattern, includeContent);
        
        // Filter out presets with OnlyAdmin flag if requested
        if (excludeOnlyAdminItems)
        {
            // ToList materializes the filtered sequence, so the returned IList does not re-run the
            // Where on each enumeration.
            presets = presets.Where(p => !p.OnlyAdmin).ToList();
        }
        
        return presets;
    }
    #endregion

    #region Output
    public Task<IList<Output>> ListOutputs()
    {
        return dataManager.ListOutputs();
    }
    #endregion

    #region Output Event
    public Task<OutputEvent?> GetOutputEventByCode(string code)
    {
        return dataManager.GetOutputEventByCode(code);
    }

    public Task<IList<OutputEvent>> ListOutputEvents()
    {
        return dataManager.ListOutputEvents();
    }
    #endregion

    #region Input Triggers
    public Task<IList<InputTrigger>> ListInputTriggers()
    {
        return dataManager.ListInputTriggers();
    }
    #endregion

    #region Input Mappings
    public Task<IList<InputMapping>> ListInputMappings()
    {
        return dataManager.ListInputMappings();
    }
    #endregion

    #region Cue Fade Mask
    public Task<IList<CueFadeMask>> ListCueFadeMasks()
    {
        return dataManager.ListCueFadeMasks();
    }
    #endregion

    #region Channel Rules
    public Task<IList<ChannelRule>> ListChannelRules()
    {
        return dataManager.ListChannelRules();
    }
    #endregion

    #region Schedule
    public Task<IList<Schedule>> ListSchedules()
    {
        return dataManager.ListSchedules();
    }

    public Task AddSnoozedSchedule(DateTime until)
    {
        return dataManager.AddSnoozedSchedule(until);
    }

    public Task ResumeSnoozedSchedules()
    {
        return dataManager.ResumeSnoozedSchedules();
    }
    #endregion

    #region Login
    public Task<int?> GetFixtureProfileIdFromExternalId(string externalId)
    {
        return dataManager.GetFixtureProfileIdFromExternalId(externalId);
    }
    #endregion

    #region User

    public Task<User> GetUser(int userId)
    {
        return dataManager.GetUser(userId);
    }
    
    public Task<User?> GetUserFromToken(string token)
    {
        return dataManager.GetUserFromToken(token);
    }

    public Task<IList<User>> ListLoginUsers()
    {
        return dataManager.ListLoginUsers();
    }

    public Task<Role> GetRole(int roleId)
    {
        return dataManager.GetRole(roleId);
    }
    public Task<IList<Api>> ListApis(bool? remoteControl)
    {
        return dataManager.ListApis(remoteControl);
    }

    public Task<User?> AuthenticatePin(string pin)
    {
        return dataManager.AuthenticatePin(pin);
    }

    public Task<Api?> AuthenticateApi(string apiKey)
    {
        return dataManager.AuthenticateApi(apiKey);
    }
    #endregion

    #region ControlSurface

    public Task<IList<ControlSurface>> ListControlSurfaces()
    {
        return dataManager.ListControlSurfaces();
    }

    public Task<ControlSurface> GetControlSurface(int controlSurfaceId)
    {
        return dataManager.GetControlSurface(controlSurfaceId);
    }

    public Task<SaveData> SaveControlSurface(ControlSurface value)
    {
        return dataManager.SaveControlSurface(value);
    }

    public Task DeleteControlSurface(int controlSurfaceId)
    {
        return dataManager.DeleteControlSurface(controlSurfaceId);
    }
    #endregion

    #region OscClient

    public Task<IList<OscClient>> ListOscClients()
    {
        return dataManager.ListOscClients();
    }

    public Task<OscClient> GetOscClient(int oscClientId)
    {
        return dataManager.GetOscClient(oscClientId);
    }

    public Task<SaveData> SaveOscClient(OscClient value)
    {
        return dataManager.SaveOscClient(value);
    }

    public Task DeleteOscClient(int oscClientId)
    {
        return dataManager.DeleteOscClient(oscClientId);
    }
    #endregion

    #region MonitoredDevice

    public Task<IList<MonitoredDeviceInfo>> ListMonitoredDevices()
    {
        return dataManager.ListMonitoredDevices();
    }

    public Task<MonitoredDeviceInfo> GetMonitoredDevice(int monitoredDeviceId)
    {
        return dataManager.GetMonitoredDevice(monitoredDeviceId);
    }

    public Task<SaveData> SaveMonitoredDevice(MonitoredDeviceInfo value)
    {
        return dataManager.SaveMonitoredDevice(value);
    }

    public Task DeleteMonitoredDevice(int monitoredDeviceId)
    {
        return dataManager.DeleteMonitoredDevice(monitoredDeviceId);
    }

    #endregion

    #region MonitoredAttribute

    public Task<IList<MonitoredAttributeInfo>> ListMonitoredAttributes()
    {
        return dataManager.ListMonitoredAttributes();
    }

    public Task<IList<MonitoredAttributeInfo>> ListMonitoredAttributesForDevice(string deviceKey)
    {
        return dataManager.ListMonitoredAttributesForDevice(deviceKey);
    }

    public Task<MonitoredAttributeInfo> GetMonitoredAttribute(int monitoredAttributeId)
    {
        return dataManager.GetMonitoredAttribute(monitoredAttributeId);
    }

    public Task<SaveData> SaveMonitoredAttribute(MonitoredAttributeInfo value)
    {
        return dataManager.SaveMonitoredAttribute(value);
    }

    public Task DeleteMonitoredAttribute(int monitoredAttributeId)
    {
        return dataManager.DeleteMonitoredAttribute(monitoredAttributeId);
    }
    #endregion

    #region Audit

    public Task<IList<Audit>> ListAudits(int take)
    {
        return dataManager.ListAudits(take);
    }

    public Task<int> GetAuditCount()
    {
        return dataManager.GetAuditCount();
    }

    /// <summary>
    /// Add a new audit entry.
    /// </summary>
    /// <param name="type">The audit type.</param>
    /// <param name="source">The source being EditClient or ControlSurface.</param>
    /// <param name="userId">The user Id if logged in.</param>
    /// <param name="clientIP">The ip of the client.</param>
    /// <param name="details">Calculated details that cannot be added later.</param>
    public Task<int> AddAudit(AuditTypes type, AuditSources source, int? userId, string? clientIP, string? details)
    {
        return dataManager.AddAudit(type, source, userId, clientIP, details);
    }

    /// <summary>
    /// Add a new audit entry based only on the AuditType and custom text.
    /// </summary>
    /// <param name="type">The audit type.</param>
    /// <param name="details">Calculated details that cannot be added later.</param>
    public Task<int?> AddAuditSimple(AuditTypes type, string? details)
    {
        return dataManager.AddAudit(type, details);
    }

    public Task<int?> AddAuditModel(AuditTypes type, AuditModels.IAuditModel auditModel)
    {
        return dataManager.AddAudit(type, auditModel);
    }

    /// <summary>
    /// Delete soft-deleted items older than the provided date
    /// </summary>
    /// <param name="deleteBefore"></param>
    public Task<int> DeleteSoftDeleted(DateTime deleteBefore)
    {
        return dataManager.DeleteSoftDeleted(deleteBefore);
    }

    #endregion

    #region Output
    public Task<Output> GetOutput(int outputId)
    {
        return dataManager.GetOutput(outputId);
    }

    public Task<Output?> GetOutputByCode(string code)
    {
        return dataManager.GetOutputByCode(code);
    }
    
    public Task<string> GetNextOutputCode()
    {
        return dataManager.GetNextOutputCode();
    }

    /// <summary>
    /// Save the value and return the identifier
    /// </summary>
    public Task<SaveData> SaveOutput(Output value)
    {
        return dataManager.SaveOutput(value);
    }

    public Task DeleteOutput(int outputId)
    {
        return dataManager.DeleteOutput(outputId);
    }
    #endregion

    #region Zone
    public Task<IList<Zone>> ListZones()
    {
        return dataManager.ListZones();
    }

    public Task<Zone> GetZone(int zoneId)
    {
        return dataManager.GetZone(zoneId);
    }

    public Task<string> GetNextZoneCode()
    {
        return dataManager.GetNextZoneCode();
    }

    /// <summary>
    /// Save the value and return the identifier
    /// </summary>
    public Task<SaveData> SaveZone(Zone value)
    {
        return dataManager.SaveZone(value);
    }

    public Task DeleteZone(int zoneId)
    {
        return dataManager.DeleteZone(zoneId);
    }
    #endregion

    #region Effect

    public Task<IList<Effect>> ListEffects()
    {
        return dataManager.ListEffects();
    }

    public Task<Effect> GetEffect(int effectId)
    {
        return dataManager.GetEffect(effectId);
    }

    public Task<Effect?> GetEffectByCode(string code)
    {
        return dataManager.GetEffectByCode(code);
    }

    public Task<string> GetNextEffectCode()
    {
        return dataManager.GetNextEffectCode();
    }

    /// <summary>
    /// Save the value and return the identifier
    /// </summary>
    public Task<SaveData> SaveEffect(Effect value)
    {
        return dataManager.SaveEffect(value);
    }

    public Task DeleteEffect(int effectId)
    {
        return dataManager.DeleteEffect(effectId);
    }
    #endregion


    #region Input Mapping
    public Task<InputMapping> GetInputMapping(int inputMappingId)
    {
        return dataManager.GetInputMapping(inputMappingId);
    }

    /// <summary>
    /// Save the value and return the identifier
    /// </summary>
    public Task<SaveData> SaveInputMapping(InputMapping value)
    {
        return dataManager.SaveInputMapping(value);
    }

    public Task DeleteInputMapping(int inputMappingId)
    {
        return dataManager.DeleteInputMapping(inputMappingId);
    }
    #endregion

    #region Users
    /// <summary>
    /// Same as GetUser, but with the zone elements attached. Used for update
    /// </summary>
    public Task<User> GetFullUser(int userId)
    {
        return dataManager.GetFullUser(userId);        
    }
    public Task<IList<User>> ListUsers()
    {
        return dataManager.ListUsers();
    }

    /// <summary>
    /// Save the value and return the identifier
    /// </summary>
    public Task<SaveData> SaveUser(User value)
    {
        return dataManager.SaveUser(value);
    }

    public Task DeleteUser(int userId)
    {
        return dataManager.DeleteUser(userId);
    }
    #endregion

    #region Role
    public Task<IList<Role>> ListRoles()
    {
        return dataManager.ListRoles();
    }

    /// <summary>
    /// Save the value and return the identifier
    /// </summary>
    public Task<SaveData> SaveRole(Role value)
    {
        return dataManager.SaveRole(value);
    }

    public Task DeleteRole(int roleId)
    {
        return dataManager.DeleteRole(roleId);
    }
    #endregion

    #region Api
    public Task<Api> GetApi(int apiId)
    {
        return dataManager.GetApi(apiId);
    }
    /// <summary>
    /// Save the value and return the identifier
    /// </summary>
    public Task<SaveData> SaveApi(Api value)
    {
        return dataManager.SaveApi(value);
    }

    public Task DeleteApi(int apiId)
    {
        return dataManager.DeleteApi(apiId);
    }
    #endregion

    #region InputTrigger
    public Task<InputTrigger> GetInputTrigger(int inputTriggerId)
    {
        return dataManager.GetInputTrigger(inputTriggerId);
    }

    public Task<string> GetNextInputTriggerCode()
    {
        return dataManager.GetNextInputTriggerCode();
    }

    public Task<SaveData> SaveInputTrigger(InputTrigger value)
    {
        return dataManager.SaveInputTrigger(value);
    }

    public Task DeleteInputTrigger(int inputTriggerId)
    {
        return dataManager.DeleteInputTrigger(inputTriggerId);
    }

    public Task<int> GetInputTriggerCount()
    {
        return dataManager.GetInputTriggerCount();
    }

    public Task<bool> HasAnyInputTriggers()
    {
        return dataManager.HasAnyInputTriggers();
    }
    #endregion

    #region OutputEvent
    public Task<OutputEvent> GetOutputEvent(int outputEventId)
    {
        return dataManager.GetOutputEvent(outputEventId);
    }

    public Task<string> GetNextOutputEventCode()
    {
        return dataManager.GetNextOutputEventCode();
    }

    public Task<SaveData> SaveOutputEvent(OutputEvent value)
    {
        return dataManager.SaveOutputEvent(value);
    }

    public Task DeleteOutputEvent(int outputEventId)
    {
        return dataManager.DeleteOutputEvent(outputEventId);
    }

    public Task<int> GetOutputEventCount()
    {
        return dataManager.GetOutputEventCount();
    }

    public Task<bool> HasAnyOutputEvents()
    {
        return dataManager.HasAnyOutputEvents();
    }
    #endregion

    #region ControlValue

    public Task<ControlValue?> GetControlValue(int controlValueId)
    {
        return dataManager.GetControlValue(controlValueId);
    }

    public Task<ControlValue?> GetControlValueByCode(string code)
    {
        return dataManager.GetControlValueByCode(code);
    }

    public Task<IList<ControlValue>> ListControlValues()
    {
        return dataManager.ListControlValues();
    }

    public Task<string> GetNextControlValueCode()
    {
        return dataManager.GetNextControlValueCode();
    }

    public Task<SaveData> SaveControlValue(ControlValue value)
    {
        return dataManager.SaveControlValue(value);
    }

    public Task DeleteControlValue(int controlValueId)
    {
        return dataManager.DeleteControlValue(controlValueId);
    }

    #endregion

    #region Script

    public Task<Script?> GetScript(int scriptId)
    {
        return dataManager.GetScript(scriptId);
    }

    public Task<Script?> GetScriptByCode(string code)
    {
        return dataManager.GetScriptByCode(code);
    }

    public Task<IList<Script>> ListScripts()
    {
        return dataManager.ListScripts();
    }

    public Task<string> GetNextScriptCode()
    {
        return dataManager.GetNextScriptCode();
    }

    public Task<SaveData> SaveScript(Script value)
    {
        return dataManager.SaveScript(value);
    }

    public Task DeleteScript(int scriptId)
    {
        return dataManager.DeleteScript(scriptId);
    }

    public Task<string?> GetScriptStoreJson(int scriptId)
    {
        return dataManager.GetScriptStoreJson(scriptId);
    }

    public Task SaveScriptStoreJson(int scriptId, string json)
    {
        return dataManager.SaveScriptStoreJson(scriptId, json);
    }

    public Task<InstalledPlugin> RegisterInstalledPlugin(InstalledPlugin value)
    {
        return dataManager.RegisterInstalledPlugin(value);
    }

    public Task<IList<InstalledPlugin>> ListInstalledPlugins()
    {
        return dataManager.ListInstalledPlugins();
    }

    public Task<string?> GetInstalledPluginSettingsJson(string code)
    {
        return dataManager.GetInstalledPluginSettingsJson(code);
    }

    public Task SaveInstalledPluginSettingsJson(string code, string json)
    {
        return dataManager.SaveInstalledPluginSettingsJson(code, json);
    }

    public Task<string?> GetInstalledPluginStateJson(string code)
    {
        return dataManager.GetInstalledPluginStateJson(code);
    }

    public Task SaveInstalledPluginStateJson(string code, string json)
    {
        return dataManager.SaveInstalledPluginStateJson(code, json);
    }

    public Task SetInstalledPluginAvailableVersion(string code, string availableVersion)
    {
        return dataManager.SetInstalledPluginAvailableVersion(code, availableVersion);
    }

    public Task SetInstalledPluginAutoUpdate(string code, bool? autoUpdate)
    {
        return dataManager.SetInstalledPluginAutoUpdate(code, autoUpdate);
    }

    public Task SetInstalledPluginEnabled(string code, bool enabled)
    {
        return dataManager.SetInstalledPluginEnabled(code, enabled);
    }

    public Task DeleteInstalledPlugin(string code)
    {
        return dataManager.DeleteInstalledPlugin(code);
    }

    #endregion

    #region Schedule

    public Task<Schedule> GetSchedule(int scheduleId)
    {
        return dataManager.GetSchedule(scheduleId);
    }

    public Task<Schedule?> GetScheduleByCode(string code)
    {
        return dataManager.GetScheduleByCode(code);
    }

    public Task<string> GetNextScheduleCode()
    {
        return dataManager.GetNextScheduleCode();
    }

    public Task<SaveData> SaveSchedule(Schedule value)
    {
        return dataManager.SaveSchedule(value);
    }

    public Task DeleteSchedule(int scheduleId)
    {
        return dataManager.DeleteSchedule(scheduleId);
    }

    #endregion

    #region Timeline

    public Task<Timeline> GetTimeline(int timelineId)
    {
        return dataManager.GetTimeline(timelineId);
    }

    public Task<string> GetNextTimelineCode()
    {
        return dataManager.GetNextTimelineCode();
    }

    public Task<int> GetTimelineCount()
    {
        return dataManager.GetTimelineCount();
    }

    public Task<bool> HasAnyTimelines()
    {
        return dataManager.HasAnyTimelines();
    }

    public Task<SaveData> SaveTimeline(Timeline value)
    {
        return dataManager.SaveTimeline(value);
    }
    #endregion

    #region Fixture

    public Task<FixtureInstance> GetFixtureInstance(int fixtureInstanceId)
    {
        return dataManager.GetFixtureInstance(fixtureInstanceId);
    }

    public Task<FixtureProfile> GetFixtureProfile(int fixtureProfileId)
    {
        return dataManager.GetFixtureProfile(fixtureProfileId);
    }

    public Task<
        string> GetNextFixtureInstanceCode()
    {
        return dataManager.GetNextFixtureInstanceCode();
    }

    public Task<IList<FixtureInstance>> ListFixtureInstances()
    {
        return dataManager.ListFixtureInstances();
    }

    public Task<IList<FixtureInstance>> ListFixtureInstancesInZone(int? zoneId)
    {
        return dataManager.ListFixtureInstancesInZone(zoneId);
    }

    public Task<IList<FixtureProfile>> ListFixtureProfiles()
    {
        return dataManager.ListFixtureProfiles();
    }

    public Task<int> GetFixtureCount()
    {
        return dataManager.GetFixtureCount();
    }

    public Task<SaveData> SaveFixtureProfile(FixtureProfile value)
    {
        return dataManager.SaveFixtureProfile(value);
    }

    public Task<SaveData> SaveFixtureInstance(FixtureInstance value)
    {
        return dataManager.SaveFixtureInstance(value);
    }

    public Task DeleteFixtureInstance(int fixtureInstanceId)
    {
        return dataManager.DeleteFixtureInstance(fixtureInstanceId);
    }

    public Task DeleteFixtureProfile(int fixtureProfileId)
    {
        return dataManager.DeleteFixtureProfile(fixtureProfileId);
    }
    #endregion

    #region Channel Rules

    public Task<CueFadeMask> GetCueFadeMask(int cueFadeMaskId)
    {
        return dataManager.GetCueFadeMask(cueFadeMaskId);
    }

    public Task<ChannelRule> GetChannelRule(int channelRuleId)
    {
        return dataManager.GetChannelRule(channelRuleId);
    }

    public Task<SaveData> SaveChannelRule(ChannelRule value)
    {
        return dataManager.SaveChannelRule(value);
    }

    public Task DeleteChannelRule(int channelRuleId)
    {
        return dataManager.DeleteChannelRule(channelRuleId);
    }

    public Task<SaveData> SaveCueFadeMask(CueFadeMask value)
    {
        return dataManager.SaveCueFadeMask(value);
    }

    public Task DeleteCueFadeMask(int cueFadeMaskId)
    {
        return dataManager.DeleteCueFadeMask(cueFadeMaskId);
    }
    #endregion

    #region Sound

    public Task<IList<SoundLink>> GetSoundUsage(int soundId)
    {
        return dataManager.GetSoundUsage(soundId);
    }

    /// <summary>
    /// Get the next available code
    /// </summary>
    public Task<string> GetNextSoundCode()
    {
        return dataManager.GetNextSoundCode();
    }

    public Task<int> GetSoundCount()
    {
        return dataManager.GetSoundCount();
    }
    #endregion

    #region Preset
    public Task<Preset> GetPreset(int presetId)
    {
        return dataManager.GetPreset(presetId);
    }

    /// <summary>
    /// Get the next available code
    /// </summary>
    /// <returns></returns>
    public Task<string> GetNextPresetCode()
    {
        return dataManager.GetNextPresetCode();
    }

    public Task<int> GetPresetCount()
    {
        return dataManager.GetPresetCount();
    }

    public Task<bool> HasAnyPresets()
    {
        return dataManager.HasAnyPresets();
    }

    /// <summary>
    /// Save the value and return the identifier.value.PresetId
    /// </summary>
    public Task<SaveData> SavePreset(Preset value)
    {
        return dataManager.SavePreset(value);
    }

    public Task DeletePreset(int presetId)
    {
        return dataManager.DeletePreset(presetId);
    }
    #endregion

    #region PluginSetting

    public Task<GenericValueSetting?> GetPluginSetting(string pluginName)
    {
        return dataManager.GetPluginSetting(pluginName);
    }

    /// <summary>
    /// The setting is saved first. A cloud upload of all pending settings is then started without
    /// awaiting it, so the caller gets the save result right away. Upload errors are only logged
    /// inside BackupSettingsToCloud and never reach this caller.
    /// </summary>
    public async Task<SaveData> SavePluginSetting(string pluginName, string value)
    {
        var ret = await dataManager.SavePluginSetting(pluginName, value);
        // Task.Run keeps the blocking semaphore wait in BackupSettingsToCloud off the caller's
        // thread. The returned task is discarded.
        _ = Task.Run(BackupSettingsToCloud);
        return ret;
    }

    #endregion
    #region All Settings
    public Task<IList<CustomMenuSettingData>> ListCustomMenuSettings()
    {
        return dataManager.ListCustomMenuSettings();
    }

    /// <summary>
    /// Same pattern as SavePluginSetting: a batch save, then a fire-and-forget upload of pending
    /// settings whose failures are only logged.
    /// </summary>
    public async Task<IList<SaveData>> SaveCustomMenuSettings(IList<CustomMenuSettingData> values)
    {
        var ret = await dataManager.SaveCustomMenuSettings(values);
        _ = Task.Run(BackupSettingsToCloud);
        return ret;
    }

    #endregion

    public Task<bool> HasAnyFavorites()
    {
        return dataManager.HasAnyFavorites();
    }

    /// <summary>
    /// The fixture manager call returns void, so the completed task returned here does not wait for
    /// the fade to finish.
    /// </summary>
    public Task FadeMasterDimmer(Milliseconds? duration, double destination)
    {
        fixtureManager.FadeMasterDimmer(duration, destination);
        return Task.CompletedTask;
    }
    public Task FadeZoneDimmer(int zoneId, Milliseconds? duration, double destination)
    {
        fixtureManager.FadeZoneDimmer(zoneId, duration, destination);
        return Task.CompletedTask;
    }

    /// <summary>
    /// A null generator type is passed on unchanged to the fixture manager. SetGlobalEffectById is
    /// the variant that builds a generator from a stored effect.
    /// </summary>
    public Task SetGlobalEffect(EffectGenerator.GeneratorType? effect)
    {
        fixtureManager.SetGlobalEffect(effect);
        return Task.CompletedTask;
    }

    public Task SetZoneEffect(int zoneId, EffectGenerator.GeneratorType? effect)
    {
        fixtureManager.SetZoneEffect(zoneId, effect);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Builds a generator from the stored effect's generator type, parameters and colors, and
    /// applies it globally together with the effect id. When the data manager returns null for the
    /// id, nothing changes.
    /// </summary>
    public async Task SetGlobalEffectById(int effectId)
    {
        var effect = await dataManager.GetEffect(effectId);
        if (effect == null)
            return;

        var generator = EffectGenerator.CreateEffect(effect.Generator, effect.Parameters, effect.Colors);
        fixtureManager.SetGlobalEffect(generator, effect.EffectId);
    }

    /// <summary>
    /// Same as SetGlobalEffectById, but the generator is limited to the given zone.
    /// </summary>
    public async Task SetZoneEffectById(int zoneId, int effectId)
    {
        var effect = await dataManager.GetEffect(effectId);
        if (effect == null)
            return;

        var generator = EffectGenerator.CreateEffect(effect.Generator, effect.Parameters, effect.Colors);
        fixtureManager.SetZoneEffect(zoneId, generator, effect.EffectId);
    }

    /// <summary>
    /// No preset is passed, so the fade is not tied to a preset code as it is in FadeToPreset.
    /// </summary>
    public Task FadeToState(Milliseconds? duration, FixtureState destination)
    {
        return fixtureManager.FadeToStateAsync(duration, destination, null);
    }

    /// <summary>
    /// Applies a stored preset. With isToggle, a preset that is already active is stopped over the
    /// given duration instead. Otherwise the preset entries are resolved to a fixture state,
    /// intensities are optionally scaled, and the state is faded in. Each entry that names an
    /// effect then gets a generator applied at global, zone or fixture scope, tagged with the
    /// preset code.
    /// </summary>
    public async Task FadeToPreset(int presetId, Milliseconds? duration, bool isToggle, double? dimmerScale)
    {
        var preset = await dataManager.GetPreset(presetId);
        if (isToggle && fixtureManager.IsPresetActive(preset.Code))
        {
            fixtureManager.StopPreset(preset.Code, duration);
            return;
        }

        var state = await fixtureManager.ResolveEntriesAsync(preset.Entries);

        // A null dimmerScale means 1, and at exactly 1 the loop is skipped. Example: a zone
        // intensity of 0.8 with scale 0.5 becomes 0.4. Only intensity modifiers are scaled; color
        // and custom modifiers stay as resolved.
        var scale = dimmerScale ?? 1d;
        if (scale != 1d && state.IntensityModifiers != null)
            foreach (var zoneId in state.IntensityModifiers.Keys.ToList())
                state.IntensityModifiers[zoneId].Intensity *= scale;

        // When all three modifier sets are null the fade is skipped and the current fixture state
        // is left as it is. The effect entries below are still applied.
        if (state.IntensityModifiers != null || state.ColorModifiers != null || state.CustomModifiers != null)
            await fixtureManager.FadeToStateAsync(duration, state, preset);

        // Entries are handled one at a time in preset order. An entry whose effect code is not
        // found is skipped without affecting the others.
        foreach (var entry in preset.Entries.Where(e => !string.IsNullOrEmpty(e.EffectCode)))
        {
            var effect = await dataManager.GetEffectByCode(entry.EffectCode!);
            if (effect == null)
                continue;

            var generator = EffectGenerator.CreateEffect(effect.Generator, effect.Parameters, effect.Colors);
            switch (entry.ScopeType)
            {
                case PresetScopeType.Global:
                    fixtureManager.SetGlobalEffect(generator, effect.EffectId, preset.Code);
                    break;
                case PresetScopeType.Zone:
                    if (entry.ScopeCode != null)
                    {
                        // Zone entries refer to the zone by code, so the zone is looked up to get
                        // its id. An unknown zone code applies no effect for that entry.
                        var zone = await dataManager.GetZoneByCode(entry.ScopeCode);
                        if (zone != null)
                            fixtureManager.SetZoneEffect(zone.ZoneId, generator, effect.EffectId, preset.Code);
                    }
                    break;
                case PresetScopeType.Fixture:
                    // Fixture scope passes the entry's code as a one-element array. A null
                    // ScopeCode applies nothing.
                    if (entry.ScopeCode != null)
                        fixtureManager.SetFixtureEffect(new[] { entry.ScopeCode }, generator, effect.EffectId, preset.Code);
                    break;
            }

            // Runs once for each entry whose effect was found, even when its scope matched no zone
            // or fixture, or its ScopeType is none of the three cases.
            fixtureManager.FadeEffectDimmerIn(duration, preset.Code);
        }
    }

    /// <summary>
    /// The state is read synchronously and wrapped in a completed task.
    /// </summary>
    public Task<FixtureState> GetFixtureState()
    {
        var state = fixtureManager.GetFixtureState();
        return Task.FromResult(state);
    }

    /// <summary>
    /// Stops the file player, then writes a StopOutput audit. The audit is written whether or not
    /// anything was playing.
    /// </summary>
    public async Task StopFilePlayback(bool forceSendBlackout)
    {
        portOperationManager.StopFilePlayer(forceSendBlackout);
        await dataManager.AddAudit(AuditTypes.StopOutput);
    }

    /// <summary>
    /// Stops all sound players. Unlike StopFilePlayback, it writes no audit.
    /// </summary>
    public Task StopSoundPlayback()
    {
        audioManager.StopAllPlayers();
        return Task.CompletedTask;
    }

    public Task StopAllTimelines()
    {
        portOperationManager.StopAllTimelines();
        return Task.CompletedTask;
    }

    public Task<FixtureControlData?> GetFixtureControlData(int fixtureInstanceId)
    {
        return Task.FromResult(fixtureManager.GetFixtureControlData( fixtureInstanceId));
    }

    public Task<HashSet<string>> GetAllFixtureFunctions(bool includeDisabled)
    {
        return Task.FromResult(fixtureManager.GetAllFixtureFunctions(includeDisabled));
    }

    public Task<HashSet<string>> GetFixtureFunctions(int fixtureInstanceId)
    {
        return Task.FromResult(fixtureManager.GetFixtureFunctions(fixtureInstanceId));
    }

    public Task UpdateFixtureControl(int fixtureInstanceId, FixtureModifier modifier)
    {
        // The modifier is tagged with this class's name as its source.
        fixtureManager.UpdateFixtureModifier(fixtureInstanceId, modifier, nameof(MessageServer));
        return Task.CompletedTask;
    }

    public Task FadeOutCue(Milliseconds? fadeOut)
    {
        portOperationManager.FadeOutCue(fadeOut);
        return Task.CompletedTask;
    }

    public Task FadeOutSound(Milliseconds? fadeOut)
    {
        audioManager.FadeOutAllPlayers(fadeOut);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Plays a stored cue. With isToggle and the cue already playing at the same channel offset,
    /// zone and layer, playback is faded out and null is returned. If the cue is already playing
    /// and reentrant playback is off, it is resumed when the port manager reports it resumable, or
    /// else left alone, and null is returned. A fresh start optionally loads the linked sound,
    /// starts the cue player, writes a PlayCue audit and returns the player's SeekId.
    /// </summary>
    public async Task<int?> PlayCue(
        int cueId,
        int loop,
        Milliseconds? fadeIn,
        Milliseconds? fadeOut,
        int channelOffset,
        Milliseconds? startPos,
        bool isToggle)
    {
        var cue = await dataManager.GetCue(cueId);

        // A null PlaybackLayer is treated as layer 0 here and in every call below, so the toggle
        // check, the play-data lookup and the player all use the same layer. The toggle calls
        // FadeOutCue, which takes only the fade time and no cue id.
        if (isToggle && portOperationManager.IsCuePlaying(cueId, channelOffset, cue.ZoneId, cue.PlaybackLayer ?? 0))
        {
            portOperationManager.FadeOutCue(fadeOut);
            await dataManager.AddAudit(AuditTypes.StopOutput);
            return default;
        }

        // Fills alreadyPlaying and resumable for the same cue, offset, zone and layer. These two
        // flags choose between a fresh start, a resume or doing nothing.
        portOperationManager.GetCuePlayData(cueId, channelOffset, cue.ZoneId, cue.PlaybackLayer ?? 0, out var alreadyPlaying, out var resumable);

        // With ReentrantPlayback the cue starts again even while it is already playing. Without
        // it, an already playing cue goes to the resume branch.
        if (configManager.CurrentHostConfig.ReentrantPlayback || !alreadyPlaying)
        {
            var fullCueFileName = GetCueFullFileName(cue.CueId, cue.CueType);

            ISoundPlayer? soundPlayer = null;
            // The sound is optional. With no audio device, no linked SoundId, or a lookup that
            // returns null, the cue plays with a null sound player.
            if (audioManager.Available && cue.SoundId != null)
            {
                var sound = await dataManager.GetSound(cue.SoundId.Value);
                if (sound != null)
                {
                    var fullSoundFileName = GetSoundFullFileName(sound.SoundId, sound.FileFormat);
                    // The volume is the sound's own volume times the cue's sound volume, e.g. 0.8
                    // × 0.5 = 0.4. The sound starts after the cue's SoundOffsetMS on front
                    // channels 1 and 2. The loop argument is 0 when the cue loops its sound and
                    // null otherwise. The sound's in and out points are used unchanged.
                    soundPlayer = audioManager.LoadSound(
                        fullSoundFileName,
                        sound.SoundId,
                        sound.Code,
                        sound.Name,
                        0,
                        new(cue.SoundOffsetMS),
                        sound.Volume * cue.SoundVolume,
                        Speakers.Front_Channel1and2,
                        cue.SoundLoop ? 0 : null,
                        Milliseconds.FromMS(sound.InPointMS),
                        Milliseconds.FromMS(sound.OutPointMS),
                        null,
                        cue.RestartSoundAtLoop);
                }
            }

            // The last argument passes the cue's used cosmos ids as a set only when the list is
            // non-empty and the cue has neither ChannelStart nor ChannelEnd. A channel-limited cue
            // passes null.
            var cuePlayer = await portOperationManager.PlayCue(
                fullCueFileName,
                cue.PeriodMS,
                cue.FileDurationMS,
                loop,
                cue.CueId,
                cue.Code,
                cue.Name,
                cue.CueType,
                cue.SoundId != null,
                cue.Dimmer,
                fadeIn,
                fadeOut,
                cue.Bounce,
                channelOffset,
                cue.PlaybackLayer ?? 0,
                soundPlayer,
                Milliseconds.FromMS(cue.InPointMS),
                Milliseconds.FromMS(cue.OutPointMS),
                startPos,
                cue.ZoneId,
                cue.Priority,
                cue.UsedCosmosIds?.Count > 0 && !cue.ChannelStart.HasValue && !cue.ChannelEnd.HasValue ?
                    cue.UsedCosmosIds.ToHashSet() : null);

            // Only a fresh start is audited as PlayCue, with the cue's id, code and name as JSON.
            // A toggle stop audits StopOutput, and a resume audits nothing.
            await dataManager.AddAudit(AuditTypes.PlayCue,
            JsonConvert.SerializeObject(new AuditModels.PlayCue()
            {
                InternalId = cue.CueId,
                Code = cue.Code,
                Name = cue.Name
            }));
            return cuePlayer.SeekId;
        }
        else
        {
            // Resume is keyed only by the data type and cue id, not by the channel offset or layer
            // used for the play-data lookup.
            if (resumable)
                portOperationManager.Resume(PlayingDataTypes.Cue, cueId);
            else
                log.LogDebug("Already playing cue {CueId}", cueId);
        }
        return default;
    }

    /// <summary>
    /// Plays a stored sound on the given speakers, or on front channels 1 and 2 when speakers is
    /// null. The toggle and already-playing checks come before the audio device check, so toggling
    /// off works without reaching it. With no audio device it throws ArgumentException. A played
    /// sound is entered in the port manager's operation status and removed again when playback
    /// ends. The method returns the player's SeekId, or null when nothing was started.
    /// </summary>
    public async Task<int?> PlaySound(
        int soundId,
        int loop,
        Milliseconds? fadeIn,
        Milliseconds? fadeOut,
        Speakers? speakers,
        Milliseconds? startPos,
        bool isToggle)
    {
        var actualSpeakers = speakers ?? Speakers.Front_Channel1and2;

        if (isToggle && audioManager.IsPlaying(soundId, actualSpeakers))
        {
            // The toggle fades out all sound players, not only this sound, using the given
            // fade-out time.
            audioManager.FadeOutAllPlayers(fadeOut);
            return default;
        }

        // Without reentrant playback, a second request for a sound already playing on the same
        // speakers is ignored and returns null.
        if (!configManager.CurrentHostConfig.ReentrantPlayback && audioManager.IsPlaying(soundId, actualSpeakers))
        {
            log.LogDebug("Already playing sound {SoundId}", soundId);
            return default;
        }

        if (!audioManager.Available)
            throw new ArgumentException("No sound card available");

        var sound = await dataManager.GetSound(soundId);
        var fullFileName = GetSoundFullFileName(sound.SoundId, sound.FileFormat);
        var useFadeIn = fadeIn;
        var useFadeOut = fadeOut;
        // Passes 1 where PlayCue passes 0, and passes no loop argument. Looping is handled by the
        // loop count given to Play below.
        var soundPlayer = audioManager.LoadSound(
            fullFileName,
            sound.SoundId,
            sound.Code,
            sound.Name,
            1,
            Milliseconds.Zero,
            sound.Volume,
            actualSpeakers,
            inPoint: Milliseconds.FromMS(sound.InPointMS),
            outPoint: Milliseconds.FromMS(sound.OutPointMS));

        // LoadSound can return null. Then nothing is played, tracked or audited, and null is
        // returned.
        if (soundPlayer == null)
            return default;

        // When concurrent playback is off, other players on these speakers are faded out over the
        // new sound's fade-in time. The new player's id is passed along with the speakers.
        if (!configManager.CurrentHostConfig.ConcurrentSoundPlayback)
            audioManager.FadeOutAllPlayers(useFadeIn, soundPlayer.PlayerId, actualSpeakers);

        soundPlayer.Play(loop, useFadeIn, useFadeOut, startPos);

        // The sound is entered by hand in the port manager's operation status, keyed by its
        // internal sound id and labelled "Snd" plus the player id.
        var opStatus = portOperationManager.OperationStatus.Value;
        opStatus.StartPlaying(PlayingDataTypes.Sound, soundPlayer.InternalSoundId!.Value,
                soundPlayer.Code!, soundPlayer.Name!,
                soundPlayer.DurationMS, false, true, false,
                $"Snd{soundPlayer.PlayerId}");

        // When playback ends, the status entry is removed and the status is republished. The same
        // status instance captured above is updated.
        soundPlayer.DonePlayingObservable.Subscribe(_ =>
        {
            opStatus.EndPlaying(PlayingDataTypes.Sound, soundPlayer.InternalSoundId!.Value);
            portOperationManager.UpdateCurrentOperationStatus();
        });
        portOperationManager.UpdateCurrentOperationStatus();

        return soundPlayer.SeekId;
    }

    /// <summary>
    /// Builds an engine timeline from the stored timeline and starts it through the port manager. A
    /// timeline with a duration of 0 or less, or with no events, returns null without playing.
    /// </summary>
    public async Task<int?> PlayTimeline(int timelineId, Milliseconds? startPos)
    {
        var timeline = await dataManager.GetTimeline(timelineId);

        if (timeline.DurationMS <= 0 || timeline.Events.Count == 0)
            return default;

        var tl = await BuildTimelineInstance(timeline);

        Milliseconds? timelineStartPos = startPos;
        var timelineInstanceId = await portOperationManager.PlayTimeline(timeline.TimelineId, timeline.Code, timeline.Name,
            tl, timeline.Loop, timelineStartPos);

        // Only a start from the beginning (null or zero position) is audited, so seeking into a
        // running timeline adds no PlayTimeline audit.
        if (timelineStartPos == null || timelineStartPos == Milliseconds.Zero)
        {
            await dataManager.AddAudit(AuditTypes.PlayTimeline, JsonConvert.SerializeObject(new AuditModels.PlayTimeline()
            {
                InternalId = timeline.TimelineId,
                Code = timeline.Code,
                Name = timeline.Name
            }));
        }

        return timelineInstanceId;
    }

    public Task SetNewPin(int userId, string newPin)
    {
        return dataManager.SetNewPin(userId, newPin);
    }

    /// <summary>
    /// The value is passed on as given. No hashing happens in this method.
    /// </summary>
    public Task SetNewPassword(int userId, string newPasswordHash)
    {
        return dataManager.SetNewPassword(userId, newPasswordHash);
    }

    public Task<bool> ResetAdminLogin(string newPin, AuditSources auditSource)
    {
        return dataManager.ResetAdminLogin(newPin, auditSource);
    }

    public Task<DateTime?> GetScheduleSnooze(DateTime now)
    {
        return dataManager.GetScheduleSnooze(now);
    }

    /// <summary>
    /// Attempt to fix the database. These are just some tries to fix things that were missing
    /// in earlier versions.
    /// </summary>
    /// <returns></returns>
    public async Task CheckDatabase()
    {
        // Fills in missing content hashes. For each cue and sound whose ContentHash is null or
        // empty and whose content file exists, the SHA-256 of the file is computed and the record
        // is saved. Records without a file keep an empty hash. The first exception stops all
        // remaining work and is only logged.
        try
        {
            var cues = await dataManager.ListCues(null, x => string.IsNullOrEmpty(x.ContentHash));
            foreach (var cue in cues)
            {
                log.LogDebug("Calculating hash for cue {CueId} - {Name}", cue.CueId, cue.Name);
                var fullCueFileName = GetCueFullFileName(cue.CueId, cue.CueType);
                if (File.Exists(fullCueFileName))
                {
                    cue.ContentHash = FileUtility.CalculateSHA256FromFile(fullCueFileName);
                    await dataManager.SaveCue(cue);
                }
            }

            var sounds = await dataManager.ListSounds(null, x => string.IsNullOrEmpty(x.ContentHash));
            foreach (var sound in sounds)
            {
                log.LogDebug("Calculating hash for sound {SoundId} - {SoundName}", sound.SoundId, sound.Name);
                var fullSoundFileName = GetSoundFullFileName(sound.SoundId, sound.FileFormat);
                if (File.Exists(fullSoundFileName))
                {
                    sound.ContentHash = FileUtility.CalculateSHA256FromFile(fullSoundFileName);
                    await dataManager.SaveSound(sound);
                }
            }

        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to check database: {Message}", ex.Message);
        }
    }

    /// <summary>
    /// Same steps as CloneCue: prefix the name, take the next free code, reset the id and Favorite,
    /// save, then copy files named after the new id. The content file copy runs without an
    /// existence check. The waveform is copied only when present. ExternalId is not touched.
    /// </summary>
    public async Task<SaveData> CloneSound(int sourceId)
    {
        var orig = await dataManager.GetSound(sourceId);
        orig.Name = "Copy of " + orig.Name;
        orig.Code = await dataManager.GetNextSoundCode();
        orig.SoundId = 0;
        orig.Favorite = false;
        var ret = await dataManager.SaveSound(orig);

        orig.SoundId = ret.Id;
        var origFilename = GetSoundFullFileName(sourceId, orig.FileFormat);
        var copyFilename = GetSoundFullFileName(orig.SoundId, orig.FileFormat);
        File.Copy(origFilename, copyFilename, true);

        var origWavePath = Path.Combine(SoundFolder, Sound.GetWaveformFileName(sourceId));
        if (File.Exists(origWavePath))
        {
            var copyWavePath = Path.Combine(SoundFolder, Sound.GetWaveformFileName(orig.SoundId));
            File.Copy(origWavePath, copyWavePath, true);
        }

        log.LogInformation("Cloned sound {SoundId} to file {Filename} with {Bytes:N0} bytes, code {PlayerCode}",
            orig.SoundId, copyFilename, orig.Bytes, orig.Code);

        return ret;
    }

    /// <summary>
    /// Copies only the database record and its events. Events keep their PlayCode references, so
    /// the copy plays the same cues, sounds and presets.
    /// </summary>
    public async Task<SaveData> CloneTimeline(int sourceId)
    {
        var orig = await dataManager.GetTimeline(sourceId);
        orig.Name = "Copy of " + orig.Name;
        orig.Code = await dataManager.GetNextTimelineCode();
        orig.TimelineId = 0;
        orig.Favorite = false;
        foreach(var ev in orig.Events)
        {
            ev.TimelineEventId = 0; // Clone needs new ids 
        }
        // With the timeline id and every event id at 0, SaveTimeline receives the whole graph as
        // new rows.
        var ret = await dataManager.SaveTimeline(orig);

        orig.TimelineId = ret.Id;

        log.LogInformation("Cloned timeline {TimelineId}, code {PlayerCode}",
            orig.TimelineId, orig.Code);

        return ret;
    }

    /// <summary>
    /// A non-empty name gets a " Copy" suffix, and an empty or null name stays as it is. The copy
    /// is saved with Enabled set to false, and no code is assigned.
    /// </summary>
    public async Task<SaveData> CloneChannelRule(int sourceId)
    {
        var orig = await dataManager.GetChannelRule(sourceId);
        orig.ChannelRuleId = 0;
        if (!String.IsNullOrEmpty(orig.Name))
        {
            orig.Name = orig.Name + " Copy";
        }
        orig.Enabled = false;
        var ret = await dataManager.SaveChannelRule(orig);

        orig.ChannelRuleId = ret.Id;

        log.LogInformation("Cloned Channel Rule {ChannelRuleId}",
            orig.ChannelRuleId);

        return ret;
    }

    /// <summary>
    /// Copies a fade mask with the first cosmos id, counting up from the source's, that no listed
    /// mask uses. Example: source id 3 with existing ids 1, 3, 4, 6 tries 3 and 4, both taken, and
    /// picks 5. The name and the other fields are kept as they are.
    /// </summary>
    public async Task<SaveData> CloneCueFadeMask(int sourceId)
    {
        var orig = await dataManager.GetCueFadeMask(sourceId);

        //Pick a non-clashing cosmos id
        var allFadeMasks = await dataManager.ListCueFadeMasks();

        var newCosmosId = orig.CosmosId;
        while (allFadeMasks.Any(m => m.CosmosId == newCosmosId))
        {
            newCosmosId++;
        }

        orig.CueFadeMaskId = 0;
        orig.CosmosId = newCosmosId;
        var ret = await dataManager.SaveCueFadeMask(orig);

        orig.CueFadeMaskId = ret.Id;

        log.LogInformation("Cloned Cue Fade Mask {CueFadeMaskId} to cosmos id {CosmosId}",
            orig.CueFadeMaskId,orig.CosmosId);

        return ret;
    }

    /// <summary>
    /// Only the name, code and id are changed before saving. All preset entries and flags are
    /// copied as they are.
    /// </summary>
    public async Task<SaveData> ClonePreset(int sourceId)
    {
        var orig = await dataManager.GetPreset(sourceId);
        orig.Name = "Copy of " + orig.Name;
        orig.Code = await dataManager.GetNextPresetCode();
        orig.PresetId = 0;
        var ret = await dataManager.SavePreset(orig);

        orig.PresetId = ret.Id;

        log.LogInformation("Cloned Preset {PresetId}",
            orig.PresetId);

        return ret;
    }

    /// <summary>
    /// The copy keeps the source's CosmosId, StartChannel and Copies unchanged. Only the name, code
    /// and id differ.
    /// </summary>
    public async Task<SaveData> CloneFixture(int sourceId)
    {
        var orig = await dataManager.GetFixtureInstance(sourceId);
        orig.Name = "Copy of " + orig.Name;
        orig.Code = await dataManager.GetNextFixtureInstanceCode();
        orig.FixtureInstanceId = 0;
        var ret = await dataManager.SaveFixtureInstance(orig);

        orig.FixtureInstanceId = ret.Id;

        log.LogInformation("Cloned Fixture {FixtureInstanceId}",
            orig.FixtureInstanceId);

        return ret;
    }

    /// <summary>
    /// Splits a multi-copy fixture into separate fixture instances, one per copy.
    /// </summary>
    /// <param name="sourceId">ID of the fixture instance to split</param>
    /// <returns>Array of new fixture instance IDs created</returns>
    public async Task<int[]> SplitFixture(int sourceId)
    {
        // Reuses the one fetched object: for each slot it is rewritten and saved with id 0, so
        // every save inserts a new single-copy instance. The source is deleted only after all
        // copies have been saved. If a save throws, the source remains, along with any copies
        // already saved. Only 2 to 50 copies are accepted.
        var orig = await dataManager.GetFixtureInstance(sourceId);
        if (orig.Copies <= 1)
            throw new ArgumentException("Only 1 copy");
        if (orig.Copies > 50)
            throw new ArgumentException("Cannot split more than 50 copies");

        // These are captured first because the loop overwrites the same fields on orig.
        var originalCode = orig.Code;
        var originalName = orig.Name;
        var originalCopies = orig.Copies;
        var originalTrims = orig.IntensityTrims;

        // The channel footprint of one copy comes from the live control data's personality.
        // Without control data for the instance the method throws.
        var fixtureControlData = fixtureManager.GetFixtureControlData(orig.FixtureInstanceId);
        if (fixtureControlData == null)
            throw new ArgumentNullException();
        var footprint = fixtureControlData.Personality.MaxChannels;
        if (footprint == 0)
            footprint = 1; // Edge case where there are zero channels in the fixture

        var newIds = new List<int>();
        // Each slot gives a copy index, cosmos id and start channel, computed from the original
        // cosmos id, start channel, footprint and copy count.
        foreach (var slot in FixtureFootprint.Enumerate(orig.CosmosId, orig.StartChannel, footprint, originalCopies))
        {
            orig.FixtureInstanceId = 0;
            orig.Copies = 1;
            // Suffixes are 1-based. Example: code FX with 3 copies gives FX_1, FX_2 and FX_3, and
            // names "Name #1" to "Name #3". CombineFixtures strips these same suffix patterns.
            orig.Code = $"{originalCode}_{slot.CopyIndex + 1}";
            orig.Name = $"{originalName} #{slot.CopyIndex + 1}";
            orig.CosmosId = slot.CosmosId;
            orig.StartChannel = slot.StartChannel;

            // Each copy takes its own trim when the original array has an entry at that index, and
            // 1 otherwise. Example: trims [0.9] on 3 copies give 0.9, 1 and 1.
            double trim = originalTrims != null && slot.CopyIndex < originalTrims.Length
                ? originalTrims[slot.CopyIndex]
                : 1d;
            orig.IntensityTrims = FixtureInstance.NormalizeIntensityTrims(new[] { trim }, 1);
            var ret = await dataManager.SaveFixtureInstance(orig);
            newIds.Add(ret.Id);
        }
        await dataManager.DeleteFixtureInstance(sourceId);

        log.LogInformation("Split Fixture {FixtureInstanceId} in {NewCount} individual copies",
            sourceId, newIds.Count);

        return newIds.ToArray();
    }

    /// <summary>
    /// Combines multiple fixture instances into one consolidated fixture with multiple copies.
    /// Keeps the instance with the lowest cosmos ID and start channel.
    /// </summary>
    /// <param name="sourceIds">Array of fixture instance IDs to combine</param>
    /// <returns>ID of the combined fixture instance</returns>
    public async Task<int> CombineFixtures(int[] sourceIds)
    {
        // Merges fixtures that share profile and personality into one of them. Its Copies becomes
        // the sum of all Copies, and the intensity trims are concatenated in cosmos id, then start
        // channel, order. A numeric "_n" code suffix and a trailing " #n" name suffix are stripped
        // from it. The keeper is saved before the other fixtures are deleted.
        if (sourceIds.Length < 2)
            throw new ArgumentException("At least 2 fixtures required to combine");

        var fixtures = new List<FixtureInstance>();
        // Fixtures are loaded one by one in the order given. The order only matters for the
        // profile comparison, since the keeper is chosen from the sorted list.
        foreach (int sourceId in sourceIds)
        {
            var fixture = await dataManager.GetFixtureInstance(sourceId);
            fixtures.Add(fixture);
        }

        var profileId = fixtures[0].FixtureProfileId;
        var personality = fixtures[0].Personality;

        // Everything is compared with the first fixture. A single mismatch rejects the whole call
        // before anything is changed.
        if (fixtures.Any(f => f.FixtureProfileId != profileId || f.Personality != personality))
            throw new ArgumentException("All fixtures must have the same profile and personality");

        int totalCopies = fixtures.Sum(f => f.Copies);

        var ordered = fixtures
            .OrderBy(f => f.CosmosId)
            .ThenBy(f => f.StartChannel)
            .ToList();
        var keeper = ordered[0];

        // Each fixture contributes max(1, Copies) trims taken from GetCopyTrim. Example: fixtures
        // with 2 and 1 copies give three trims, in keeper order.
        var combinedTrims = new List<double>(totalCopies);
        foreach (var fixture in ordered)
        {
            int copies = Math.Max(1, fixture.Copies);
            for (int copyIndex = 0; copyIndex < copies; copyIndex++)
                combinedTrims.Add(fixture.GetCopyTrim(copyIndex));
        }

        keeper.Copies = totalCopies;
        keeper.IntensityTrims = FixtureInstance.NormalizeIntensityTrims(combinedTrims, totalCopies);

        var code = keeper.Code;
        // Example: "FX_2" becomes "FX". "FX_A" stays the same because the suffix is not an
        // integer. "_2" stays the same because its underscore is at index 0.
        var lastUnderscore = code.LastIndexOf('_');
        if (lastUnderscore > 0 && int.TryParse(code.Substring(lastUnderscore + 1), out _))
            code = code.Substring(0, lastUnderscore);
        keeper.Code = code;

        var keeperName = keeper.Name;
        // Removes a trailing "#digits" together with any whitespace before it. "Par #3" becomes
        // "Par", and "Par #3b" is left unchanged.
        var hashIndex = System.Text.RegularExpressions.Regex.Match(keeperName, @"\s*#\d+$");
        if (hashIndex.Success)
            keeperName = keeperName.Substring(0, hashIndex.Index);
        keeper.Name = keeperName;

        await dataManager.SaveFixtureInstance(keeper);

        // Deletes every other fixture after the keeper is saved, matched by instance id.
        foreach (var discard in fixtures.Where(f => f.FixtureInstanceId != keeper.FixtureInstanceId))
            await dataManager.DeleteFixtureInstance(discard.FixtureInstanceId);

        log.LogInformation("Combined {Count} fixtures into {FixtureInstanceId} with {Copies} copies",
            sourceIds.Length, keeper.FixtureInstanceId, totalCopies);

        return keeper.FixtureInstanceId;
    }

    public async Task<SaveData> CloneEffect(int sourceId)
    {
        var orig = await dataManager.GetEffect(sourceId);
        orig.Name = "Copy of " + orig.Name;
        orig.Code = await dataManager.GetNextEffectCode();
        orig.EffectId = 0;
        var ret = await dataManager.SaveEffect(orig);

        orig.EffectId = ret.Id;

        log.LogInformation("Cloned Effect {EffectId}",
            orig.EffectId);

        return ret;
    }

    public async Task<SaveData> CloneSchedule(int sourceId)
    {
        var orig = await dataManager.GetSchedule(sourceId);
        orig.Name = "Copy of " + orig.Name;
        orig.Code = await dataManager.GetNextScheduleCode();
        orig.ScheduleId = 0;
        var ret = await dataManager.SaveSchedule(orig);

        orig.ScheduleId = ret.Id;

        log.LogInformation("Cloned Schedule {ScheduleId}",
            orig.ScheduleId);

        return ret;
    }

    /// <summary>
    /// Uploads each pending settings value as "&lt;key&gt;.json" with its content hash, then marks
    /// it backed up with the value's id and hash. Because marking follows the upload, a failed
    /// upload leaves that item pending for a later run. The first failure ends the loop and is only
    /// logged. The semaphore is released in finally, so a failure does not block later runs.
    /// </summary>
    public async Task BackupSettingsToCloud()
    {
        using var _ = log.BeginScope("BackupSettingsToCloud");
        backupUploadSemaphore.WaitOne();
        try
        {
            var toUpload = await dataManager.ListPendingBackupSettings();
            foreach (var upload in toUpload)
            {
                log.LogDebug("Uploading backup item: {BackupItem}", upload.Item1);
                await backupManager.UploadStringContentToCloud(upload.Item2.Value, upload.Item1 + ".json", upload.Item2.ContentHash);
                await dataManager.SetGenericValueSettingBackup(upload.Item1, upload.Item2.Id, upload.Item2.ContentHash);
            }
        }
        catch (Exception e)
        {
            log.LogError(e, "Failed to upload, message: {Message}", e.Message);
        }
        finally { backupUploadSemaphore.Release(); }
    }

    /// <summary>
    /// Assigns track numbers to cue, sound and preset events so that overlapping events of the same type
    /// are placed on separate tracks.
    /// </summary>
    private static Dictionary<TimelineEvent, int> NormalizeEventTracks(IEnumerable<TimelineEvent> events)
    {
        // Assigns tracks greedily for each event type. Events are taken in start order, and each
        // goes on the first track whose last end is at or before its start, or on a new track if
        // none fits. A missing or shorter duration counts as 1 ms, so events at the same timestamp
        // get separate tracks. Tracks are 1-based. Example: cues at 0–100, 50–150 and 100–200 get
        // tracks 1, 2 and 1.
        var trackByEvent = new Dictionary<TimelineEvent, int>();
        var overlayGroups = events.Where(x => x.Type is TimelineEventTypes.Cue or TimelineEventTypes.Sound or TimelineEventTypes.Preset)
            .GroupBy(x => x.Type);

        foreach (var group in overlayGroups)
        {
            var trackEndTimes = new List<double>();
            foreach (var item in group.OrderBy(x => x.TimestampMS))
            {
                var start = item.TimestampMS;
                var end = start + Math.Max(item.DurationMS.GetValueOrDefault(), 1d);
                var trackIndex = -1;
                for (var i = 0; i < trackEndTimes.Count; i++)
                {
                    if (start >= trackEndTimes[i])
                    {
                        trackIndex = i;
                        break;
                    }
                }

                if (trackIndex < 0)
                {
                    trackEndTimes.Add(end);
                    trackIndex = trackEndTimes.Count - 1;
                }
                else
                {
                    trackEndTimes[trackIndex] = end;
                }

                trackByEvent[item] = trackIndex + 1;
            }
        }

        return trackByEvent;
    }

    /// <summary>
    /// Converts a stored timeline into an engine timeline. It copies duration, dimmer and positive
    /// fade times, assigns tracks for cue, sound and preset events, and prepares the hold
    /// coordinator when holds exist. Each event then becomes an engine event at its timestamp.
    /// Referenced content is looked up now, but players are loaded by callbacks when the event
    /// runs. Missing content is logged and that event is skipped. Output event, control value,
    /// script and hold events keep their stored TrackId.
    /// </summary>
    public async Task<MagnusEngine.Timeline> BuildTimelineInstance(Timeline input)
    {
        MagnusEngine.Timeline output = new MagnusEngine.Timeline(input.TimelineId, input.Name, input.Code);

        output.DurationMS = new(input.DurationMS);
        output.Dimmer.OnNext(input.Dimmer);
        // Fade times of 0 or less leave the engine timeline's own fade settings untouched.
        if (input.FadeInDurationMS > 0)
            output.FadeInDuration = new(input.FadeInDurationMS);
        if (input.FadeOutDurationMS > 0)
            output.FadeOutDuration = new(input.FadeOutDurationMS);

        // Only cue, sound and preset events appear in this map, which is why only those cases
        // index it.
        var trackByEvent = NormalizeEventTracks(input.Events);

        if (input.Events.Any(x => x.Type == TimelineEventTypes.Hold))
        {
            // Resolved at build time. The release codes are the non-blank PlayCodes of hold
            // events, registered before any event runs. The same codes become each hold's
            // ReleaseTriggerCode below.
            var holdCoordinator = serviceProvider.GetRequiredService<ITimelineHoldCoordinator>();
            var releaseCodes = input.Events
                .Where(x => x.Type == TimelineEventTypes.Hold && !string.IsNullOrWhiteSpace(x.PlayCode))
                .Select(x => x.PlayCode!)
                .ToList();
            holdCoordinator.PrepareTimeline(input.TimelineId, releaseCodes);
        }

        foreach (var ev in input.Events)
        {
            switch (ev.Type)
            {
                case TimelineEventTypes.Sound:
                    {
                        var sound = await dataManager.GetSoundByCode(ev.PlayCode!);
                        if (sound == null)
                        {
                            log.LogWarning("Sound with code {SoundCode} used in timeline was not found", ev.PlayCode);
                            continue;
                        }
                        var fullSoundFileName = GetSoundFullFileName(sound.SoundId, sound.FileFormat);
                        // This runs when the event fires. The event's duration caps the engine's
                        // maxDuration, so the shorter one wins, and the event's duration is used
                        // when the engine gives none. Example: event 5000 ms with engine 8000
                        // gives 5000, and with engine 3000 gives 3000.
                        var soundEvent = new TimelineEventSound($"Int_{ev.TimelineEventId}", async (maxDuration) =>
                        {
                            if (ev.DurationMS is { } eventDurationMs)
                            {
                                var eventDuration = Milliseconds.FromMS(eventDurationMs);
                                if (eventDuration < maxDuration || maxDuration == null)
                                    maxDuration = Milliseconds.FromMS(eventDurationMs);
                            }

                            log.LogInformation("Loading sound for internal id {SoundId}", sound.SoundId);
                            // The event's in and out points are applied relative to the sound's
                            // own trims. See CombineInOutPoints for a worked example.
                            var (inPoint, outPoint) = CombineInOutPoints(sound.InPointMS, sound.OutPointMS, ev.InPointMS, ev.OutPointMS);

                            return audioManager.LoadSound(fullSoundFileName, sound.SoundId, sound.Code, sound.Name, 1,
                                Milliseconds.Zero,
                                sound.Volume,
                                Speakers.Front_Channel1and2, 
                                inPoint: inPoint,
                                outPoint: outPoint,
                                maxDuration: maxDuration);
                        }
                        , ev.Loop);

                        if (ev.FadeOutDurationMS > 0)
                            soundEvent.FadeOutDuration = Milliseconds.FromMS(ev.FadeOutDurationMS);
                        if (ev.FadeInDurationMS > 0)
                            soundEvent.FadeInDuration = Milliseconds.FromMS(ev.FadeInDurationMS);
                        soundEvent.Pan = ev.Pan;
                        soundEvent.PlaybackLayer = ev.PlaybackLayer;
                        // Exclusion is delegated to the audio manager, which gets the player and
                        // the crossfade value.
                        soundEvent.ApplyExclusion = (player, crossfade) => audioManager.StopConflictingPlayers(player, crossfade);

                        output.AddEvent(ev.TimestampMS, soundEvent, trackByEvent[ev]);
                        soundEvent.EventDimmer.OnNext(ev.Dimmer);
                        output.HasSoundEvents = true;
                        break;
                    }
                case TimelineEventTypes.Cue:
                    {
                        var cue = await dataManager.GetCueByCode(ev.PlayCode!);
                        if (cue == null)
                        {
                            log.LogWarning("Cue with code {PlayerCode} used in timeline was not found", ev.PlayCode);
                            continue;
                        }
                        var fullCueFileName = GetCueFullFileName(cue.CueId, cue.CueType);

                        // Only a positive event duration caps the cue player. A null or 0 duration
                        // leaves it uncapped.
                        double? maxDuration = null;
                        if (ev.DurationMS is > 0)
                            maxDuration = ev.DurationMS.Value;

                        // Layer precedence is the event's layer, then the cue's layer, then 0.
                        var effectiveLayer = ev.PlaybackLayer ?? cue.PlaybackLayer ?? 0;

                        // File cues become capture events that load a FilePlayer with trims,
                        // bounce and, for cues without a channel range, the expected cosmos ids.
                        // Static cues become snapshot events that load a StaticPlayer. Any other
                        // cue type throws, which aborts the whole build.
                        var cueEvent = cue.CueType == CueTypes.File
                            ? (DimmableTimelineEvent)new TimelineEventCaptureCue($"Int_{ev.TimelineEventId}", async () =>
                            {
                                var (inp, outp) = CombineInOutPoints(cue.InPointMS, cue.OutPointMS, ev.InPointMS, ev.OutPointMS);
                                var player = await portOperationManager.LoadPlayer(fullCueFileName, cue.PeriodMS,
                                    Milliseconds.FromMS(maxDuration), cue.CueId, cue.CueType, cue.Bounce,
                                    inPoint: inp, outPoint: outp);
                                player.ZoneId = cue.ZoneId;
                                player.PlaybackLayer = effectiveLayer;
                                if (player is FilePlayer filePlayer && cue.UsedCosmosIds?.Count > 0
                                    && !cue.ChannelStart.HasValue && !cue.ChannelEnd.HasValue)
                                    filePlayer.ExpectedCosmosIds = cue.UsedCosmosIds.ToHashSet();
                                // The as cast gives null when the loaded player is not a
                                // FilePlayer.
                                return player as FilePlayer;
                            }, ev.Loop, cue.Bounce)
                            {
                                ApplyExclusion = (player, faderIn, fade) => portOperationManager.StopConflictingPlayers(player, faderIn, fade)
                            }
                            : cue.CueType == CueTypes.Static ? new TimelineEventSnapshotCue($"Int_{ev.TimelineEventId}", async () =>
                            {
                                var player = await portOperationManager.LoadPlayer(fullCueFileName, cue.PeriodMS, Milliseconds.FromMS(maxDuration), cue.CueId, cue.CueType);
                                player.ZoneId = cue.ZoneId;
                                player.PlaybackLayer = effectiveLayer;
                                return player as StaticPlayer;
                            })
                            {
                                ApplyExclusion = (player, faderIn, fade) => portOperationManager.StopConflictingPlayers(player, faderIn, fade)
                            }
                            : throw new NotImplementedException();
                        if (ev.FadeOutDurationMS > 0)
                            cueEvent.FadeOutDuration = Milliseconds.FromMS(ev.FadeOutDurationMS);
                        if (ev.FadeInDurationMS > 0)
                            cueEvent.FadeInDuration = Milliseconds.FromMS(ev.FadeInDurationMS);
                        output.AddEvent(ev.TimestampMS, cueEvent, trackByEvent[ev]);
                        cueEvent.EventDimmer.OnNext(ev.Dimmer);
                        output.HasLightEvents = true;
                        break;
                    }
                case TimelineEventTypes.Preset:
                    {
                        var preset = await dataManager.GetPresetByCode(ev.PlayCode!);
                        if (preset == null)
                        {
                            log.LogWarning("Preset with code {PresetCode} used in timeline was not found", ev.PlayCode);
                            continue;
                        }
                        // This fade-in is passed to the state fade and to the effect dimmer fade
                        // when the event fires. The FadeInDuration property below is only set when
                        // the value is positive.
                        var fadeIn = Milliseconds.FromMS(ev.FadeInDurationMS);

                        var capturedPreset = preset;
                        // Activation resolves and fades the preset state, without the toggle or
                        // dimmer scale that FadeToPreset offers. It then applies the effect
                        // entries and fades the effect dimmer in once if any effect was found. The
                        // stop callback stops the preset by code, using zero when no fade is
                        // given.
                        var presetEvent = new TimelineEventPreset($"Int_{ev.TimelineEventId}_{ev.PlayCode}", async () =>
                        {
                            var state = await fixtureManager.ResolveEntriesAsync(capturedPreset.Entries);
                            await fixtureManager.FadeToStateAsync(fadeIn, state, capturedPreset);

                            bool anyEffect = false;
                            foreach (var entry in capturedPreset.Entries.Where(e => !string.IsNullOrEmpty(e.EffectCode)))
                            {
                                var tlEffect = await dataManager.GetEffectByCode(entry.EffectCode!);
                                if (tlEffect == null)
                                    continue;

                                var generator = EffectGenerator.CreateEffect(tlEffect.Generator, tlEffect.Parameters, tlEffect.Colors);
                                switch (entry.ScopeType)
                                {
                                    case PresetScopeType.Global:
                                        fixtureManager.SetGlobalEffect(generator, tlEffect.EffectId, capturedPreset.Code);
                                        break;
                                    case PresetScopeType.Fixture:
                                        if (entry.ScopeCode != null)
                                            fixtureManager.SetFixtureEffect(new List<string> { entry.ScopeCode }, generator, tlEffect.EffectId, capturedPreset.Code);
                                        break;
                                    case PresetScopeType.Zone:
                                        if (entry.ScopeCode != null)
                                        {
                                            var tlZone = await dataManager.GetZoneByCode(entry.ScopeCode);
                                            if (tlZone != null)
                                                fixtureManager.SetZoneEffect(tlZone.ZoneId, generator, tlEffect.EffectId, capturedPreset.Code);
                                        }
                                        break;
                                }
                                anyEffect = true;
                            }

                            if (anyEffect)
                                fixtureManager.FadeEffectDimmerIn(fadeIn, capturedPreset.Code);
                        }, fadeDuration => fixtureManager.StopPreset(capturedPreset.Code, fadeDuration ?? Milliseconds.Zero));

                        // Only a positive event duration limits how long the preset event lasts.
                        if (ev.DurationMS is > 0)
                            presetEvent.MaxDurationMS = Milliseconds.FromMS(ev.DurationMS.Value);
                        if (ev.FadeInDurationMS > 0)
                            presetEvent.FadeInDuration = Milliseconds.FromMS(ev.FadeInDurationMS);
                        if (ev.FadeOutDurationMS > 0)
                            presetEvent.FadeOutDuration = Milliseconds.FromMS(ev.FadeOutDurationMS);
                        output.AddEvent(ev.TimestampMS, presetEvent, trackByEvent[ev]);
                        presetEvent.EventDimmer.OnNext(ev.Dimmer);
                        output.HasLightEvents = true;
                        break;
                    }
                case TimelineEventTypes.OutputEvent:
                    {
                        var outputEvent = await dataManager.GetOutputEventByCode(ev.PlayCode!);
                        if (outputEvent == null)
                        {
                            log.LogWarning("Output event with code {OutputEventCode} used in timeline was not found", ev.PlayCode);
                            continue;
                        }
                        // The output event record is fetched at build time. The closure activates
                        // that captured record, so edits saved later are not seen by this timeline
                        // instance.
                        var oeEvent = new TimelineEventCustom($"Int_{ev.TimelineEventId}",
                            async () => await extConnManager.ActivateOutputEvent(outputEvent));
                        output.AddEvent(ev.TimestampMS, oeEvent, ev.TrackId);
                        break;
                    }
                case TimelineEventTypes.ControlValue:
                    {
                        if (string.IsNullOrEmpty(ev.PlayCode))
                        {
                            log.LogWarning("Control Value timeline event {EventId} has no code", ev.TimelineEventId);
                            break;
                        }
                        // The closure captures these values as they are at build time.
                        var cvCode = ev.PlayCode;
                        var cvOperation = ev.ControlValueOperation;
                        var cvSetValue = ev.ControlValueSetValue;
                        var cvFadeMs = ev.DurationMS;
                        var cvEvent = new TimelineEventCustom($"Cv_{ev.TimelineEventId}",
                            async () =>
                            {
                                // The control value manager is resolved when the event fires, not
                                // when the timeline is built.
                                var cvManager = serviceProvider.GetRequiredService<JalneTec.RalriTia.Interfaces.IControlValueManager>();
                                await cvManager.ProcessOperation(cvCode, cvOperation, cvSetValue, cvFadeMs);
                            });
                        output.AddEvent(ev.TimestampMS, cvEvent, ev.TrackId);
                        break;
                    }
                case TimelineEventTypes.Script:
                    {
                        if (string.IsNullOrEmpty(ev.PlayCode))
                        {
                            log.LogWarning("Script timeline event {EventId} has no code", ev.TimelineEventId);
                            break;
                        }
                        var timelineScriptCode = ev.PlayCode;
                        var scriptEvent = new TimelineEventCustom($"Script_{ev.TimelineEventId}",
                            async () =>
                            {
                                var scriptManager = serviceProvider.GetRequiredService<JalneTec.RalriTia.Interfaces.IScriptManager>();
                                // Queues the script by code with source TIMELINE. The event does
                                // not wait for the script itself to run.
                                await scriptManager.QueueRunByCode(timelineScriptCode, new ScriptInvocation { Source = "TIMELINE" });
                            });
                        output.AddEvent(ev.TimestampMS, scriptEvent, ev.TrackId);
                        break;
                    }
                case TimelineEventTypes.Hold:
                    {
                        var holdTimelineId = input.TimelineId;
                        // A duration or fade of 0 or less becomes null, meaning no timeout or no
                        // release fade. A blank PlayCode gives no release trigger code.
                        var holdConfig = new JalneTec.RalriTia.Models.TimelineHoldConfig
                        {
                            TimeoutMS = ev.DurationMS is > 0 ? ev.DurationMS : null,
                            ReleaseFadeMS = ev.FadeOutDurationMS > 0 ? ev.FadeOutDurationMS : null,
                            CompleteLoopOnRelease = ev.CompleteLoopOnRelease,
                            ReleaseTriggerCode = string.IsNullOrWhiteSpace(ev.PlayCode) ? null : ev.PlayCode
                        };
                        var holdEvent = new TimelineEventCustom($"Hold_{ev.TimelineEventId}",
                            () =>
                            {
                                // The coordinator is resolved when the hold event fires, and
                                // engages the hold for this timeline's id with the config built
                                // above.
                                var holdCoordinator = serviceProvider.GetRequiredService<ITimelineHoldCoordinator>();
                                holdCoordinator.EngageHold(holdTimelineId, holdConfig);
                            });
                        output.AddEvent(ev.TimestampMS, holdEvent, ev.TrackId);
                        break;
                    }
                // Comment events add nothing. Unknown events are logged and skipped, and any other
                // type throws, abandoning the build.
                case TimelineEventTypes.Comment:
                    break;
                case TimelineEventTypes.Unknown:
                    log.LogWarning("Skipping unknown timeline event type {RawType} in timeline {TimelineId}", ev.RawType, input.TimelineId);
                    break;
                default:
                    throw new NotImplementedException($"Unhandled event type {ev.Type}");
            }
        }
        return output;
    }

    /// <summary>
    /// Runs the output event immediately, outside any timeline, and returns whatever string the ext
    /// connection manager reports.
    /// </summary>
    public async Task<string?> TestOutputEvent(int outputEventId)
    {
        var outputEvent = await dataManager.GetOutputEvent(outputEventId);
        return await extConnManager.ActivateOutputEvent(outputEvent);
    }

    #region File Duration Update Built-in
    /// <summary>
    /// The admin filter is passed into the data query. The method also repairs while listing: each
    /// File cue over 1000 bytes with a zero duration, no used cosmos ids or a zero period is
    /// re-analyzed one at a time. The analysis can save the cue, or delete it when its file is
    /// missing or tiny, so listing can write to the database. Returned items carry the updates made
    /// in place.
    /// </summary>
    public async Task<IList<Cue>> ListCues(string? searchPattern, bool excludeOnlyAdminItems)
    {
        // Build the filter expression based on excludeOnlyAdminItems
        Expression<Func<DataModel.Cue, bool>>? extraFilter = excludeOnlyAdminItems
            ? c => !c.OnlyAdmin
            : null;
        
        var list = await dataManager.ListCues(searchPattern, extraFilter);

        // Update missing durations
        foreach (var item in list.Where(x => x.CueType == CueTypes.File && x.Bytes > 1000 && 
            (x.FileDurationMS == Milliseconds.Zero || !x.UsedCosmosIds.Any() || x.PeriodMS == Milliseconds.Zero)))
        {
            log.LogWarning("Updating duration on cue {CueId}", item.CueId);
            await UpdateCueFromAnalyzer(item);
        }
        return list;
    }

    /// <summary>
    /// Same pattern as ListCues. Each sound over 1000 bytes with zero bits, sample rate or channels
    /// is re-read from its file, which can save it or delete it.
    /// </summary>
    public async Task<IList<Sound>> ListSounds(string? searchPattern, bool excludeOnlyAdminItems)
    {
        // Build the filter expression based on excludeOnlyAdminItems
        Expression<Func<DataModel.Sound, bool>>? extraFilter = excludeOnlyAdminItems
            ? s => !s.OnlyAdmin
            : null;
        
        var list = await dataManager.ListSounds(searchPattern, extraFilter);

        // Update missing format details
        foreach (var item in list.Where(x => x.Bytes > 1000 && (x.Bits == 0 ||
            x.SampleRate == 0 || x.Channels == 0)))
        {
            log.LogWarning("Updating format on sound {SoundId}", item.SoundId);
            await UpdateSoundFromContent(item);
        }
        return list;
    }

    /// <summary>
    /// No repair pass here. The filter is passed to the data manager and the result returned as it
    /// is.
    /// </summary>
    public async Task<IList<Timeline>> ListTimelines(string? searchPattern, bool excludeOnlyAdminItems)
    {
        Expression<Func<DataModel.Timeline, bool>>? extraFilter = excludeOnlyAdminItems
            ? t => !t.OnlyAdmin
            : null;

        return await dataManager.ListTimelines(searchPattern, extraFilter);
    }

    /// <summary>
    /// Re-reads one sound's format whatever its current fields are. A missing or tiny file deletes
    /// the record.
    /// </summary>
    public async Task UpdateSoundDetails(int soundId)
    {
        var item = await dataManager.GetSound(soundId);
        await UpdateSoundFromContent(item);
    }

    /// <summary>
    /// A missing file or one under 100 bytes deletes the cue record. Otherwise the file is probed
    /// and analyzed for duration, used cosmos ids and frame period. Fields are updated only when
    /// they differ, and the cue is saved once at the end. Errors are logged and not thrown, so a
    /// listing continues with the next cue.
    /// </summary>
    private async Task UpdateCueFromAnalyzer(Cue cue)
    {
        try
        {
            var fullCueFileName = GetCueFullFileName(cue.CueId, cue.CueType);
            if (!File.Exists(fullCueFileName) || new FileInfo(fullCueFileName).Length < 100)
            {
                await dataManager.DeleteCue(cue.CueId);
                return;
            }

            var (duration, cosmosIds, periodFromFile, _, _, _) =
                await StorageManager.GetDataFromCue(loggerFactory,FileFormatProber.ProbeAndOpenFile(fullCueFileName), fullCueFileName);

            var changed = false;
            // Checks the difference in both directions, so any change in duration, longer or
            // shorter, updates the field.
            if (cue.FileDurationMS - duration > Milliseconds.Zero || (cue.FileDurationMS) - duration < Milliseconds.Zero)
            {
                cue.FileDurationMS = duration;
                changed = true;
            }
            
            // SequenceEqual is order-sensitive, so the same ids in a different order also count as
            // a change and are saved.
            if (!cue.UsedCosmosIds.SequenceEqual(cosmosIds))
            {
                cue.UsedCosmosIds = cosmosIds;
                changed = true;
            }

            // A missing or non-positive detected period is replaced by 15 ms before the comparison
            // below.
            if (periodFromFile == null || periodFromFile <= Milliseconds.Zero)
            {
                log.LogWarning("No frame period detected for cue {CueId}, forcing to 15 ms", cue.CueId);
                periodFromFile = Milliseconds.FromMS(15);
            }

            if (periodFromFile != null)
            {
                // Allows 0.1 ms of tolerance. A stored 15.05 against a detected 15 is kept, while
                // 16 against 15 is replaced. A null stored period is compared as its default
                // value.
                if ((cue.PeriodMS.GetValueOrDefault() - periodFromFile.Value).Abs() > new Milliseconds(0.1))
                {
                    cue.PeriodMS = periodFromFile.Value;
                    changed = true;
                }
            }
            
            if (changed)
                await dataManager.SaveCue(cue);
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to update duration for cue {CueId}: {Message}", cue.CueId, ex.Message);
        }
    }

    /// <summary>
    /// Re-reads duration, bits, sample rate, format and channels from the audio file, and the byte
    /// count from the file system. Each field is updated only when it differs, and the sound is
    /// saved once. A missing or tiny file deletes the record, and errors are only logged.
    /// </summary>
    private async Task UpdateSoundFromContent(Sound sound)
    {
        try
        {
            var fullSoundFileName = GetSoundFullFileName(sound.SoundId, sound.FileFormat);
            if (!File.Exists(fullSoundFileName) || new FileInfo(fullSoundFileName).Length < 100)
            {
                await dataManager.DeleteSound(sound.SoundId);
                return;
            }

            var data = audioManager.GetDataFromSound(fullSoundFileName);

            var changed = false;
            if (sound.FileDurationMS != data.Duration)
            {
                sound.FileDurationMS = data.Duration;
                changed = true;
            }
            if (sound.Bits != data.Bits)
            {
                sound.Bits = data.Bits;
                changed = true;
            }
            if (sound.SampleRate != data.SampleRate)
            {
                sound.SampleRate = data.SampleRate;
                changed = true;
            }
            if (sound.FileFormat != data.FileFormat)
            {
                sound.FileFormat = data.FileFormat;
                changed = true;
            }
            if (sound.Channels != data.Channels)
            {
                sound.Channels = data.Channels;
                changed = true;
            }
            var fileLength = new FileInfo(fullSoundFileName).Length;
            if (sound.Bytes != fileLength)
            {
                sound.Bytes = fileLength;
                changed = true;
            }

            if (changed)
                await dataManager.SaveSound(sound);
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to update sourceId for sound {SoundId}: {Message}", sound.SoundId, ex.Message);
        }
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Combines the current cue folder with the name from id and type. File existence is not
    /// checked.
    /// </summary>
    public string GetCueFullFileName(int cueId, CueTypes cueType)
    {
        return Path.Combine(CueFolder, Cue.GetCueFileName(cueId, cueType));
    }

    /// <summary>
    /// Same as GetCueFullFileName, but for the sound folder and the sound's file format.
    /// </summary>
    public string GetSoundFullFileName(int soundId, SoundFileFormats fileFormat)
    {
        return Path.Combine(SoundFolder, Sound.GetSoundFileName(soundId, fileFormat));
    }

    /// <summary>
    /// Event in and out points are relative to the trimmed clip: in = trimIn + eventIn, and out =
    /// trimIn + eventOut, capped at trimOut. Example: trims 1000/9000 with event 500/10000 give in
    /// 1500 and out 9000, since 11000 is capped. Without an event out point the trim out is used,
    /// and with neither the out point is 0.
    /// </summary>
    public static (Milliseconds inPoint, Milliseconds outPoint) CombineInOutPoints(
        int? trimInMS,
        int? trimOutMS,
        int? eventInMS,
        int? eventOutMS)
    {
        var inPointMS = (trimInMS ?? 0) + (eventInMS ?? 0);
        var outPointMS = eventOutMS != null
            ? (trimInMS ?? 0) + eventOutMS.Value
            : trimOutMS ?? 0;
        if (trimOutMS != null && outPointMS > trimOutMS)
            outPointMS = trimOutMS.Value;
        return (Milliseconds.FromMS(inPointMS), Milliseconds.FromMS(outPointMS));
    }

    /// <summary>
    /// Delete a cue and all related files
    /// </summary>
    /// <param name="cueId"></param>
    public async Task DeleteCue(int cueId)
    {
        // Stop the player if it's running
        portOperationManager.StopFilePlayer(false, cueId);

        // The record is read to learn the cue type, which determines the content file name.
        var orig = await dataManager.GetCue(cueId);

        // Rename the related files
        var origFileName = Cue.GetCueFileName(cueId, orig.CueType);
        var origPath = Path.Combine(CueFolder, origFileName);
        if (File.Exists(origPath))
            File.Move(origPath, origPath + ".deleted");

        // The index path is built from the content file name without its extension, in the cue
        // folder.
        var idxPath = Path.Combine(CueFolder, Path.GetFileNameWithoutExtension(origPath) + ".idx");
        if (File.Exists(idxPath))
            File.Delete(idxPath);

        var origWavePath = Path.Combine(CueFolder, Cue.GetWaveformFileName(cueId));
        if (File.Exists(origWavePath))
            File.Delete(origWavePath);

        // The database record is deleted last, after the player is stopped and the files are
        // handled.
        await dataManager.DeleteCue(cueId);
    }

    /// <summary>
    /// Delete a sound and all related files
    /// </summary>
    /// <param name="soundId"></param>
    public async Task DeleteSound(int soundId)
    {
        // Stop the player if it's running
        audioManager.StopAllPlayers(soundId);

        var orig = await dataManager.GetSound(soundId);

        // Rename the related files
        var origFileName = Sound.GetSoundFileName(soundId, orig.FileFormat);
        var origPath = Path.Combine(SoundFolder, origFileName);
        if (File.Exists(origPath))
            File.Move(origPath, origPath + ".deleted", true);

        var origWavePath = Path.Combine(SoundFolder, Sound.GetWaveformFileName(soundId));
        if (File.Exists(origWavePath))
            File.Delete(origWavePath);

        await dataManager.DeleteSound(soundId);
    }

    public async Task DeleteTimeline(int timelineId)
    {
        await dataManager.GetTimeline(timelineId);
        await dataManager.DeleteTimeline(timelineId);
    }

    #endregion

    #region Backup

    /// <summary>
    /// Gathers every file for a full device backup. This includes host and output config, each cue
    /// and sound that has a content file (a temp JSON record plus its content), all timelines and
    /// presets as JSON, image files, and log files from the temp log folder. A database copy is
    /// added on request, and an id file last. Counts go into Info, and the generated temp files are
    /// listed in Cleanup for the caller to delete.
    /// </summary>
    private async Task<BackupInfoFiles> GetFullBackupFiles(bool includeDatabase)
    {
        var backupData = new BackupInfoFiles();
        var info = backupData.Info;
        var files = backupData.Files;

        // Add host config
        files.Add(new BackupFile(BackupParts.Settings, configManager.HostConfigFilename, "", null, null));
        files.Add(new BackupFile(BackupParts.Settings, configManager.OutputConfigFilename, "", null, null));

        // Add cues with their content files
        var cues = await dataManager.ListCues(null);
        foreach (var cue in cues)
        {
            if (File.Exists(GetCueFullFileName(cue.CueId, cue.CueType)))
            {
                await AddBackupCue(cue, files, "cues");
                // CueCount follows the existence check above, made before AddBackupCue runs its
                // own check.
                info.CueCount++;
            }
        }

        // Add sounds with their audio files
        var sounds = await dataManager.ListSounds(null);
        foreach (var item in sounds)
        {
            if (File.Exists(GetSoundFullFileName(item.SoundId, item.FileFormat)))
            {
                await AddBackupSound(item, files, "sounds");
                info.SoundCount++;
            }
        }

        // Add timelines
        var timelines = await dataManager.ListTimelines(null);
        foreach (var timeline in timelines)
        {
            await AddBackupTimeline(timeline, files, "timelines");
            info.TimelineCount++;
        }

        // Add presets
        var presets = await dataManager.ListPresets(null, false);
        foreach (var preset in presets)
        {
            await AddBackupPreset(preset, files, "presets");
            info.PresetCount++;
        }
        // Replaces the loop's count with the data manager's preset count.
        info.PresetCount = await dataManager.GetPresetCount();

        // Add images
        var imageFiles = Directory.GetFiles(configManager.CurrentHostConfig.ImageFolder);
        foreach (var imageFile in imageFiles)
        {
            files.Add(new BackupFile(BackupParts.Image, imageFile, "images", null, null));
        }

        var logFiles = Directory.GetFiles(Path.Combine(Path.GetTempPath(), "RalriTiaLogs"),
            "RalriTia-*.log");
        foreach (var logFile in logFiles)
        {
            files.Add(new BackupFile(BackupParts.Log, logFile, "logs", null, null));
        }

        if (includeDatabase)
        {
            // Returns null when no database copy is produced. Then the backup simply has no
            // database part.
            var databaseFile = dataManager.BackupDatabase();
            if (databaseFile != null)
                files.Add(new BackupFile(BackupParts.Database, databaseFile, null, null, null));
        }

        // Must run after every content entry has been added, because the id file lists the cue,
        // sound and timeline entries already in files.
        await AddBackupIdFile(files);
        // The generated files (records as JSON, the database copy, the id file) are temporary.
        backupData.Cleanup.AddRange(files.Where(x => x.BackupPart is BackupParts.Preset or BackupParts.Timeline or BackupParts.Cue or BackupParts.Sound or BackupParts.Database or BackupParts.Id).Select(x => x.File));

        return backupData;
    }

    private async Task AddBackupIdFile(IList<BackupFile> files)
    {
        // Lists one SubItem for each cue, sound and timeline JSON entry. Presets and content files
        // are not listed. The file is written under the fixed name backup.id in the temp folder
        // and added at the archive root.
        var backupId = new BackupData()
        {
            SerializationVersion = 1,
            MachineName = Environment.MachineName,
            Timestamp = DateTimeOffset.Now,
            BackupType = BackupTypes.FullDevice,
            Cues = files.Where(x => x.BackupPart == BackupParts.Cue).Select(x => new BackupData.SubItem(x)).ToList(),
            Sounds = files.Where(x => x.BackupPart == BackupParts.Sound).Select(x => new BackupData.SubItem(x)).ToList(),
            Timelines = files.Where(x => x.BackupPart == BackupParts.Timeline).Select(x => new BackupData.SubItem(x)).ToList()
        };
        var backupIdContent = JsonConvert.SerializeObject(backupId, jsonSettings);
        var idBackupFilename = Path.Combine(Path.GetTempPath(), "backup.id");
        await File.WriteAllTextAsync(idBackupFilename, backupIdContent);
        files.Add(new BackupFile(BackupParts.Id, idBackupFilename, "", null, null));
    }

    /// <summary>
    /// Get an estimate of the backup
    /// </summary>
    public async Task<(long rawBytes, long adjustedBytes, int estimatedMinutes)> EstimateBackup()
    {
        // Gathers the files without the database copy and estimates them. This writes the same
        // temp JSON files as a real backup, and they are not added to any cleanup here.
        var backupData = await GetFullBackupFiles(false);
        return EstimateBackup(backupData.Files);
    }

    /// <summary>
    /// Sums the sizes of the listed files that exist, plus the database size, then applies fixed
    /// factors: adjusted = raw × 0.56 and minutes = raw ÷ 4,450,000, truncated. Example: 44,500,000
    /// raw bytes give 24,920,000 adjusted bytes and 10 minutes.
    /// </summary>
    private (long rawBytes, long adjustedBytes, int estimatedMinutes) EstimateBackup(IEnumerable<BackupFile> files)
    {
        long length = 0;
        foreach (var file in files)
        {
            if (File.Exists(file.File))
                length += new FileInfo(file.File).Length;
        }

        // Add database
        length += dataManager.GetDatabaseSize();

        log.LogDebug("Estimate raw backup size {BackupSize}", length);

        var estimateRatio = 0.56d;
        var estimateBytPerMinute = 4450000d;

        return (length, (long)(length * estimateRatio), (int)(length / estimateBytPerMinute));
    }

    /// <summary>
    /// Runs in order: BackupStart audit, gather files with the database, package them through the
    /// backup manager, delete the temporaries, then a BackupComplete audit with the archive's file
    /// name. An exception before the cleanup leaves the temporaries in place and skips the
    /// completion audit.
    /// </summary>
    public async Task<string> CreateBackup(BackupDestinationTypes backupDestination)
    {
        await dataManager.AddAudit(AuditTypes.BackupStart,new AuditModels.Backup()
        {
            DestinationType = backupDestination
        });

        var backupData = await GetFullBackupFiles(true);

        var backupFilename = backupManager.CreateBackup(backupData.Info, BackupTypes.FullDevice, "FullBackup",
            backupData.Files);

        backupData.Cleanup.ForEach(f => File.Delete(f));

        await dataManager.AddAudit(AuditTypes.BackupComplete,new AuditModels.Backup()
        {
            DestinationType = backupDestination,
            Filename = Path.GetFileName(backupFilename)
        });

        return backupFilename;
    }

    /// <summary>
    /// Does not package or clean up. It returns the file set with TotalSize filled in, so the
    /// caller must deliver the files and delete those in Cleanup. No completion audit is written
    /// here.
    /// </summary>
    public async Task<BackupInfoFiles> CreateBackupStream(BackupDestinationTypes backupDestination)
    {
        await dataManager.AddAudit(AuditTypes.BackupStart, new AuditModels.Backup()
        {
            DestinationType = backupDestination
        });

        var backupData = await GetFullBackupFiles(true);
        var estimate = EstimateBackup(backupData.Files);
        backupData.Info.TotalSize = estimate.rawBytes;

        return backupData;
    }

    /// <summary>
    /// Create a cloud backup to be run via the scheduler
    /// </summary>
    /// <returns></returns>
    public Task TriggerCloudBackup()
    {
        return CloudBackup();
    }

    /// <summary>
    /// Same flow as CreateBackup, except the backup manager builds and uploads the archive and
    /// returns the uploaded byte count. The elapsed time is logged with the raw and uploaded sizes.
    /// </summary>
    public async Task<string> CloudBackup()
    {
        await dataManager.AddAudit(AuditTypes.BackupStart, new AuditModels.Backup()
        {
            DestinationType = BackupDestinationTypes.Cloud
        });

        var watch = Stopwatch.StartNew();

        var backupData = await GetFullBackupFiles(true);
        var estimate = EstimateBackup(backupData.Files);
        backupData.Info.TotalSize = estimate.rawBytes;

        var (backupFilename, uploadedBytes) = await backupManager.CreateAndUploadCloudBackup(backupData.Info, backupData.Files);

        backupData.Cleanup.ForEach(f => File.Delete(f));

        watch.Stop();

        log.LogInformation("Cloud backup raw size {RawBackupSize:N0} bytes, uploaded {UploadedBytes:N0} bytes and took {DurationS:N1} S",
        estimate.rawBytes, uploadedBytes, watch.Elapsed.TotalSeconds);

        await dataManager.AddAudit(AuditTypes.BackupComplete, new AuditModels.Backup()
        {
            DestinationType = BackupDestinationTypes.Cloud
        });

        return backupFilename;
    }

    /// <summary>
    /// With an id, backs up only that preset, and with null, all presets. The JSON files are added
    /// at the archive root, and PresetCount is the number of ids requested.
    /// </summary>
    public async Task<string> CreatePresetBackup(int? presetId)
    {
        List<int> presetIds = new();
        if (presetId != null)
            presetIds.Add(presetId.Value);
        else
        {
            var cues = await dataManager.ListPresets(null, false);
            presetIds.AddRange(cues.Select(x => x.PresetId));
        }

        var files = new List<BackupFile>();
        foreach (var id in presetIds)
        {
            var preset = await dataManager.GetPreset(id);
            await AddBackupPreset(preset, files, "");
        }

        var info = new BackupInfo { PresetCount = presetIds.Count };

        return backupManager.CreateBackup(info, BackupTypes.Presets, presetId==null ? "Presets" : "Preset", files);
    }

    /// <summary>
    /// Each cue is fetched again by id. AddBackupCue adds nothing for a cue without a non-empty
    /// content file, while CueCount is the number of ids requested.
    /// </summary>
    public async Task<string> CreateCueBackup(int? cueId)
    {
        List<int> cueIds = new();
        if (cueId != null)
            cueIds.Add(cueId.Value);
        else
        {
            var cues = await dataManager.ListCues(null);
            cueIds.AddRange(cues.Select(x => x.CueId));
        }

        var files = new List<BackupFile>();
        foreach (var id in cueIds)
        {
            var cue = await dataManager.GetCue(id);
            await AddBackupCue(cue, files, "");
        }

        var info = new BackupInfo { CueCount = cueIds.Count };

        return backupManager.CreateBackup(info, BackupTypes.Cues, cueId==null ? "Cues" : "Cue", files);
    }

    /// <summary>
    /// Same pattern as CreateCueBackup, for sounds and their audio files.
    /// </summary>
    public async Task<string> CreateSoundBackup(int? soundId)
    {
        List<int> soundIds = new();
        if (soundId != null)
            soundIds.Add(soundId.Value);
        else
        {
            var sounds = await dataManager.ListSounds(null);
            soundIds.AddRange(sounds.Select(x => x.SoundId));
        }

        var files = new List<BackupFile>();
        foreach (var id in soundIds)
        {
            var sound = await dataManager.GetSound(id);
            await AddBackupSound(sound, files, "");
        }

        var info = new BackupInfo { SoundCount = soundIds.Count };

        return backupManager.CreateBackup(info, BackupTypes.Sounds, soundId==null ? "Sounds":"Sound", files);
    }

    /// <summary>
    /// Serializes the version-1 preset model to a temp file named from the preset's code and id. It
    /// is added under the given folder with the preset name and no content hash.
    /// </summary>
    private async Task AddBackupPreset(Preset preset, IList<BackupFile> files, string folder)
    {
        var cueVersion = new PresetVersion1(preset);

        var toBackup = JsonConvert.SerializeObject(cueVersion, jsonSettings);
        var presetBackupFilename = Path.Combine(Path.GetTempPath(), $"Preset-{preset.Code}-{preset.PresetId}.json");
        await File.WriteAllTextAsync(presetBackupFilename, toBackup);
        files.Add(new BackupFile(BackupParts.Preset, presetBackupFilename, folder, preset.Name, null));
    }

    private async Task AddBackupTimeline(Timeline timeline, IList<BackupFile> files, string folder)
    {
        var timelineVersion = new TimelineVersion1(timeline);

        var toBackup = JsonConvert.SerializeObject(timelineVersion, jsonSettings);
        var timelineBackupFilename = Path.Combine(Path.GetTempPath(), $"Timeline-{timeline.Code}-{timeline.TimelineId}.json");
        await File.WriteAllTextAsync(timelineBackupFilename, toBackup);
        files.Add(new BackupFile(BackupParts.Timeline, timelineBackupFilename, folder, timeline.Name, null));
    }

    /// <summary>
    /// Adds nothing for a cue whose content file is missing or empty. Otherwise it adds the JSON
    /// record and the content file, both carrying the content hash. An ".idx" file next to the
    /// content is added without a hash when it exists.
    /// </summary>
    private async Task AddBackupCue(Cue cue, IList<BackupFile> files, string folder)
    {
        var cueContentFile = GetCueFullFileName(cue.CueId, cue.CueType);
        if (!File.Exists(cueContentFile) || new FileInfo(cueContentFile).Length == 0)
            return;

        var cueVersion = new CueVersion1(cue);

        var toBackup = JsonConvert.SerializeObject(cueVersion, jsonSettings);
        var cueBackupFilename = Path.Combine(Path.GetTempPath(), $"Cue-{cue.Code}-{cue.CueId}.json");
        await File.WriteAllTextAsync(cueBackupFilename, toBackup);
        files.Add(new BackupFile(BackupParts.Cue, cueBackupFilename, folder, cue.Name, cue.ContentHash));
        files.Add(new BackupFile(BackupParts.CueContent, cueContentFile, folder, null, cue.ContentHash));
        var idx = Path.Combine(Path.GetDirectoryName(cueContentFile)!, Path.GetFileNameWithoutExtension(cueContentFile) + ".idx");
        if (File.Exists(idx))
            files.Add(new BackupFile(BackupParts.CueContent, idx, folder, null, null));
    }

    /// <summary>
    /// Same as AddBackupCue, but there is no index file for sounds.
    /// </summary>
    private async Task AddBackupSound(Sound sound, IList<BackupFile> files, string folder)
    {
        var soundContentFile = GetSoundFullFileName(sound.SoundId, sound.FileFormat);
        if (!File.Exists(soundContentFile) || new FileInfo(soundContentFile).Length == 0)
            return;

        // Get sound backup path
        var soundVersion = new SoundVersion1(sound);

        var toBackup = JsonConvert.SerializeObject(soundVersion, jsonSettings);
        var soundBackupFilename = Path.Combine(Path.GetTempPath(), $"Sound-{sound.Code}-{sound.SoundId}.json");
        await File.WriteAllTextAsync(soundBackupFilename, toBackup);
        files.Add(new BackupFile(BackupParts.Sound, soundBackupFilename, folder, sound.Name, sound.ContentHash));
        files.Add(new BackupFile(BackupParts.SoundContent, soundContentFile, folder, null, sound.ContentHash));
    }

    /// <summary>
    /// Uses Newtonsoft's default settings, not jsonSettings, so enums are written as numbers.
    /// ImportFixtureProfile reads this format back.
    /// </summary>
    public async Task<string> ExportFixtureProfile(int fixtureProfileId)
    {
        var profile = await dataManager.GetFixtureProfile(fixtureProfileId);
        var ret = new ExternalFixtureProfile(profile);
        return JsonConvert.SerializeObject(ret);
    }

    /// <summary>
    /// Parses with default settings, converts the external model to a profile, and saves it through
    /// the data manager.
    /// </summary>
    public Task<SaveData> ImportFixtureProfile(string content)
    {
        var ret = JsonConvert.DeserializeObject<ExternalFixtureProfile>(content);
        var profile = ret.GetFixtureProfile();

        return dataManager.SaveFixtureProfile(profile);
    }

    #endregion
}
