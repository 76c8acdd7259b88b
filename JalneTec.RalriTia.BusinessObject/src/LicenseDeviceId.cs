namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Device identity carried in a license token (hardware ID only).
/// </summary>
public class LicenseDeviceId
{
    /// <summary>
    /// This may be null. Tags is never null by default.
    /// </summary>
    public string? HardwareId { get; set; }
    /// <summary>
    /// Extensible metadata from the issuance source.
    /// </summary>
    public Dictionary<string, string> Tags { get; set; } = [];
}
