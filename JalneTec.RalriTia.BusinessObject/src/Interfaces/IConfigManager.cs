using JalneTec.RalriTia.BusinessObject;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.BusinessObject.Interfaces;

/// <summary>
/// Owns host and output configuration, config issues, network setup and licensing state.
/// </summary>
public interface IConfigManager
{
    /// <summary>
    /// Set-only manager references, assigned after construction.
    /// </summary>
    IIoManager IoManager { set; }
    ISessionManager SessionManager { set; }
    HostConfig CurrentHostConfig { get; }
    string GetProductFileName();
    string ProductName { get; }
    OutputConfig CurrentOutputConfig { get; }
    string OutputConfigFilename { get; }
    string HostConfigFilename { get; }
    string DeviceName { get; set; }
    /// <summary>
    /// Whether this is the first start.
    /// </summary>
    bool FirstStart { get; }
    bool HasLightingLicense { get; }
    bool HasDemoLicense { get; }
    bool IsApplianceAssociated { get; }

    /// <summary>
    /// Feature tokens from the license.
    /// </summary>
    HashSet<string> LicenseFeatures { get; }

    /// <summary>True when the whitelabel licence is active.</summary>
    bool HasWhiteLabelLicense { get; }

    /// <summary>True when whitelabel is in effect.</summary>
    bool IsWhiteLabelActive { get; }

    /// <summary>
    /// Free-form tags kept for the device.
    /// </summary>
    IDictionary<string, string> DeviceTags { get; set; }
    /// <summary>
    /// Replaces the whole list of config issues.
    /// </summary>
    Task SetConfigIssues(IList<ConfigIssue> configIssues);
    void AddConfigIssue(ConfigIssue configIssue);
    /// <summary>
    /// Removes the config issue with the given code.
    /// </summary>
    void RemoveConfigIssue(string code);
    IReadOnlyList<ConfigIssue> ConfigIssues { get; }
    /// <summary>
    /// updateManagers controls whether managers are refreshed after loading.
    /// </summary>
    void LoadHostConfig(bool updateManagers);
    void SaveHostConfig();
    /// <summary>
    /// Replaces the current host configuration.
    /// </summary>
    void UpdateHostConfig(HostConfig value);
    void LoadOutputConfig(bool updateManagers);
    void SaveOutputConfig();
    /// <summary>
    /// Replaces the current output configuration.
    /// </summary>
    void UpdateOutputConfig(OutputConfig value);
    Task<NetworkInterfaceSettings> GetNetworkInterfaceSettings();
    void UpdateManagers();
    void InitializeOutputs();
    /// <summary>
    /// Returns whether a network change led to reconfiguration.
    /// </summary>
    bool ReconfigureIfNetworkChanged();
    /// <summary>
    /// Returns Unknown while the server has not yet responded.
    /// </summary>
    Task<AuthenticationStatuses> ConnectToRemoteServer();
    /// <summary>
    /// Emits when the configuration has been updated.
    /// </summary>
    IObservable<bool> ConfigUpdated { get; }
    string FullAcnSourceName { get; }

    /// <summary>
    /// Whether any of the current config issues are serious.
    /// </summary>
    bool HasSeriousConfigIssues { get; }

    /// <summary>
    /// cultureInfo may be null; it formats the release date when includeReleaseDate is true.
    /// </summary>
    string GetCurrentVersion(bool includeReleaseDate, CultureInfo cultureInfo = null);

    // License
    Task<bool> UpdateLicenseOnline();

    /// <summary>Removes the local license.</summary>
    bool ClearLicense();
    (bool isValid, LicenseSignaturePayload payload) ValidateLicense();
    /// <summary>
    /// Hardware identifier used for licensing.
    /// </summary>
    string CurrentHardwareId { get; }
    string RecoverySecret { get; }
    /// <summary>
    /// Each call adds to the startup count that EvaluateLicenseNag reads.
    /// </summary>
    void IncrementStartupCount();

    /// <summary>
    /// Evaluates whether the "no activated license" nag is due, based on the
    /// accumulated startup count (<see cref="IncrementStartupCount"/>).
    /// </summary>
    void EvaluateLicenseNag();

    /// <summary>
    /// Fires when the license nag should be shown.
    /// </summary>
    IObservable<bool> LicenseNagRequested { get; }

    /// <summary>Fires after a new license has successfully been activated.</summary>
    IObservable<bool> LicenseActivated { get; }
}
