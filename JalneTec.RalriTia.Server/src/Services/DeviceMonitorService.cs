// Watches peripheral devices: rescans for detected devices, checks each monitored device by its method (ping, presence among the
// detected Art-Net or USB devices) on its interval, and evaluates monitored attributes against the device's details.
using System.Net.NetworkInformation;
using System.Reactive.Linq;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

/// <summary>
/// Keeps the runtime state of monitored devices and attributes loaded from storage, and updates it
/// from a background loop that StartAsync launches. Every 5 s the loop rescans peripherals once a
/// minute has passed since the last completed scan, then checks each enabled device that is due,
/// either by ping or by looking for it in the latest scan results. Each scan replaces
/// DetectedDevices and pushes every device it found through DeviceDetected. Attributes are
/// evaluated only on request, using details from an IDeviceDetailsResolver if one is registered.
/// Dispose cancels the loop and any scan in progress.
/// </summary>
public class DeviceMonitorService(ILogger<DeviceMonitorService> log, IStorageManager storageManager, IServiceProvider services) : IDeviceMonitorService, IDisposable
{
    private static readonly TimeSpan ScanInterval = TimeSpan.FromMinutes(1);
    private readonly CancellationTokenSource cts = new();
    private readonly SemaphoreSlim scanLock = new(1, 1);
    private List<MonitoredDeviceInfo> devices = [];
    private List<MonitoredAttributeInfo> attributes = [];
    private List<PeripheralDevice> detected = [];
    /// <summary>
    /// MinValue makes the first loop pass run a scan straight away, before any device checks.
    /// </summary>
    private DateTime lastScan = DateTime.MinValue;

    public IReadOnlyList<MonitoredDeviceInfo> MonitoredDevices => devices;
    public IReadOnlyList<MonitoredAttributeInfo> MonitoredAttributeRuntime => attributes;
    public IReadOnlyList<PeripheralDevice> DetectedDevices => detected;
    private readonly System.Reactive.Subjects.Subject<PeripheralDevice> deviceDetected = new();
    public IObservable<PeripheralDevice> DeviceDetected => deviceDetected;

    /// <summary>Loads the definitions and starts the check loop (a check every 5 s picks the devices that are due).</summary>
    public async Task StartAsync()
    {
        await ReloadAsync();
        _ = Task.Run(async () =>
        {
            while (!cts.IsCancellationRequested)
            {
                try
                {
                    if (DateTime.UtcNow - lastScan > ScanInterval) await ForceScanAsync();
                    // The interval has a floor of 5 s, so a device set to 2 s is still checked
                    // only every 5 s. Because a pass runs every 5 s plus its own work time, a 30 s
                    // device can be checked a few seconds late. ToList takes a snapshot before the
                    // awaits. CheckDeviceAsync then looks each id up again, so a device dropped by
                    // a reload during the pass is skipped.
                    foreach (var d in devices.Where(d => d.Enabled && (d.LastCheckUtc == null || DateTimeOffset.UtcNow - d.LastCheckUtc >= TimeSpan.FromSeconds(Math.Max(5, d.CheckIntervalSeconds)))).ToList())
                        await CheckDeviceAsync(d.MonitoredDeviceId);
                }
                catch (Exception ex) { log.LogWarning(ex, "Device monitor pass failed: {Message}", ex.Message); }
                // Cancelling from Dispose ends the wait early and leaves the loop.
                try { await Task.Delay(TimeSpan.FromSeconds(5), cts.Token); } catch (OperationCanceledException) { break; }
            }
        });
    }

    /// <summary>Re-reads monitored devices and attributes, keeping the live state of the ones that stay.</summary>
    public async Task ReloadAsync()
    {
        var newDevices = (await storageManager.ListMonitoredDevices()).ToList();
        // Live status, timestamps and failure counts carry over only for ids that are still
        // stored. Entries that were deleted are dropped.
        foreach (var d in newDevices)
            if (devices.FirstOrDefault(o => o.MonitoredDeviceId == d.MonitoredDeviceId) is { } old)
                (d.Status, d.LastSeenUtc, d.LastCheckUtc, d.LastError, d.ConsecutiveFailures) = (old.Status, old.LastSeenUtc, old.LastCheckUtc, old.LastError, old.ConsecutiveFailures);
        var newAttributes = (await storageManager.ListMonitoredAttributes()).ToList();
        foreach (var a in newAttributes)
            if (attributes.FirstOrDefault(o => o.MonitoredAttributeId == a.MonitoredAttributeId) is { } old)
                (a.Status, a.LastCheckUtc, a.LastDetail) = (old.Status, old.LastCheckUtc, old.LastDetail);
        // The lists are replaced rather than edited, so a reader already holding the old list
        // keeps a consistent copy.
        devices = newDevices;
        attributes = newAttributes;
    }

    /// <summary>Scans all peripheral scanners (output devices, Stream Decks, registered scanners) for up to 5 s.</summary>
    public async Task ForceScanAsync()
    {
        // A zero timeout makes an overlapping call return at once without scanning. Its caller
        // then sees the previous results.
        if (!await scanLock.WaitAsync(0)) return;
        try
        {
            using var timeout = CancellationTokenSource.CreateLinkedTokenSource(cts.Token);
            timeout.CancelAfter(TimeSpan.FromSeconds(5));
            var found = new List<PeripheralDevice>();
            // When the 5 s limit or disposal cancels the enumeration, the exception is swallowed
            // and the devices found so far are kept.
            try { await storageManager.ListPeripheralDevices(timeout.Token).ForEachAsync(found.Add, timeout.Token); }
            catch (OperationCanceledException) { }
            // Duplicate codes keep the first device seen.
            detected = found.GroupBy(d => d.Code).Select(g => g.First()).ToList();
            // Every device from the scan is published each time, not just newly seen ones.
            detected.ForEach(deviceDetected.OnNext);
            lastScan = DateTime.UtcNow;
        }
        finally { scanLock.Release(); }
    }

    public async Task CheckDeviceAsync(int monitoredDeviceId)
    {
        var device = devices.FirstOrDefault(d => d.MonitoredDeviceId == monitoredDeviceId);
        if (device == null) return;
        string? error = null;
        bool present;
        switch (device.CheckMethod)
        {
            // Ping is used only when an address is set. A ping device without one falls through to
            // the presence check below.
            case MonitoredDeviceCheckMethods.Ping when !string.IsNullOrWhiteSpace(device.IPAddress):
                try
                {
                    using var ping = new System.Net.NetworkInformation.Ping();
                    var reply = await ping.SendPingAsync(device.IPAddress, 1000);
                    present = reply.Status == IPStatus.Success;
                    if (!present) error = reply.Status.ToString();
                }
                catch (Exception ex) { present = false; error = ex.Message; }
                break;
            default:
                // A device counts as present if the key matches a detected code
                // (case-insensitive), or if the serial number is set and matches.
                present = detected.Any(d => string.Equals(d.Code, device.DeviceKey, StringComparison.OrdinalIgnoreCase)
                    || (!string.IsNullOrEmpty(device.SerialNumber) && d.SerialNumber == device.SerialNumber));
                if (!present) error = "Not detected";
                break;
        }
        var now = DateTimeOffset.UtcNow;
        var previous = device.Status;
        device.LastCheckUtc = now;
        device.LastError = error;
        // ConsecutiveFailures is reset on success and grows by one on each miss; three failed
        // checks in a row give 3.
        if (present) { device.LastSeenUtc = now; device.ConsecutiveFailures = 0; device.Status = PeripheralDeviceStatuses.Connected; }
        else { device.ConsecutiveFailures++; device.Status = PeripheralDeviceStatuses.Disconnected; }
        // The log entry is written only on a status change, so repeated failures log once.
        if (previous != device.Status)
            log.LogInformation("Monitored device {Name} is now {Status}{Error}", device.Name, device.Status, error == null ? "" : $" ({error})");
    }

    public async Task EvaluateAttributesAsync(string deviceKey, CancellationToken cancellationToken = default)
    {
        var resolver = services.GetService<IDeviceDetailsResolver>();
        // With no resolver registered, or no detected device for the key, details is null, and the
        // attributes are evaluated as not detected.
        var details = resolver == null ? null : await resolver.RefreshAsync(deviceKey, cancellationToken);
        await EvaluateAttributesAsync(deviceKey, details!, cancellationToken);
    }

    /// <summary>Evaluates the device's enabled attributes against its details (a null model means the device is not detected).</summary>
    public Task EvaluateAttributesAsync(string deviceKey, DeviceDetailsModel details, CancellationToken cancellationToken = default)
    {
        foreach (var a in attributes.Where(a => a.Enabled && string.Equals(a.DeviceKey, deviceKey, StringComparison.OrdinalIgnoreCase)))
        {
            var (status, reason) = AttributeSnapshot.Evaluate(a.Kind, a.Selector, a.ExpectedJson, details);
            if (status != a.Status)
                log.LogInformation("Attribute {Kind} {Selector} of {Device}: {Old} -> {New} {Reason}", a.Kind, a.Selector, deviceKey, a.Status, status, reason);
            // Detail and check time are updated on every evaluation, even when the status is
            // unchanged.
            a.Status = status;
            a.LastDetail = reason;
            a.LastCheckUtc = DateTimeOffset.UtcNow;
        }
        return Task.CompletedTask;
    }

    public void Dispose() => cts.Cancel();
}
