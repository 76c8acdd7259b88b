namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Canonical signed JSON payload for a license token.
/// </summary>
public sealed class LicenseSignaturePayload
{
    /// <summary>
    /// Default values keep every field present when the payload is serialised. Renaming or
    /// reordering properties changes the signed JSON.
    /// </summary>
    public string HardwareId { get; set; } = "";
    public DateTimeOffset IssuedAt { get; set; }
    /// <summary>
    /// Base license code
    /// </summary>
    public string BaseLicenseCode { get; set; } = "";
    public AddOnEntry[] AddOns { get; set; } = [];
    public string[] Features { get; set; } = [];
}

public sealed class AddOnEntry
{
    public string Code { get; set; } = "";
    /// <summary>
    /// Null means this add-on has no expiry date.
    /// </summary>
    public DateTimeOffset? ExpiresAt { get; set; }
}
