// Control surfaces (MIDI keypads, Stream Decks, OSC panels): sections, banks, slot assignments and button looks.
namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// The aggregate root for one physical or network surface. Its Sections, Banks and Assignments
/// lists start empty, not null, so callers can add to them right after construction.
/// </summary>
public class ControlSurface : DataEntity
{
    public int ControlSurfaceId { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// New surfaces are enabled by default.
    /// </summary>
    public bool Enabled { get; set; } = true;
    /// <summary>
    /// Can be kept in step with Transport through FromTransport below.
    /// </summary>
    public ControlSurfaceType Type { get; set; }
    public ControlSurfaceTransport Transport { get; set; }
    public ControlSurfaceDeviceModel DeviceModel { get; set; }
    public ControlSurfaceLedProtocol LedProtocol { get; set; }
    public string? Model { get; set; }
    public string? SerialNumber { get; set; }
    public string? MidiPortId { get; set; }
    public string? MidiPortName { get; set; }
    public string? NetworkAddress { get; set; }
    public int? NetworkPort { get; set; }
    public int? OscClientId { get; set; }
    /// <summary>
    /// OscClientId carries the key and OscClient the loaded object; either can be null when the
    /// surface does not use OSC.
    /// </summary>
    public OscClient? OscClient { get; set; }
    public ControlSurfaceRtpMidiMode RtpMidiMode { get; set; }
    public int? RtpMidiPort { get; set; }
    public string? RtpMidiRemoteHost { get; set; }
    public int? RtpMidiRemotePort { get; set; }
    public string? RtpMidiSessionName { get; set; }
    public ControlSurfaceNetworkMidi2Mode NetworkMidi2Mode { get; set; }
    public int? NetworkMidi2Port { get; set; }
    public string? NetworkMidi2RemoteHost { get; set; }
    public int? NetworkMidi2RemotePort { get; set; }
    public string? NetworkMidi2SessionName { get; set; }
    /// <summary>Type-specific settings as JSON.</summary>
    public string? Settings { get; set; }
    public int? CreatedUserId { get; set; }
    /// <summary>
    /// Assignments are reachable both here and through each section and bank, so the same
    /// assignment can appear in more than one list.
    /// </summary>
    public List<ControlSurfaceSection> Sections { get; set; } = new();
    public List<ControlSurfaceBank> Banks { get; set; } = new();
    public List<ControlSurfaceAssignment> Assignments { get; set; } = new();
}

public class ControlSurfaceSection
{
    public int ControlSurfaceSectionId { get; set; }
    public int ControlSurfaceId { get; set; }
    public ControlSurface? ControlSurface { get; set; }
    public string? Label { get; set; }
    /// <summary>
    /// Gives the position of the section among its surface's sections.
    /// </summary>
    public int Ordinal { get; set; }
    /// <summary>
    /// Widget and input mode describe how the slots of this section are drawn and read.
    /// </summary>
    public ControlSurfaceWidgetType WidgetType { get; set; }
    public ContinuousInputMode InputMode { get; set; }
    public bool BankScoped { get; set; }
    public bool LayoutReversed { get; set; }
    public int? GridColumns { get; set; }
    public List<ControlSurfaceAssignment> Assignments { get; set; } = new();
}

public class ControlSurfaceBank
{
    public int ControlSurfaceBankId { get; set; }
    public int ControlSurfaceId { get; set; }
    /// <summary>
    /// Identifies the bank within its surface, next to the database key ControlSurfaceBankId.
    /// </summary>
    public int BankIndex { get; set; }
    public string? Label { get; set; }
    public string? DefaultIndicatorColorActive { get; set; }
    public string? DefaultIndicatorColorInactive { get; set; }
    public List<ControlSurfaceAssignment> Assignments { get; set; } = new();
}

/// <summary>
/// Binds one slot of a section to an action and a look. The bank key is nullable, so an assignment
/// may belong to no bank. The surface, section and bank are each held both as a key and as an
/// optional navigation object.
/// </summary>
public class ControlSurfaceAssignment
{
    public int ControlSurfaceAssignmentId { get; set; }
    public int ControlSurfaceId { get; set; }
    public ControlSurface? ControlSurface { get; set; }
    public int ControlSurfaceSectionId { get; set; }
    public ControlSurfaceSection? Section { get; set; }
    public int? ControlSurfaceBankId { get; set; }
    public ControlSurfaceBank? Bank { get; set; }
    /// <summary>
    /// With the section and the optional bank, this index places the assignment on the surface.
    /// </summary>
    public int SlotIndex { get; set; }
    public string? Label { get; set; }
    public int? TriggerActionId { get; set; }
    /// <summary>
    /// Separate fields hold a triggered action (through TriggerActionId) and a continuous action;
    /// either may be null.
    /// </summary>
    public TriggerActionBase? Action { get; set; }
    public ContinuousAction? ContinuousAction { get; set; }
    public int? ButtonAppearanceId { get; set; }
    public ButtonAppearance? Appearance { get; set; }
    /// <summary>
    /// MIDI and OSC bindings are optional and independent of each other.
    /// </summary>
    public MidiBinding? MidiBinding { get; set; }
    public OscBinding? OscBinding { get; set; }
}

/// <summary>How a button looks when its action is active or inactive.</summary>
public class ButtonAppearance
{
    public int ButtonAppearanceId { get; set; }
    public string? Icon { get; set; }
    public string? Label { get; set; }
    public double FontSize { get; set; }
    public string? BackgroundColorActive { get; set; }
    public string? BackgroundColorInactive { get; set; }
    public string? IndicatorColorActive { get; set; }
    public string? IndicatorColorInactive { get; set; }
}

/// <summary>Settings of a Stream Deck surface, stored as JSON in ControlSurface.Settings.</summary>
public class StreamDeckSettings
{
    /// <summary>Key brightness 0-100.</summary>
    public int Brightness { get; set; } = 70;
    /// <summary>Seconds without input before the keys go dark; 0 = never.</summary>
    public int SleepTimeoutS { get; set; }

    /// <summary>
    /// Always returns a usable object. Null or whitespace input gives the defaults, and so does
    /// JSON that deserializes to null. Malformed JSON is not caught here, so the exception from
    /// JsonConvert reaches the caller.
    /// </summary>
    public static StreamDeckSettings FromJson(string? json)
    {
        // Newtonsoft builds the object with the default constructor, so a property missing from
        // the JSON keeps its initializer, such as Brightness 70.
        var settings = string.IsNullOrWhiteSpace(json) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<StreamDeckSettings>(json);
        settings ??= new StreamDeckSettings();
        // Out-of-range stored values are pulled back into range, for example 150 becomes 100 and
        // -5 becomes 0.
        settings.Brightness = Math.Clamp(settings.Brightness, 0, 100);
        // A negative timeout becomes 0, which the property's own comment defines as never
        // sleeping.
        settings.SleepTimeoutS = Math.Max(0, settings.SleepTimeoutS);
        return settings;
    }
}

/// <summary>
/// The switch in FromTransport names four transports. Any other value falls to MidiKeypad,
/// including transport values added later.
/// </summary>
public static class ControlSurfaceTransportExtensions
{
    /// <summary>The surface type a transport implies.</summary>
    public static ControlSurfaceType FromTransport(this ControlSurfaceTransport transport) => transport switch
    {
        ControlSurfaceTransport.Osc => ControlSurfaceType.Osc,
        ControlSurfaceTransport.StreamDeck or ControlSurfaceTransport.StreamDeckNetwork => ControlSurfaceType.StreamDeck,
        ControlSurfaceTransport.KeyDigital => ControlSurfaceType.KeyDigital,
        _ => ControlSurfaceType.MidiKeypad
    };
}

/// <summary>What is known about a device id (looked up once from the web service).</summary>
public class DeviceDetails
{
    /// <summary>
    /// Holds the identifier that the other details describe; Data is optional.
    /// </summary>
    public string DeviceId { get; set; }
    public DeviceDetailTypes Type { get; set; }
    public string? Data { get; set; }
}
