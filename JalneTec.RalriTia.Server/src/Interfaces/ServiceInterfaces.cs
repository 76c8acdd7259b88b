// Interfaces of the program's services that no present class implements, written from their callers.
using JalneTec.PluginSdk;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.WebModel;

namespace JalneTec.RalriTia.Interfaces;

public interface IScriptManager
{
    Task Initialize();
    /// <summary>
    /// code defaults to null.
    /// </summary>
    void FireEvent(ScriptEventTypes eventType, string? code = null);
    /// <summary>
    /// Queue by code or by id. Both return a ScriptRunStatus, while GetStatus returns a nullable
    /// one.
    /// </summary>
    Task<ScriptRunStatus> QueueRunByCode(string code, ScriptInvocation invocation);
    Task<ScriptRunStatus> QueueRunById(int scriptId, ScriptInvocation invocation);
    ScriptRunStatus? GetStatus(int scriptId);
    void CancelRun(int scriptId);
    /// <summary>Runs a value-transform script on a normalized input; null drops the value.</summary>
    double? TransformValue(string scriptCode, double normalized, string rawPayload);
}

public interface IDeviceMonitorService
{
    /// <summary>
    /// All three are read-only lists.
    /// </summary>
    IReadOnlyList<MonitoredDeviceInfo> MonitoredDevices { get; }
    IReadOnlyList<MonitoredAttributeInfo> MonitoredAttributeRuntime { get; }
    IReadOnlyList<PeripheralDevice> DetectedDevices { get; }
    /// <summary>Each device a scan finds.</summary>
    IObservable<PeripheralDevice> DeviceDetected { get; }
    Task ReloadAsync();
    Task CheckDeviceAsync(int monitoredDeviceId);
    Task ForceScanAsync();
    /// <summary>
    /// Two overloads: one takes a device key only, the other a DeviceDetailsModel as well. Both
    /// take an optional CancellationToken.
    /// </summary>
    Task EvaluateAttributesAsync(string deviceKey, CancellationToken cancellationToken = default);
    Task EvaluateAttributesAsync(string deviceKey, DeviceDetailsModel details, CancellationToken cancellationToken = default);
}

public interface IBackupManager
{
    string CreateBackup(BackupInfo info, BackupTypes backupType, string name, IEnumerable<BackupFile> files);
    /// <summary>
    /// Returns null-able BackupData.
    /// </summary>
    BackupData? GetBackupData(string backupFilename);
    string GetFullBackupFilename();
    void PrepareRestoreFullBackup(BackupData backupData, string backupFilename);
    void DeleteOldAutoBackups(DateTime olderThan);
    Task<IList<UserFile>> ListCloudBackups(string deviceSerial);
    Task DownloadCloudBackup(string filename, string deviceSerial);
    /// <summary>
    /// Returns a named tuple of the filename and the uploaded byte count.
    /// </summary>
    Task<(string Filename, long UploadedBytes)> CreateAndUploadCloudBackup(BackupInfo info, IEnumerable<BackupFile> files);
    Task UploadStringContentToCloud(string content, string filename, string contentHash);
}

public interface IMqttManager
{
    /// <summary>
    /// username and password are nullable, while server, port and availability topic are required.
    /// </summary>
    Task Connect(string? username, string? password, string server, int port, string availabilityTopic);
    Task Disconnect();
    Task Publish(string topic, string payload);
    void ClearTriggers();
    /// <summary>
    /// startPayload and stopPayload are nullable. AddValueTrigger takes no payloads.
    /// </summary>
    void AddTrigger(string topic, string? startPayload, string? stopPayload, TriggerInstance instance);
    void AddValueTrigger(string topic, TriggerInstance instance);
    void UpdateMosquittoPassword(string username, string password);
    void SendSIGHUPToMosquitto();
}

public class ScriptRunStatus
{
    public int ScriptId { get; set; }
    public string? Code { get; set; }
    /// <summary>
    /// State is a free-form string that starts as "IDLE" on a new instance, not an enum.
    /// </summary>
    public string State { get; set; } = "IDLE";
    public string? Source { get; set; }
    /// <summary>
    /// Both timestamps are nullable.
    /// </summary>
    public DateTime? StartedUtc { get; set; }
    public DateTime? FinishedUtc { get; set; }
    public string? Result { get; set; }
    public string? Error { get; set; }
}

public interface ITimelineHoldCoordinator
{
    /// <summary>
    /// Holds come in named and unnamed forms, each with its own query and release member keyed by
    /// timeline id.
    /// </summary>
    void PrepareTimeline(int timelineId, IReadOnlyCollection<string> releaseCodes);
    void EngageHold(int timelineId, TimelineHoldConfig config);
    bool IsHolding(int timelineId);
    bool IsHoldingUnnamed(int timelineId);
    void Release(int timelineId);
    void ReleaseUnnamed(int timelineId);
    /// <summary>
    /// Takes a trigger code and a bool edge direction.
    /// </summary>
    void OnTriggerEdge(string triggerCode, bool isOn);
}

public interface IPluginManager
{
    Version HostSdkVersion { get; }
    Task Initialize();
    Task Shutdown();
    IReadOnlyList<PluginRuntimeStatus> GetStatuses();
    /// <summary>
    /// Takes the package as a Stream plus a source string and yields a StagedPlugin.
    /// </summary>
    Task<StagedPlugin> StageUploadAsync(Stream package, string source);
    Task<PluginRuntimeStatus> ReloadPluginAsync(string code);
    Task SetPluginEnabledAsync(string code, bool enabled);
    Task<bool> DeletePluginAsync(string code);
    /// <summary>
    /// version is nullable.
    /// </summary>
    Task<PluginRuntimeStatus> InstallFromRegistryAsync(string packageId, string? version);
    Task<PluginRuntimeStatus> UpdateFromRegistryAsync(string code);
}

public class PluginRuntimeStatus
{
    public string Code { get; set; }
    public string? Name { get; set; }
    public string? Version { get; set; }
    public string State { get; set; }
    public string? Error { get; set; }
    public int FaultCount { get; set; }
    public bool BuiltIn { get; set; }
    /// <summary>The plug-in's device link as it reports it; null until it reports.</summary>
    public bool? Connected { get; set; }
    public string? ConnectionDetail { get; set; }
    /// <summary>
    /// Settings and Triggers start as empty arrays rather than null.
    /// </summary>
    public IReadOnlyList<PluginSettingDescriptor> Settings { get; set; } = Array.Empty<PluginSettingDescriptor>();
    public IReadOnlyList<PluginTriggerDescriptor> Triggers { get; set; } = Array.Empty<PluginTriggerDescriptor>();
}

/// <summary>
/// A positional record, so two instances with the same four strings compare equal.
/// </summary>
public record StagedPlugin(string Code, string Name, string Version, string PackageHash);

public interface IRecoveryManager
{
    bool IsAvailable { get; }
    string DeviceSerial { get; }
    Task<string> GetOrCreateChallenge();
    /// <summary>
    /// Takes a code and a new PIN and returns a PinResetResults.
    /// </summary>
    Task<PinResetResults> CompleteReset(string code, string newPin);
}

public interface IRemoteServerHost
{
    /// <summary>Starts the TCP listener for remote clients; false when the port cannot be bound.</summary>
    Task<bool> StartServer();
    Task StopServer();
}

public interface IRemoteClientTransport
{
    AuthenticationStatuses AuthenticationStatus { get; }
    Task Connect(string server);
    /// <summary>
    /// Synchronous, with a TimeSpan timeout, while Connect returns a Task.
    /// </summary>
    bool WaitForAuthentication(TimeSpan timeout);
    Task PushClientState(CurrentServerState state);
}

public interface IDeviceDetailsResolver
{
    /// <summary>
    /// GetAsync takes a maxAge, while RefreshAsync has none. Both return nullable details.
    /// </summary>
    Task<DeviceDetailsModel?> GetAsync(string key, TimeSpan maxAge, CancellationToken cancellationToken = default);
    Task<DeviceDetailsModel?> RefreshAsync(string key, CancellationToken cancellationToken = default);
}

public interface IScreenshotProvider
{
    /// <summary>
    /// Returns the image as a byte array.
    /// </summary>
    Task<byte[]> TakeScreenshot();
}

public interface IDeviceUiAutomation
{
    IReadOnlyList<string> AvailableScreens { get; }
    /// <summary>
    /// LogOn and NavigateTo each return a bool.
    /// </summary>
    Task<bool> LogOn(int userId);
    Task<bool> NavigateTo(string screen);
}

public interface IPeripheralDeviceScanner
{
    /// <summary>
    /// Returns an observable of found devices and takes a CancellationToken.
    /// </summary>
    IObservable<PeripheralDevice> ScanDevices(CancellationToken cancellationToken);
}
