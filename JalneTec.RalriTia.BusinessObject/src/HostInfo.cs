namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Describes the host application instance, providing key system and connectivity information.
/// </summary>
public class HostInfo
{
    /// <summary>
    /// Gets or sets the version of the supervisor managing the host.
    /// </summary>
    public string SupervisorVersion { get; set; }

    /// <summary>
    /// Gets or sets the version of the operating system on which the host is running.
    /// </summary>
    public string OSVersion { get; set; }

    /// <summary>
    /// Gets or sets the name of the device hosting the application.
    /// </summary>
    public string DeviceName { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether VPN connectivity is enabled for the host.
    /// </summary>
    public bool VpnEnabled { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the host is currently connected to the VPN.
    /// </summary>
    public bool VpnConnected { get; set; }

    public string AppCommitId { get; set; }

    /// <summary>
    /// No default is assigned, so Tags stays null until it is set.
    /// </summary>
    public IDictionary<string, string> Tags { get; set; }
}
