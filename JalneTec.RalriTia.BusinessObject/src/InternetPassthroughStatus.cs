namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Result of enabling or querying JalneTec Internet access for VPN troubleshooting
/// </summary>
public class InternetPassthroughStatus
{
    /// <summary>
    /// Whether adapter pass through is supported on this host
    /// </summary>
    public bool Supported { get; set; }
    /// <summary>
    /// Whether adapter pass through is currently active
    /// </summary>
    public bool Active { get; set; }
    /// <summary>
    /// Helper shell address used to route internet-bound sockets
    /// </summary>
    public string? HelperAddress { get; set; }
    /// <summary>
    /// Helper shell port used to route internet-bound sockets
    /// </summary>
    public int HelperPort { get; set; }
    /// <summary>
    /// UTC time when pass through was activated
    /// </summary>
    public DateTime? ActivatedUtc { get; set; }
    /// <summary>
    /// Whether the helper host is reachable
    /// </summary>
    public bool HelperReachable { get; set; }
    /// <summary>
    /// Whether the device is reachable through Internet
    /// </summary>
    public bool InternetReachable { get; set; }
    /// <summary>
    /// Whether VPN connection status
    /// </summary>
    public bool VpnConnected { get; set; }
    /// <summary>
    /// Whether the device is already online
    /// </summary>
    public bool AlreadyOnline { get; set; }
}
