// Web API models written from their use in the server's controllers and services (JSON names are the browser contract).
using System.Net;
using JalneTec.RalriTia.BusinessObject;

namespace JalneTec.RalriTia.WebModel;

/// <summary>
/// The full form of an API client record, key and flags included; AuthApiModel below keeps only
/// ApiId and Name.
/// </summary>
public class ApiModel : DataEntityModel
{
    public int ApiId { get; set; }
    public string Name { get; set; }
    public string ApiKey { get; set; }
    public string Type { get; set; }
    public bool RemoteControl { get; set; }
    public bool Enabled { get; set; }
}

/// <summary>
/// A subset of ApiModel with only ApiId and Name, so neither the key nor the RemoteControl or
/// Enabled flags appear here.
/// </summary>
public class AuthApiModel
{
    public int ApiId { get; set; }
    public string Name { get; set; }
}

/// <summary>
/// Names a user by id, name and role name only. LoginResponse carries the permission strings in a
/// separate list.
/// </summary>
public class AuthUserModel
{
    public int UserId { get; set; }
    public string Name { get; set; }
    public string RoleName { get; set; }
}

/// <summary>
/// Current and new password travel together in one request body. ChangePinRequest below has the
/// same two-field shape for a pin.
/// </summary>
public class ChangePasswordRequest
{
    public string CurrentPassword { get; set; }
    public string NewPassword { get; set; }
}

public class ChangePinRequest
{
    public string CurrentPin { get; set; }
    public string NewPin { get; set; }
}

/// <summary>
/// A source channel range within CosmosId is sent as two plain ints. On the destination side only
/// the start channel is nullable, so DestinationCosmosId always carries a number while
/// DestinationChannelStart may be null.
/// </summary>
public class ChannelRuleModel : DataEntityModel
{
    public int ChannelRuleId { get; set; }
    public string Name { get; set; }
    public string? Description { get; set; }
    public bool Enabled { get; set; }
    public string RuleType { get; set; }
    public int CosmosId { get; set; }
    public int ChannelStart { get; set; }
    public int ChannelEnd { get; set; }
    public int DestinationCosmosId { get; set; }
    public int? DestinationChannelStart { get; set; }
    /// <summary>
    /// Limit is a double, so fractional values pass through unchanged.
    /// </summary>
    public double Limit { get; set; }
}

public class ConfigIssueModel
{
    // ctor: x
    public string Code { get; set; }
    /// <summary>
    /// Code, Name and Severity are always strings. ErrorDescription and Url are nullable, so an
    /// issue can be sent with no detail text and no link.
    /// </summary>
    public string Name { get; set; }
    public string? ErrorDescription { get; set; }
    public string Severity { get; set; }
    public string? Url { get; set; }
}

/// <summary>
/// Version is the only nullable field, so an entry can be listed with its address, port and
/// AuthRequired flag but no version.
/// </summary>
public class ConnectHelperModel
{
    public string Name { get; set; }
    public string Address { get; set; }
    public int Port { get; set; }
    public string? Version { get; set; }
    public bool AuthRequired { get; set; }
}

/// <summary>
/// PhysicalValue is a nullable byte (0 to 255), so it can be null while Value and SoftwareValue,
/// both non-nullable doubles, still hold numbers. TakeoverActive is a plain bool here.
/// </summary>
public class ContinuousAssignmentSnapshotModel
{
    public int ControlSurfaceAssignmentId { get; set; }
    public double Value { get; set; }
    public byte? PhysicalValue { get; set; }
    public bool TakeoverActive { get; set; }
    public double SoftwareValue { get; set; }
}

/// <summary>
/// Only the surface id and its active bank index, so a receiver must look up any other surface data
/// itself.
/// </summary>
public class ControlSurfaceBankChangedModel
{
    public int ControlSurfaceId { get; set; }
    public int ActiveBankIndex { get; set; }
}

public class ControlSurfaceButtonPressedModel
{
    public int ControlSurfaceId { get; set; }
    public int ControlSurfaceAssignmentId { get; set; }
    /// <summary>
    /// SequenceId is a 64-bit number and Timestamp an offset-aware time, so each press carries both
    /// a counter value and a wall-clock moment.
    /// </summary>
    public long SequenceId { get; set; }
    public DateTimeOffset Timestamp { get; set; }
    public string AssignmentLabel { get; set; }
    public int BankIndex { get; set; }
}

public class ControlSurfaceConnectionStateModel
{
    public int ControlSurfaceId { get; set; }
    public bool Connected { get; set; }
    public string RemoteName { get; set; }
}

/// <summary>
/// Has the same fields as ContinuousAssignmentSnapshotModel, with two type differences.
/// PhysicalValue is a non-nullable double rather than a nullable byte, and TakeoverActive is typed
/// object, so whatever value is assigned is serialized as is.
/// </summary>
public class ControlSurfaceContinuousValueModel
{
    public int ControlSurfaceId { get; set; }
    public int ControlSurfaceAssignmentId { get; set; }
    public double Value { get; set; }
    public double PhysicalValue { get; set; }
    public object TakeoverActive { get; set; }
    public double SoftwareValue { get; set; }
}

/// <summary>
/// Stored settings and live connection state sit side by side in this model. The bool? fields for
/// RTP-MIDI and network MIDI 2 sessions can be null, which is distinct from false, while
/// TransportConnected and MidiPortConnected are plain bools.
/// </summary>
public class ControlSurfaceModel : DataEntityModel
{
    public bool TransportConfigIssue { get; set; }
    public string TransportConfigIssueLabel { get; set; }
    public string TransportConfigIssueDescription { get; set; }
    public string Transport { get; set; }
    public string? MidiPortName { get; set; }
    public bool MidiPortConnected { get; set; }
    public string MidiPortShadowedByName { get; set; }
    /// <summary>
    /// Both the id and the name of the shadowing surface are given. The id is nullable, so null
    /// means no shadowing surface id is set.
    /// </summary>
    public int? MidiPortShadowedById { get; set; }
    public int ControlSurfaceId { get; set; }
    public int? ActiveBankIndex { get; set; }
    public List<ControlSurfaceBank> Banks { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; }
    public string Type { get; set; }
    public string DeviceModel { get; set; }
    public string LedProtocol { get; set; }
    public string? Model { get; set; }
    public string? SerialNumber { get; set; }
    public string? MidiPortId { get; set; }
    public string? NetworkAddress { get; set; }
    public int? NetworkPort { get; set; }
    /// <summary>
    /// OscClientId is a non-nullable int, while the nested OscClient below may be null, so the id
    /// can be present without the expanded object.
    /// </summary>
    public int OscClientId { get; set; }
    public OscClientModel? OscClient { get; set; }
    public string RtpMidiMode { get; set; }
    public int? RtpMidiPort { get; set; }
    public string? RtpMidiRemoteHost { get; set; }
    public int? RtpMidiRemotePort { get; set; }
    public string? RtpMidiSessionName { get; set; }
    public string NetworkMidi2Mode { get; set; }
    public int? NetworkMidi2Port { get; set; }
    public string? NetworkMidi2RemoteHost { get; set; }
    public int? NetworkMidi2RemotePort { get; set; }
    public string? NetworkMidi2SessionName { get; set; }
    public string? Settings { get; set; }
    public int CreatedUserId { get; set; }
    public List<ControlSurfaceSection> Sections { get; set; }
    public List<ControlSurfaceAssignment> Assignments { get; set; }
    public bool? RtpMidiSessionConnected { get; set; }
    public string? RtpMidiRemoteName { get; set; }
    public bool TransportConnected { get; set; }
    public string? TransportRemoteName { get; set; }
    public bool? NetworkMidi2SessionConnected { get; set; }
    public string? NetworkMidi2RemoteName { get; set; }
    /// <summary>
    /// Both lists are nullable. An absent list is distinct from an empty one, so a client should
    /// check for null before iterating.
    /// </summary>
    public List<StreamDeckDeviceModel>? AvailableStreamDeckDevices { get; set; }
    public List<ContinuousAssignmentSnapshotModel>? ContinuousSnapshots { get; set; }
}

public class ControlSurfaceTemplateCompanionModel
{
    public string Kind { get; set; }
    public string DisplayName { get; set; }
    public string FileName { get; set; }
    /// <summary>
    /// SizeBytes is nullable and Available is a separate flag, so a companion file can be listed
    /// with no size known.
    /// </summary>
    public long? SizeBytes { get; set; }
    public bool Available { get; set; }
}

public class ControlSurfaceTemplateInfoModel
{
    public string Model { get; set; }
    public string DisplayName { get; set; }
    public string Description { get; set; }
    public string? Transport { get; set; }
    public string Type { get; set; }
    /// <summary>
    /// CompanionFiles is nullable, so a template can carry no companion list at all.
    /// </summary>
    public List<ControlSurfaceTemplateCompanionModel>? CompanionFiles { get; set; }
}

public class ControlSurfaceUpdatedModel
{
    public int ControlSurfaceId { get; set; }
}

/// <summary>
/// Besides the main ControlId, the mute and status control ids are optional. ChoicesJson is a
/// string, so choices arrive as JSON text nested inside the body rather than as an array.
/// </summary>
public class ControlValueModel : DataEntityModel
{
    public int ControlValueId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; }
    public string Kind { get; set; }
    public string PluginName { get; set; }
    public string ControlId { get; set; }
    public string? MuteControlId { get; set; }
    public string? StatusControlId { get; set; }
    public double StepSize { get; set; }
    public bool UnmuteOnLevelChange { get; set; }
    public bool WrapSelector { get; set; }
    public string? ChoicesJson { get; set; }
}

public class CreateApiRequest
{
    public string Name { get; set; }
    public bool RemoteControl { get; set; }
}

/// <summary>
/// The reply to CreateApiRequest, carrying the new id together with its ApiKey string.
/// </summary>
public class CreateApiResponse
{
    public int ApiId { get; set; }
    public string ApiKey { get; set; }
}

/// <summary>
/// StartUniverseId is a ushort, so it holds 0 to 65535, while StartCosmosId is an optional int.
/// Selector and Destination are nullable, so they may be left out.
/// </summary>
public class CreateOutputFromDeviceModel
{
    public string DeviceKey { get; set; }
    public string OutputType { get; set; }
    public bool Force { get; set; }
    public string? Selector { get; set; }
    public string OutputProtocol { get; set; }
    public int UniverseCount { get; set; }
    public string Name { get; set; }
    public string? Destination { get; set; }
    public string DestinationAddress { get; set; }
    public ushort StartUniverseId { get; set; }
    public int? StartCosmosId { get; set; }
    public bool SendSync { get; set; }
}

/// <summary>
/// ExistingOutputId is nullable, so a reply with no existing output sends null there next to the
/// DuplicateDetected flag.
/// </summary>
public class CreateOutputFromDeviceResponse
{
    public int OutputId { get; set; }
    public bool DuplicateDetected { get; set; }
    public int? ExistingOutputId { get; set; }
}

/// <summary>
/// Each FixtureControlRequest in the list names a fixture instance and a list of Id/Value modifier
/// pairs.
/// </summary>
public class CreatePresetRequest
{
    public List<FixtureControlRequest> Fixtures { get; set; }
}

public class CreatePresetResponse
{
    public int PresetId { get; set; }
    /// <summary>
    /// The new preset is returned both by numeric id and by Code string.
    /// </summary>
    public string Code { get; set; }
}

/// <summary>
/// All three fields are whole numbers. The fade durations are in milliseconds, as their MS suffix
/// shows.
/// </summary>
public class CueDefaultsModel
{
    public int CueLoop { get; set; }
    public int CueFadeInDurationMS { get; set; }
    public int CueFadeOutDurationMS { get; set; }
}

public class CueFadeMaskModel : DataEntityModel
{
    public int CueFadeMaskId { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; }
    public int CosmosId { get; set; }
    /// <summary>
    /// The mask is a raw byte array tied to one CosmosId. Its length and meaning come from the code
    /// that reads it.
    /// </summary>
    public byte[] Bitmask { get; set; }
}

/// <summary>
/// Trim points are nullable ints in milliseconds, while FileDurationMS and PeriodMS are nullable
/// doubles. Priority is a byte, so it ranges 0 to 255.
/// </summary>
public class CueModel : DataEntityModel
{
    public int CueId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string? Description { get; set; }
    public string? ExternalId { get; set; }
    public string CueType { get; set; }
    public bool OnlyAdmin { get; set; }
    public bool Favorite { get; set; }
    public bool AvailableToGuests { get; set; }
    public string? ContentHash { get; set; }
    public long Bytes { get; set; }
    public double? FileDurationMS { get; set; }
    public int? InPointMS { get; set; }
    public int? OutPointMS { get; set; }
    public double? PeriodMS { get; set; }
    public bool Bounce { get; set; }
    /// <summary>
    /// Both channel bounds are nullable, so a cue may carry no channel range.
    /// </summary>
    public int? ChannelStart { get; set; }
    public int? ChannelEnd { get; set; }
    public List<int> UsedCosmosIds { get; set; }
    public int SoundId { get; set; }
    public int SoundOffsetMS { get; set; }
    public double SoundVolume { get; set; }
    public bool SoundLoop { get; set; }
    public bool RestartSoundAtLoop { get; set; }
    public int? PlaybackLayer { get; set; }
    public byte Priority { get; set; }
    public double Dimmer { get; set; }
}

/// <summary>
/// Here the menu items travel as one JSON string, unlike CustomMenuItemWebModel, which nests item
/// objects in its Items list.
/// </summary>
public class CustomMenuEditWebModel
{
    public string? ItemsJson { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string SubTitle { get; set; }
    public string Type { get; set; }
    public string DestinationCode { get; set; }
    public string Icon { get; set; }
    public string? Logo { get; set; }
    public int LogoHeight { get; set; }
    public string? Background { get; set; }
    public bool Enabled { get; set; }
    public bool OnlyAdmin { get; set; }
    public bool AvailableToGuests { get; set; }
}

/// <summary>
/// MenuId and ItemPath recur in the select, value and status requests, so the same pair of fields
/// picks the target item in each call.
/// </summary>
public class CustomMenuExecuteRequest
{
    public int MenuId { get; set; }
    public int[] ItemPath { get; set; }
}

public class CustomMenuSelectRequest
{
    public int MenuId { get; set; }
    public int[] ItemPath { get; set; }
    /// <summary>
    /// Same target fields as CustomMenuExecuteRequest plus an optional Choice string.
    /// </summary>
    public string? Choice { get; set; }
}

public class CustomMenuStatusModel
{
    public string ErrorMessage { get; set; }
    public bool IsActive { get; set; }
    public bool Success { get; set; }
}

public class CustomMenuValueRequest
{
    public int MenuId { get; set; }
    public int[] ItemPath { get; set; }
    /// <summary>
    /// Same target fields as CustomMenuExecuteRequest plus a double value.
    /// </summary>
    public double Value { get; set; }
}

/// <summary>
/// Sizes and durations come both as nullable numbers and as ready text, so a client can show the
/// text and sort by the number.
/// </summary>
public class DemoDataModel
{
    public string Type { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public long? Bytes { get; set; }
    public string BytesText { get; set; }
    public long? DurationMS { get; set; }
    public string DurationText { get; set; }
}

/// <summary>
/// Ports and ElectricalDetails are nullable, so a device can be reported with neither port data nor
/// electrical data.
/// </summary>
public class DeviceDetailsModel
{
    public string Kind { get; set; }
    public string DeviceKey { get; set; }
    public string Name { get; set; }
    public string Manufacturer { get; set; }
    public string ModelName { get; set; }
    public string? FirmwareVersion { get; set; }
    public string IPAddress { get; set; }
    public string MacAddress { get; set; }
    public string? SerialNumber { get; set; }
    public string[]? Protocols { get; set; }
    public int[]? UniverseIds { get; set; }
    public string Status { get; set; }
    public DevicePortModel[]? Ports { get; set; }
    public ElectricalDetailsModel? ElectricalDetails { get; set; }
    public bool Reachable { get; set; }
}

public class DevicePortModel
{
    public int Index { get; set; }
    public string Selector { get; set; }
    public string Label { get; set; }
    public string PortKind { get; set; }
    public string Mode { get; set; }
    public string Protocol { get; set; }
    /// <summary>
    /// StartUniverse and UniverseCount are numbers, while Universes is a separate string form of
    /// the universe list.
    /// </summary>
    public int StartUniverse { get; set; }
    public string Universes { get; set; }
    public int UniverseCount { get; set; }
    /// <summary>Extra numbers a device reports per port, e.g. "pixelCount".</summary>
    public Dictionary<string, int?>? Extras { get; set; }
    /// <summary>
    /// Starts as an empty list, so a freshly built port never has a null RDM device list.
    /// </summary>
    public List<RdmDeviceModel> RdmDevices { get; set; } = new();
}

/// <summary>An RDM responder seen on a port, with its sensor readings.</summary>
public class RdmDeviceModel
{
    public string Uid { get; set; }
    public string? Label { get; set; }
    /// <summary>
    /// Also starts empty, so an RDM device with no sensors serializes an empty list rather than
    /// null.
    /// </summary>
    public List<RdmSensorModel> Sensors { get; set; } = new();
}

public class RdmSensorModel
{
    public int Index { get; set; }
    public string? Name { get; set; }
    /// <summary>
    /// Value and Unit are both nullable, so a sensor may be listed without a reading.
    /// </summary>
    public double? Value { get; set; }
    public string? Unit { get; set; }
}

public class EffectModel : DataEntityModel
{
    public string Code { get; set; }
    public string Generator { get; set; }
    /// <summary>
    /// Parameters maps parameter names to double values, and Colors is a list of strings.
    /// </summary>
    public Dictionary<string, double> Parameters { get; set; }
    public List<string> Colors { get; set; }
    public int EffectId { get; set; }
    public string Name { get; set; }
    public bool Favorite { get; set; }
}

public class ElectricalDetailsModel
{
    public float? TemperatureC { get; set; }
    /// <summary>
    /// Starts as an empty array, so a controller that reports only a temperature still yields a
    /// non-null Banks.
    /// </summary>
    public ElectricalBankModel[] Banks { get; set; } = [];
}

/// <summary>One power bank of a pixel controller: its supply voltage and the current of each output.</summary>
public class ElectricalBankModel
{
    public float? VoltageV { get; set; }
    /// <summary>
    /// VoltageV is nullable, and Outputs starts as an empty array rather than null.
    /// </summary>
    public ElectricalOutputModel[] Outputs { get; set; } = [];
}

public class ElectricalOutputModel
{
    public float? CurrentA { get; set; }
}

/// <summary>
/// Type together with Id and Code names the favorited entry. Status and StatusText are optional.
/// </summary>
public class FavoriteModel
{
    public string Type { get; set; }
    public int Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; }
    public string? Status { get; set; }
    public string? StatusText { get; set; }

}

public class FixtureControlModel
{
    public string Title { get; set; }
    public string SubTitle { get; set; }
    /// <summary>
    /// Typed object, so whatever modifier value is assigned is serialized with its own runtime
    /// shape.
    /// </summary>
    public object Modifier { get; set; }
}

public class FixtureControlModifierModel
{
    public string Id { get; set; }
    public double Value { get; set; }
}

public class FixtureControlReleaseRequest
{
    public int FixtureInstanceId { get; set; }
}

public class FixtureControlRequest
{
    public int FixtureInstanceId { get; set; }
    /// <summary>
    /// Each FixtureControlModifierModel pairs a modifier Id with a double Value for the fixture
    /// named above.
    /// </summary>
    public List<FixtureControlModifierModel> Modifiers { get; set; }
}

/// <summary>
/// FixtureFootprintModel.Parse reads StartChannel, Copies and CosmosId from the FixtureInstance
/// business object. There a start channel outside 1 to 512 is reported as an issue, and a Copies
/// value of zero or less counts as one copy.
/// </summary>
public class FixtureInstanceModel : DataEntityModel
{
    public string? ProfileName { get; set; }
    public string? ZoneCode { get; set; }
    public int FixtureInstanceId { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public bool Enabled { get; set; }
    public int? FixtureProfileId { get; set; }
    public string? PluginProfileCode { get; set; }
    public string? Personality { get; set; }
    public int StartChannel { get; set; }
    public int Copies { get; set; }
    public int CosmosId { get; set; }
    public int ZoneId { get; set; }
    public Dictionary<string, string> CustomOptions { get; set; }
    /// <summary>
    /// A set, so duplicate function names collapse into one entry.
    /// </summary>
    public HashSet<string> HiddenFunctions { get; set; }
    /// <summary>
    /// Nullable array, so a fixture may send no trims at all rather than an empty array.
    /// </summary>
    public double[]? IntensityTrims { get; set; }
    public List<string> Warnings { get; set; }
    public int CombinableCount { get; set; }
}

public class FixtureIntensityTrimsRequest
{
    /// <summary>
    /// The trims arrive as a list of doubles. Its length and the range of each value are checked,
    /// if at all, by the code that receives it.
    /// </summary>
    public List<double> Trims { get; set; }
}

public class FixtureProfileModel
{
    public int FixtureProfileId { get; set; }
    public string? ExternalId { get; set; }
    public string? Manufacturer { get; set; }
    public string? Name { get; set; }
    /// <summary>
    /// Personalities is a list of Personality business objects, while the physical figures are
    /// nullable decimals that may each be missing.
    /// </summary>
    public List<Personality> Personalities { get; set; }
    public decimal? PanTime { get; set; }
    public decimal? TiltRange { get; set; }
    public decimal? TiltCenter { get; set; }
    public string? Comments { get; set; }
    public decimal? TiltTime { get; set; }
    public decimal? BeamSpread { get; set; }
    public decimal? PanRange { get; set; }
    public int? LightKeyBeamShape { get; set; }
    public int? LightKeyType { get; set; }
    public int? LightKeyBeamType { get; set; }
    public int? LightKeyColorMergeMode { get; set; }
    public int? LightKeyIntensityMergeMode { get; set; }
}

public class GetCustomMenuStatusRequest
{
    public int MenuId { get; set; }
    public int[] ItemPath { get; set; }
}

public class GetRecordConfigResponse
{
    public List<InputMappingModel> InputMappings { get; set; }
    /// <summary>
    /// InputTriggers is typed object, so its JSON shape is whatever value is assigned.
    /// </summary>
    public object InputTriggers { get; set; }
    public string PortType { get; set; }
    public string PortTypeText { get; set; }
    public int? InputTriggerId { get; set; }
    public string TriggerText { get; set; }
}

public class GetRecorderStatusResponse
{
    public bool IsActive { get; set; }
    public bool IsPlayerBusy { get; set; }
    /// <summary>
    /// MonitorUniverseId is nullable, so null is sent when no universe is given.
    /// </summary>
    public int? MonitorUniverseId { get; set; }
}

public class GetWebStatusModel
{

}

public class InputMappingModel
{
    /// <summary>
    /// UniverseText is an optional display string next to the numeric start universe, count and
    /// start cosmos id.
    /// </summary>
    public string? UniverseText { get; set; }
    public int InputMappingId { get; set; }
    public int StartUniverseId { get; set; }
    public int UniverseCount { get; set; }
    public int StartCosmosId { get; set; }
}

/// <summary>
/// Input range bounds are doubles. The DMX fields are Port, UniverseId, Channel and a byte
/// Threshold, and Action is nullable.
/// </summary>
public class InputTriggerModel : DataEntityModel
{
    public int InputTriggerId { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public bool Enabled { get; set; }
    public string Type { get; set; }
    public string Mode { get; set; }
    public ContinuousAction ContinuousAction { get; set; }
    public double InputMin { get; set; }
    public double InputMax { get; set; }
    public string InputJsonPath { get; set; }
    public string ValueTransformScriptCode { get; set; }
    public TriggerActionModel? Action { get; set; }
    public string Address { get; set; }
    public string StartPayload { get; set; }
    public string StopPayload { get; set; }
    public int Port { get; set; }
    public int UniverseId { get; set; }
    public int Channel { get; set; }
    /// <summary>
    /// A byte, so the threshold ranges 0 to 255.
    /// </summary>
    public byte Threshold { get; set; }
    public string DmxTriggerMode { get; set; }
    public string? ExternalId { get; set; }
}

public class InternetPassthroughActivateModel
{
    public string Address { get; set; }
    public int Port { get; set; }
    /// <summary>
    /// Login is nullable while Password is not, so a request may name no login but still carries a
    /// password string.
    /// </summary>
    public string? Login { get; set; }
    public string Password { get; set; }
}

public class InternetPassthroughStatusModel
{
    public bool Supported { get; set; }
    public bool Active { get; set; }
    public string? HelperAddress { get; set; }
    public int HelperPort { get; set; }
    /// <summary>
    /// ActivatedUtc is nullable and holds a DateTime, which by its name is in UTC.
    /// </summary>
    public DateTime? ActivatedUtc { get; set; }
    public bool HelperReachable { get; set; }
    public bool InternetReachable { get; set; }
    public bool VpnConnected { get; set; }
    public bool AlreadyOnline { get; set; }
}

public class JobStatusModel
{
    public string JobId { get; set; }
    public string JobType { get; set; }
    public string JobStatus { get; set; }
    /// <summary>
    /// Result is typed object, so each job's result keeps its own shape in the JSON.
    /// </summary>
    public object Result { get; set; }
}

public class LoginApiRequest
{
    public string ApiKey { get; set; }
}

public class LoginApiResponse
{
    public string Token { get; set; }
    /// <summary>
    /// Api is typed object, so whatever API record is assigned is serialized with its own shape.
    /// </summary>
    public object Api { get; set; }
}

public class LoginPinRequest
{
    public int UserId { get; set; }
    public string Password { get; set; }
    public string Pin { get; set; }
}

/// <summary>
/// Expiry is given both as an absolute DateTimeOffset and as a whole number of seconds. Permissions
/// is a list of strings alongside the user object.
/// </summary>
public class LoginResponse
{
    public string Token { get; set; }
    public object User { get; set; }
    public DateTimeOffset TokenExpires { get; set; }
    public int TokenExpiresSec { get; set; }
    public List<string> Permissions { get; set; }
    public int AutoLogOffMinutes { get; set; }
    public string AuthMethod { get; set; }
}

public class LoginTokenRequest
{
    public string Token { get; set; }
}

/// <summary>
/// Mostly feature flags and text for the client shell. Theme is typed object and ShowName is
/// optional.
/// </summary>
public class MainInfoModel
{
    public string MachineName { get; set; }
    public bool HasLighting { get; set; }
    public bool HideFixtureFeature { get; set; }
    public bool HideRemoteControlFeature { get; set; }
    public bool EnableMultiZonePlayback { get; set; }
    public bool InternetPassthroughEnabled { get; set; }
    public string? ShowName { get; set; }
    public object Theme { get; set; }
    public string ProductName { get; set; }
    public string Copyright { get; set; }
    public string ManufacturerName { get; set; }
    public string ProductUrl { get; set; }
    public string ManufacturerUrl { get; set; }
    public string SupportUrl { get; set; }
    public bool ShowCustomSampleLinks { get; set; }
    public bool HasCustomMenu { get; set; }
    public bool HasAmbientPresets { get; set; }
    public bool HasFavorites { get; set; }
    public bool HasControlSurfaces { get; set; }
    public bool IsBalena { get; set; }
    public bool HasReleasesPage { get; set; }
    public bool HasWhiteLabelLicense { get; set; }
    public bool HasWhiteLabel { get; set; }
}

public class ManualMonitorModel
{
    public string Host { get; set; }
    public string Name { get; set; }
    public string DeviceType { get; set; }
    /// <summary>
    /// Nullable, so a manual monitor can be added without an interval.
    /// </summary>
    public int? CheckIntervalSeconds { get; set; }
}

public class MidiLearnModel
{
    public string MessageType { get; set; }
    public int Channel { get; set; }
    public int Number { get; set; }
    public double Value { get; set; }
}

public class MidiPortModel
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string? Manufacturer { get; set; }
    public string? Version { get; set; }
    /// <summary>
    /// Bound surface id and name are nullable, so an unbound port sends nulls.
    /// </summary>
    public int? BoundControlSurfaceId { get; set; }
    public string? BoundControlSurfaceName { get; set; }
}

public class MonitoredAttributeModel
{
    public string Kind { get; set; }
    public string? Selector { get; set; }
    /// <summary>
    /// Both bounds are nullable, so an attribute can have a lower bound, an upper bound, both or
    /// neither.
    /// </summary>
    public double? MinValue { get; set; }
    public double? MaxValue { get; set; }
}

public class MonitoredDeviceModel
{
    public List<MonitoredAttributeModel>? Attributes { get; set; }
    public string? OverallStatus { get; set; }
}

/// <summary>
/// The settings to apply to one adapter. Gateway is nullable, and the netmask is given as a prefix
/// length.
/// </summary>
public class NetworkAdapterIpConfigModel
{
    public string AdapterId { get; set; }
    public bool UseDhcp { get; set; }
    public string Address { get; set; }
    public int NetmaskLength { get; set; }
    public string? Gateway { get; set; }
}

public class NetworkAdapterModel
{
    public string Id { get; set; }
    public string Label { get; set; }
    public string InterfaceName { get; set; }
    public string? Driver { get; set; }
    public string Kind { get; set; }
    public bool IsUsb { get; set; }
    public bool Connected { get; set; }
    public bool UseDHCP { get; set; }
    public string Address { get; set; }
    public int NetmaskLength { get; set; }
    public string? Gateway { get; set; }
    public string ActiveSsid { get; set; }
    /// <summary>
    /// Strength is typed object, so its JSON form depends on the value assigned.
    /// </summary>
    public object Strength { get; set; }
}

public class OscClientModel : DataEntityModel
{
    public int OscClientId { get; set; }
    public string Name { get; set; }
    public string SourceIp { get; set; }
    public bool AnySource { get; set; }
    /// <summary>
    /// FeedbackPort is nullable, while the timeout is a whole number of hours.
    /// </summary>
    public int? FeedbackPort { get; set; }
    public bool SendStatusUpdates { get; set; }
    public int FeedbackTimeoutHours { get; set; }
    public bool Enabled { get; set; }
}

public class OscDiscoveryEntryModel
{
    public string SourceIp { get; set; }
    /// <summary>
    /// FirstSeen and LastSeen are typed object, so their JSON form follows whatever value is
    /// assigned.
    /// </summary>
    public object FirstSeen { get; set; }
    public object LastSeen { get; set; }
    public int MessageCount { get; set; }
    public string LastAddress { get; set; }
}

public class OscLearnModel
{
    public string AddressPath { get; set; }
    public int ArgIndex { get; set; }
    public string ArgValueText { get; set; }
}

public class OutputEventModel : DataEntityModel
{
    public int OutputEventId { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public bool Enabled { get; set; }
    public string Type { get; set; }
    public string Destination { get; set; }
    public string Address { get; set; }
    public string Payload { get; set; }
    public int Port { get; set; }
    public int UniverseId { get; set; }
    public int Channel { get; set; }
    public string ExternalId { get; set; }
    public string DescriptionText { get; set; }
    public string PluginName { get; set; }
}

/// <summary>
/// StartUniverseId is a ushort (0 to 65535), while ChannelOffset, SubPort and ZoneId are plain
/// ints. Options maps string keys to string values.
/// </summary>
public class OutputModel
{
    public int OutputId { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public int StartCosmosId { get; set; }
    public string OutputType { get; set; }
    public string PluginPortType { get; set; }
    public int OutputInstanceId { get; set; }
    public string Destination { get; set; }
    public string DestinationAddress { get; set; }
    public string OutputProtocol { get; set; }
    public string PluginProtocol { get; set; }
    public ushort StartUniverseId { get; set; }
    public int UniverseCount { get; set; }
    public int ChannelOffset { get; set; }
    public int ZoneId { get; set; }
    public bool Enabled { get; set; }
    public int SubPort { get; set; }
    public string PortId { get; set; }
    public string DeviceId { get; set; }
    public System.Collections.Generic.Dictionary<string, string> Options { get; set; }
    public bool SendSync { get; set; }
    public byte SendPriority { get; set; }
    public string SourceDeviceKey { get; set; }
    public string SourceSelector { get; set; }
    public System.DateTimeOffset? SourceCreatedUtc { get; set; }
    /// <summary>
    /// Nullable, so null is sent when this is not given for the output.
    /// </summary>
    public bool? SupportsUniverseId { get; set; }
}

public class OutputProtocolDestinationModel
{
    public string Value { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// Options is a nullable string-to-string map, so a destination can have none.
    /// </summary>
    public Dictionary<string, string>? Options { get; set; }
}

public class OutputProtocolFieldModel
{
    public string Key { get; set; }
    public string Label { get; set; }
    public string Type { get; set; }
    public string Description { get; set; }
    public string? DefaultValue { get; set; }
}

public class OutputTypeModel
{
    public int OutputInstanceId { get; set; }
    public string DescriptionText { get; set; }
    public int SubPortCount { get; set; }
    public int MaxUniverseCount { get; set; }
    public int MaxUniverseId { get; set; }
    public string OutputType { get; set; }
    public bool SupportsUniverseId { get; set; }
    /// <summary>
    /// Limits for universe counts and ids are plain ints here, while OutputModel stores
    /// StartUniverseId as a ushort.
    /// </summary>
    public bool IsVirtual { get; set; }
}

public class PeripheralDeviceModel
{
    public string Key { get; set; }
    public string SerialNumber { get; set; }
    public string DevicePath { get; set; }
    public string MacAddress { get; set; }
    public string Manufacturer { get; set; }
    public string ProductName { get; set; }
    public string ModelName { get; set; }
    public string ShortName { get; set; }
    public string LongName { get; set; }
    public string Description { get; set; }
    public string UniqueId { get; set; }
    public string Type { get; set; }
    public string Status { get; set; }
    public string Connection { get; set; }
    /// <summary>
    /// This property is typed as System.Net.IPAddress, which is why the file imports System.Net.
    /// </summary>
    public IPAddress IPAddress { get; set; }
    public int[] UniverseIds { get; set; }
    public string[] Protocols { get; set; }
    public string FirmwareVersion { get; set; }
    public string ApiVersion { get; set; }
    public bool InUse { get; set; }
    /// <summary>
    /// A read-only list of PortBinding values from the WelvaLio contract library.
    /// </summary>
    public System.Collections.Generic.IReadOnlyList<JalneTec.WelvaLio.Contract.PortBinding> PortBindings { get; set; }
}

public class PinResetChallengeResponse
{
    public bool Available { get; set; }
    public string Serial { get; set; }
    public string MachineName { get; set; }
    public string? BalenaUuid { get; set; }
    public string PortalUrl { get; set; }
    /// <summary>
    /// Challenge, BalenaUuid and the other nullable fields may be null, for example when Available
    /// is false.
    /// </summary>
    public string? Challenge { get; set; }
}

public class PinResetCompleteRequest
{
    public string ResponseCode { get; set; }
    public string NewPin { get; set; }
}

public class PluginActionProviderModel
{
    public string PluginName { get; set; }
    public string DisplayName { get; set; }
}

public class PluginActionTargetModel
{
    public string Id { get; set; }
    public string Label { get; set; }
    public string Group { get; set; }
}

public class PluginAutoUpdateModel
{
    public bool? AutoUpdate { get; set; }
    public bool IncludePrerelease { get; set; }
    public string? Policy { get; set; }
    /// <summary>
    /// AutoUpdate is a nullable bool and Feeds a nullable list, so a request can leave either out.
    /// </summary>
    public List<string>? Feeds { get; set; }
}

public class PluginCatalogModel
{
    public DateTimeOffset? FetchedAt { get; set; }
    public bool Stale { get; set; }
    public List<string> Feeds { get; set; }
    public List<string> FeedErrors { get; set; }
    public string Error { get; set; }
    public string HostSdkVersion { get; set; }
    public bool IncludePrerelease { get; set; }
    public string? UpdatePolicy { get; set; }
    public DateTimeOffset? LastUpdateCheck { get; set; }
    public string LastUpdateCheckError { get; set; }
    public bool UpdateCheckInProgress { get; set; }
    /// <summary>
    /// Each package carries its own list of versions, each with a Compatible and a Prerelease flag.
    /// </summary>
    public List<PluginCatalogPackageModel> Packages { get; set; }
}

public class PluginCatalogPackageModel
{
    public string PackageId { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public string? Authors { get; set; }
    public string ProjectUrl { get; set; }
    public string IconUrl { get; set; }
    public string LicenseUrl { get; set; }
    public bool Verified { get; set; }
    public bool FirstParty { get; set; }
    public long? TotalDownloads { get; set; }
    public string FeedUrl { get; set; }
    public string? LatestVersion { get; set; }
    public string? LatestCompatibleVersion { get; set; }
    public string? IncompatibleReason { get; set; }
    public string InstalledCode { get; set; }
    public string? InstalledVersion { get; set; }
    public bool UpdateAvailable { get; set; }
    /// <summary>
    /// The latest and latest compatible versions are separate nullable strings, with the reason for
    /// incompatibility beside them.
    /// </summary>
    public List<PluginCatalogVersionModel> Versions { get; set; }
}

public class PluginCatalogVersionModel
{
    public string Version { get; set; }
    public string? SdkRange { get; set; }
    public DateTimeOffset? Published { get; set; }
    public bool Compatible { get; set; }
    public bool Prerelease { get; set; }
}

public class PluginInstallRequestModel
{
    public string PackageId { get; set; }
    public string? Version { get; set; }
}

public class PluginMappingModel
{
    public int OutputId { get; set; }
    public string Name { get; set; }
    public string Protocol { get; set; }
    public int CosmosId { get; set; }
    public int StartChannel { get; set; }
    public int? FixtureProfileId { get; set; }
    public string? Personality { get; set; }
}

public class PluginModel
{
    public string Code { get; set; }
    public string Name { get; set; }
    public string? Version { get; set; }
    public bool Enabled { get; set; }
    public string State { get; set; }
    public string Error { get; set; }
    public int FaultCount { get; set; }
    public string PackageHash { get; set; }
    /// <summary>
    /// Settings lists the setting descriptors, while SettingsValues maps setting keys to their
    /// current string values.
    /// </summary>
    public List<PluginSettingDescriptorModel> Settings { get; set; }
    public List<PluginTriggerDescriptorModel> Triggers { get; set; }
    public bool BuiltIn { get; set; }
    public bool? Connected { get; set; }
    public string? ConnectionDetail { get; set; }
    public string? PackageId { get; set; }
    public string Source { get; set; }
    public string? AvailableVersion { get; set; }
    public bool? AutoUpdate { get; set; }
    public Dictionary<string, string> SettingsValues { get; set; }
    public string? InstalledVersion { get; set; }
}

public class PluginRegistrySettingsModel
{
    public List<string>? Feeds { get; set; }
    public string DefaultFeed { get; set; }
    public string? UpdatePolicy { get; set; }
    public bool IncludePrerelease { get; set; }
}

public class PluginSettingDescriptorModel
{
    public string Key { get; set; }
    public string Label { get; set; }
    public string Type { get; set; }
    public string Description { get; set; }
    public string? DefaultValue { get; set; }
    /// <summary>
    /// The Secret flag marks a setting descriptor.
    /// </summary>
    public bool Secret { get; set; }
}

public class PluginTriggerDescriptorModel
{
    public string Code { get; set; }
    public string Label { get; set; }
    public string Description { get; set; }
}

public class PortTypeModel
{
    public string OutputType { get; set; }
    public int MaxUniverseCount { get; set; }
    public bool SupportsUniverseId { get; set; }
    public int MaxUniverseId { get; set; }
}

public class PresetDefaultsModel
{
    public int PresetFadeDurationMS { get; set; }
    public int EffectFadeDurationMS { get; set; }
}

public class PresetEntryModel
{
    public string ScopeType { get; set; }
    /// <summary>
    /// An entry can carry a list of generic modifiers as well as the three typed modifier objects,
    /// each of which is nullable.
    /// </summary>
    public List<FixtureModifierModel>? Modifiers { get; set; }
    public string? EffectCode { get; set; }
    public string? ScopeCode { get; set; }
    public LightIntensityModifier? IntensityModifier { get; set; }
    public ColorModifier? ColorModifier { get; set; }
    public CustomModifier? CustomModifier { get; set; }
    public double? EffectDimmer { get; set; }
    public string ExcludeCategories { get; set; }
}

public class PresetModel : DataEntityModel
{
    public int PresetId { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public bool OnlyAdmin { get; set; }
    public bool Favorite { get; set; }
    public bool ReleaseAtEnd { get; set; }
    public bool IsAmbient { get; set; }
    public List<PresetEntryModel> Entries { get; set; }
    public string Description { get; set; }
}

public class PresetPreviewRequest
{
    public List<PresetEntryModel>? Entries { get; set; }
    /// <summary>
    /// A map from string keys to lists of FixtureModifierModel, and nullable as a whole.
    /// </summary>
    public Dictionary<string, List<FixtureModifierModel>>? Modifiers { get; set; }
    public string Type { get; set; }
    public string EffectCode { get; set; }
    public double? EffectDimmer { get; set; }
}

public class RdmIdentifyModel
{
    public string Uid { get; set; }
    public int Universe { get; set; }
    public bool On { get; set; }
}

public class RoleModel : DataEntityModel
{
    public int RoleId { get; set; }
    public string Name { get; set; }
    public bool IsAdmin { get; set; }
    /// <summary>
    /// A set, so a role can hold each permission only once.
    /// </summary>
    public HashSet<UserPermissions> Permissions { get; set; }
}

public class RtpMidiPeerModel
{
    public string Name { get; set; }
    public string Address { get; set; }
    public int Port { get; set; }
}

/// <summary>
/// Days is a set of weekdays, so repeats collapse. EndDate and EndTime are nullable for open-ended
/// schedules. ScheduleStatusModel reads only the fixed StartTime and EndTime, not the modes or
/// offsets.
/// </summary>
public class ScheduleModel : DataEntityModel
{
    public int ScheduleId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; }
    public bool Favorite { get; set; }
    public bool Override { get; set; }
    public string? ExternalId { get; set; }
    public HashSet<DayOfWeek> Days { get; set; }
    public DateOnly StartDate { get; set; }
    public DateOnly? EndDate { get; set; }
    public TimeSpan StartTime { get; set; }
    public TimeSpan? EndTime { get; set; }
    public string StartTimeMode { get; set; }
    public string EndTimeMode { get; set; }
    public int StartTimeOffsetMinutes { get; set; }
    public int EndTimeOffsetMinutes { get; set; }
    public TriggerActionModel? Action { get; set; }
}

/// <summary>
/// Built from the Schedule business object and a given moment, for StatusModel.Schedules.
/// </summary>
public class ScheduleStatusModel
{
    public int ScheduleId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; }
    /// <summary>True when "now" falls on one of its days, inside its date range and fixed time window.</summary>
    public bool Active { get; set; }

    /// <summary>
    /// Without this constructor the class would only have the two-argument one below, so it could
    /// not be created with new() and property setters.
    /// </summary>
    public ScheduleStatusModel() { }

    /// <summary>
    /// Copies the identity fields and evaluates Active once, at the moment now passed in. The time
    /// is used exactly as given, with no time zone conversion here.
    /// </summary>
    public ScheduleStatusModel(Schedule schedule, DateTime now)
    {
        ScheduleId = schedule.ScheduleId;
        Code = schedule.Code;
        Name = schedule.Name;
        Enabled = schedule.Enabled;
        // Keeps only the date part of now for the date range test.
        var today = DateOnly.FromDateTime(now);
        // Every condition must hold. A disabled schedule or an empty Days set is never active.
        // Dates are inclusive at both ends, and StartTime is inclusive while EndTime is exclusive.
        // With 08:00 to 18:00, 08:00 counts and 18:00 does not. A null EndDate or EndTime leaves
        // that side open. A window such as 22:00 to 02:00, whose end is not after its start, never
        // counts as active.
        Active = schedule.Enabled && schedule.Days.Contains(now.DayOfWeek) && today >= schedule.StartDate && (schedule.EndDate == null || today <= schedule.EndDate)
            && now.TimeOfDay >= schedule.StartTime && (schedule.EndTime == null || now.TimeOfDay < schedule.EndTime);
    }
}

public class ScriptModel : DataEntityModel
{
    public int ScriptId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; }
    public string? Source { get; set; }
    /// <summary>
    /// Source and StoreJson are both nullable strings.
    /// </summary>
    public string? StoreJson { get; set; }
}

public class ScriptRunRequest
{
    /// <summary>
    /// The payload is an optional string.
    /// </summary>
    public string? Payload { get; set; }
}

/// <summary>
/// Adds nothing to CueModel, so search results share its JSON shape.
/// </summary>
public class SearchCueModel : CueModel
{

}

public class SearchOutputModel : OutputModel
{
    /// <summary>
    /// Extends OutputModel with one optional status string.
    /// </summary>
    public string? Status { get; set; }

}

public class SetSystemClockRequest
{
    /// <summary>
    /// The new clock time arrives as a string, not as a DateTime value, so parsing happens wherever
    /// the request is handled.
    /// </summary>
    public string DateTime { get; set; }
}

public class SoundDefaultsModel
{
    public int SoundLoop { get; set; }
    public int SoundFadeInDurationMS { get; set; }
    public int SoundFadeOutDurationMS { get; set; }
}

public class SoundModel : DataEntityModel
{
    public string? DurationText { get; set; }
    /// <summary>
    /// Usage lists SoundLink entries. DurationText is an optional ready-made text beside the
    /// numeric FileDurationMS.
    /// </summary>
    public List<SoundLink> Usage { get; set; }
    public int SoundId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string? Description { get; set; }
    public string FileFormat { get; set; }
    public bool OnlyAdmin { get; set; }
    public bool Favorite { get; set; }
    public bool AvailableToGuests { get; set; }
    public string? ContentHash { get; set; }
    public long Bytes { get; set; }
    public double? FileDurationMS { get; set; }
    public int? InPointMS { get; set; }
    public int? OutPointMS { get; set; }
    public int Bits { get; set; }
    public int SampleRate { get; set; }
    public int Channels { get; set; }
    public double Volume { get; set; }
}

public class StatusModel
{
    public string HostName { get; set; }
    public string AppVersion { get; set; }
    public string? DeviceNickname { get; set; }
    public double? CpuTemperatureC { get; set; }
    public double? BoardTemperatureC { get; set; }
    public double SysCpuUsage { get; set; }
    public double AppCpuUsage { get; set; }
    public bool AudioAvailable { get; set; }
    public int SysMemoryTotalMB { get; set; }
    public int SysMemoryUsageMB { get; set; }
    public int AppMemoryUsageMB { get; set; }
    public int StorageTotalMB { get; set; }
    public int StorageUsageMB { get; set; }
    public int? NetworkSpeedMbit { get; set; }
    public string PlayerCode { get; set; }
    public string PlayerName { get; set; }
    public double AppUpTimeH { get; set; }
    public double SysUpTimeH { get; set; }
    public string? ShowName { get; set; }
    public string Recorder { get; set; }
    public double? PlayerDurationS { get; set; }
    public double? PlayerPositionS { get; set; }
    /// <summary>
    /// Each entry is a ScheduleStatusModel, whose Active flag is computed when that entry is built.
    /// </summary>
    public List<ScheduleStatusModel> Schedules { get; set; }
}

public class StreamDeckDeviceModel
{
    public string SerialNumber { get; set; }
    public string ModelName { get; set; }
    public bool InUse { get; set; }
    /// <summary>
    /// Only the firmware version is optional.
    /// </summary>
    public string? FirmwareVersion { get; set; }
}

public class StreamDeckNetworkDockModel
{
    public string Name { get; set; }
    public string Address { get; set; }
    public int Port { get; set; }
    public string? SerialNumber { get; set; }
    public string MacAddress { get; set; }
    public string? FirmwareVersion { get; set; }
    public string? HardwareRevision { get; set; }
    public string DeviceType { get; set; }
}

public class SunTimesModel
{
    public bool Configured { get; set; }
    /// <summary>
    /// All four times are nullable strings, so a client can show nothing when a value is missing.
    /// </summary>
    public string? Sunrise { get; set; }
    public string? Sunset { get; set; }
    public string? SunriseTomorrow { get; set; }
    public string? SunsetTomorrow { get; set; }
}

public class WifiConnectModel
{
    public string Ssid { get; set; }
    public string Password { get; set; }
    public bool Hidden { get; set; }
    public string AdapterId { get; set; }
}

public class WifiForgetModel
{
    public string Ssid { get; set; }
}

public class WifiNetworkModel
{
    public string Ssid { get; set; }
    /// <summary>
    /// Strength, Security and Saved are typed object, so each is serialized with its own shape.
    /// </summary>
    public object Strength { get; set; }
    public object Security { get; set; }
    public bool Active { get; set; }
    public object Saved { get; set; }
}


public class AuditModel
{
    public int AuditId { get; set; }
    public DateTimeOffset Created { get; set; }
    public string? CreatedText { get; set; }
    public string Type { get; set; }
    public string Source { get; set; }
    /// <summary>
    /// UserId is a plain int, while UserName and ClientIP are nullable. AuditInfoFilter records a
    /// user id taken from a "USR&lt;id&gt;" token name and the connection's remote IP for the audit
    /// context.
    /// </summary>
    public int UserId { get; set; }
    public string? UserName { get; set; }
    public string? ClientIP { get; set; }
    public string? Details { get; set; }
}

public class ReleaseInfoModel
{
    public long? Id { get; set; }
    public string? Version { get; set; }
    public DateTime? ReleaseDate { get; set; }
    public string? ReleaseDateText { get; set; }
    public string? ReleaseNotes { get; set; }
    public string? CurrentVersion { get; set; }
    /// <summary>
    /// Starts as an empty list, so Releases is never null for a freshly built instance.
    /// </summary>
    public List<Release> Releases { get; set; } = new();
    public bool SupportsUpgrade { get; set; }
    public string? Deployment { get; set; }
}

public class RestoreInfoModel
{
    public string Title { get; set; }
    /// <summary>
    /// Starts as an empty list, so a restore summary with no items serializes an empty array.
    /// </summary>
    public List<RestoreItemModel> Items { get; set; } = new();
}

public class RestoreItemModel
{
    public string Type { get; set; }
    public int? Id { get; set; }
    public string? Code { get; set; }
    public string? Name { get; set; }
    public string? Folder { get; set; }
}

/// <summary>A custom menu (Code, Name, Items) or one of its items (Type, Action, ...); a SubMenu item nests a menu.</summary>
public class CustomMenuItemWebModel
{
    /// <summary>
    /// The same class serves for a menu and for its items, so most fields are nullable or have
    /// defaults.
    /// </summary>
    public int CustomMenuId { get; set; }
    public string? Code { get; set; }
    public string? Name { get; set; }
    public string? SubTitle { get; set; }
    public string? Type { get; set; }
    public string? Description { get; set; }
    public string? Icon { get; set; }
    public string? Logo { get; set; }
    public int? LogoHeight { get; set; }
    public string? Background { get; set; }
    public bool Enabled { get; set; }
    public bool OnlyAdmin { get; set; }
    public bool AvailableToGuests { get; set; }
    public bool Confirm { get; set; }
    /// <summary>
    /// Defaults to 1, so an item whose Width is never set still takes a width of one.
    /// </summary>
    public int Width { get; set; } = 1;
    public TriggerActionModel? Action { get; set; }
    public ContinuousAction? Continuous { get; set; }
    public string? ControlValueCode { get; set; }
    public List<string>? Choices { get; set; }
    public string? SelectedChoice { get; set; }
    public string? StateControlValueCode { get; set; }
    public string? StateValue { get; set; }
    public bool StateActive { get; set; }
    public double? Value { get; set; }
    /// <summary>
    /// A nested menu holds its own Items list, so menus can nest to any depth and code that walks
    /// them must recurse.
    /// </summary>
    public CustomMenuItemWebModel? SubMenu { get; set; }
    public List<CustomMenuItemWebModel>? Items { get; set; }
    public string? CreatedLastModifiedText { get; set; }
}

public class OutputProtocolModel
{
    public string Value { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// Starts as an empty list. MappingFields is nullable, so a protocol may define no mapping
    /// fields.
    /// </summary>
    public List<string> OutputTypes { get; set; } = new();
    public bool SupportsDiscovery { get; set; }
    public List<OutputProtocolFieldModel>? MappingFields { get; set; }
}

public class CreateDemoDataModel
{
    /// <summary>PRESET, SOUND or CUE.</summary>
    public string Type { get; set; }
    /// <summary>
    /// Code names which demo entry to create, of the kind given by Type.
    /// </summary>
    public string Code { get; set; }
}

/// <summary>The DMX slots a fixture instance occupies: one per copy, from its first slot on.</summary>
public class FixtureFootprintModel
{
    /// <summary>
    /// Describes one copy of a fixture. CopyIndex counts from 0, and MaxChannels of 0 means no
    /// channel count was given.
    /// </summary>
    public record Slot(int CopyIndex, int CosmosId, int StartChannel, bool Enabled, int MaxChannels = 0)
    {
        /// <summary>
        /// The last channel of the slot, inclusive, with a minimum width of one. Start 10 with 16
        /// channels ends at 25. With MaxChannels 0 it ends at 10. There is no clamp, so start 500
        /// with 20 channels gives 519.
        /// </summary>
        public int EndChannel => StartChannel + Math.Max(MaxChannels, 1) - 1;
    }

    /// <summary>
    /// Filled by Parse in copy order, one slot per copy.
    /// </summary>
    public List<Slot> Slots { get; set; } = new();
    /// <summary>
    /// Human-readable messages. Parse adds at most two of them.
    /// </summary>
    public List<string> Issues { get; set; } = new();
    /// <summary>
    /// Computed from Issues on each read, not stored separately.
    /// </summary>
    public bool HasIssues => Issues.Count > 0;

    /// <summary>
    /// channelsPerFixture goes unchanged into every slot's MaxChannels. Range problems are reported
    /// in Issues, not thrown.
    /// </summary>
    public static FixtureFootprintModel Parse(FixtureInstance fixture, int channelsPerFixture = 0)
    {
        var model = new FixtureFootprintModel();
        // A Copies value of zero or less counts as one copy, so there is always at least one slot.
        var copies = fixture.Copies > 0 ? fixture.Copies : 1;
        // Only the start channel is checked against 1 to 512, and slots are still built when it
        // fails.
        if (fixture.StartChannel < 1 || fixture.StartChannel > 512) model.Issues.Add($"Start channel {fixture.StartChannel} is outside 1-512");
        // Copy i uses CosmosId + i and the same StartChannel. Cosmos 3, channel 1 and four copies
        // give slots at cosmos 3, 4, 5 and 6, each starting at channel 1. A slot is enabled only
        // when its copy trim is above zero.
        for (int i = 0; i < copies; i++)
            model.Slots.Add(new Slot(i, fixture.CosmosId + i, fixture.StartChannel, fixture.GetCopyTrim(i) > 0, channelsPerFixture));
        // Because at least one slot always exists, All cannot pass on an empty list. The issue
        // appears only when every copy's trim is zero or less.
        if (model.Slots.All(s => !s.Enabled)) model.Issues.Add("Every copy is trimmed to zero");
        // The returned model may hold slots and issues together, so callers check HasIssues rather
        // than an empty Slots list.
        return model;
    }
}
