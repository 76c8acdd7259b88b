// Entity classes of MainDbContext: table name = class name, enums stored as upper-case strings, soft delete through Deleted.
// The 14 with builders in src/ follow them exactly; "Data" columns hold the rest of a business object as JSON.
namespace JalneTec.RalriTia.DataModel;

/// <summary>
/// Plain entity classes with no behavior: each maps to one table of MainDbContext, its int
/// &lt;ClassName&gt;Id property becomes the database-generated key by EF Core convention, and
/// nullable properties become nullable columns. Relationships appear here only as navigation
/// properties. MainDbContext.OnModelCreating pairs each one with its foreign-key property and sets
/// what a real delete does, so id properties with no navigation stay plain columns that the
/// database does not check against another table. Non-nullable strings start as string.Empty and
/// collections as empty lists, so a new object and its children can be saved in one SaveChanges.
/// Required references start as null! and hold a value only once they are set or loaded.
/// </summary>
public class Api
{
    /// <summary>
    /// Stays 0 on a new Api until SaveChanges inserts the row and copies the value SQLite generated
    /// back into it; every other &lt;ClassName&gt;Id key below behaves the same way.
    /// </summary>
    public int ApiId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string ApiKey { get; set; } = string.Empty;
    public bool RemoteControl { get; set; }
    public bool Enabled { get; set; }
    public string? Data { get; set; }
    public DateTimeOffset Created { get; set; }
    /// <summary>
    /// No navigation goes with it, and OnModelCreating configures no relationship for it, so it is
    /// not a foreign key. Deleting the User it names leaves the value here, and the same holds for
    /// CreatedUserId on every other class.
    /// </summary>
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    /// <summary>
    /// Setting this is an ordinary update, so none of the Cascade or SetNull rules in
    /// OnModelCreating fire. MainDbContext also adds no query filter, so DbSet queries still return
    /// the row unless they filter on Deleted themselves.
    /// </summary>
    public DateTimeOffset? Deleted { get; set; }
}

public class Audit
{
    public int AuditId { get; set; }
    public string Type { get; set; } = string.Empty;
    public string Source { get; set; } = string.Empty;
    /// <summary>
    /// A plain column like CreatedUserId, so an Audit row keeps this value after the User row it
    /// names has been deleted.
    /// </summary>
    public int? UserId { get; set; }
    public string? ClientIP { get; set; }
    public string? Details { get; set; }
    public DateTimeOffset Created { get; set; }
}

/// <summary>
/// Has no navigation back to the rows that use it. ControlSurfaceAssignment and SatelliteButton
/// each point to it through their own one-to-one link, with opposite delete rules: deleting an
/// appearance sets the assignment's ButtonAppearanceId to null but deletes the SatelliteButton that
/// uses it.
/// </summary>
public class ButtonAppearance
{
    public int ButtonAppearanceId { get; set; }
    public string Icon { get; set; } = string.Empty;
    public string? Label { get; set; }
    public double FontSize { get; set; }
    public string BackgroundColorOn { get; set; } = string.Empty;
    public string BackgroundColorOff { get; set; } = string.Empty;
    public string IndicatorColorOn { get; set; } = string.Empty;
    public string IndicatorColorOff { get; set; } = string.Empty;
}

public class ChannelRule
{
    public int ChannelRuleId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string? Type { get; set; }
    public bool Enabled { get; set; }
    public string? Data { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}

/// <summary>
/// Target of two separate one-to-one links, from ControlSurfaceAssignment (SetNull on delete) and
/// from InputTrigger (Cascade on delete). EF gives each link a unique index on its foreign key, so
/// a row can back at most one assignment and at most one trigger. Deleting the assignment or the
/// trigger leaves this row in the table.
/// </summary>
public class ContinuousAction
{
    public int ContinuousActionId { get; set; }
    public string? Target { get; set; }
    public string? Data { get; set; }
}

/// <summary>
/// Root of a surface's layout. A real delete cascades to its banks, sections and assignments in the
/// database, while marking Deleted leaves all of them in place and still linked.
/// </summary>
public class ControlSurface
{
    public int ControlSurfaceId { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? Deleted { get; set; }
    public string DeviceModel { get; set; } = string.Empty;
    public bool Enabled { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public string LedProtocol { get; set; } = string.Empty;
    public string? MidiPortId { get; set; }
    public string? MidiPortName { get; set; }
    public string? Model { get; set; }
    public string Name { get; set; } = string.Empty;
    public string? NetworkAddress { get; set; }
    public string NetworkMidi2Mode { get; set; } = string.Empty;
    public int? NetworkMidi2Port { get; set; }
    public string? NetworkMidi2RemoteHost { get; set; }
    public int? NetworkMidi2RemotePort { get; set; }
    public string? NetworkMidi2SessionName { get; set; }
    public int? NetworkPort { get; set; }
    /// <summary>
    /// Optional link to an OscClient. Deleting that client sets this back to null instead of
    /// removing the surface, and OscClient has no collection of surfaces, so the link can only be
    /// followed from this side.
    /// </summary>
    public int? OscClientId { get; set; }
    public string RtpMidiMode { get; set; } = string.Empty;
    public int? RtpMidiPort { get; set; }
    public string? RtpMidiRemoteHost { get; set; }
    public int? RtpMidiRemotePort { get; set; }
    public string? RtpMidiSessionName { get; set; }
    public string? SerialNumber { get; set; }
    public string? Settings { get; set; }
    public string Transport { get; set; } = string.Empty;
    public string Type { get; set; } = string.Empty;
    public OscClient? OscClient { get; set; }
    /// <summary>
    /// Holds every assignment of the surface across all of its sections and banks. The same rows
    /// also appear in the owning section's Assignments and, when banked, in the bank's Assignments.
    /// </summary>
    public ICollection<ControlSurfaceAssignment> Assignments { get; set; } = new List<ControlSurfaceAssignment>();
    public ICollection<ControlSurfaceBank> Banks { get; set; } = new List<ControlSurfaceBank>();
    public ICollection<ControlSurfaceSection> Sections { get; set; } = new List<ControlSurfaceSection>();
}

/// <summary>
/// One slot of a surface. It belongs to a surface and a section, optionally to a bank, and points
/// to at most one each of appearance, continuous action, MIDI binding, OSC binding and trigger
/// action.
/// </summary>
public class ControlSurfaceAssignment
{
    public int ControlSurfaceAssignmentId { get; set; }
    /// <summary>
    /// Each of the five optional links to appearance, continuous action, MIDI binding, OSC binding
    /// and trigger action is one-to-one, with the key on this side. Deleting the target row sets
    /// the id here to null, and deleting this assignment leaves the target row in its table.
    /// </summary>
    public int? ButtonAppearanceId { get; set; }
    public int? ContinuousActionId { get; set; }
    /// <summary>
    /// Null for a slot outside any bank. It is part of the unique index on (section, bank, slot),
    /// and SQLite treats NULLs in a unique index as distinct. So two rows for section 3, no bank,
    /// slot 0 are both accepted, while two rows for section 3, bank 7, slot 0 are rejected.
    /// </summary>
    public int? ControlSurfaceBankId { get; set; }
    public int ControlSurfaceId { get; set; }
    public int ControlSurfaceSectionId { get; set; }
    public string? Label { get; set; }
    public int? MidiBindingId { get; set; }
    public int? OscBindingId { get; set; }
    public int SlotIndex { get; set; }
    public int? TriggerActionId { get; set; }
    public ButtonAppearance? ButtonAppearance { get; set; }
    public ContinuousAction? ContinuousAction { get; set; }
    public ControlSurfaceBank? ControlSurfaceBank { get; set; }
    public ControlSurface ControlSurface { get; set; } = null!;
    public ControlSurfaceSection ControlSurfaceSection { get; set; } = null!;
    public MidiBinding? MidiBinding { get; set; }
    public OscBinding? OscBinding { get; set; }
    public TriggerAction? TriggerAction { get; set; }
}

public class ControlSurfaceBank
{
    public int ControlSurfaceBankId { get; set; }
    /// <summary>
    /// Unique together with ControlSurfaceId, so numbering restarts per surface. A delete of the
    /// bank cascades to the assignments that name it, and a delete of the surface cascades to the
    /// bank.
    /// </summary>
    public int BankIndex { get; set; }
    public int ControlSurfaceId { get; set; }
    public string? DefaultIndicatorColorOff { get; set; }
    public string? DefaultIndicatorColorOn { get; set; }
    public string? Label { get; set; }
    public ControlSurface ControlSurface { get; set; } = null!;
    public ICollection<ControlSurfaceAssignment> Assignments { get; set; } = new List<ControlSurfaceAssignment>();
}

public class ControlSurfaceSection
{
    public int ControlSurfaceSectionId { get; set; }
    public bool BankScoped { get; set; }
    public int ControlSurfaceId { get; set; }
    public int? GridColumns { get; set; }
    public string InputMode { get; set; } = string.Empty;
    public string? Label { get; set; }
    public bool LayoutReversed { get; set; }
    /// <summary>
    /// Unique together with ControlSurfaceId, so surface 2 cannot have two sections with Ordinal 0,
    /// while surfaces 1 and 2 can each have one. Deleting a section cascades to its assignments.
    /// </summary>
    public int Ordinal { get; set; }
    public string WidgetType { get; set; } = string.Empty;
    public ControlSurface ControlSurface { get; set; } = null!;
    public ICollection<ControlSurfaceAssignment> Assignments { get; set; } = new List<ControlSurfaceAssignment>();
}

/// <summary>
/// Has no Created, LastModified or Deleted columns, so it carries no soft-delete marker, and only a
/// real delete removes a row.
/// </summary>
public class ControlValue
{
    public int ControlValueId { get; set; }
    public string? ChoicesJson { get; set; }
    public string Code { get; set; } = string.Empty;
    public string ControlId { get; set; } = string.Empty;
    public int? CreatedUserId { get; set; }
    public bool Enabled { get; set; }
    public string Kind { get; set; } = string.Empty;
    public string? MuteControlId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string PluginName { get; set; } = string.Empty;
    public string? StatusControlId { get; set; }
    public double StepSize { get; set; }
    public bool UnmuteOnLevelChange { get; set; }
    public bool WrapSelector { get; set; }
}

public class Cue
{
    public int CueId { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string? CueType { get; set; }
    /// <summary>
    /// A plain column with no navigation to Sound, and OnModelCreating defines no relationship for
    /// it. Deleting a Sound therefore leaves this id in place, and the database does not require it
    /// to name an existing Sound.
    /// </summary>
    public int? SoundId { get; set; }
    public bool OnlyAdmin { get; set; }
    public bool Favorite { get; set; }
    public string? ContentHash { get; set; }
    public string? Data { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}

public class CueFadeMask
{
    public int CueFadeMaskId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string? Data { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}

public class CustomMenuSetting
{
    public int CustomMenuSettingId { get; set; }
    public string Code { get; set; } = string.Empty;
    public string? Value { get; set; }
    public bool Enabled { get; set; }
    public bool OnlyAdmin { get; set; }
    public bool AvailableToGuests { get; set; }
    public string? ContentHash { get; set; }
    public string? BackupContentHash { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}

public class DeviceDetails
{
    public int DeviceDetailsId { get; set; }
    public string DeviceId { get; set; } = string.Empty;
    public string? Type { get; set; }
    public string? Data { get; set; }
    public DateTimeOffset Created { get; set; }
    public DateTimeOffset? LastModified { get; set; }
}

public class Effect
{
    public int EffectId { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public bool Favorite { get; set; }
    public string? Data { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}

public class FixtureInstance
{
    public int FixtureInstanceId { get; set; }
    public string Code { get; set; } = string.Empty;
    public int Copies { get; set; }
    public int CosmosId { get; set; }
    public DateTimeOffset Created { get; set; }
    public string CustomOptions { get; set; } = string.Empty;
    public DateTimeOffset? Deleted { get; set; }
    public bool Enabled { get; set; }
    /// <summary>
    /// Optional, but the relationship is Cascade. A real delete of the profile deletes every
    /// instance that points to it rather than setting this to null.
    /// </summary>
    public int? FixtureProfileId { get; set; }
    public string HiddenFunctions { get; set; } = string.Empty;
    public string IntensityTrims { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string? Personality { get; set; }
    public string? PluginProfileCode { get; set; }
    public int StartChannel { get; set; }
    /// <summary>
    /// Same Cascade rule as FixtureProfileId, so deleting a Zone deletes its fixture instances.
    /// </summary>
    public int? ZoneId { get; set; }
    public FixtureProfile? FixtureProfile { get; set; }
    public Zone? Zone { get; set; }
}

public class FixtureProfile
{
    public int FixtureProfileId { get; set; }
    public string Manufacturer { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string? ExternalId { get; set; }
    public string? Data { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
    /// <summary>
    /// Inverse of FixtureInstance.FixtureProfile. It stays empty on a loaded profile unless the
    /// query includes it, because lazy loading is not enabled.
    /// </summary>
    public ICollection<FixtureInstance> FixtureInstances { get; set; } = new List<FixtureInstance>();
}

/// <summary>
/// OnModelCreating gives it no relationships, so its universe and id fields are plain numbers, not
/// foreign keys.
/// </summary>
public class InputMapping
{
    public int InputMappingId { get; set; }
    public int StartUniverseId { get; set; }
    public int UniverseCount { get; set; }
    public int StartCosmosId { get; set; }
}

public class InputTrigger
{
    public int InputTriggerId { get; set; }
    public string? Address { get; set; }
    public int Channel { get; set; }
    public string Code { get; set; } = string.Empty;
    /// <summary>
    /// ContinuousActionId and TriggerActionId are one-to-one links with the key on this side and
    /// Cascade on delete. Deleting the referenced ContinuousAction or TriggerAction deletes this
    /// trigger, while deleting the trigger leaves the action row behind.
    /// </summary>
    public int? ContinuousActionId { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? Deleted { get; set; }
    public string DmxTriggerMode { get; set; } = string.Empty;
    public bool Enabled { get; set; }
    public string? ExternalId { get; set; }
    public string? InputJsonPath { get; set; }
    public double InputMax { get; set; }
    public double InputMin { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public string Mode { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public int Port { get; set; }
    public string? StartPayload { get; set; }
    public string? StopPayload { get; set; }
    public byte Threshold { get; set; }
    public int? TriggerActionId { get; set; }
    public string Type { get; set; } = string.Empty;
    public int UniverseId { get; set; }
    public string? ValueTransformScriptCode { get; set; }
    public ContinuousAction? ContinuousAction { get; set; }
    public TriggerAction? TriggerAction { get; set; }
}

public class InstalledPlugin
{
    public int InstalledPluginId { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public bool Enabled { get; set; }
    public string? Version { get; set; }
    public string? Source { get; set; }
    public string? PackageHash { get; set; }
    public string? PackageId { get; set; }
    public string? AvailableVersion { get; set; }
    public bool? AutoUpdate { get; set; }
    public string? SettingsJson { get; set; }
    public string? StateJson { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}

/// <summary>
/// Reached only from ControlSurfaceAssignment.MidiBinding and holds no key back to it; deleting a
/// row nulls the assignment's MidiBindingId. Channel and Number are bytes, so only 0 to 255 can be
/// stored.
/// </summary>
public class MidiBinding
{
    public int MidiBindingId { get; set; }
    public byte Channel { get; set; }
    public string MessageType { get; set; } = string.Empty;
    public byte Number { get; set; }
}

public class MonitoredAttribute
{
    public int MonitoredAttributeId { get; set; }
    /// <summary>
    /// Not a foreign key. OnModelCreating links MonitoredAttribute to nothing, and
    /// MonitoredDevice.DeviceKey has no unique index, so the model itself does not keep these
    /// values matched to a single device.
    /// </summary>
    public string DeviceKey { get; set; } = string.Empty;
    public string? Kind { get; set; }
    public string? Selector { get; set; }
    public string? ExpectedJson { get; set; }
    public bool Enabled { get; set; }
    public string? Status { get; set; }
    public DateTimeOffset? LastCheckUtc { get; set; }
    public string? LastDetail { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}

public class MonitoredDevice
{
    public int MonitoredDeviceId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string DeviceKey { get; set; } = string.Empty;
    public string? DeviceType { get; set; }
    public string? ConnectionType { get; set; }
    public string? IPAddress { get; set; }
    public string? MacAddress { get; set; }
    public string? SerialNumber { get; set; }
    public string? DevicePath { get; set; }
    public string? CheckMethod { get; set; }
    public int CheckIntervalSeconds { get; set; }
    public bool Enabled { get; set; }
    public bool ExposeViaTunnel { get; set; }
    public string? Password { get; set; }
    public string? Status { get; set; }
    public DateTimeOffset? LastSeenUtc { get; set; }
    public DateTimeOffset? LastCheckUtc { get; set; }
    public string? LastError { get; set; }
    public int ConsecutiveFailures { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}

/// <summary>
/// Like MidiBinding, reached only from ControlSurfaceAssignment.OscBinding; deleting a row nulls
/// the assignment's OscBindingId.
/// </summary>
public class OscBinding
{
    public int OscBindingId { get; set; }
    public string AddressPath { get; set; } = string.Empty;
    public int ArgIndex { get; set; }
}

public class OscClient
{
    public int OscClientId { get; set; }
    public bool AnySource { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? Deleted { get; set; }
    public bool Enabled { get; set; }
    public int? FeedbackPort { get; set; }
    public int FeedbackTimeoutHours { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public string Name { get; set; } = string.Empty;
    public bool SendStatusUpdates { get; set; }
    /// <summary>
    /// Has a unique index, so two OscClient rows cannot share a value. Inserting a duplicate makes
    /// SaveChanges throw DbUpdateException.
    /// </summary>
    public string SourceIp { get; set; } = string.Empty;
}

public class Output
{
    public int OutputId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string Code { get; set; } = string.Empty;
    public int StartCosmosId { get; set; }
    public string? OutputType { get; set; }
    public string? PluginPortType { get; set; }
    public int OutputInstanceId { get; set; }
    public string? Destination { get; set; }
    public string? DestinationAddress { get; set; }
    public string? OutputProtocol { get; set; }
    public string? PluginProtocol { get; set; }
    public int StartUniverseId { get; set; }
    public int UniverseCount { get; set; }
    public int ChannelOffset { get; set; }
    /// <summary>
    /// Unlike FixtureInstance.ZoneId, this has no navigation and no configured relationship.
    /// Deleting a Zone leaves outputs and this id untouched.
    /// </summary>
    public int? ZoneId { get; set; }
    public bool Enabled { get; set; }
    public int SubPort { get; set; }
    public string? PortId { get; set; }
    public string? DeviceId { get; set; }
    public string? Options { get; set; }
    public bool SendSync { get; set; }
    public byte SendPriority { get; set; }
    public string? SourceDeviceKey { get; set; }
    public string? SourceSelector { get; set; }
    public DateTimeOffset? SourceCreatedUtc { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}

public class OutputEvent
{
    public int OutputEventId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string Code { get; set; } = string.Empty;
    public bool Enabled { get; set; }
    public string? Type { get; set; }
    public string? Destination { get; set; }
    public string? Address { get; set; }
    public string? Payload { get; set; }
    public int Port { get; set; }
    public int UniverseId { get; set; }
    public int Channel { get; set; }
    public string? ExternalId { get; set; }
    public string? PluginName { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}

public class PluginSetting
{
    public int PluginSettingId { get; set; }
    public string PluginName { get; set; } = string.Empty;
    public string? Value { get; set; }
    public string? ContentHash { get; set; }
    public string? BackupContentHash { get; set; }
    public DateTimeOffset Created { get; set; }
    public DateTimeOffset? LastModified { get; set; }
}

public class Preset
{
    public int PresetId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string Code { get; set; } = string.Empty;
    public bool OnlyAdmin { get; set; }
    public bool Favorite { get; set; }
    public bool ReleaseAtEnd { get; set; }
    public bool IsAmbient { get; set; }
    public string? Entries { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}

public class Role
{
    public int RoleId { get; set; }
    public string Name { get; set; } = string.Empty;
    public bool IsAdmin { get; set; }
    public string? Permissions { get; set; }
    public string? Data { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
    /// <summary>
    /// Inverse of User.Role with a ClientSetNull rule. When a Role is deleted, EF sets RoleId to
    /// null only on users the context is tracking, and the database rule does not null the rest.
    /// </summary>
    public List<User> Users { get; set; } = new();
}

public class Satellite
{
    public int SatelliteId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string Type { get; set; } = string.Empty;
    public string? SettingsValue { get; set; }
    public bool Enabled { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
    /// <summary>
    /// Cascade from the satellite. SatelliteButton has no navigation back, only SatelliteId, so
    /// loading a button does not bring its satellite.
    /// </summary>
    public ICollection<SatelliteButton> Buttons { get; set; } = new List<SatelliteButton>();
}

public class SatelliteButton
{
    public int SatelliteButtonId { get; set; }
    /// <summary>
    /// ButtonAppearanceId and TriggerActionId are required one-to-one links with Cascade. Deleting
    /// either referenced row deletes this button, and each appearance or action row can serve at
    /// most one SatelliteButton.
    /// </summary>
    public int ButtonAppearanceId { get; set; }
    public int ButtonIndex { get; set; }
    public int SatelliteId { get; set; }
    public int TriggerActionId { get; set; }
    public ButtonAppearance ButtonAppearance { get; set; } = null!;
    public TriggerAction TriggerAction { get; set; } = null!;
}

public class Schedule
{
    public int ScheduleId { get; set; }
    public string Code { get; set; } = string.Empty;
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public string Days { get; set; } = string.Empty;
    public DateTimeOffset? Deleted { get; set; }
    public bool Enabled { get; set; }
    public DateOnly? EndDate { get; set; }
    public TimeSpan? EndTime { get; set; }
    public string EndTimeMode { get; set; } = string.Empty;
    public int EndTimeOffsetMinutes { get; set; }
    public string? ExternalId { get; set; }
    public bool Favorite { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public string Name { get; set; } = string.Empty;
    public bool Override { get; set; }
    public DateOnly StartDate { get; set; }
    public TimeSpan StartTime { get; set; }
    public string StartTimeMode { get; set; } = string.Empty;
    public int StartTimeOffsetMinutes { get; set; }
    /// <summary>
    /// Optional one-to-one link with SetNull. Deleting the TriggerAction leaves the schedule in
    /// place with a null id, unlike InputTrigger and SatelliteButton, which are deleted along with
    /// their action.
    /// </summary>
    public int? TriggerActionId { get; set; }
    public TriggerAction? TriggerAction { get; set; }
}

/// <summary>
/// Holds no ScheduleId, so a snooze row is not tied to any one Schedule in the model.
/// </summary>
public class ScheduleSnooze
{
    public int ScheduleSnoozeId { get; set; }
    /// <summary>
    /// A DateTime rather than a DateTimeOffset like the other timestamps, so no offset is stored.
    /// The SQLite provider does not keep DateTime.Kind, and values read back have Kind Unspecified.
    /// </summary>
    public DateTime Until { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}

public class Script
{
    public int ScriptId { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public bool Enabled { get; set; }
    public string? Data { get; set; }
    public string? StoreJson { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}

public class Sound
{
    public int SoundId { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string? FileFormat { get; set; }
    public bool OnlyAdmin { get; set; }
    public bool Favorite { get; set; }
    public string? ContentHash { get; set; }
    public string? Data { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
}

public class Timeline
{
    public int TimelineId { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public bool OnlyAdmin { get; set; }
    public bool Favorite { get; set; }
    public string? Data { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
    /// <summary>
    /// Inverse of TimelineEvent.Parent, keyed by TimelineId. A real delete of the Timeline cascades
    /// to these events, which have no Deleted column of their own.
    /// </summary>
    public ICollection<TimelineEvent> Events { get; set; } = new List<TimelineEvent>();
}

public class TimelineEvent
{
    public int TimelineEventId { get; set; }
    public bool CompleteLoopOnRelease { get; set; }
    public string? ControlValueOperation { get; set; }
    public string? ControlValueSetValue { get; set; }
    public double Dimmer { get; set; }
    public double? DurationMS { get; set; }
    public bool Enabled { get; set; }
    public string? Extra { get; set; }
    public double FadeInDurationMS { get; set; }
    public double FadeOutDurationMS { get; set; }
    public int? InPointMS { get; set; }
    public int Loop { get; set; }
    public string Name { get; set; } = string.Empty;
    public int? OutPointMS { get; set; }
    public double Pan { get; set; }
    public string? PlayCode { get; set; }
    public int? PlaybackLayer { get; set; }
    public int TimelineId { get; set; }
    public int TimestampMS { get; set; }
    public int TrackId { get; set; }
    public string Type { get; set; } = string.Empty;
    public Timeline Parent { get; set; } = null!;
}

/// <summary>
/// Shared target of one-to-one links from ControlSurfaceAssignment and Schedule (SetNull) and from
/// InputTrigger and SatelliteButton (Cascade). Each link has its own unique index, so a row serves
/// at most one dependent of each kind. Deleting it nulls the first two and deletes the last two.
/// </summary>
public class TriggerAction
{
    public int TriggerActionId { get; set; }
    public string Type { get; set; } = string.Empty;
    public string? PlayCode { get; set; }
    public string Mode { get; set; } = string.Empty;
    public string? Data { get; set; }
}

public class User
{
    public int UserId { get; set; }
    public int AutoLogOffMinutes { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? CredentialsChanged { get; set; }
    public DateTimeOffset? Deleted { get; set; }
    public bool Enabled { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public string? Level { get; set; }
    public string Name { get; set; } = string.Empty;
    public string? PasswordHash { get; set; }
    public string Pin { get; set; } = string.Empty;
    public int? RoleId { get; set; }
    public int SortOrder { get; set; }
    public string? WebAuthMethod { get; set; }
    public Role? Role { get; set; }
    /// <summary>
    /// Cascade from the user, so a real delete of a User also deletes its tokens, while marking
    /// Deleted leaves them in place.
    /// </summary>
    public List<UserToken> Tokens { get; set; } = new();
}

public class UserToken
{
    public int UserTokenId { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? Deleted { get; set; }
    public bool Enabled { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public string Name { get; set; } = string.Empty;
    public string Token { get; set; } = string.Empty;
    public int UserId { get; set; }
    public User User { get; set; } = null!;
}

public class Zone
{
    public int ZoneId { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string? Data { get; set; }
    public DateTimeOffset Created { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset? LastModified { get; set; }
    public DateTimeOffset? Deleted { get; set; }
    /// <summary>
    /// Inverse of FixtureInstance.Zone. A real delete of the zone cascades to these instances,
    /// whereas Output rows that carry the same ZoneId are unaffected.
    /// </summary>
    public ICollection<FixtureInstance> FixtureInstances { get; set; } = new List<FixtureInstance>();
}
