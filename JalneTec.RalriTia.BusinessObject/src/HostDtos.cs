// Host, device and trigger DTOs: config issues, device status, releases, serial ports, Wi-Fi, effect parameters, actions.
using UnitsNet;

namespace JalneTec.RalriTia.BusinessObject;

/// <summary>A configuration problem (or the result of a configuration check) shown to the user.</summary>
public class ConfigIssue
{
    /// <summary>
    /// Identifier such as NETWORK_INTERFACE, passed in by RunCheck callers.
    /// </summary>
    public string Code { get; set; }
    public string Name { get; set; }
    public string? ErrorDescription { get; set; }
    public IssueSeverities Severity { get; set; }
    public string? Url { get; set; }

    /// <summary>
    /// Parameterless constructor for serializers and object initializers.
    /// </summary>
    public ConfigIssue() { }

    /// <summary>
    /// Sets every field except Url.
    /// </summary>
    public ConfigIssue(string code, string name, string? errorDescription, IssueSeverities severity)
    {
        Code = code;
        Name = name;
        ErrorDescription = errorDescription;
        Severity = severity;
    }

    /// <summary>Runs a check: OK when it passes, the given severity when it fails, UnableToCheck (with the error) when it throws.</summary>
    public static ConfigIssue RunCheck(string code, string name, string description, IssueSeverities failedSeverity, Func<bool> check)
    {
        try
        {
            // A passing check has no description and severity OK; a failing one has the
            // description and the given severity.
            return check() ? new ConfigIssue(code, name, null, IssueSeverities.OK) : new ConfigIssue(code, name, description, failedSeverity);
        }
        catch (Exception ex)
        {
            // The exception message is appended: description "No link" and a thrown "denied" give
            // "No link (check failed: denied)".
            return new ConfigIssue(code, name, $"{description} (check failed: {ex.Message})", IssueSeverities.UnableToCheck);
        }
    }
}

/// <summary>
/// Host health snapshot; the temperatures are UnitsNet values and may be null, and
/// GetTemperatureString shows n/a for them.
/// </summary>
public class DeviceStatus
{
    public string? HostName { get; set; }
    public Temperature? CpuTemperature { get; set; }
    public Temperature? BoardTemperature { get; set; }
    public double SysCpuUsage { get; set; }
    public double AppCpuUsage { get; set; }
    public int SysMemoryTotalMB { get; set; }
    public int SysMemoryUsageMB { get; set; }
    public int AppMemoryUsageMB { get; set; }
    public int StorageTotalMB { get; set; }
    public int StorageUsageMB { get; set; }
    public int? NetworkSpeedMbit { get; set; }
    public TimeSpan AppUpTime { get; set; }
    public TimeSpan? SystemUpTime { get; set; }

    /// <summary>
    /// Percentage used, or 0 when the total is 0: 512 of 2048 MB gives 25.
    /// </summary>
    public double SysMemoryUsage => SysMemoryTotalMB > 0 ? 100.0 * SysMemoryUsageMB / SysMemoryTotalMB : 0;
    public double StorageUsage => StorageTotalMB > 0 ? 100.0 * StorageUsageMB / StorageTotalMB : 0;

    /// <summary>
    /// Null gives n/a; 50 °C prints as 50.0 °C / 122 °F, with number formatting from the current
    /// culture.
    /// </summary>
    public static string GetTemperatureString(Temperature? temperature)
        => temperature.HasValue ? $"{temperature.Value.DegreesCelsius:N1} °C / {temperature.Value.DegreesFahrenheit:N0} °F" : "n/a";
}

/// <summary>
/// Release state of the device: the installed CurrentVersion, the available Releases and the portal
/// management settings.
/// </summary>
public class ReleaseInfo
{
    public long? Id { get; set; }
    public string? Version { get; set; }
    public DateTime? ReleaseDate { get; set; }
    public string? ReleaseNotes { get; set; }
    public string? CurrentVersion { get; set; }
    public IList<Release> Releases { get; set; } = new List<Release>();
    /// <summary>Set when a portal account manages the device's release (pinned, or following CurrentChannel when AutoUpgrade).</summary>
    public bool Managed { get; set; }
    public string? Source { get; set; }
    public string? TargetVersion { get; set; }
    public bool AutoUpgrade { get; set; }
    public string? CurrentChannel { get; set; }
}

public class Release
{
    public long? Id { get; set; }
    public string? Version { get; set; }
    public DateTime? ReleaseDate { get; set; }
    public string? ReleaseNotes { get; set; }
    public string? Channel { get; set; }
    public bool IsCurrent { get; set; }
}

public class SerialPortInfo
{
    public string PortName { get; set; }
    public string? Manufacturer { get; set; }
    public string? Product { get; set; }

    /// <summary>
    /// Joins the non-blank Manufacturer and Product with a space, and falls back to PortName when
    /// both are blank; a manufacturer X with no product gives X.
    /// </summary>
    public string Description => string.Join(" ", new[] { Manufacturer, Product }.Where(x => !string.IsNullOrWhiteSpace(x)).DefaultIfEmpty(PortName));
}

public class WifiNetworkInfo
{
    public string Ssid { get; set; }
    /// <summary>Signal strength 0-100.</summary>
    public int Strength { get; set; }
    public WifiSecurity Security { get; set; }
    public bool Active { get; set; }
    public bool Saved { get; set; }
}

public class WifiConnectRequest
{
    public string Ssid { get; set; }
    public string? Password { get; set; }
    public bool Hidden { get; set; }
    public string? AdapterId { get; set; }
}

/// <summary>
/// Describes one effect parameter: its Name, display Label, default value and allowed range.
/// </summary>
public class EffectParameterInfo
{
    public string Name { get; set; }
    public string Label { get; set; }
    public double DefaultValue { get; set; }
    public double Min { get; set; }
    /// <summary>
    /// Slider defaults are a range of 0 to 1 in steps of 0.01.
    /// </summary>
    public double Max { get; set; } = 1.0;
    public double Step { get; set; } = 0.01;
    /// <summary>"range" (slider) or "select" (Options).</summary>
    public string Type { get; set; } = "range";
    public List<EffectParameterOption>? Options { get; set; }
}

public class EffectParameterOption
{
    public double Value { get; set; }
    public string Label { get; set; }
}

/// <summary>What a trigger, button or schedule does when it fires.</summary>
public class TriggerActionBase
{
    public int TriggerActionId { get; set; }
    public TriggerActionTypes Type { get; set; }
    public string? PlayCode { get; set; }
    /// <summary>
    /// Defaults are normal mode, full dimmer scale and volume, priority 100, one loop, the Set
    /// operation and the Toggle target state.
    /// </summary>
    public TriggerActionMode Mode { get; set; } = TriggerActionMode.Normal;
    public double DimmerScale { get; set; } = 1.0;
    public bool AfterTouchDimmer { get; set; }
    public int FadeInDurationMS { get; set; }
    public int FadeOutDurationMS { get; set; }
    public double Volume { get; set; } = 1.0;
    public bool RunToCompletion { get; set; }
    public byte Priority { get; set; } = 100;
    public int Loop { get; set; } = 1;
    public int? TargetControlSurfaceId { get; set; }
    public int? TargetBankIndex { get; set; }
    public ControlValueOperation ControlValueOperation { get; set; } = ControlValueOperation.Set;
    public string? ControlValueSetValue { get; set; }
    public ToggleTargetState TargetState { get; set; } = ToggleTargetState.Toggle;
}

/// <summary>A continuous input (fader, knob) bound to a level target.</summary>
public class ContinuousAction
{
    public int ContinuousActionId { get; set; }
    public ContinuousActionTarget Target { get; set; }
    public string? TargetCode { get; set; }
    public double MinValue { get; set; }
    public double MaxValue { get; set; } = 1.0;
    public bool Inverted { get; set; }

    /// <summary>Maps a 0-1 input onto MinValue..MaxValue, reversed when Inverted.</summary>
    public double Map(double normalized)
    {
        // Input outside 0-1 is clamped first, and inverting happens before scaling.
        normalized = Math.Clamp(normalized, 0, 1);
        if (Inverted) normalized = 1 - normalized;
        // E.g. with MinValue 0.2 and MaxValue 0.8, input 0.25 gives 0.35, or 0.65 when Inverted; a
        // MinValue above MaxValue makes the output fall as the input rises.
        return MinValue + normalized * (MaxValue - MinValue);
    }
}
