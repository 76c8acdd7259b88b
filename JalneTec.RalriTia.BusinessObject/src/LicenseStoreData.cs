namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Decoded payload from the license-server store response
/// </summary>
public class LicenseStoreData
{
    public string? Token { get; set; }
    /// <summary>
    /// Last known store recovery secret
    /// </summary>
    public string? RecoverySecret { get; set; }
    /// <summary>
    /// Indicates the license code is associated to a store account and was successfully retrieved
    /// </summary>
    public bool Associated { get; set; } = true;
}
