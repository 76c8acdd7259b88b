/*
 * Keeps the host and output configuration in two long-lived objects, fills them from JSON files at
 * construction and writes them back only when the text changed. UpdateManagers pushes their values
 * into the port operation, output, IO and session managers; IoManager must be set before it runs.
 * Outputs are rebuilt from the first bind address and the license flags, and a fingerprint of that
 * address lets network-change events skip needless rebuilds. The license file is read, verified
 * and refreshed online into feature flags. An ordered config-issue list, published through
 * ConfigUpdated, is fed by output tests with retries and a background self-heal.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Interfaces;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using JalneTec.WelvaLio.StreamIO;
using DeviceId;
using Haukcode.Network;
using Meadow.Contracts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using System;
using System.Collections.Generic;
using System.Device.Gpio;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using UnitsNet;
using Velopack;
using ILogger = Microsoft.Extensions.Logging.ILogger;
using Math = System.Math;
using NetUtils = Haukcode.Network.Utils;

namespace JalneTec.RalriTia.Services;

public class ConfigManager : IConfigManager
{
    /// <summary>
    /// Holds the same literal that ProductName falls back to when white-labelling is not active.
    /// </summary>
    public static readonly string AcnSourceName = "DMX Core 100";

    /// <summary>
    /// One settings instance is shared by every load, save and update, so files on disk and the
    /// in-memory copies use the same enum format and population behaviour.
    /// </summary>
    private readonly JsonSerializerSettings jsonSettings;
    private readonly ILogger log;
    private readonly ILoggerFactory loggerFactory;

    /// <summary>
    /// The nickname wins when it is non-empty, otherwise the OS machine name is used. It feeds the
    /// sACN source name and both ArtNet names, so changing it only reaches the outputs after they
    /// are rebuilt.
    /// </summary>
    private string DeviceNameId =>
        !string.IsNullOrEmpty(CurrentHostConfig.DeviceNickname)
            ? CurrentHostConfig.DeviceNickname
            : Environment.MachineName;

    /// <summary>
    /// With a nickname of "Stage-Left" this yields "&lt;ProductName&gt; - Stage-Left". It is
    /// evaluated each time it is read, so it follows the white-label and nickname settings.
    /// </summary>
    public string FullAcnSourceName => $"{ProductName} - {DeviceNameId}";
    
    public static string DataFolder => ApplicationPaths.DataFolder;

    /// <summary>
    /// Write-only and never set by the constructor. UpdateManagers, and SetUsbSerial while serial
    /// probing is on, dereference it, so it must be assigned before either runs.
    /// </summary>
    public IIoManager IoManager
    {
        set => ioManager = value;
    }

    /// <summary>
    /// Optional: UpdateManagers skips the session updates while this is null.
    /// </summary>
    public ISessionManager SessionManager
    {
        set => sessionManager = value;
    }

    public HostConfig CurrentHostConfig => hostConfig;
    public OutputConfig CurrentOutputConfig => outputConfig;

    public string ProductName =>
        IsWhiteLabelActive ? hostConfig.ProductName : "DMX Core 100";

    /// <summary>
    /// Built from ConfigFolder at call time, so the path moves if a loaded config changes that
    /// folder.
    /// </summary>
    public string HostConfigFilename =>
        Path.Combine(hostConfig.ConfigFolder, "host-config.json");

    public string OutputConfigFilename =>
        Path.Combine(hostConfig.ConfigFolder, "output-config.json");

    private readonly HostConfig hostConfig;

    private readonly OutputConfig outputConfig;

    private readonly PortOperationManager portOperationManager;

    private readonly IOutputManager outputManager;

    private ISessionManager sessionManager;
    private IIoManager ioManager;

    /// <summary>
    /// Resolved on first use, so constructing this class does not require the transport to be
    /// resolvable yet.
    /// </summary>
    private Lazy<IRemoteClientTransport> connectionTransport;

    /// <summary>
    ///     Service that monitors peripheral devices. Its value is null where the
    ///     service is not registered.
    /// </summary>
    private Lazy<IDeviceMonitorService> deviceMonitorService;

    /// <summary>
    /// ConfigUpdated fires after a host-config save and after every change to the issue list. The
    /// other two subjects carry the license nag request and a newly activated license.
    /// </summary>
    private readonly ISubject<bool> configUpdatedSubject;
    private readonly ISubject<bool> licenseNagRequestedSubject;
    private readonly ISubject<bool> licenseActivatedSubject;

    /// <summary>
    /// Fixed once in the constructor from whether the host config file existed.
    /// </summary>
    private bool firstStart;
    private IReadOnlyList<ConfigIssue> configIssues;
    /// <summary>
    /// Null until InitializeOutputsCore first runs. ReconfigureIfNetworkChanged does nothing while
    /// it is null, and InitializeOutputs uses it to tell a rebuild from the first build.
    /// </summary>
    private string lastBindAddressFingerprint;
    /// <summary>
    /// Allows only one rebuild for non-operational network outputs while the address stays the
    /// same. It is cleared when the address changes or when the outputs check healthy.
    /// </summary>
    private bool networkRepairAttempted;

    private readonly WebServiceClient webServiceClient;
    private readonly IServiceProvider services;

    public string DeviceName { get; set; }

    public string ReleaseVersion { get; set; }
    public string ReleaseChannel { get; set; }
    public string ReleaseDistribution { get; set; }

    public ConfigManager(ILogger<ConfigManager> logger, ILoggerFactory loggerFactory, PortOperationManager portOperationManager,
        IOutputManager outputManager, WebServiceClient webServiceClient, IServiceProvider services)
    {
        this.log = logger;
        this.loggerFactory = loggerFactory;
        this.portOperationManager = portOperationManager;
        this.outputManager = outputManager;
        this.webServiceClient = webServiceClient;
        this.services = services;
        // Enums are written as strings through UpperCaseNamingStrategy, and integer enum values
        // are still accepted when reading. Replace makes PopulateObject swap in new collections
        // and objects instead of merging into the existing ones, so a loaded list replaces the
        // defaults rather than extending them.
        this.jsonSettings = new JsonSerializerSettings
        {
            Converters = new List<JsonConverter> { new Newtonsoft.Json.Converters.StringEnumConverter(new UpperCaseNamingStrategy(), true) },
            ObjectCreationHandling = ObjectCreationHandling.Replace
        };
        // Both config objects are readonly and only populated in place. References handed out
        // through CurrentHostConfig and CurrentOutputConfig therefore stay current after reloads
        // and updates.
        this.hostConfig = new HostConfig(DataFolder);
        this.outputConfig = new OutputConfig();
        this.configUpdatedSubject = new Subject<bool>();
        this.licenseNagRequestedSubject = new Subject<bool>();
        this.licenseActivatedSubject = new Subject<bool>();
        this.connectionTransport = new Lazy<IRemoteClientTransport>(() => services.GetRequiredService<IRemoteClientTransport>());
        this.deviceMonitorService = new Lazy<IDeviceMonitorService>(() => services.GetService<IDeviceMonitorService>());
        // A data folder without a host config file is a first start (StartupService then restores a FullBackup if one is waiting).
        this.firstStart = !File.Exists(HostConfigFilename);
        // Both loads pass false because ioManager is still null here and UpdateManagers would
        // dereference it.
        LoadHostConfig(false);
        LoadOutputConfig(false);
    }

    /// <summary>
    ///     The host version string, optionally with its release date.
    /// </summary>
    public string GetCurrentVersion(bool includeReleaseDate, CultureInfo cultureInfo = null)
    {
        // Falls back to the process-wide UI culture that UpdateManagers sets from the host config.
        // If that is null too, the date formatting uses the current culture.
        cultureInfo ??= CultureInfo.DefaultThreadCurrentUICulture;

        var meta = StartupService.ReleaseData;
        var display = meta.FullVersion;

        // With no version but a commit id, the display starts with the first eight characters of
        // the commit id, so that id must be at least eight characters long.
        if (string.IsNullOrEmpty(meta.Version) && !string.IsNullOrEmpty(meta.AppCommitId))
            display = $"{meta.AppCommitId[..8]} ({meta.Version})";

        // The date is added only when asked for and present, in the short date pattern ("d") of
        // the chosen culture.
        if (meta.Date != null && includeReleaseDate)
            return $"{display} released {meta.Date.Value.ToString("d", cultureInfo)}";

        return display;
    }

    public bool FirstStart => firstStart;
    public IDictionary<string, string> DeviceTags { get; set; }

    public IObservable<bool> ConfigUpdated => configUpdatedSubject.AsObservable();
    public IObservable<bool> LicenseNagRequested => licenseNagRequestedSubject.AsObservable();
    public IObservable<bool> LicenseActivated => licenseActivatedSubject.AsObservable();

    /// <summary>
    /// Takes the hardware id with the highest key. First throws if GetHardwareId produced no
    /// entries.
    /// </summary>
    public string CurrentHardwareId => GetHardwareId().hardwareIds.OrderByDescending(x => x.Key).First().Value.HardwareId;
    public string RecoverySecret => ReadLicense()?.RecoverySecret;

    /// <summary>
    /// Counts app starts in a small JSON file. Appliances never count, and any I/O or parse failure
    /// is swallowed so startup is not affected.
    /// </summary>
    public void IncrementStartupCount()
    {
        if (PlatformEnvironment.Current.IsBalena) return;
        try
        {
            var current = ReadStartupCount();
            // Writes {"Count": n}, the shape that ReadStartupCount parses back as a string-to-int
            // dictionary.
            File.WriteAllText(StartupCountFile, JsonConvert.SerializeObject(new { Count = current + 1 }));
        }
        catch { }
    }

    /// <summary>
    /// After the app has started enough times, asks to show the soft license
    /// nag if the device has no valid persisted license. Skipped on appliances.
    /// </summary>
    public void EvaluateLicenseNag()
    {
        if (PlatformEnvironment.Current.IsBalena) return;
        try
        {
            // The nag is requested from the third counted start onward (count 2 asks nothing,
            // count 3 does) and only when the stored license does not validate. Failures are
            // ignored.
            if (ReadStartupCount() >= 3 && !ValidateLicense().isValid)
                licenseNagRequestedSubject.OnNext(true);
        }
        catch { }
    }

    private static string StartupCountFile =>
        Path.Combine(DataFolder, "_system", "startup_count.json");

    /// <summary>
    /// Returns 0 when the file is missing, unreadable, unparsable or has no "Count" key.
    /// </summary>
    private static int ReadStartupCount()
    {
        try
        {
            if (!File.Exists(StartupCountFile)) return 0;
            var data = JsonConvert.DeserializeObject<Dictionary<string, int>>(
                File.ReadAllText(StartupCountFile));
            return data?.GetValueOrDefault("Count") ?? 0;
        }
        catch { return 0; }
    }

    public bool HasLightingLicense { get; private set; }
    public bool HasWhiteLabelLicense { get; private set; }

    /// <summary>
    /// True if the device's license grants a tenant ProductName AND the user has
    /// enabled the custom product name. Drives the product name and the ACN
    /// source name (via FullAcnSourceName).
    /// </summary>
    public bool IsWhiteLabelActive => HasWhiteLabelLicense && hostConfig.WhiteLabelEnabled;
    public bool HasDemoLicense { get; private set; }

    public bool IsApplianceAssociated { get; private set; }

    /// <summary>
    ///     The feature codes granted by the current license, with "Unlicensed"
    ///     added while there is no full license.
    /// </summary>
    public HashSet<string> LicenseFeatures { get; private set; }

    /// <summary>
    /// Never null: before the first issue is set, an empty array is returned.
    /// </summary>
    public IReadOnlyList<ConfigIssue> ConfigIssues => configIssues ?? Array.Empty<ConfigIssue>();

    /// <summary>
    /// Only Critical and Error count as serious; Warning, Info and Unknown do not.
    /// </summary>
    public bool HasSeriousConfigIssues => ConfigIssues.Any(issue =>
        issue.Severity == IssueSeverities.Critical || issue.Severity == IssueSeverities.Error);

    /// <summary>
    /// Returns null both for a missing file and for a read error, which is logged. Callers treat
    /// null as no saved content.
    /// </summary>
    public string ReadHostConfigContent()
    {
        try
        {
            if (File.Exists(HostConfigFilename)) return File.ReadAllText(HostConfigFilename);
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to read host config");
        }

        return null;
    }

    /// <summary>
    /// Fills the held host config from disk, makes sure its folders exist, adjusts the appliance
    /// host name, validates, and then sets the license flags. Only afterwards, and only on request,
    /// does it push everything to the managers.
    /// </summary>
    public void LoadHostConfig(bool updateManagers)
    {
        log.LogInformation("Host config file: {hostConfigFilename}", HostConfigFilename);
        var value = ReadHostConfigContent();

        try
        {
            // Populating in place keeps defaults for properties the file omits. A parse failure is
            // logged and loading continues with whatever the object holds.
            if (!string.IsNullOrEmpty(value)) JsonConvert.PopulateObject(value, hostConfig, jsonSettings);
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to read host config");
        }

        log.LogTrace("Host config: {@hostConfig}", hostConfig);
        // Runs on every load so later writes into these folders find them; CreateDirectory does
        // nothing for a folder that already exists.
        Directory.CreateDirectory(hostConfig.ConfigFolder);
        Directory.CreateDirectory(hostConfig.CueFolder);

        // Path.Combine with a single argument returns that path unchanged.
        Directory.CreateDirectory(Path.Combine(hostConfig.SoundFolder));
        Directory.CreateDirectory(Path.Combine(hostConfig.ImageFolder));

        Directory.CreateDirectory(hostConfig.TransferFolder);
        Directory.CreateDirectory(hostConfig.BackupFolder);

        // Only on appliance deployments with an override set. A machine name equal to the first
        // seven characters of the device UUID clears the override; any other machine name becomes
        // the override value.
        if (PlatformEnvironment.Current.Deployment == DeploymentEnvironment.Balena &&
            !string.IsNullOrEmpty(hostConfig.OverrideHostName))
        {
            // Substring(0, 7) needs the UUID to be at least seven characters long.
            if (Environment.MachineName == BalenaManager.GetDeviceUUID().Substring(0, 7))
            {
                log.LogInformation("Resetting the override host name since this device is using the default name");
                hostConfig.OverrideHostName = null;
            }
            else if (hostConfig.OverrideHostName != Environment.MachineName)
            {
                log.LogInformation("Setting the override host name to {HostName}", Environment.MachineName);
                hostConfig.OverrideHostName = Environment.MachineName;
            }
        }

        // Validation runs after the host-name adjustment so it sees the final values.
        hostConfig.Validate(log);

        // License flags are set before any manager update because InitializeOutputsCore reads
        // HasLightingLicense.
        var licenseResult = ValidateLicense();
        SetLicense(licenseResult.payload);

        // Read associated from persisted license data directly - don't rely on
        // ValidateLicense's returned payload which may not include it yet.
        IsApplianceAssociated = ReadLicense()?.Associated ?? true;

        // The constructor passes false here; reload callers pass true to apply the loaded values
        // at once.
        if (updateManagers) UpdateManagers();
    }

    /// <summary>
    /// Validates first so the saved text reflects the validated values. It writes only when the
    /// text differs from the file, notifies ConfigUpdated either way, and logs and rethrows write
    /// failures.
    /// </summary>
    public void SaveHostConfig()
    {
        hostConfig.Validate(log);

        var valueOld = ReadHostConfigContent();

        var value = JsonConvert.SerializeObject(hostConfig, Formatting.Indented, jsonSettings);
        try
        {
            if (value != valueOld) File.WriteAllText(HostConfigFilename, value);

            configUpdatedSubject.OnNext(true);
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to store host config");
            throw;
        }
    }

    /// <summary>
    /// Copies the given config onto the held instance and applies it to the managers without
    /// writing the file; SaveHostConfig must follow to persist it. The passed object itself may get
    /// its JwtKey filled in.
    /// </summary>
    public void UpdateHostConfig(HostConfig value)
    {
        // A document without the signing key keeps the current one, so issued tokens stay valid
        if (string.IsNullOrEmpty(value.JwtKey)) value.JwtKey = hostConfig.JwtKey;
        value.Validate(log);

        // The serialize-then-populate round trip copies every serialized property onto the
        // existing object instead of replacing the reference, so existing holders see the new
        // values.
        JsonConvert.PopulateObject(JsonConvert.SerializeObject(value, Formatting.Indented, jsonSettings), hostConfig,
            jsonSettings);

        UpdateManagers();
    }

    /// <summary>
    /// Returns null for a missing file and for a logged read error, the same way
    /// ReadHostConfigContent does.
    /// </summary>
    public string ReadOutputConfigContent()
    {
        try
        {
            if (File.Exists(OutputConfigFilename)) return File.ReadAllText(OutputConfigFilename);
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to read Output config");
        }

        return null;
    }

    /// <summary>
    /// Same in-place load as the host config, but it creates no folders and touches no license
    /// state.
    /// </summary>
    public void LoadOutputConfig(bool updateOperationManager)
    {
        log.LogInformation("Output config file: {OutputConfigFilename}", OutputConfigFilename);

        var value = ReadOutputConfigContent();

        try
        {
            if (!string.IsNullOrEmpty(value)) JsonConvert.PopulateObject(value, outputConfig, jsonSettings);
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to read Output config");
        }

        log.LogTrace("Output config: {@OutputConfig}", outputConfig);

        outputConfig.Validate(log);

        if (updateOperationManager) UpdateManagers();
    }

    /// <summary>
    /// Writes only when the text changed and rethrows write errors. Unlike SaveHostConfig it does
    /// not raise ConfigUpdated.
    /// </summary>
    public void SaveOutputConfig()
    {
        outputConfig.Validate(log);

        var valueOld = ReadOutputConfigContent();
        var value = JsonConvert.SerializeObject(outputConfig, Formatting.Indented, jsonSettings);
        try
        {
            if (value != valueOld) File.WriteAllText(OutputConfigFilename, value);
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to store Output config");
            throw;
        }
    }

    /// <summary>
    /// Validates and copies onto the held output config, then applies it to the managers. Nothing
    /// is written to disk here.
    /// </summary>
    public void UpdateOutputConfig(OutputConfig value)
    {
        value.Validate(log);
        JsonConvert.PopulateObject(JsonConvert.SerializeObject(value, Formatting.Indented, jsonSettings), outputConfig,
            jsonSettings);

        UpdateManagers();
    }

    /// <summary>
    /// Applies both configs to the process and the managers: cultures, port operation settings,
    /// output manager settings, and then IO brightness and timings. Outputs are rebuilt only if
    /// some are down, and sessions are updated when a session manager is present.
    /// </summary>
    public void UpdateManagers()
    {
        var currentCultureInfo = hostConfig.CultureInfo;
        // Sets the default cultures for threads that have not set their own; GetCurrentVersion
        // also reads the UI culture.
        CultureInfo.DefaultThreadCurrentUICulture = currentCultureInfo;
        CultureInfo.DefaultThreadCurrentCulture = currentCultureInfo;

        portOperationManager.EndOfDataOperation = outputConfig.EndOfDataOperation;
        portOperationManager.MergeMode = outputConfig.MergeMode;
        portOperationManager.FixtureControlPriority = outputConfig.FixtureControlPriority;
        // Converts a frequency in Hz to a period: 40 Hz gives 1000 / 40 = 25 ms, and 44 Hz gives
        // about 22.7 ms. A positive frequency is assumed.
        portOperationManager.SetOutputPeriodMS(new Milliseconds(1000d / outputConfig.OutputFrequency));
        outputManager.SendPriority = outputConfig.SendPriority;
        outputManager.OptimizeSend = outputConfig.OptimizeSend;
        // Maps the config enum onto the output manager's own enum. A value outside these three
        // cases leaves the previous setting in place.
        switch (outputConfig.SerialPassthruFunction)
        {
            case OutputConfig.SerialPassthruFunctions.None:
                outputManager.SerialPassthruFunction = SerialPassthruFunctions.None;
                break;
            case OutputConfig.SerialPassthruFunctions.FromAToB:
                outputManager.SerialPassthruFunction = SerialPassthruFunctions.FromAToB;
                break;
            case OutputConfig.SerialPassthruFunctions.FromBToA:
                outputManager.SerialPassthruFunction = SerialPassthruFunctions.FromBToA;
                break;
        }

        // Working outputs are left alone; a full rebuild happens only when the output manager
        // reports that not all outputs are operational.
        if (!outputManager.AllOutputsOperational) InitializeOutputs();

        ioManager.BacklightBrightness = hostConfig.BacklightBrightness;
        // Percent to fraction: 75 becomes 0.75.
        ioManager.FrontPanelLedBrightness = hostConfig.FrontLedBrightness / 100f;
        ioManager.BacklightDuration1 = TimeSpan.FromSeconds(hostConfig.BacklightDurationSeconds1);
        ioManager.BacklightDuration2 = TimeSpan.FromSeconds(hostConfig.BacklightDurationSeconds2);

        if (sessionManager != null)
        {
            sessionManager.UpdateAdminLockDown();
            sessionManager.UpdateCustomMenuOnly();
        }

        // Runs last, after every setting above has been applied.
        portOperationManager.OperationStatus.OnNextCurrent();
    }

    /// <summary>
    /// Recheck the network after the OS reports a network change and rebind
    /// the network outputs if the bind address changed, or once more if the
    /// network outputs are not operational. Returns true when the outputs
    /// were reinitialized.
    /// </summary>
    public bool ReconfigureIfNetworkChanged()
    {
        // Before the first output build there is no fingerprint to compare with, so a network
        // event cannot trigger a build ahead of startup.
        if (lastBindAddressFingerprint == null) return false;

        (IPAddress ipAddress, IPAddress subnetMask, byte[] macAddressBytes) bindAddress = NetUtils.GetFirstBindAddress();
        var fingerprint = GetBindAddressFingerprint(bindAddress);
        // The no-network issue is refreshed on every event, whether or not the outputs are
        // rebuilt.
        UpdateNoNetworkConfigIssue(bindAddress.ipAddress);

        // A different IP, subnet mask or MAC (for example a new DHCP lease) produces a different
        // fingerprint and a full rebuild.
        if (fingerprint != lastBindAddressFingerprint)
        {
            log.LogInformation("Network bind address changed to {IpAddress}, re-initializing outputs", bindAddress.ipAddress);
            // Cleared so that a fault after this change can get its own repair attempt.
            networkRepairAttempted = false;
            InitializeOutputs();
            portOperationManager.OperationStatus.OnNextCurrent();
            return true;
        }

        // Same address but a network output is down: one rebuild is tried, then the code waits for
        // a real change.
        if (AnyNetworkOutputNotOperational(bindAddress.ipAddress))
        {
            if (networkRepairAttempted)
            {
                log.LogDebug("Network output(s) still non-operational after repair attempt, waiting for a network change");
                return false;
            }

            log.LogWarning("Network bind address unchanged but network output(s) are non-operational, re-initializing outputs");
            networkRepairAttempted = true;
            InitializeOutputs();
            portOperationManager.OperationStatus.OnNextCurrent();
            return true;
        }

        // The outputs are healthy again, so any future fault may get a new repair attempt.
        networkRepairAttempted = false;
        log.LogDebug("Network change event with no effective bind address change, skipping reconfiguration");
        return false;
    }

    /// <summary>
    /// Returns false in exactly the cases where InitializeOutputsCore creates no network outputs
    /// (no address, remote mode, no lighting license), so their expected absence does not count as
    /// a fault. Virtual outputs are not checked.
    /// </summary>
    private bool AnyNetworkOutputNotOperational(IPAddress bindIpAddress)
    {
        if (bindIpAddress == null || CurrentHostConfig.IsRemote || !HasLightingLicense) return false;

        return !outputManager.IsOutputTypeOperational(StreamPortTypes.sACN) ||
               !outputManager.IsOutputTypeOperational(StreamPortTypes.ArtNet) ||
               !outputManager.IsOutputTypeOperational(StreamPortTypes.KiNet) ||
               !outputManager.IsOutputTypeOperational(StreamPortTypes.TPM2net);
    }

    /// <summary>
    /// Produces "ip|mask|MACHEX", with the MAC in uppercase hex from Convert.ToHexString. A missing
    /// MAC leaves the last segment empty.
    /// </summary>
    private static string GetBindAddressFingerprint((IPAddress ipAddress, IPAddress subnetMask, byte[] macAddressBytes) bindAddress)
    {
        var macAddress = bindAddress.macAddressBytes == null ? string.Empty : Convert.ToHexString(bindAddress.macAddressBytes);
        return $"{bindAddress.ipAddress}|{bindAddress.subnetMask}|{macAddress}";
    }

    /// <summary>
    /// Dispose all outputs and recreate them for the current network and license.
    /// </summary>
    public void InitializeOutputs()
    {
        // Read before the core runs, because the core always records a fingerprint and would hide
        // whether this is the first build.
        var wasInitialized = lastBindAddressFingerprint != null;

        // SuppressFlow keeps threads and timers started by the new outputs from capturing the
        // caller's ExecutionContext and its AsyncLocal values. It throws if flow is already
        // suppressed, which is why that case calls the core directly.
        if (ExecutionContext.IsFlowSuppressed())
        {
            InitializeOutputsCore();
        }
        else
        {
            using (ExecutionContext.SuppressFlow())
            {
                InitializeOutputsCore();
            }
        }

        // Mappings are re-applied only after a rebuild, not after the first build.
        if (wasInitialized)
            RefreshOutputMappingsAfterRebuild();
    }

    /// <summary>
    /// Output-device instance ids are assigned sequentially, so rebuilding the
    /// outputs can reassign the id an existing mapping points at. Re-apply the
    /// output mappings in the background after a rebuild.
    /// </summary>
    private void RefreshOutputMappingsAfterRebuild()
    {
        // Fire-and-forget: the caller does not wait, and every failure is only logged.
        Task.Run(async () =>
        {
            try
            {
                // Resolved at run time; if no storage manager is registered, the refresh is
                // skipped with a warning.
                if (services.GetService(typeof(IStorageManager)) is not IStorageManager storageManager)
                {
                    log.LogWarning("Unable to refresh output mappings after rebuilding the outputs: no storage manager");
                    return;
                }

                await storageManager.RefreshOutputMappings();
                log.LogInformation("Re-applied output mappings after rebuilding the outputs");
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Failed to re-apply output mappings after rebuilding the outputs: {Message}",
                    ex.Message);
            }
        });
    }

    private void InitializeOutputsCore()
    {
        (IPAddress ipAddress, IPAddress subnetMask, byte[] macAddressBytes) bindAddress = NetUtils.GetFirstBindAddress();
        // Recorded before the early returns, so remote or unlicensed devices also have a
        // fingerprint and later network events are compared against it.
        lastBindAddressFingerprint = GetBindAddressFingerprint(bindAddress);

        // Every existing output is disposed first. In remote mode or without a lighting license
        // the method returns with no outputs and skips SetupVirtualOutputs.
        outputManager.DisposeAllOutputs();

        if (CurrentHostConfig.IsRemote) return;

        if (!HasLightingLicense) return;

        // With no usable address, the adapters are listed in the debug log; network outputs are
        // skipped below but serial setup still runs.
        if (bindAddress.ipAddress == null)
            foreach (var adapter in NetworkInterface.GetAllNetworkInterfaces())
                log.LogDebug("Available adapter: {AdapterName} - {AdapterDescription}, Type: {AdapterType}",
                    adapter.Name, adapter.Description, adapter.NetworkInterfaceType);

        log.LogInformation("Binding to IP {IpAddress}", bindAddress.ipAddress);
        try
        {
            // Network streams need a bind address; USB serial does not, so it is set up outside
            // this block.
            if (bindAddress.ipAddress != null)
            {
                log.LogDebug("Creating sACN output");
                // sACN takes the source id, the full source name, the configured send priority and
                // SenderThreadCount sender threads.
                outputManager.SetOutput(new AcnStream(loggerFactory, hostConfig.AcnSourceId, FullAcnSourceName,
                    bindAddress.ipAddress, outputConfig.SendPriority, bindAddress.macAddressBytes, SenderThreadCount));

                log.LogDebug("Creating ArtNet output");
                outputManager.SetOutput(new ArtNetStream(loggerFactory, bindAddress.ipAddress, bindAddress.subnetMask,
                    DeviceNameId, ProductName + " " + DeviceNameId, bindAddress.macAddressBytes, SenderThreadCount));

                log.LogDebug("Creating KiNet output");
                outputManager.SetOutput(new KiNetStream(loggerFactory, bindAddress.ipAddress, bindAddress.subnetMask,
                    bindAddress.macAddressBytes, SenderThreadCount));

                log.LogDebug("Creating TPM2.net output");
                outputManager.SetOutput(new Tpm2NetStream(loggerFactory, bindAddress.ipAddress, bindAddress.macAddressBytes));

                // One virtual output per distinct plugin port type name, ignoring case: "Foo" and
                // "foo" produce a single output.
                foreach (var portTypeName in outputManager.ListVirtualProtocols()
                             .Select(x => x.PortTypeName)
                             .Distinct(StringComparer.OrdinalIgnoreCase))
                {
                    log.LogDebug("Creating Virtual output for plugin port type {PortTypeName}", portTypeName);
                    outputManager.SetOutput(new VirtualStream(loggerFactory, StreamPortTypes.Virtual,
                        portTypeName));
                }
            }

            log.LogDebug("Creating USB Serial output");
            SetUsbSerial();
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to create output: {Message}", ex.Message);
        }

        foreach (var output in outputManager.ListOutputs())
            log.LogInformation("Output: {OutputInstanceId} - {OutputDescription}", output.OutputInstanceId,
                output.Description);

        outputManager.SetupVirtualOutputs();
    }

    private void SetUsbSerial()
    {
        // The configured name is captured before it may be cleared, so the probe loop skips the
        // port already tried.
        var configSerialPortName = outputConfig.SerialPortName;

        // A configured port that fails to open is cleared, which lets the probe below record
        // another working port.
        if (!string.IsNullOrEmpty(outputConfig.SerialPortName))
            if (!TryInitUsbSerial(outputConfig.SerialPortName))
                outputConfig.SerialPortName = null;

        // Unless probing is disabled, every listed port except the configured one gets an output
        // when it opens. Only the first success is stored, and only if no name is set. Example:
        // configured COM3 fails and is cleared, COM4 opens and is stored, COM5 opens too but the
        // name stays COM4. The change lives in memory only; it is not saved here.
        if (!hostConfig.DisableSerialProbe)
            foreach (var serialPort in ioManager.ListSerialPorts())
            {
                if (serialPort.PortName == configSerialPortName) continue;
                log.LogDebug("Available serial port: {PortName} - {Description}", serialPort.PortName,
                    serialPort.Description);

                if (TryInitUsbSerial(serialPort.PortName) && outputConfig.SerialPortName is null)
                    outputConfig.SerialPortName = serialPort.PortName;
            }
    }

    /// <summary>
    /// Returns true once the stream is created and registered. Construction or registration
    /// failures are logged and give false.
    /// </summary>
    private bool TryInitUsbSerial(string serialPortName)
    {
        try
        {
            var serialPortStream = new DmxSerialStream(loggerFactory, serialPortName);

            outputManager.SetOutput(serialPortStream);

            return true;
        }
        catch (Exception ex)
        {
            // Failures on /dev/ttyAMA ports are logged at information level; all other ports log a
            // warning.
            if (serialPortName.StartsWith("/dev/ttyAMA"))
                log.LogInformation("Failed to initialize USB Serial device on port {SerialPort} (internal): {Message}",
                    serialPortName, ex.Message);
            else
                log.LogWarning("Failed to initialize USB Serial device on port {SerialPort}: {Message}",
                    serialPortName, ex.Message);
        }

        return false;
    }

    public Task<NetworkInterfaceSettings> GetNetworkInterfaceSettings()
    {
        return ioManager.GetNetworkSettings();
    }

    /// <summary>
    /// The transport is resolved on the first call. After connecting, the method waits up to three
    /// seconds for authentication and reports Timeout if it has not finished.
    /// </summary>
    public async Task<AuthenticationStatuses> ConnectToRemoteServer()
    {
        var transport = connectionTransport.Value;

        await transport.Connect(hostConfig.RemoteControlServer);

        if (!transport.WaitForAuthentication(TimeSpan.FromSeconds(3)))
            return AuthenticationStatuses.Timeout;

        return transport.AuthenticationStatus;
    }

    /// <summary>
    /// Merges the payload's features, add-on codes and base license code into one set. A null
    /// payload gives an empty set, which puts the device in demo mode.
    /// </summary>
    private void SetLicense(LicenseSignaturePayload? licensePayload)
    {
        var features = new HashSet<string>();

        if (licensePayload != null)
        {
            log.LogInformation(
                "Setting license features. Base={BaseLicense}, AddOns={AddOnLicense}, Features={Features}",
                licensePayload.BaseLicenseCode,
                string.Join(",", licensePayload.AddOns.Select(x => x.Code)),
                string.Join(",", licensePayload.Features));

            foreach (var feature in licensePayload.Features) features.Add(feature);
            foreach (var feature in licensePayload.AddOns) features.Add(feature.Code);

            features.Add(licensePayload.BaseLicenseCode);
        }

        SetLicense(features);
    }

    /// <summary>
    /// Starts from lighting on, white label off and demo on, then adjusts from the codes. Matching
    /// is case-sensitive against the codes exactly as given. Example: {"FULL", "WHITELABEL"} gives
    /// lighting on, white label on, demo off and LicenseFeatures {FULL, WHITELABEL}. An empty set
    /// keeps lighting on with LicenseFeatures {Unlicensed}.
    /// </summary>
    private void SetLicense(IEnumerable<string> features)
    {
        log.LogInformation("Setting license features = {Features}", string.Join(",", features));

        HasLightingLicense = true;
        HasWhiteLabelLicense = false;
        HasDemoLicense = true;
        var upperLicense = features.ToHashSet();

        // QSYS is the only code that turns the lighting outputs off.
        if (upperLicense.Contains("QSYS")) HasLightingLicense = false;

        if (upperLicense.Contains("WHITELABEL")) HasWhiteLabelLicense = true;

        if (upperLicense.Contains("STANDARD") ||
            upperLicense.Contains("BASIC") ||
            upperLicense.Contains("FULL"))
            HasDemoLicense = false;

        // STANDARD is kept out of the exposed features, although it still cleared the demo flag
        // above.
        LicenseFeatures = upperLicense.Where(f => f != "STANDARD").ToHashSet();

        if (HasDemoLicense) LicenseFeatures.Add("Unlicensed");

        log.LogInformation("Demo License: {DemoLicense}", HasDemoLicense);
    }

    /// <summary>
    /// Reads the configured local HTTP / HTTPS ports straight from host-config.json,
    /// falling back to the defaults when they are missing or out of range.
    /// </summary>
    public static (int http, int https) GetConfiguredWebServerPorts()
    {
        // Static and independent of any loaded instance, so it can run before the config manager
        // exists.
        const int defaultHttp = 8000, defaultHttps = 8001;
        var http = defaultHttp;
        var https = defaultHttps;
        try
        {
            // Reads the fixed path <DataFolder>/settings/host-config.json, not HostConfigFilename.
            var configFile = Path.Combine(DataFolder, "settings", "host-config.json");
            if (File.Exists(configFile))
            {
                var root = JObject.Parse(File.ReadAllText(configFile));
                // A missing key yields null and so the default. A read or parse failure jumps to
                // the catch, leaving each port with whatever had been assigned before the failure.
                http = root.Value<int?>("LocalHttpPort") ?? defaultHttp;
                https = root.Value<int?>("LocalHttpsPort") ?? defaultHttps;
            }
        }
        catch { /* fall through to defaults */ }

        // Out-of-range values fall back per port: 0 or 70000 for HTTP becomes 8000.
        if (http < 1 || http > 65535) http = defaultHttp;
        if (https < 1 || https > 65535) https = defaultHttps;
        return (http, https);
    }

    public static X509Certificate2 LoadSystemCertificate()
    {
        // Loads the PEM certificate and key and re-exports them as PKCS#12 so the
        // private key is usable; null when either file is missing.
        var certFile = Path.Combine(DataFolder, "_system", "ralritia.crt");
        var keyFile = Path.Combine(DataFolder, "_system", "ralritia.key");

        if (File.Exists(certFile) && File.Exists(keyFile))
        {
            using var pemCert = X509Certificate2.CreateFromPemFile(certFile, keyFile);

            // The PKCS#12 round trip is loaded with no password into the default key set.
            return X509CertificateLoader.LoadPkcs12(pemCert.Export(X509ContentType.Pfx), null,
                X509KeyStorageFlags.DefaultKeySet);
        }

        return null;
    }

    public static X509Certificate2 LoadOrCreateSystemCertificate()
    {
        try
        {
            // A load failure is only logged; the code then generates a new pair and overwrites
            // both files.
            var loaded = LoadSystemCertificate();
            if (loaded != null) return loaded;
        }
        catch (Exception ex)
        {
            Log.Debug(ex, "Unable to load existing system certificate, regenerating");
        }

        try
        {
            var certDir = Path.Combine(DataFolder, "_system");
            var certFile = Path.Combine(certDir, "ralritia.crt");
            var keyFile = Path.Combine(certDir, "ralritia.key");

            Directory.CreateDirectory(certDir);

            // A new 2048-bit RSA key signs a self-signed certificate whose subject is CN=<machine
            // name>.
            using var rsa = RSA.Create(2048);

            var req = new CertificateRequest(
                "CN=" + Environment.MachineName,
                rsa,
                HashAlgorithmName.SHA256,
                RSASignaturePadding.Pkcs1);
            // Marks it as an end-entity certificate, not a CA.
            req.CertificateExtensions.Add(
                new X509BasicConstraintsExtension(false, false, 0, false));
            req.CertificateExtensions.Add(
                new X509KeyUsageExtension(
                    X509KeyUsageFlags.KeyEncipherment | X509KeyUsageFlags.DigitalSignature, false));
            req.CertificateExtensions.Add(
                new X509SubjectKeyIdentifierExtension(req.PublicKey, false));
            req.CertificateExtensions.Add(
                new X509EnhancedKeyUsageExtension(
                    new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false)); // id-kp-serverAuth

            // Subject Alternative Names: browsers reject certificates without them.
            // The machine name must be a valid DNS name, so a failure to add it only
            // leaves it out of the SAN and does not abort generation.
            var sanBuilder = new SubjectAlternativeNameBuilder();
            // Covers localhost and both loopback addresses; the machine name is added when it is a
            // valid DNS name.
            sanBuilder.AddDnsName("localhost");
            try
            {
                sanBuilder.AddDnsName(Environment.MachineName);
            }
            catch (ArgumentException ex)
            {
                Log.Warning(ex, "Machine name {MachineName} is not a valid DNS name, omitting it from the certificate SAN",
                    Environment.MachineName);
            }
            sanBuilder.AddIpAddress(IPAddress.Loopback);
            sanBuilder.AddIpAddress(IPAddress.IPv6Loopback);
            req.CertificateExtensions.Add(sanBuilder.Build());

            // Backdated by one day so that a client clock somewhat behind still accepts it; valid
            // for ten years from that start.
            var notBefore = DateTimeOffset.UtcNow.AddDays(-1);
            var notAfter = notBefore.AddYears(10);
            using var cert = req.CreateSelfSigned(notBefore, notAfter);

            // The certificate and an unencrypted PKCS#8 key are written as PEM, the format
            // LoadSystemCertificate reads.
            File.WriteAllText(certFile, cert.ExportCertificatePem());
            File.WriteAllText(keyFile, rsa.ExportPkcs8PrivateKeyPem());

            // Round-trip the freshly-written files through LoadSystemCertificate.
            return LoadSystemCertificate();
        }
        catch (Exception ex)
        {
            // Returns null on any failure; callers must handle having no certificate.
            Log.Warning(ex, "Unable to generate system certificate");
            return null;
        }
    }

    // Returns the external storage mount point on Linux (Balena), or null otherwise.
    public static string GetExternalStorageMountPoint()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        {
            if (PlatformEnvironment.Current.Deployment == DeploymentEnvironment.Balena)
                return "/mnt";
            return null;
        }

        return null;
    }

    /// <summary>
    /// Builds a device-id manager with builder key 1 from OS-specific hardware components; on
    /// appliances the Linux machine id is left out. hardwareIds goes to the formatter with that key
    /// and is only read by callers after GetDeviceId has run.
    /// </summary>
    public static (string, Dictionary<int, LicenseDeviceId> hardwareIds, DeviceIdManager deviceIdManager) GetHardwareId()
    {
        var hardwareIds = new Dictionary<int, LicenseDeviceId>();

        var manager = new DeviceIdManager()
            .AddBuilder(1, builders =>
            {
                builders.AddWindows(windows =>
                {
                    windows.AddProcessorId()
                        .AddComputerHardwareProductId()
                        .AddMotherboardSerialNumber()
                        .AddMachineGuid();
                });

                builders.AddLinux(linux =>
                {
                    if (PlatformEnvironment.Current.Deployment != DeploymentEnvironment.Balena)
                        linux.AddMachineId();

                    linux.AddCpuInfo()
                        .AddMotherboardSerialNumber();
                });

                builders.AddMac(mac => { mac.AddPlatformSerialNumber(); });
                builders.UseFormatter(new JalneTec.RalriTia.Converters.LicenseDeviceIdFormatter(hardwareIds, 1));
            });

        return (manager.GetDeviceId(), hardwareIds, manager);
    }

    public string LicenseFolder => Path.Combine(ApplicationPaths.DataFolder, "_system");

    /// <summary>
    /// Creates the license folder, returns null when license.slic is absent, and deserializes it
    /// otherwise. A read or JSON error throws to the caller.
    /// </summary>
    public LicenseStoreData ReadLicense()
    {
        Directory.CreateDirectory(LicenseFolder);

        var licenseFile = Path.Combine(LicenseFolder, "license.slic");

        if (File.Exists(licenseFile))
        {
            var value = File.ReadAllText(licenseFile);

            return JsonConvert.DeserializeObject<LicenseStoreData>(value);
        }

        return null;
    }

    public (bool isValid, LicenseSignaturePayload? payload) ValidateLicense()
    {
        var licenseData = ReadLicense();
        return ValidateLicense(licenseData);
    }

    /// <summary>
    /// Valid only when a token exists, verifies against LicensePublicKeys, and names this device's
    /// hardware id. Any failure, including an exception, gives (false, null).
    /// </summary>
    private (bool valid, LicenseSignaturePayload? payload) ValidateLicense(LicenseStoreData? licenseData)
    {
        try
        {
            log.LogDebug("Validate License");

            if (licenseData == null || string.IsNullOrEmpty(licenseData.Token))
                return (false, null);

            // The token must verify against one of the embedded public keys.
            if (!JwtVerifier.TryVerify(licenseData.Token, LicensePublicKeys, out var payload, out var verifyError))
            {
                log.LogWarning("License token failed verification: {Error}", verifyError);
                return (false, null);
            }

            // The token must be issued for this device's hardware ID.
            var (_, _, deviceIdManager) = GetHardwareId();
            // The hardware id in the token must be accepted by this device's id manager; a token
            // issued for another machine is rejected.
            if (!deviceIdManager.Validate(payload.HardwareId))
            {
                log.LogWarning("License token HWID {Hwid} does not match this device", payload.HardwareId);
                return (false, null);
            }

            log.LogInformation("Valid license: tier={Tier}, features=[{Features}], addons=[{AddOns}]",
                payload.BaseLicenseCode,
                string.Join(",", payload.Features),
                string.Join(",", payload.AddOns.Select(a => a.Code)));

            return (true, payload);
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to validate license: {Message}", ex.Message);
        }

        return (false, null);
    }

    public async Task<bool> UpdateLicenseOnline()
    {
        log.LogInformation("Updating license online");

        // The previous data is kept so its token can be compared with the new one at the end.
        var currentLicenseData = ReadLicense();

        var (_, hardwareIds, _) = GetHardwareId();

        // Selects the entry with the highest key, the same one CurrentHardwareId uses.
        var device = hardwareIds.First(x => x.Key == hardwareIds.Max(v => v.Key)).Value;

        // Notify portal of which release channel this device is on.
        var vpkInstaller = services.GetService<IVelopackUpdateService>();
        // The channel tag is sent only when the Velopack update service is registered and reports
        // an installed app.
        if (vpkInstaller?.IsInstalled == true)
        {
            device.Tags["chan"] = vpkInstaller.GetEffectiveChannel(hostConfig.ReleaseChannel);
        }

        // A failed request throws before any file or flag is changed.
        var licenseData = await webServiceClient.GetLicense(device.HardwareId, device.Tags);

        Directory.CreateDirectory(LicenseFolder);

        var licenseFile = Path.Combine(LicenseFolder, "license.slic");

        // Non-null data overwrites the file. A null answer deletes an existing file; with no file
        // present, nothing happens on disk.
        if (licenseData != null)
        {
            await File.WriteAllTextAsync(licenseFile, JsonConvert.SerializeObject(licenseData, Formatting.Indented));
        }
        else if (File.Exists(licenseFile))
        {
            // Portal no longer returns a license for this device (e.g. it was dis-associated).
            // Drop the local cache so the next boot cannot resurrect a license that the portal
            // has explicitly revoked. On appliances, schedule a restart after a short grace
            // window so the app reloads clean state. On other installs we just log.
            File.Delete(licenseFile);
            log.LogInformation("Cloud returned no license for this device — removed local license cache");
            ScheduleRestartForLicenseRemoval();
        }

        // Validates the downloaded data directly, not the file just written.
        var licenseResult = ValidateLicense(licenseData);

        SetLicense(licenseResult.payload);

        // Update association status - devices removed from the portal can't access downloads
        IsApplianceAssociated = licenseData?.Associated ?? true;

        // The NO_LICENSE issue follows the validation result.
        if (licenseResult.valid)
            RemoveConfigIssue("NO_LICENSE");
        else
            RaiseNoLicenseIssue();

        // Has a different license been received? It could be an expiring demo license being replaced or removed by a real permanent one.
        var newLicenseActivated = !string.Equals(currentLicenseData?.Token, licenseData?.Token);

        // LicenseActivated fires only when the token changed and the new one is valid.
        if (newLicenseActivated && licenseResult.valid)
        {
            licenseActivatedSubject.OnNext(true);
            log.LogInformation("License updated online - notifying subscribers");
        }

        // Returns true for any token change, even a removal: an old token "abc" and a null new one
        // give true, but no activation event.
        return newLicenseActivated;
    }

    /// <summary>
    /// Delete the locally cached license with no network round-trip, mirroring the
    /// removal branch of <see cref="UpdateLicenseOnline"/>.
    /// </summary>
    public bool ClearLicense()
    {
        // Works offline: deletes the file if present and then falls to demo flags.
        Directory.CreateDirectory(LicenseFolder);

        var licenseFile = Path.Combine(LicenseFolder, "license.slic");
        var hadLicense = File.Exists(licenseFile);

        if (hadLicense)
        {
            File.Delete(licenseFile);
            log.LogInformation("Local license cache deleted on portal request");
        }

        // An empty feature set means lighting on, white label off, demo on.
        SetLicense(Array.Empty<string>());
        // Association is reset to true, the same default used when no license data exists.
        IsApplianceAssociated = true;
        RaiseNoLicenseIssue();

        // Shutdown is scheduled only when a file was actually removed.
        if (hadLicense)
            ScheduleRestartForLicenseRemoval();

        return hadLicense;
    }

    private void ScheduleRestartForLicenseRemoval()
    {
        // Outside appliances it only logs; nothing is scheduled.
        if (!PlatformEnvironment.Current.IsBalena)
        {
            log.LogInformation("License removed — restart the app to fully apply (auto-restart only runs on appliances).");
            return;
        }

        log.LogInformation("License removed — restarting the app in {Delay}s to reload clean state",
            RestartAfterLicenseRemovalSeconds);

        Task.Run(async () =>
        {
            try
            {
                // Waits RestartAfterLicenseRemovalSeconds (5 s) on a background task before
                // shutting down.
                await Task.Delay(TimeSpan.FromSeconds(RestartAfterLicenseRemovalSeconds));

                var lifetimeControl = services.GetService<ILifetimeControl>();
                if (lifetimeControl == null)
                {
                    log.LogWarning("Cannot auto-restart after license removal — ILifetimeControl unavailable");
                    return;
                }

                // Shutdown is the only action taken here; failures are logged.
                lifetimeControl.Shutdown();
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Failed to restart the app after license removal");
            }
        });
    }

    private void RaiseNoLicenseIssue()
    {
        // Goes through AddConfigIssue, so an existing NO_LICENSE entry is replaced rather than
        // duplicated. The link carries the current hardware id.
        AddConfigIssue(new ConfigIssue("NO_LICENSE", "No active license", "This device is not licensed.",
            IssueSeverities.Error)
        {
            Url = ShortlinkUrlHelper.BuildShortlinkUrl("r/register", CurrentHardwareId, "web")
        });
    }

    /// <summary>
    /// Falls back to "RalriTia" for an empty name; otherwise spaces are removed, so "My Brand Pro"
    /// becomes "MyBrandPro".
    /// </summary>
    public string GetProductFileName()
    {
        if (string.IsNullOrEmpty(ProductName)) return "RalriTia";

        return ProductName.Replace(" ", "");
    }

    /// <summary>
    /// Rebuilds the whole issue list from the given issues plus network, output-test and
    /// offline-device checks, then publishes it. Outputs that failed with transient network errors
    /// get a background self-heal.
    /// </summary>
    public async Task SetConfigIssues(IList<ConfigIssue> configIssues)
    {
        // Copied so the caller's list is not changed.
        var issues = configIssues.ToList();

        if (NetUtils.GetFirstBindAddress().Item1 == null)
            issues.Add(BuildNoNetworkIssue());

        var transientFailures = new List<StreamPortInfo>();
        foreach (var output in outputManager.ListOutputs())
        {
            log.LogDebug("Testing output {PortType}", output.PortType);

            var error = await TestOutputWithRetry(output, OutputTestAttempts, OutputTestRetryDelayMs);
            if (error != null)
            {
                log.LogWarning(error, "Port {PortType} failed test: {Message}", output.PortType, error.Message);

                // The code depends only on the port type, so the self-heal task can later remove
                // exactly this entry.
                issues.Add(new ConfigIssue
                {
                    Code = OutputErrorCode(output),
                    Name = $"Output {output.Description} operational",
                    ErrorDescription = $"Error when testing the output port for {output.Description}: {error.Message}",
                    Severity = IssueSeverities.Critical
                });

                if (IsTransientNetworkError(error))
                    transientFailures.Add(output);
            }
        }

        try
        {
            // Resolving the lazy value can give null when the service is not registered. Errors
            // here are logged, so the remaining issues are still published.
            var monitor = deviceMonitorService.Value;
            if (monitor != null)
            {
                foreach (var device in monitor.MonitoredDevices)
                {
                    // Only enabled devices reported as Disconnected produce an issue.
                    if (!device.Enabled || device.Status != PeripheralDeviceStatuses.Disconnected) continue;

                    var lastSeen = device.LastSeenUtc.HasValue ? device.LastSeenUtc.Value.ToString("g") : "never";
                    // Prefers the IP address, then the device path, and otherwise adds nothing
                    // after the name.
                    var location = !string.IsNullOrEmpty(device.IPAddress)
                        ? $" ({device.IPAddress})"
                        : !string.IsNullOrEmpty(device.DevicePath)
                            ? $" ({device.DevicePath})"
                            : string.Empty;

                    issues.Add(new ConfigIssue
                    {
                        Code = "DEVICE_OFFLINE_" + device.DeviceKey,
                        Name = "Device Offline: " + device.Name,
                        ErrorDescription = $"{device.Name}{location} has not responded since {lastSeen}",
                        Severity = IssueSeverities.Error
                    });
                }
            }
        }
        catch (Exception ex)
        {
            log.LogWarning(ex, "Error checking monitored devices for config issues");
        }

        // Replaces the whole list, so issues added earlier through AddConfigIssue, such as
        // NO_LICENSE, are dropped unless they were passed in.
        this.configIssues = OrderIssues(issues);
        configUpdatedSubject.OnNext(true);

        // Self-heal starts only after the full list has been published, so its removals act on
        // that list.
        if (transientFailures.Count > 0)
            ScheduleOutputSelfHeal(transientFailures);
    }

    private static string OutputErrorCode(StreamPortInfo output)
    {
        return $"OUTPUT_ERROR_{output.PortType}";
    }

    /// <summary>
    /// Walks the exception and all inner exceptions. An IOException wrapping a SocketException with
    /// NetworkUnreachable counts as transient; a timeout or any non-socket error does not.
    /// </summary>
    private static bool IsTransientNetworkError(Exception ex)
    {
        for (var current = ex; current != null; current = current.InnerException)
        {
            if (current is SocketException
                {
                    SocketErrorCode: SocketError.NetworkDown or SocketError.NetworkUnreachable
                    or SocketError.HostDown or SocketError.HostUnreachable
                })
                return true;
        }

        return false;
    }

    /// <summary>
    /// Returns null on success or when the output no longer exists, and the last exception
    /// otherwise. Only transient errors are retried: with 3 attempts and 300 ms that is at most two
    /// waits, 600 ms in total.
    /// </summary>
    private async Task<Exception> TestOutputWithRetry(StreamPortInfo output, int attempts, int delayMs)
    {
        Exception lastError = null;

        for (var attempt = 1; attempt <= attempts; attempt++)
        {
            try
            {
                var port = outputManager.GetOutput(output.OutputInstanceId);
                if (port == null) return null;

                await port.TestPort();
                return null;
            }
            catch (Exception ex)
            {
                lastError = ex;

                if (!IsTransientNetworkError(ex) || attempt == attempts) break;

                log.LogDebug("Output {PortType} test failed (attempt {Attempt}/{Attempts}): {Message}; retrying in {DelayMs}ms",
                    output.PortType, attempt, attempts, ex.Message, delayMs);
                await Task.Delay(delayMs);
            }
        }

        return lastError;
    }

    private void ScheduleOutputSelfHeal(IReadOnlyList<StreamPortInfo> outputs)
    {
        // Works on its own copy, so the caller's list is not changed while the task runs.
        var pending = outputs.ToList();

        log.LogInformation("Scheduling output self-heal re-check for {Count} port(s): {Ports}", pending.Count,
            string.Join(", ", pending.Select(x => x.PortType)));

        Task.Run(async () =>
        {
            // Checks every 5 s for up to 60 s, which is at most about twelve rounds, ending early
            // once every port has recovered or disappeared.
            var deadline = DateTime.UtcNow.AddSeconds(OutputTestSelfHealDurationSeconds);

            while (pending.Count > 0 && DateTime.UtcNow < deadline)
            {
                await Task.Delay(TimeSpan.FromSeconds(OutputTestSelfHealIntervalSeconds));

                // Iterates backwards so that RemoveAt does not shift ports not yet visited in this
                // round.
                for (var i = pending.Count - 1; i >= 0; i--)
                {
                    var output = pending[i];
                    try
                    {
                        var port = outputManager.GetOutput(output.OutputInstanceId);
                        if (port == null)
                        {
                            // An output that has gone is dropped from the re-check, but its issue
                            // is not cleared.
                            pending.RemoveAt(i);
                            continue;
                        }

                        await port.TestPort();

                        log.LogInformation("Output {PortType} recovered; clearing config issue", output.PortType);
                        RemoveConfigIssue(OutputErrorCode(output));
                        pending.RemoveAt(i);
                    }
                    catch (Exception ex)
                    {
                        log.LogDebug("Output {PortType} still failing self-heal re-check: {Message}", output.PortType,
                            ex.Message);
                    }
                }
            }

            if (pending.Count > 0)
                log.LogInformation("Output self-heal window elapsed; {Count} port(s) still reporting an error",
                    pending.Count);
        });
    }

    private static ConfigIssue BuildNoNetworkIssue()
    {
        return new ConfigIssue
        {
            Code = NoNetworkIssueCode,
            Name = "No Network Interface",
            ErrorDescription = "No network interface with a valid IP address was found. This is required for network communication and streaming. Please check your network settings.",
            Severity = IssueSeverities.Critical
        };
    }

    /// <summary>
    /// Adds the Critical NO_NETWORK issue only when it is missing and removes it once an address is
    /// back, so repeated events do not re-raise it.
    /// </summary>
    private void UpdateNoNetworkConfigIssue(IPAddress bindAddress)
    {
        var hasIssue = configIssues?.Any(x =>
            string.Equals(x.Code, NoNetworkIssueCode, StringComparison.OrdinalIgnoreCase)) ?? false;

        if (bindAddress == null)
        {
            if (!hasIssue) AddConfigIssue(BuildNoNetworkIssue());
            return;
        }

        if (hasIssue)
        {
            log.LogInformation("Network address {IpAddress} is available now; clearing the no-network issue", bindAddress);
            RemoveConfigIssue(NoNetworkIssueCode);
        }
    }

    /// <summary>
    /// Replaces any issue with the same Code (exact match), re-sorts and notifies. Error and
    /// Critical are logged as warnings, everything else at information level. Null is ignored.
    /// </summary>
    public void AddConfigIssue(ConfigIssue configIssue)
    {
        if (configIssue == null) return;

        switch (configIssue.Severity)
        {
            case IssueSeverities.Error:
            case IssueSeverities.Critical:
                log.LogWarning("Config issue [{Code}] {Name}: {Description}", configIssue.Code, configIssue.Name,
                    configIssue.ErrorDescription);
                break;
            default:
                log.LogInformation("Config issue [{Code}] {Name}: {Description}", configIssue.Code, configIssue.Name,
                    configIssue.ErrorDescription);
                break;
        }

        configIssues = OrderIssues((configIssues ?? Array.Empty<ConfigIssue>())
            .Where(x => x.Code != configIssue.Code)
            .Append(configIssue));
        configUpdatedSubject.OnNext(true);
    }

    /// <summary>
    /// Codes match case-insensitively here; an empty or blank code is ignored.
    /// </summary>
    public void RemoveConfigIssue(string code)
    {
        if (string.IsNullOrWhiteSpace(code)) return;

        var current = configIssues ?? Array.Empty<ConfigIssue>();
        configIssues = OrderIssues(current.Where(x => !string.Equals(x.Code, code, StringComparison.OrdinalIgnoreCase)));
        configUpdatedSubject.OnNext(true);
    }

    /// <summary>
    /// OrderBy is stable, so issues of the same severity keep their previous order; severities not
    /// listed sort last.
    /// </summary>
    private static IReadOnlyList<ConfigIssue> OrderIssues(IEnumerable<ConfigIssue> issues)
    {
        return issues.OrderBy(issue => issue.Severity switch
        {
            IssueSeverities.Critical => 0,
            IssueSeverities.Error => 1,
            IssueSeverities.Unknown => 2,
            IssueSeverities.Warning => 3,
            IssueSeverities.Info => 4,
            _ => int.MaxValue
        }).ToList();
    }

    private const int RestartAfterLicenseRemovalSeconds = 5;
    // Retry window for the output test: transient network errors are retried,
    // then re-checked in the background for a while.
    private const int OutputTestAttempts = 3;
    /// <summary>
    /// Used by SetConfigIssues with OutputTestAttempts for the retry loop in TestOutputWithRetry.
    /// </summary>
    private const int OutputTestRetryDelayMs = 300;
    /// <summary>
    /// The self-heal task stops after this window even if ports are still failing.
    /// </summary>
    private const int OutputTestSelfHealDurationSeconds = 60;
    private const int OutputTestSelfHealIntervalSeconds = 5;
    /// <summary>
    /// Passed to the sACN, ArtNet and KiNet streams when they are created.
    /// </summary>
    private const int SenderThreadCount = 3;
    private const string NoNetworkIssueCode = "NO_NETWORK";
    /// <summary>
    /// Keys passed to JwtVerifier.TryVerify; a license token is accepted only if it verifies
    /// against one of them.
    /// </summary>
    public readonly string[] LicensePublicKeys = [
        "<LICENSE_PUBLIC_KEY>"
    ];
}
