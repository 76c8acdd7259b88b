/*
 * Maps an operation name and a positional argument array onto one call of an IServerOperations
 * instance, so the service can be invoked by string. CanHandle reports whether a name is
 * recognised. Dispatch picks the case by that name, passes each array element it needs through
 * RemotingArg.Arg typed to the matching parameter, awaits the service method and returns its
 * result as object?. Both switches list the same names in the same order, so a caller that checks
 * CanHandle first will not reach the NotSupportedException at the end of Dispatch. Neither method
 * keeps state, and the service instance is supplied on every Dispatch call.
 */
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.WelvaLio.Contract;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Services.Generated;

/// <summary>
/// Generated dispatcher that routes an <c>IServerOperations</c> method name to the matching service call.
/// </summary>
public static class ServerOperationsDispatcher
{
    /// <summary>
    /// True when the operation name targets an <c>IServerOperations</c> method.
    /// </summary>
    public static bool CanHandle(string operation)
    {
        // Matching uses the ordinal, case-sensitive comparison of a C# switch on string, so
        // "getcue", or "GetCue" with a trailing space, returns false. A null operation matches no
        // case label and falls to default, which also returns false. Only the name is examined:
        // true means Dispatch has a case for it, not that a given args array will fit that case.
        switch (operation)
        {
            // Each recognised name returns true from its own case. The compiler rejects a repeated
            // case label, so every name appears at most once. A name added here needs a matching
            // case in Dispatch, and the reverse, or CanHandle and Dispatch will disagree about
            // that name.
            case "GetNextCueCode":
                return true;
            case "GetCueCount":
                return true;
            case "HasAnyCues":
                return true;
            case "HasAnySounds":
                return true;
            case "CloneCue":
                return true;
            case "GetCue":
                return true;
            case "GetCueByCode":
                return true;
            case "SaveCue":
                return true;
            case "GetSound":
                return true;
            case "GetSoundByCode":
                return true;
            case "SaveSound":
                return true;
            case "GetTimelineByCode":
                return true;
            case "GetPresetByCode":
                return true;
            case "ListPresets":
                return true;
            case "ListOutputs":
                return true;
            case "GetOutputEventByCode":
                return true;
            case "ListOutputEvents":
                return true;
            case "ListInputTriggers":
                return true;
            case "ListInputMappings":
                return true;
            case "ListCueFadeMasks":
                return true;
            case "ListChannelRules":
                return true;
            case "ListSchedules":
                return true;
            // The snooze operations are accepted like every other name. No argument or schedule
            // state is checked here, so true for AddSnoozedSchedule only means Dispatch will route
            // it.
            case "AddSnoozedSchedule":
                return true;
            case "ResumeSnoozedSchedules":
                return true;
            case "GetScheduleSnooze":
                return true;
            case "GetFixtureProfileIdFromExternalId":
                return true;
            case "GetUser":
                return true;
            case "GetUserFromToken":
                return true;
            case "ListLoginUsers":
                return true;
            case "GetRole":
                return true;
            case "ListApis":
                return true;
            // Authentication and credential names are listed with the rest and get the same true
            // as ListZones or GetCue. CanHandle applies no access rule of its own to them.
            case "AuthenticatePin":
                return true;
            case "AuthenticateApi":
                return true;
            case "SetNewPin":
                return true;
            case "SetNewPassword":
                return true;
            case "ResetAdminLogin":
                return true;
            case "ListControlSurfaces":
                return true;
            case "GetControlSurface":
                return true;
            case "SaveControlSurface":
                return true;
            case "DeleteControlSurface":
                return true;
            case "ListOscClients":
                return true;
            case "GetOscClient":
                return true;
            case "SaveOscClient":
                return true;
            case "DeleteOscClient":
                return true;
            case "ListMonitoredDevices":
                return true;
            case "GetMonitoredDevice":
                return true;
            case "SaveMonitoredDevice":
                return true;
            case "DeleteMonitoredDevice":
                return true;
            case "ListMonitoredAttributes":
                return true;
            case "ListMonitoredAttributesForDevice":
                return true;
            case "GetMonitoredAttribute":
                return true;
            case "SaveMonitoredAttribute":
                return true;
            case "DeleteMonitoredAttribute":
                return true;
            case "ListAudits":
                return true;
            case "GetAuditCount":
                return true;
            // DeleteSoftDeleted is recognised like the plain Delete names. The difference in how
            // Dispatch handles it (a DateTime argument and a returned result) is not visible here.
            case "DeleteSoftDeleted":
                return true;
            case "GetOutput":
                return true;
            case "GetOutputByCode":
                return true;
            case "GetNextOutputCode":
                return true;
            case "SaveOutput":
                return true;
            case "DeleteOutput":
                return true;
            case "ListZones":
                return true;
            case "GetZone":
                return true;
            case "GetNextZoneCode":
                return true;
            case "SaveZone":
                return true;
            case "DeleteZone":
                return true;
            case "ListEffects":
                return true;
            case "GetEffect":
                return true;
            case "GetEffectByCode":
                return true;
            case "GetNextEffectCode":
                return true;
            case "SaveEffect":
                return true;
            case "DeleteEffect":
                return true;
            case "CloneEffect":
                return true;
            case "GetInputMapping":
                return true;
            case "SaveInputMapping":
                return true;
            case "DeleteInputMapping":
                return true;
            case "GetFullUser":
                return true;
            case "ListUsers":
                return true;
            case "SaveUser":
                return true;
            case "DeleteUser":
                return true;
            case "ListRoles":
                return true;
            case "SaveRole":
                return true;
            case "DeleteRole":
                return true;
            case "GetApi":
                return true;
            case "SaveApi":
                return true;
            case "DeleteApi":
                return true;
            case "GetInputTrigger":
                return true;
            case "GetNextInputTriggerCode":
                return true;
            case "SaveInputTrigger":
                return true;
            case "DeleteInputTrigger":
                return true;
            case "GetInputTriggerCount":
                return true;
            case "HasAnyInputTriggers":
                return true;
            case "GetOutputEvent":
                return true;
            case "GetNextOutputEventCode":
                return true;
            case "SaveOutputEvent":
                return true;
            case "DeleteOutputEvent":
                return true;
            case "GetOutputEventCount":
                return true;
            case "HasAnyOutputEvents":
                return true;
            case "TestOutputEvent":
                return true;
            case "GetControlValue":
                return true;
            case "GetControlValueByCode":
                return true;
            case "ListControlValues":
                return true;
            case "GetNextControlValueCode":
                return true;
            case "SaveControlValue":
                return true;
            case "DeleteControlValue":
                return true;
            case "GetScript":
                return true;
            case "GetScriptByCode":
                return true;
            case "ListScripts":
                return true;
            case "GetNextScriptCode":
                return true;
            case "SaveScript":
                return true;
            case "DeleteScript":
                return true;
            case "GetScriptStoreJson":
                return true;
            case "SaveScriptStoreJson":
                return true;
            // The installed-plugin names follow the same pattern. Recognition does not depend on
            // whether any plugin exists, because this method never calls the service.
            case "RegisterInstalledPlugin":
                return true;
            case "ListInstalledPlugins":
                return true;
            case "GetInstalledPluginSettingsJson":
                return true;
            case "SaveInstalledPluginSettingsJson":
                return true;
            case "GetInstalledPluginStateJson":
                return true;
            case "SaveInstalledPluginStateJson":
                return true;
            case "SetInstalledPluginAvailableVersion":
                return true;
            case "SetInstalledPluginAutoUpdate":
                return true;
            case "SetInstalledPluginEnabled":
                return true;
            case "DeleteInstalledPlugin":
                return true;
            case "GetSchedule":
                return true;
            case "GetScheduleByCode":
                return true;
            case "GetNextScheduleCode":
                return true;
            case "SaveSchedule":
                return true;
            case "DeleteSchedule":
                return true;
            case "CloneSchedule":
                return true;
            case "GetTimeline":
                return true;
            case "GetNextTimelineCode":
                return true;
            case "GetTimelineCount":
                return true;
            case "HasAnyTimelines":
                return true;
            case "ListTimelines":
                return true;
            case "SaveTimeline":
                return true;
            case "DeleteTimeline":
                return true;
            case "CloneTimeline":
                return true;
            case "GetFixtureInstance":
                return true;
            case "GetFixtureProfile":
                return true;
            case "GetNextFixtureInstanceCode":
                return true;
            case "ListFixtureInstances":
                return true;
            case "ListFixtureInstancesInZone":
                return true;
            case "ListFixtureProfiles":
                return true;
            case "GetFixtureCount":
                return true;
            case "SaveFixtureProfile":
                return true;
            case "SaveFixtureInstance":
                return true;
            case "DeleteFixtureInstance":
                return true;
            case "DeleteFixtureProfile":
                return true;
            case "CloneFixture":
                return true;
            case "SplitFixture":
                return true;
            case "CombineFixtures":
                return true;
            case "ExportFixtureProfile":
                return true;
            case "ImportFixtureProfile":
                return true;
            case "GetCueFadeMask":
                return true;
            case "SaveCueFadeMask":
                return true;
            case "DeleteCueFadeMask":
                return true;
            case "CloneCueFadeMask":
                return true;
            case "GetChannelRule":
                return true;
            case "SaveChannelRule":
                return true;
            case "DeleteChannelRule":
                return true;
            case "CloneChannelRule":
                return true;
            case "GetSoundUsage":
                return true;
            case "GetNextSoundCode":
                return true;
            case "GetSoundCount":
                return true;
            case "ListSounds":
                return true;
            case "DeleteSound":
                return true;
            case "CloneSound":
                return true;
            case "UpdateSoundDetails":
                return true;
            case "CreateSoundBackup":
                return true;
            case "DeleteCue":
                return true;
            case "ListCues":
                return true;
            case "CreateCueBackup":
                return true;
            case "GetPreset":
                return true;
            case "GetNextPresetCode":
                return true;
            case "GetPresetCount":
                return true;
            case "HasAnyPresets":
                return true;
            case "SavePreset":
                return true;
            case "DeletePreset":
                return true;
            case "ClonePreset":
                return true;
            case "CreatePresetBackup":
                return true;
            case "GetPluginSetting":
                return true;
            case "SavePluginSetting":
                return true;
            case "ListCustomMenuSettings":
                return true;
            case "SaveCustomMenuSettings":
                return true;
            case "HasAnyFavorites":
                return true;
            case "CreateBackup":
                return true;
            case "CreateBackupStream":
                return true;
            case "EstimateBackup":
                return true;
            case "CloudBackup":
                return true;
            // The live-control names, from the dimmer fades down to PlayTimeline, are recognised
            // by name alone, the same as the data operations above them.
            case "FadeMasterDimmer":
                return true;
            case "FadeZoneDimmer":
                return true;
            case "SetGlobalEffect":
                return true;
            case "SetZoneEffect":
                return true;
            case "SetGlobalEffectById":
                return true;
            case "SetZoneEffectById":
                return true;
            case "FadeToState":
                return true;
            case "FadeToPreset":
                return true;
            case "GetFixtureState":
                return true;
            case "StopFilePlayback":
                return true;
            case "StopSoundPlayback":
                return true;
            case "StopAllTimelines":
                return true;
            case "GetFixtureControlData":
                return true;
            case "GetAllFixtureFunctions":
                return true;
            case "GetFixtureFunctions":
                return true;
            case "UpdateFixtureControl":
                return true;
            case "FadeOutCue":
                return true;
            case "FadeOutSound":
                return true;
            case "PlayCue":
                return true;
            case "PlaySound":
                return true;
            case "PlayTimeline":
                return true;
            // Anything not listed, including null, ends here. Dispatch throws
            // NotSupportedException for exactly these names, so false here predicts that throw.
            default:
                return false;
        }
    }

    /// <summary>
    /// Dispatch a remoting invocation for the specified operation onto the supplied service instance.
    /// </summary>
    public static async Task<object?> Dispatch(string operation, object?[] args, IServerOperations ops)
    {
        // Selects the case by the same case-sensitive name comparison as CanHandle. Elements of
        // args are read only after a case is chosen, and only at the indexes that case uses. ops
        // is dereferenced only inside a matched case. So an unknown name yields
        // NotSupportedException even when ops is null, while a known name with a null ops fails
        // with NullReferenceException. Because this method is async, any of these exceptions is
        // stored in the returned Task and raised when the caller awaits it.
        switch (operation)
        {
            // Parameterless operations never index args, so they accept a null or empty array. For
            // example, Dispatch("GetNextCueCode", null, ops) awaits ops.GetNextCueCode() and
            // returns its result as object?. A value-type result arrives boxed.
            case "GetNextCueCode":
                return await ops.GetNextCueCode();
            case "GetCueCount":
                return await ops.GetCueCount();
            case "HasAnyCues":
                return await ops.HasAnyCues();
            case "HasAnySounds":
                return await ops.HasAnySounds();
            case "CloneCue":
                // Single-id operations read only args[0] and pass it through RemotingArg.Arg<int>
                // before the call. With an empty array the indexing throws
                // IndexOutOfRangeException and ops.CloneCue is never invoked. Elements beyond
                // index 0 are ignored.
                return await ops.CloneCue(RemotingArg.Arg<int>(args[0]));
            case "GetCue":
                return await ops.GetCue(RemotingArg.Arg<int>(args[0]));
            case "GetCueByCode":
                return await ops.GetCueByCode(RemotingArg.Arg<string>(args[0]));
            case "SaveCue":
                // Save operations take one business object. args[0] goes through RemotingArg.Arg
                // with the fully qualified Cue type, and whatever the service returns is handed
                // back unchanged as object?.
                return await ops.SaveCue(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.Cue>(args[0]));
            case "GetSound":
                return await ops.GetSound(RemotingArg.Arg<int>(args[0]));
            case "GetSoundByCode":
                return await ops.GetSoundByCode(RemotingArg.Arg<string>(args[0]));
            case "SaveSound":
                return await ops.SaveSound(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.Sound>(args[0]));
            case "GetTimelineByCode":
                return await ops.GetTimelineByCode(RemotingArg.Arg<string>(args[0]));
            case "GetPresetByCode":
                return await ops.GetPresetByCode(RemotingArg.Arg<string>(args[0]));
            case "ListPresets":
                // Three parameters are read in order args[0], args[1], args[2], typed string,
                // bool, bool. C# evaluates arguments left to right. With a two-element array, the
                // first two conversions run, then args[2] throws IndexOutOfRangeException and
                // ListPresets is not called. Position in args is the only link to a parameter.
                return await ops.ListPresets(RemotingArg.Arg<string>(args[0]), RemotingArg.Arg<bool>(args[1]), RemotingArg.Arg<bool>(args[2]));
            case "ListOutputs":
                return await ops.ListOutputs();
            case "GetOutputEventByCode":
                return await ops.GetOutputEventByCode(RemotingArg.Arg<string>(args[0]));
            case "ListOutputEvents":
                return await ops.ListOutputEvents();
            case "ListInputTriggers":
                return await ops.ListInputTriggers();
            case "ListInputMappings":
                return await ops.ListInputMappings();
            case "ListCueFadeMasks":
                return await ops.ListCueFadeMasks();
            case "ListChannelRules":
                return await ops.ListChannelRules();
            case "ListSchedules":
                return await ops.ListSchedules();
            // For a service method with no result, the call is awaited and then null is returned.
            // The caller therefore gets null both here and from a result-bearing operation whose
            // result is null, and only the operation name tells the two apart.
            case "AddSnoozedSchedule":
                await ops.AddSnoozedSchedule(RemotingArg.Arg<System.DateTime>(args[0]));
                return null;
            case "ResumeSnoozedSchedules":
                await ops.ResumeSnoozedSchedules();
                return null;
            case "GetScheduleSnooze":
                // GetScheduleSnooze takes the same DateTime argument type as AddSnoozedSchedule
                // but has a result, so this case returns the awaited value instead of null.
                return await ops.GetScheduleSnooze(RemotingArg.Arg<System.DateTime>(args[0]));
            case "GetFixtureProfileIdFromExternalId":
                return await ops.GetFixtureProfileIdFromExternalId(RemotingArg.Arg<string>(args[0]));
            case "GetUser":
                return await ops.GetUser(RemotingArg.Arg<int>(args[0]));
            case "GetUserFromToken":
                return await ops.GetUserFromToken(RemotingArg.Arg<string>(args[0]));
            case "ListLoginUsers":
                return await ops.ListLoginUsers();
            case "GetRole":
                return await ops.GetRole(RemotingArg.Arg<int>(args[0]));
            case "ListApis":
                // The parameter is a nullable bool, so the type argument is Nullable<bool> rather
                // than bool. The type argument for each parameter must match the interface
                // signature or the call does not compile.
                return await ops.ListApis(RemotingArg.Arg<System.Nullable<bool>>(args[0]));
            case "AuthenticatePin":
                return await ops.AuthenticatePin(RemotingArg.Arg<string>(args[0]));
            case "AuthenticateApi":
                return await ops.AuthenticateApi(RemotingArg.Arg<string>(args[0]));
            case "SetNewPin":
                // Two arguments, an int then a string. The array must follow SetNewPin's parameter
                // order, because nothing here looks at names. Both conversions run before the
                // service is called, and null is returned afterward.
                await ops.SetNewPin(RemotingArg.Arg<int>(args[0]), RemotingArg.Arg<string>(args[1]));
                return null;
            case "SetNewPassword":
                await ops.SetNewPassword(RemotingArg.Arg<int>(args[0]), RemotingArg.Arg<string>(args[1]));
                return null;
            case "ResetAdminLogin":
                // The second argument is typed to AuditSources from the business-object namespace.
                // Both elements are converted before ResetAdminLogin runs, and its result is
                // returned rather than null.
                return await ops.ResetAdminLogin(RemotingArg.Arg<string>(args[0]), RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.AuditSources>(args[1]));
            case "ListControlSurfaces":
                return await ops.ListControlSurfaces();
            case "GetControlSurface":
                return await ops.GetControlSurface(RemotingArg.Arg<int>(args[0]));
            case "SaveControlSurface":
                return await ops.SaveControlSurface(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.ControlSurface>(args[0]));
            // Delete operations that take an id have no result. After awaiting the service this
            // case returns null, the same shape as the other id-based Delete cases below.
            case "DeleteControlSurface":
                await ops.DeleteControlSurface(RemotingArg.Arg<int>(args[0]));
                return null;
            case "ListOscClients":
                return await ops.ListOscClients();
            case "GetOscClient":
                return await ops.GetOscClient(RemotingArg.Arg<int>(args[0]));
            case "SaveOscClient":
                return await ops.SaveOscClient(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.OscClient>(args[0]));
            case "DeleteOscClient":
                await ops.DeleteOscClient(RemotingArg.Arg<int>(args[0]));
                return null;
            case "ListMonitoredDevices":
                return await ops.ListMonitoredDevices();
            case "GetMonitoredDevice":
                return await ops.GetMonitoredDevice(RemotingArg.Arg<int>(args[0]));
            case "SaveMonitoredDevice":
                return await ops.SaveMonitoredDevice(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.MonitoredDeviceInfo>(args[0]));
            case "DeleteMonitoredDevice":
                await ops.DeleteMonitoredDevice(RemotingArg.Arg<int>(args[0]));
                return null;
            case "ListMonitoredAttributes":
                return await ops.ListMonitoredAttributes();
            case "ListMonitoredAttributesForDevice":
                // This lookup is keyed by a string in args[0], unlike GetMonitoredAttribute just
                // below it, which takes an int id.
                return await ops.ListMonitoredAttributesForDevice(RemotingArg.Arg<string>(args[0]));
            case "GetMonitoredAttribute":
                return await ops.GetMonitoredAttribute(RemotingArg.Arg<int>(args[0]));
            case "SaveMonitoredAttribute":
                return await ops.SaveMonitoredAttribute(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.MonitoredAttributeInfo>(args[0]));
            case "DeleteMonitoredAttribute":
                await ops.DeleteMonitoredAttribute(RemotingArg.Arg<int>(args[0]));
                return null;
            case "ListAudits":
                return await ops.ListAudits(RemotingArg.Arg<int>(args[0]));
            case "GetAuditCount":
                return await ops.GetAuditCount();
            case "DeleteSoftDeleted":
                // DeleteSoftDeleted differs from the id-based Delete cases: it takes a DateTime
                // rather than an int, and its awaited result is returned instead of null.
                return await ops.DeleteSoftDeleted(RemotingArg.Arg<System.DateTime>(args[0]));
            case "GetOutput":
                return await ops.GetOutput(RemotingArg.Arg<int>(args[0]));
            case "GetOutputByCode":
                return await ops.GetOutputByCode(RemotingArg.Arg<string>(args[0]));
            case "GetNextOutputCode":
                return await ops.GetNextOutputCode();
            case "SaveOutput":
                return await ops.SaveOutput(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.Output>(args[0]));
            case "DeleteOutput":
                await ops.DeleteOutput(RemotingArg.Arg<int>(args[0]));
                return null;
            case "ListZones":
                return await ops.ListZones();
            case "GetZone":
                return await ops.GetZone(RemotingArg.Arg<int>(args[0]));
            case "GetNextZoneCode":
                return await ops.GetNextZoneCode();
            case "SaveZone":
                return await ops.SaveZone(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.Zone>(args[0]));
            case "DeleteZone":
                await ops.DeleteZone(RemotingArg.Arg<int>(args[0]));
                return null;
            case "ListEffects":
                return await ops.ListEffects();
            case "GetEffect":
                return await ops.GetEffect(RemotingArg.Arg<int>(args[0]));
            case "GetEffectByCode":
                return await ops.GetEffectByCode(RemotingArg.Arg<string>(args[0]));
            case "GetNextEffectCode":
                return await ops.GetNextEffectCode();
            case "SaveEffect":
                return await ops.SaveEffect(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.Effect>(args[0]));
            case "DeleteEffect":
                await ops.DeleteEffect(RemotingArg.Arg<int>(args[0]));
                return null;
            case "CloneEffect":
                return await ops.CloneEffect(RemotingArg.Arg<int>(args[0]));
            case "GetInputMapping":
                return await ops.GetInputMapping(RemotingArg.Arg<int>(args[0]));
            case "SaveInputMapping":
                return await ops.SaveInputMapping(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.InputMapping>(args[0]));
            case "DeleteInputMapping":
                await ops.DeleteInputMapping(RemotingArg.Arg<int>(args[0]));
                return null;
            case "GetFullUser":
                return await ops.GetFullUser(RemotingArg.Arg<int>(args[0]));
            case "ListUsers":
                return await ops.ListUsers();
            case "SaveUser":
                return await ops.SaveUser(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.User>(args[0]));
            case "DeleteUser":
                await ops.DeleteUser(RemotingArg.Arg<int>(args[0]));
                return null;
            case "ListRoles":
                return await ops.ListRoles();
            case "SaveRole":
                return await ops.SaveRole(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.Role>(args[0]));
            case "DeleteRole":
                await ops.DeleteRole(RemotingArg.Arg<int>(args[0]));
                return null;
            case "GetApi":
                return await ops.GetApi(RemotingArg.Arg<int>(args[0]));
            case "SaveApi":
                return await ops.SaveApi(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.Api>(args[0]));
            case "DeleteApi":
                await ops.DeleteApi(RemotingArg.Arg<int>(args[0]));
                return null;
            case "GetInputTrigger":
                return await ops.GetInputTrigger(RemotingArg.Arg<int>(args[0]));
            case "GetNextInputTriggerCode":
                return await ops.GetNextInputTriggerCode();
            case "SaveInputTrigger":
                return await ops.SaveInputTrigger(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.InputTrigger>(args[0]));
            case "DeleteInputTrigger":
                await ops.DeleteInputTrigger(RemotingArg.Arg<int>(args[0]));
                return null;
            case "GetInputTriggerCount":
                return await ops.GetInputTriggerCount();
            case "HasAnyInputTriggers":
                return await ops.HasAnyInputTriggers();
            case "GetOutputEvent":
                return await ops.GetOutputEvent(RemotingArg.Arg<int>(args[0]));
            case "GetNextOutputEventCode":
                return await ops.GetNextOutputEventCode();
            case "SaveOutputEvent":
                return await ops.SaveOutputEvent(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.OutputEvent>(args[0]));
            case "DeleteOutputEvent":
                await ops.DeleteOutputEvent(RemotingArg.Arg<int>(args[0]));
                return null;
            case "GetOutputEventCount":
                return await ops.GetOutputEventCount();
            case "HasAnyOutputEvents":
                return await ops.HasAnyOutputEvents();
            case "TestOutputEvent":
                return await ops.TestOutputEvent(RemotingArg.Arg<int>(args[0]));
            case "GetControlValue":
                return await ops.GetControlValue(RemotingArg.Arg<int>(args[0]));
            case "GetControlValueByCode":
                return await ops.GetControlValueByCode(RemotingArg.Arg<string>(args[0]));
            case "ListControlValues":
                return await ops.ListControlValues();
            case "GetNextControlValueCode":
                return await ops.GetNextControlValueCode();
            case "SaveControlValue":
                return await ops.SaveControlValue(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.ControlValue>(args[0]));
            case "DeleteControlValue":
                await ops.DeleteControlValue(RemotingArg.Arg<int>(args[0]));
                return null;
            case "GetScript":
                return await ops.GetScript(RemotingArg.Arg<int>(args[0]));
            case "GetScriptByCode":
                return await ops.GetScriptByCode(RemotingArg.Arg<string>(args[0]));
            case "ListScripts":
                return await ops.ListScripts();
            case "GetNextScriptCode":
                return await ops.GetNextScriptCode();
            case "SaveScript":
                return await ops.SaveScript(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.Script>(args[0]));
            case "DeleteScript":
                await ops.DeleteScript(RemotingArg.Arg<int>(args[0]));
                return null;
            case "GetScriptStoreJson":
                return await ops.GetScriptStoreJson(RemotingArg.Arg<int>(args[0]));
            case "SaveScriptStoreJson":
                // The int and the string arrive as args[0] and args[1]. The save has no result, so
                // null is returned once the awaited call completes.
                await ops.SaveScriptStoreJson(RemotingArg.Arg<int>(args[0]), RemotingArg.Arg<string>(args[1]));
                return null;
            case "RegisterInstalledPlugin":
                return await ops.RegisterInstalledPlugin(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.InstalledPlugin>(args[0]));
            case "ListInstalledPlugins":
                return await ops.ListInstalledPlugins();
            case "GetInstalledPluginSettingsJson":
                // Installed-plugin operations are keyed by a string in args[0] rather than an int
                // id. The Save and Set variants below add a second element in args[1].
                return await ops.GetInstalledPluginSettingsJson(RemotingArg.Arg<string>(args[0]));
            case "SaveInstalledPluginSettingsJson":
                await ops.SaveInstalledPluginSettingsJson(RemotingArg.Arg<string>(args[0]), RemotingArg.Arg<string>(args[1]));
                return null;
            case "GetInstalledPluginStateJson":
                return await ops.GetInstalledPluginStateJson(RemotingArg.Arg<string>(args[0]));
            case "SaveInstalledPluginStateJson":
                await ops.SaveInstalledPluginStateJson(RemotingArg.Arg<string>(args[0]), RemotingArg.Arg<string>(args[1]));
                return null;
            case "SetInstalledPluginAvailableVersion":
                await ops.SetInstalledPluginAvailableVersion(RemotingArg.Arg<string>(args[0]), RemotingArg.Arg<string>(args[1]));
                return null;
            case "SetInstalledPluginAutoUpdate":
                // AutoUpdate's second parameter is a nullable bool, while
                // SetInstalledPluginEnabled below takes a plain bool. The RemotingArg.Arg type
                // argument follows each parameter exactly.
                await ops.SetInstalledPluginAutoUpdate(RemotingArg.Arg<string>(args[0]), RemotingArg.Arg<System.Nullable<bool>>(args[1]));
                return null;
            case "SetInstalledPluginEnabled":
                await ops.SetInstalledPluginEnabled(RemotingArg.Arg<string>(args[0]), RemotingArg.Arg<bool>(args[1]));
                return null;
            case "DeleteInstalledPlugin":
                await ops.DeleteInstalledPlugin(RemotingArg.Arg<string>(args[0]));
                return null;
            case "GetSchedule":
                return await ops.GetSchedule(RemotingArg.Arg<int>(args[0]));
            case "GetScheduleByCode":
                return await ops.GetScheduleByCode(RemotingArg.Arg<string>(args[0]));
            case "GetNextScheduleCode":
                return await ops.GetNextScheduleCode();
            case "SaveSchedule":
                return await ops.SaveSchedule(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.Schedule>(args[0]));
            case "DeleteSchedule":
                await ops.DeleteSchedule(RemotingArg.Arg<int>(args[0]));
                return null;
            case "CloneSchedule":
                return await ops.CloneSchedule(RemotingArg.Arg<int>(args[0]));
            case "GetTimeline":
                return await ops.GetTimeline(RemotingArg.Arg<int>(args[0]));
            case "GetNextTimelineCode":
                return await ops.GetNextTimelineCode();
            case "GetTimelineCount":
                return await ops.GetTimelineCount();
            case "HasAnyTimelines":
                return await ops.HasAnyTimelines();
            case "ListTimelines":
                // ListTimelines reads a string and a bool from the first two positions, the same
                // shape as ListSounds and ListCues below. ListPresets above takes a third bool.
                return await ops.ListTimelines(RemotingArg.Arg<string>(args[0]), RemotingArg.Arg<bool>(args[1]));
            case "SaveTimeline":
                return await ops.SaveTimeline(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.Timeline>(args[0]));
            case "DeleteTimeline":
                await ops.DeleteTimeline(RemotingArg.Arg<int>(args[0]));
                return null;
            case "CloneTimeline":
                return await ops.CloneTimeline(RemotingArg.Arg<int>(args[0]));
            case "GetFixtureInstance":
                return await ops.GetFixtureInstance(RemotingArg.Arg<int>(args[0]));
            case "GetFixtureProfile":
                return await ops.GetFixtureProfile(RemotingArg.Arg<int>(args[0]));
            case "GetNextFixtureInstanceCode":
                return await ops.GetNextFixtureInstanceCode();
            case "ListFixtureInstances":
                return await ops.ListFixtureInstances();
            case "ListFixtureInstancesInZone":
                // The parameter is a nullable int, so args[0] passes through
                // RemotingArg.Arg<int?>. The result of that conversion goes straight to
                // ListFixtureInstancesInZone.
                return await ops.ListFixtureInstancesInZone(RemotingArg.Arg<System.Nullable<int>>(args[0]));
            case "ListFixtureProfiles":
                return await ops.ListFixtureProfiles();
            case "GetFixtureCount":
                return await ops.GetFixtureCount();
            case "SaveFixtureProfile":
                return await ops.SaveFixtureProfile(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.FixtureProfile>(args[0]));
            case "SaveFixtureInstance":
                return await ops.SaveFixtureInstance(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.FixtureInstance>(args[0]));
            case "DeleteFixtureInstance":
                await ops.DeleteFixtureInstance(RemotingArg.Arg<int>(args[0]));
                return null;
            case "DeleteFixtureProfile":
                await ops.DeleteFixtureProfile(RemotingArg.Arg<int>(args[0]));
                return null;
            case "CloneFixture":
                return await ops.CloneFixture(RemotingArg.Arg<int>(args[0]));
            case "SplitFixture":
                return await ops.SplitFixture(RemotingArg.Arg<int>(args[0]));
            case "CombineFixtures":
                // CombineFixtures is the only case whose parameter is an array. args[0] as a whole
                // goes through RemotingArg.Arg<int[]>, so the ids travel as a single element of
                // args, not spread over several.
                return await ops.CombineFixtures(RemotingArg.Arg<int[]>(args[0]));
            case "ExportFixtureProfile":
                return await ops.ExportFixtureProfile(RemotingArg.Arg<int>(args[0]));
            case "ImportFixtureProfile":
                // Import takes a string in args[0], while Export above takes an int id. Both
                // return the awaited result.
                return await ops.ImportFixtureProfile(RemotingArg.Arg<string>(args[0]));
            case "GetCueFadeMask":
                return await ops.GetCueFadeMask(RemotingArg.Arg<int>(args[0]));
            case "SaveCueFadeMask":
                return await ops.SaveCueFadeMask(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.CueFadeMask>(args[0]));
            case "DeleteCueFadeMask":
                await ops.DeleteCueFadeMask(RemotingArg.Arg<int>(args[0]));
                return null;
            case "CloneCueFadeMask":
                return await ops.CloneCueFadeMask(RemotingArg.Arg<int>(args[0]));
            case "GetChannelRule":
                return await ops.GetChannelRule(RemotingArg.Arg<int>(args[0]));
            case "SaveChannelRule":
                return await ops.SaveChannelRule(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.ChannelRule>(args[0]));
            case "DeleteChannelRule":
                await ops.DeleteChannelRule(RemotingArg.Arg<int>(args[0]));
                return null;
            case "CloneChannelRule":
                return await ops.CloneChannelRule(RemotingArg.Arg<int>(args[0]));
            case "GetSoundUsage":
                return await ops.GetSoundUsage(RemotingArg.Arg<int>(args[0]));
            case "GetNextSoundCode":
                return await ops.GetNextSoundCode();
            case "GetSoundCount":
                return await ops.GetSoundCount();
            case "ListSounds":
                return await ops.ListSounds(RemotingArg.Arg<string>(args[0]), RemotingArg.Arg<bool>(args[1]));
            case "DeleteSound":
                await ops.DeleteSound(RemotingArg.Arg<int>(args[0]));
                return null;
            case "CloneSound":
                return await ops.CloneSound(RemotingArg.Arg<int>(args[0]));
            case "UpdateSoundDetails":
                await ops.UpdateSoundDetails(RemotingArg.Arg<int>(args[0]));
                return null;
            case "CreateSoundBackup":
                // The backup operations for sounds, cues and presets each take a nullable int in
                // args[0] and return the service's result.
                return await ops.CreateSoundBackup(RemotingArg.Arg<System.Nullable<int>>(args[0]));
            case "DeleteCue":
                await ops.DeleteCue(RemotingArg.Arg<int>(args[0]));
                return null;
            case "ListCues":
                return await ops.ListCues(RemotingArg.Arg<string>(args[0]), RemotingArg.Arg<bool>(args[1]));
            case "CreateCueBackup":
                return await ops.CreateCueBackup(RemotingArg.Arg<System.Nullable<int>>(args[0]));
            case "GetPreset":
                return await ops.GetPreset(RemotingArg.Arg<int>(args[0]));
            case "GetNextPresetCode":
                return await ops.GetNextPresetCode();
            case "GetPresetCount":
                return await ops.GetPresetCount();
            case "HasAnyPresets":
                return await ops.HasAnyPresets();
            case "SavePreset":
                return await ops.SavePreset(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.Preset>(args[0]));
            case "DeletePreset":
                await ops.DeletePreset(RemotingArg.Arg<int>(args[0]));
                return null;
            case "ClonePreset":
                return await ops.ClonePreset(RemotingArg.Arg<int>(args[0]));
            case "CreatePresetBackup":
                return await ops.CreatePresetBackup(RemotingArg.Arg<System.Nullable<int>>(args[0]));
            case "GetPluginSetting":
                return await ops.GetPluginSetting(RemotingArg.Arg<string>(args[0]));
            case "SavePluginSetting":
                return await ops.SavePluginSetting(RemotingArg.Arg<string>(args[0]), RemotingArg.Arg<string>(args[1]));
            case "ListCustomMenuSettings":
                return await ops.ListCustomMenuSettings();
            case "SaveCustomMenuSettings":
                // The parameter type is an IList of CustomMenuSettingData, an interface type.
                // RemotingArg.Arg is asked for that interface, and the service receives whatever
                // object it yields.
                return await ops.SaveCustomMenuSettings(RemotingArg.Arg<System.Collections.Generic.IList<JalneTec.RalriTia.BusinessObject.CustomMenuSettingData>>(args[0]));
            case "HasAnyFavorites":
                return await ops.HasAnyFavorites();
            case "CreateBackup":
                // CreateBackup and CreateBackupStream take the same BackupDestinationTypes
                // argument and differ only in the service method called. Both return the awaited
                // result.
                return await ops.CreateBackup(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.BackupDestinationTypes>(args[0]));
            case "CreateBackupStream":
                return await ops.CreateBackupStream(RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.BackupDestinationTypes>(args[0]));
            case "EstimateBackup":
                // EstimateBackup and CloudBackup take no parameters, so like the other
                // parameterless cases they never read args.
                return await ops.EstimateBackup();
            case "CloudBackup":
                return await ops.CloudBackup();
            case "FadeMasterDimmer":
                // Fade durations are Nullable of the WelvaLio Milliseconds type, which the
                // language allows only for a value type. The duration comes first and the double
                // second. Swapping them in the array would send each value to the other
                // conversion.
                await ops.FadeMasterDimmer(RemotingArg.Arg<System.Nullable<JalneTec.WelvaLio.Contract.Milliseconds>>(args[0]), RemotingArg.Arg<double>(args[1]));
                return null;
            case "FadeZoneDimmer":
                // The zone id comes first here. The duration therefore moves to args[1] and the
                // double to args[2], compared with FadeMasterDimmer above.
                await ops.FadeZoneDimmer(RemotingArg.Arg<int>(args[0]), RemotingArg.Arg<System.Nullable<JalneTec.WelvaLio.Contract.Milliseconds>>(args[1]), RemotingArg.Arg<double>(args[2]));
                return null;
            case "SetGlobalEffect":
                // The effect argument is a nullable of the GeneratorType nested in
                // EffectGenerator. SetZoneEffect below is the same call with a zone id added in
                // args[0].
                await ops.SetGlobalEffect(RemotingArg.Arg<System.Nullable<JalneTec.RalriTia.BusinessObject.EffectGenerator.GeneratorType>>(args[0]));
                return null;
            case "SetZoneEffect":
                await ops.SetZoneEffect(RemotingArg.Arg<int>(args[0]), RemotingArg.Arg<System.Nullable<JalneTec.RalriTia.BusinessObject.EffectGenerator.GeneratorType>>(args[1]));
                return null;
            case "SetGlobalEffectById":
                // The ById variants take plain ints instead of the nullable generator type.
                // SetZoneEffectById reads two ints, with the zone first.
                await ops.SetGlobalEffectById(RemotingArg.Arg<int>(args[0]));
                return null;
            case "SetZoneEffectById":
                await ops.SetZoneEffectById(RemotingArg.Arg<int>(args[0]), RemotingArg.Arg<int>(args[1]));
                return null;
            case "FadeToState":
                // FadeToState reads a nullable Milliseconds from args[0] and a FixtureState from
                // args[1]. It returns null once the awaited call completes.
                await ops.FadeToState(RemotingArg.Arg<System.Nullable<JalneTec.WelvaLio.Contract.Milliseconds>>(args[0]), RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.FixtureState>(args[1]));
                return null;
            case "FadeToPreset":
                // Four parameters in order: int, nullable Milliseconds, bool, nullable double. All
                // four are converted before FadeToPreset is called, and null is returned
                // afterward.
                await ops.FadeToPreset(RemotingArg.Arg<int>(args[0]), RemotingArg.Arg<System.Nullable<JalneTec.WelvaLio.Contract.Milliseconds>>(args[1]), RemotingArg.Arg<bool>(args[2]), RemotingArg.Arg<System.Nullable<double>>(args[3]));
                return null;
            case "GetFixtureState":
                return await ops.GetFixtureState();
            case "StopFilePlayback":
                // StopFilePlayback reads one bool. The two Stop cases after it take no arguments
                // and never touch args.
                await ops.StopFilePlayback(RemotingArg.Arg<bool>(args[0]));
                return null;
            case "StopSoundPlayback":
                await ops.StopSoundPlayback();
                return null;
            case "StopAllTimelines":
                await ops.StopAllTimelines();
                return null;
            case "GetFixtureControlData":
                return await ops.GetFixtureControlData(RemotingArg.Arg<int>(args[0]));
            case "GetAllFixtureFunctions":
                // GetAllFixtureFunctions takes a bool, while GetFixtureControlData above and
                // GetFixtureFunctions below take an int id. All three return the awaited result.
                return await ops.GetAllFixtureFunctions(RemotingArg.Arg<bool>(args[0]));
            case "GetFixtureFunctions":
                return await ops.GetFixtureFunctions(RemotingArg.Arg<int>(args[0]));
            case "UpdateFixtureControl":
                // UpdateFixtureControl reads an int and a FixtureModifier, then returns null after
                // the awaited update completes.
                await ops.UpdateFixtureControl(RemotingArg.Arg<int>(args[0]), RemotingArg.Arg<JalneTec.RalriTia.BusinessObject.FixtureModifier>(args[1]));
                return null;
            case "FadeOutCue":
                // FadeOutCue and FadeOutSound each read only a nullable Milliseconds from args[0]
                // and return null.
                await ops.FadeOutCue(RemotingArg.Arg<System.Nullable<JalneTec.WelvaLio.Contract.Milliseconds>>(args[0]));
                return null;
            case "FadeOutSound":
                await ops.FadeOutSound(RemotingArg.Arg<System.Nullable<JalneTec.WelvaLio.Contract.Milliseconds>>(args[0]));
                return null;
            case "PlayCue":
                // PlayCue is one of the two widest cases, reading seven elements, args[0] to
                // args[6], typed int, int, nullable Milliseconds, nullable Milliseconds, int,
                // nullable Milliseconds, bool. A six-element array passes the first six through
                // RemotingArg.Arg, then throws IndexOutOfRangeException at args[6], and PlayCue is
                // not called.
                return await ops.PlayCue(RemotingArg.Arg<int>(args[0]), RemotingArg.Arg<int>(args[1]), RemotingArg.Arg<System.Nullable<JalneTec.WelvaLio.Contract.Milliseconds>>(args[2]), RemotingArg.Arg<System.Nullable<JalneTec.WelvaLio.Contract.Milliseconds>>(args[3]), RemotingArg.Arg<int>(args[4]), RemotingArg.Arg<System.Nullable<JalneTec.WelvaLio.Contract.Milliseconds>>(args[5]), RemotingArg.Arg<bool>(args[6]));
            case "PlaySound":
                // PlaySound has the same seven positions as PlayCue except args[4], which is a
                // nullable WelvaLio Speakers value instead of an int. An argument layout built for
                // one cannot be reused unchanged for the other.
                return await ops.PlaySound(RemotingArg.Arg<int>(args[0]), RemotingArg.Arg<int>(args[1]), RemotingArg.Arg<System.Nullable<JalneTec.WelvaLio.Contract.Milliseconds>>(args[2]), RemotingArg.Arg<System.Nullable<JalneTec.WelvaLio.Contract.Milliseconds>>(args[3]), RemotingArg.Arg<System.Nullable<JalneTec.WelvaLio.Contract.Speakers>>(args[4]), RemotingArg.Arg<System.Nullable<JalneTec.WelvaLio.Contract.Milliseconds>>(args[5]), RemotingArg.Arg<bool>(args[6]));
            case "PlayTimeline":
                // PlayTimeline reads an int and a nullable Milliseconds and returns the awaited
                // result.
                return await ops.PlayTimeline(RemotingArg.Arg<int>(args[0]), RemotingArg.Arg<System.Nullable<JalneTec.WelvaLio.Contract.Milliseconds>>(args[1]));
            default:
                // Names that CanHandle rejects end here, and so does null, because no case label
                // matches it. The message names the operation and the fully qualified interface.
                throw new System.NotSupportedException($"{operation} is not part of global::JalneTec.RalriTia.Interfaces.IServerOperations");
        }
    }
}
