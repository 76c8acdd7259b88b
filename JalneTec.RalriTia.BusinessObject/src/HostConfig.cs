namespace JalneTec.RalriTia.BusinessObject;

using System.Globalization;

using Microsoft.Extensions.Logging;

using System.ComponentModel;
using System.Security.Cryptography;
using TimeZoneConverter;


using Newtonsoft.Json;

using Destructurama.Attributed;

using JalneTec.RalriTia.Common;

/// <summary>
/// Metadata about this host application
/// </summary>
public class HostConfig
{
    /// <summary>
    /// Creates the host configuration and ensures the data folder exists
    /// </summary>
    /// <param name="dataFolder">Absolute folder path to store data file</param>
    public HostConfig(string dataFolder)
    {
        // Every folder property below is built from DataFolder, so the root must exist first.
        // CreateDirectory does nothing if it already exists. Subfolders are not created here.
        DataFolder = dataFolder;
        Directory.CreateDirectory(DataFolder);
        // This goes through the property setter so DisplayTimeZoneInfo is resolved too. It matches
        // the fallback used in Validate.
        DisplayTimeZone = "Central Standard Time";
    }

    /// <summary>
    /// Indicates whether this host is a remote host (user interface only with a supervisor host)
    /// </summary>
    public bool IsRemote => !string.IsNullOrEmpty(RemoteControlServer) && !DisableRemoteClient;
    /// <summary>
    /// Indicates whether we are forcing the remote client to renew the connection
    /// </summary>
    public bool DisableRemoteClient { get; set; } = false;

    /// <summary>
    /// Whether the external MQTT broker is used
    /// </summary>
    public bool ExternalMqttEnabled { get; set; }
    /// <summary>
    /// Default broker hostname for VPN and monitored entities
    /// </summary>
    public string ExternalMqttServer { get; set; } = "";
    /// <summary>
    /// Default broker port for VPN and monitored entities
    /// </summary>
    public int ExternalMqttPort { get; set; } = 1883;
    /// <summary>
    /// Default broker username for VPN and monitored entities
    /// </summary>
    public string ExternalMqttUsername { get; set; } = "";
    /// <summary>
    /// Default broker password for VPN and monitored entities
    /// </summary>
    public string ExternalMqttPassword { get; set; } = "";

    /// <summary>
    /// Remote endpoint to control lights
    /// </summary>
    public string RemoteControlServer { get; set; }
    /// <summary>
    /// Q-Sys DSP server IP address for volume control
    /// </summary>
    public string QSysDspServer { get; set; }
    /// <summary>
    /// Symetrix hostname for master-volume control.
    /// </summary>
    public string SymetrixServer { get; set; }
    /// <summary>
    /// Default Host ID to identify clients
    /// </summary>
    public string ClientKey { get; set; }
    /// <summary>
    /// Only enable custom menu, hide features
    /// </summary>
    public bool CustomMenuOnly { get; set; }
    /// <summary>
    /// PIN to unlock the front screen
    /// </summary>
    [JsonProperty("UnlockPin")]
    public string ScreenUnlockPin { get; set; } = "";
    /// <summary>
    /// Overrides how the up/down keys work. Originally up/down keys control which field is being input. This switch makes up/down keys controls digit value instead.
    /// </summary>
    public bool UseUpDownForPinInput { get; set; }
    /// <summary>
    /// Amount of idle seconds before screen locked
    /// </summary>
    public int LockScreenSeconds { get; set; }
    /// <summary>
    /// Custom NTP time source
    /// </summary>
    public string CustomNtpServer { get; set; }

    /// <summary>
    /// Automatically logon user upon reboot. This will use the first user if not set.
    /// </summary>
    public int? AutoLogonUserId { get; set; }

    /// <summary>
    /// Toggles lock down mode        
    /// </summary>
    public bool AdminLockDown { get; set; }
    /// <summary>
    /// Toggles white label features
    /// </summary>
    public bool WhiteLabelEnabled { get; set; }
    /// <summary>
    /// Lock black label options
    /// </summary>
    public bool WhiteLabelLocked { get; set; }

    /// <summary>
    /// Display name instead of hardware checksum
    /// </summary>
    public bool DisplayNameInsteadOfCode { get; set; }
    /// <summary>
    /// Whether to hide the on-screen clock
    /// </summary>
    public bool HideOnScreenClock { get; set; }
    /// <summary>
    /// Whether to use full screen
    /// </summary>
    public bool FullScreen { get; set; }
    /// <summary>
    /// Whether to close to tray icon
    /// </summary>
    public bool CloseToTray { get; set; }
    /// <summary>
    /// Always display playlist display control on home page for all resolutions (slide light only)
    /// </summary>
    public bool AlwaysDisplayPlayDetailsOnHomePage { get; set; }

    /// <summary>
    /// Culture such as en-GB that formats date/time for calendar event time
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    [NotLogged]
    public CultureInfo CultureInfo { get; set; } = new CultureInfo("en-US");
    
    /// <summary>
    /// Culture such as en-GB that formats date/time for calendar event time
    /// </summary>
    public string Culture
    {
        // Only this string is serialised, because CultureInfo is JsonIgnore. A name that is not a
        // known culture makes the CultureInfo constructor throw, which stops the whole object from
        // loading.
        set
        {
            CultureInfo = new CultureInfo(value);
        }
        get
        {
            return CultureInfo.Name;
        }
    }

    /// <summary>
    /// Concurrent sound playback
    /// </summary>
    public bool ConcurrentSoundPlayback { get; set; }

    /// <summary>
    /// Enable remote console (invitation code) access.
    /// </summary>
    public bool TunnelConnectionEnabled { get; set; } = true;

    /// <summary>
    /// Toggles the tunnel proxy
    /// </summary>
    public bool TunnelProxyEnabled { get; set; } = true;

    /// <summary>
    /// License string to enable extra features
    /// </summary>
    public string LicenseString { get; set; } = string.Empty;

    /// <summary>
    /// Velopack release channel
    /// </summary>
    public string ReleaseChannel { get; set; } = string.Empty;

    /// <summary>
    /// Whether to allow concurrent sound playback on the same sound zone
    /// </summary>
    public bool ReentrantPlayback { get; set; }

    /// <summary>
    /// Custom tunnel server URL
    /// </summary>
    public string TunnelServerUrl { get; set; }

    /// <summary>
    /// Whether there is audio dac on the host
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public bool HasAudioBoard { get; set; }
    /// <summary>
    /// Data folder
    /// </summary>
    // Left in the web document: the constructor takes it back when a posted document is read
    [JsonIgnore]
    public string DataFolder { get; }

    /// <summary>
    /// Foder of the latest auto backup file before a update
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public string RestoreFolder => Path.Combine(DataFolder, "restore");
    /// <summary>
    /// Config folder
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public string ConfigFolder => Path.Combine(DataFolder, "settings");
    /// <summary>
    /// Cue folder
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public string CueFolder => Path.Combine(DataFolder, "cues");
    /// <summary>
    /// Sound folder
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public string SoundFolder => Path.Combine(DataFolder, "sounds");
    /// <summary>
    /// Database folder
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public string DatabaseFolder => Path.Combine(DataFolder, "db");
    /// <summary>
    /// Backup folder
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public string BackupFolder => Path.Combine(DataFolder, "backup");
    /// <summary>
    /// Image folder
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public string ImageFolder => Path.Combine(DataFolder, "images");
    /// <summary>
    /// Administration transfer folder
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public string TransferFolder => Path.Combine(DataFolder, "transfer");
    /// <summary>
    /// Temporary record folder
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public string RecordTempFolder => Path.Combine(DataFolder, "record-temp");

    /// <summary>
    /// Toggles scanning of serial DMX interface
    /// </summary>
    public bool DisableSerialProbe { get; set; }
    /// <summary>
    /// Toggles audio output
    /// </summary>
    public bool DisableAudio { get; set; }
    /// <summary>
    /// The sample rate to send audio to the soundcard
    /// </summary>
    public AudioFrequencies AudioFrequency { get; set; }
    /// <summary>
    /// External display control service
    /// </summary>
    public ExternalDisplays ExternalDisplay { get; set; }

    /// <summary>
    /// Gets the actual audio frequency number for audio output
    /// </summary>
    /// <returns></returns>
    public int GetAudioFrequency()
    {
        // Any value not listed falls back to 44100 Hz, so there is always a usable rate.
        return this.AudioFrequency switch
        {
            AudioFrequencies.Rate48kHz => 48000,
            AudioFrequencies.Rate96kHz => 96000,
            AudioFrequencies.Rate192kHz => 192000,
            _ => 44100,
        };
    }

    /// <summary>
    /// Custom name for the hardware as a unique identifier
    /// </summary>
    public string DeviceNickname { get; set; }

    /// <summary>
    /// Override hostname for VPN, SNMP
    /// </summary>
    public string OverrideHostName { get; set; }

    /// <summary>
    /// ID of the default output sound card
    /// </summary>
    public string? AudioDeviceId { get; set; }

    /// <summary>
    /// ID of the microphoe input for assisted listening
    /// </summary>
    public string? AudioInputDeviceId { get; set; }

    /// <summary>
    /// Whether to scroll back to the first item when at the min item of a control.
    /// </summary>
    public bool WrapNavigationKnob { get; set; }

    /// <summary>
    /// Whether to hide the remote control feature from light-weight host
    /// </summary>
    public bool HideRemoteControlFeature { get; set; }

    /// <summary>
    /// Whether to hide the fixture management feature from light-weight host
    /// </summary>
    public bool HideFixtureFeature { get; set; }

    /// <summary>
    /// Allow more than one zone playing at the same time
    /// </summary>
    public bool EnableMultiZonePlayback { get; set; }

    /// <summary>
    /// Whether to allow access to internet by bridging through VPN for troubleshooting
    /// </summary>
    public bool InternetPassthroughEnabled { get; set; }

    /// <summary>
    /// Allow user to stop all output, even when lockdown mode is enabled
    /// </summary>
    public bool StopOutputAvailableWhenLockDown { get; set; }

    /// <summary>
    /// Whether back goes to first item or last item within a section when back button is pressed
    /// </summary>
    public BackButtonNavOptions BackButtonLast { get; set; }

    public ExternalControlTypes ExternalControlType { get; set; }

    /// <summary>
    /// When empty, Validate fills this with 128 random bytes in base64, which is 172 characters.
    /// </summary>
    public string JwtKey { get; set; }

    /// <summary>
    /// Whether plugin catalogue checks include pre-release versions
    /// </summary>
    public bool IncludePrereleasePlugins { get; set; }

    /// <summary>
    /// Behaviour when a newer plugin version is available:
    /// NOTIFY, AUTO or OFF
    /// </summary>
    public string PluginUpdatePolicy { get; set; } = PluginUpdatePolicies.Notify;

    /// <summary>
    /// Community or private plugin feed URLs
    /// </summary>
    public List<string> PluginFeeds { get; set; } = [];

    /// <summary>
    /// Display Text for custom branding
    /// </summary>
    public string ShowName { get; set; } = String.Empty;
    /// <summary>
    /// Installer company name
    /// </summary>
    public string InstallerName { get; set; } = "Northwind Lighting";
    /// <summary>
    /// Installler contact number
    /// </summary>
    public string InstallerInfo1 { get; set; } = "Phone: (555) 010-0100";
    /// <summary>
    /// Installer contact website
    /// </summary>
    public string InstallerInfo2 { get; set; } = "https://northwind-lighting.example";

    /// <summary>
    /// Unique ID for this installation.
    /// </summary>
    public string InstanceId { get; set; } = Guid.NewGuid().ToString("n");

    /// <summary>
    /// GUID as the Source ID for the sACN universe that is sent as an sACN source
    /// </summary>
    public Guid AcnSourceId { get; set; } = Guid.NewGuid();

    /// <summary>
    /// Whether to show the product name when idle
    /// </summary>
    public bool ShowProductNameWhenIdle { get; set; } = true;
    /// <summary>
    /// Whether to display the host name
    /// </summary>
    public bool DisplayHostName { get; set; } = true;
    /// <summary>
    /// Product name for branding
    /// </summary>
    public string ProductName { get; set; } = "DMX Core 100";
    /// <summary>
    /// Product website
    /// </summary>
    public string ProductUrl { get; set; } = "https://controller.example";
    /// <summary>
    /// Copyright holder
    /// </summary>
    public string Copyright { get; set; } = "Northwind Lighting";
    /// <summary>
    /// Manufacturer name
    /// </summary>
    public string ManufacturerName { get; set; } = "Northwind Lighting";
    /// <summary>
    /// Manufacturer website
    /// </summary>
    public string ManufacturerUrl { get; set; } = "https://northwind-lighting.example/collections/controllers";
    /// <summary>
    /// Whether to show links to the custom samples
    /// </summary>
    public bool ShowCustomSampleLinks { get; set; } = true;
    /// <summary>
    /// Support website
    /// </summary>
    public string SupportUrl { get; set; } = "https://support.northwind-lighting.example";
    /// <summary>
    /// Fixed VNC password
    /// </summary>
    public string FixedVncPassword { get; set; } = "";
    /// <summary>
    /// Whether the player control is visible by default
    /// </summary>
    public bool DefaultPlayerControlVisible { get; set; } = true;

    /// <summary>
    /// Brightness when the front panel backlight is on
    /// </summary>
    public byte BacklightBrightness { get; set; } = 80;
    /// <summary>
    /// Brightness of the front speaker LED
    /// </summary>
    public byte FrontLedBrightness { get; set; } = 30;

    /// <summary>
    /// Backlight on duration in seconds. After this time it may
    /// dim to the second level off time.
    /// </summary>
    public int BacklightDurationSeconds1 { get; set; } = 60;
    /// <summary>
    /// Backlight off after this duration in seconds
    /// </summary>
    public int BacklightDurationSeconds2 { get; set; } = 120;

    /// <summary>
    /// OSC Server listening port
    /// </summary>
    public int OscPort { get; set; } = 8000;

    /// <summary>
    /// Local HTTP server port for remote control access
    /// </summary>
    public int LocalHttpPort { get; set; } = 8000;

    /// <summary>
    /// Local HTTPS server port for remote control access
    /// </summary>
    public int LocalHttpsPort { get; set; } = 8001;

    /// <summary>
    /// Record function is only available to admin users
    /// </summary>
    public bool RecordOnlyForAdmin { get; set; } = true;

    /// <summary>
    /// UX setting to focus on the first button when returning from other views
    /// </summary>
    public bool BackButtonFocusFirst { get; set; } = true;

    /// <summary>
    /// Normalize timezones to Display timezone when processing schedules.
    /// </summary>
    public string DisplayTimeZone
    {
        // An unknown id leaves DisplayTimeZoneInfo null, and the time helpers then treat times as
        // UTC. The raw string is still kept, so Validate can log it and replace it.
        set
        {
            this.displayTimeZone = value;
            // TimeZoneConverter accepts both Windows and IANA zone ids.
            TZConvert.TryGetTimeZoneInfo(value, out var timeZone);
            this.DisplayTimeZoneInfo = timeZone;
        }
        get
        {
            return this.displayTimeZone;
        }
    }
    private string displayTimeZone;

    /// <summary>
    /// Description, postcode, city or geographic coordinates (lat, lon) for sunrise/sunset lookup
    /// </summary>
    public string Location
    {
        // Coordinates are parsed again on every set, so LocationCoordinates always matches the
        // current text. Null is stored as empty.
        set
        {
            location = value ?? string.Empty;
            // Text that is not a coordinate pair, such as a city name, leaves LocationCoordinates
            // null.
            LocationCoordinates = ParseLocation(location);
        }
        get
        {
            return location;
        }
    }
    private string location = string.Empty;

    /// <summary>
    /// Parsed numeric coordinates of the Location, if the Location string holds a valid latitude,longitude pair
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    [NotLogged]
    public (double Latitude, double Longitude)? LocationCoordinates { get; private set; }

    /// <summary>
    /// Parses a "latitude, longitude" string into numeric coordinates. Returns null when the
    /// string isn't a valid coordinate pair.
    /// </summary>
    public static (double Latitude, double Longitude)? ParseLocation(string? input)
    {
        if (string.IsNullOrWhiteSpace(input))
            return null;

        // The input must split into exactly two parts. A decimal comma like "51,5, -0,12" gives
        // four parts and is rejected.
        var parts = input.Split(',');
        if (parts.Length != 2)
            return null;

        // Invariant culture means "." is the decimal separator on every host. For example, "51.5,
        // -0.12" gives (51.5, -0.12).
        if (!double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var lat)
            || !double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var lon))
            return null;

        // Bounds are inclusive: 90 and -180 are accepted, while "91, 0" returns null.
        if (lat < -90 || lat > 90 || lon < -180 || lon > 180)
            return null;

        return (lat, lon);
    }

    /// <summary>
    /// This is null when DisplayTimeZone could not be resolved.
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    [NotLogged]
    public TimeZoneInfo? DisplayTimeZoneInfo { get; private set; }
    /// <summary>
    /// Current time at the normalized timezone
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public DateTime CurrentTime => DisplayTimeZoneInfo != null ? TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, DisplayTimeZoneInfo) : DateTime.UtcNow;
    /// <summary>
    /// ConvertTimeFromUtc throws if input.Kind is Local, so pass UTC or Unspecified times. With no
    /// zone resolved, the input comes back unchanged.
    /// </summary>
    public DateTime GetDisplayDateTime(DateTime input)
    {
        return DisplayTimeZoneInfo != null ? TimeZoneInfo.ConvertTimeFromUtc(input, DisplayTimeZoneInfo) : input;
    }
    public string GetDisplayDateTimeText(DateTime input)
    {
        // This uses the process-wide UI culture, not the CultureInfo property. If that culture is
        // unset, ToString falls back to the current culture.
        var uiCulture = System.Globalization.CultureInfo.DefaultThreadCurrentUICulture;
        // "g" is the short date plus short time pattern of that culture.
        return GetDisplayDateTime(input).ToString("g", uiCulture);
    }

    public DateTime GetUtcDateTime(DateTime input)
    {
        // With a zone, a wall-clock time inside a skipped daylight-saving hour throws. Without
        // one, the value is only relabelled as UTC and not shifted.
        return DisplayTimeZoneInfo != null ? TimeZoneInfo.ConvertTimeToUtc(input, DisplayTimeZoneInfo) : DateTime.SpecifyKind(input, DateTimeKind.Utc);
    }

    /// <summary>
    /// Check settings validity to prevent corrupted settings
    /// </summary>
    public void Validate(ILogger log)
    {
        string theme;
        if (!TZConvert.TryGetTimeZoneInfo(DisplayTimeZone, out var tz))
        {
            log.LogWarning("Invalid timezone {Timezone}", DisplayTimeZone);
            // Assigning through the setter also re-resolves DisplayTimeZoneInfo.
            DisplayTimeZone = "Central Standard Time";
        }
        // After Validate, Location is either empty or a valid coordinate pair. Any other non-blank
        // text is cleared.
        if (!string.IsNullOrWhiteSpace(Location) && !LocationCoordinates.HasValue)
        {
            log.LogWarning("Invalid location {Location}", Location);
            Location = string.Empty;
        }
        // The match is case-sensitive, so "notify" or null is reset to NOTIFY.
        if (!PluginUpdatePolicies.All.Contains(PluginUpdatePolicy))
        {
            log.LogWarning("Invalid plugin update policy {Policy}", PluginUpdatePolicy);
            PluginUpdatePolicy = PluginUpdatePolicies.Notify;
        }
        // Keys are generated only when empty, so stored keys survive. A new key only stays stable
        // once the config is saved after Validate.
        if (string.IsNullOrEmpty(JwtKey))
        {
            JwtKey = Convert.ToBase64String(RandomNumberGenerator.GetBytes(128));
        }
        if (string.IsNullOrEmpty(ClientKey))
        {
            ClientKey = Convert.ToBase64String(RandomNumberGenerator.GetBytes(128));
        }
        // Validate and correct backlight brightness value if needed
        if (BacklightBrightness < 27) BacklightBrightness = 27;
        // Brightness is clamped to 27–100. For example, 10 becomes 27 and 150 becomes 100.
        if (BacklightBrightness > 100) BacklightBrightness = 100;
        // Negative durations become 0. No order between the two durations is enforced.
        if (BacklightDurationSeconds1 < 0)
            BacklightDurationSeconds1 = 0;
        if (BacklightDurationSeconds2 < 0)
            BacklightDurationSeconds2 = 0;
        // Out-of-range ports are reset to their defaults before the collision check, so that check
        // always compares valid ports.
        if (LocalHttpPort < 1 || LocalHttpPort > 65535)
            LocalHttpPort = 8000;
        // Validate and correct HTTPS server port value if needed
        if (LocalHttpsPort < 1 || LocalHttpsPort > 65535)
            LocalHttpsPort = 8001;
        if (this.LocalHttpsPort == this.LocalHttpPort)
        {
            // Equal ports move HTTPS up by one, or down at the top of the range. For example,
            // 8000/8000 becomes 8001, and 65535/65535 gives HTTPS 65534.
            this.LocalHttpsPort = this.LocalHttpPort == 65535 ? this.LocalHttpPort - 1 : this.LocalHttpPort + 1;
        }
        if (!string.IsNullOrEmpty(ScreenUnlockPin))
        {
            ScreenUnlockPin = ScreenUnlockPin.Trim();
            // The PIN must be exactly four characters that pass char.IsNumber after trimming.
            // Anything else clears it, leaving no PIN.
            if (!ScreenUnlockPin.All(x => char.IsNumber(x)) || ScreenUnlockPin.Length != 4)
            {
                ScreenUnlockPin = String.Empty;
            }
        }
        // A non-blank channel must match a known channel, ignoring case, or it is cleared.
        if (!string.IsNullOrWhiteSpace(this.ReleaseChannel)
            && !Consts.VelopackChannels.Contains(this.ReleaseChannel, StringComparer.OrdinalIgnoreCase))
        {
            this.ReleaseChannel = string.Empty;
        }

        if (ExternalMqttPort < 1 || ExternalMqttPort > 65535)
            ExternalMqttPort = 1883;
        // If enabled with no server, it is switched off rather than left to fail at connect time.
        if (ExternalMqttEnabled && string.IsNullOrWhiteSpace(ExternalMqttServer))
        {
            log.LogWarning("External MQTT is enabled but no server is configured; treating as disabled");
            ExternalMqttEnabled = false;
        }

        // A missing key leaves theme null, which then becomes Dark.
        this.UnoSettings.TryGetValue("CurrentTheme", out theme);
        // The comparison is case-sensitive, so "dark" is also replaced with Dark.
        if (theme != "Dark" && theme != "Light")
            theme = "Dark";
        // The key is always written, so UnoSettings holds CurrentTheme after Validate.
        UnoSettings["CurrentTheme"] = theme;


    }

    /// <summary>
    /// Where to go when back button is pressed?
    /// </summary>
    public enum BackButtonNavOptions
    {
        /// <summary>
        /// Go to first item of the current level menu (default)
        /// </summary>
        First,
        /// <summary>
        /// Go to last item of the current level menu
        /// </summary>
        Last,
        /// <summary>
        /// Behave like a document style application
        /// </summary>
        Both,
    }
    public enum ExternalControlTypes
    {
        None,
        /// <summary>
        /// The Description attribute supplies the display text for QSys.
        /// </summary>
        [Description("Q-Sys")]
        QSys,
        Symetrix
    }

    /// <summary>
    /// UnoSettings
    /// </summary>
    /// <remarks>
    /// CurrentTheme=[Dark,Light]
    /// </remarks>
    public Dictionary<string, string> UnoSettings { get; set; } = [];
}
