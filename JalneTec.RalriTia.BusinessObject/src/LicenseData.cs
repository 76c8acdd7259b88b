namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Read-only details about the current product license
/// </summary>
public class LicenseData
{
    public string? HardwareId { get; set; }
    public DateTimeOffset IssuedAt { get; set; }
    /// <summary>
    /// This is null when the license states no expiry.
    /// </summary>
    public DateTimeOffset? ExpiresAt { get; set; }
    /// <summary>
    /// Optional capabilities and packs.
    /// </summary>
    public string[] Features { get; set; } = [];
}
