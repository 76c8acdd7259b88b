/*
 * Base class for platform I/O managers. Its virtual members give default results: empty device,
 * network and Wi-Fi data, and passthrough reported as unsupported. It also holds helpers shared by
 * subclasses. CPU usage comes from one sampler that compares cumulative system ticks from
 * GetSystemCpuTimes, and process CPU time, with the previous sample. A one-minute health timer
 * takes these samples and logs them, and GetCpuUsage returns the last pair it cached. On embedded
 * deployments, storage is mounted from files in a temp devices directory and unmounted from
 * /mnt/storage-* through abstract members. Display sleep is held off by a reference count of
 * disposable tokens.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;
using JalneTec.RalriTia.Common;
using MathNet.Numerics;
using Microsoft.Extensions.Logging;


namespace JalneTec.RalriTia.Services;

public abstract class BaseIoManager
{
    protected readonly ILogger log;
    public BaseIoManager(ILogger logger)
    {
        log = logger;
    }

    /// <summary>
    /// The default status has no values filled in. HealthTimerCallback still writes the CPU fields
    /// onto it before logging.
    /// </summary>
    public virtual Task<BusinessObject.DeviceStatus> GetDeviceStatus()
    {
        return Task.FromResult(new BusinessObject.DeviceStatus());
    }

    public virtual Task<IList<BusinessObject.NetworkAdapterInfo>> GetNetworkAdapters()
    {
        return Task.FromResult<IList<BusinessObject.NetworkAdapterInfo>>(new List<BusinessObject.NetworkAdapterInfo>());
    }

    public virtual Task<IList<BusinessObject.WifiNetworkInfo>> ScanWifiNetworks(string adapterId, bool forceRescan)
    {
        return Task.FromResult<IList<BusinessObject.WifiNetworkInfo>>(new List<BusinessObject.WifiNetworkInfo>());
    }

    /// <summary>
    /// Without an override, Wi-Fi operations report failure with false instead of throwing, unlike
    /// the passthrough activation methods below.
    /// </summary>
    public virtual Task<bool> ConnectWifi(BusinessObject.WifiConnectRequest request)
    {
        return Task.FromResult(false);
    }

    public virtual Task<bool> ForgetWifiNetwork(string ssid)
    {
        return Task.FromResult(false);
    }

    public virtual Task SetAdapterIpv4(string adapterId, bool useDhcp, string? address, int netmaskLength, string? gateway)
    {
        return Task.CompletedTask;
    }

    protected virtual void LogHealthData(BusinessObject.DeviceStatus status)
    {
        // The {AppUpTimeH:N0} format prints the hours with no decimals, so 5.4 h is logged as 5.
        log.LogInformation("Health data: SysMemUsage {SysMemUsage:N0} MB, AppMemUsage {AppMemUsage:N0} MB, SysCpuUsage {SysCpuUsage:F1} %, AppCpuUsage {AppCpuUsage:F1} %, AppUpTime {AppUpTimeH:N0} h",
            status.SysMemoryUsageMB, status.AppMemoryUsageMB, status.SysCpuUsage, status.AppCpuUsage, status.AppUpTime.TotalHours.Round(1));
    }

    protected static int GetAppMemoryUsageMB()
    {
        // 1048576 is 1024 × 1024 bytes. Integer division truncates, so 157,286,399 bytes gives 149
        // MB.
        return (int)(Environment.WorkingSet/1048576);
    }

    /// <summary>
    /// Returns cumulative busy/total CPU ticks for the whole system, or null if unknown.
    /// </summary>
    protected virtual (long busyTicks, long totalTicks)? GetSystemCpuTimes()
    {
        return null;
    }

    /// <summary>
    /// Reads a /proc/stat (Linux) snapshot of busy vs total CPU ticks.
    /// busy excludes idle and iowait; total includes them.
    /// </summary>
    protected static (long busyTicks, long totalTicks)? ReadProcStatCpuTimes()
    {
        // When this runs through CpuUsageSampler.Sample, a missing file or a parse exception is
        // caught there and the system reading becomes unknown.
        var lines = File.ReadAllLines("/proc/stat");
        if (lines.Length == 0)
            return null;
        // The first line is the aggregate "cpu" row, and each field after the label is a
        // cumulative tick counter.
        var parts = lines[0].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length < 5)
            return null;
        // idle counter is at index 4 (parts[0] == "cpu"), iowait is at index 5
        var idleTicks = long.Parse(parts[4]);
        if (parts.Length > 5)
            idleTicks += long.Parse(parts[5]);
        long busyTicks = 0;
        // Busy sums fields 1 to 8 except idle and iowait, and any later fields are not counted.
        // Example: "cpu 10 0 5 80 5 1 1 0" gives busy 17, idle 85 and total 102.
        for (int i = 1; i < parts.Length && i <= 8; i++)
        {
            if (i == 4 || i == 5)
                continue;
            busyTicks += long.Parse(parts[i]);
        }
        return (busyTicks, busyTicks + idleTicks);
    }

    /// <summary>
    /// Guards lastCpuUsage, the cached pair that GetCpuUsage and the timer callback share.
    /// </summary>
    private readonly object cpuUsageLock = new object();
    private (double sys, double app)? lastCpuUsage;

    /// <summary>
    /// Thread-safe CPU usage sampler.
    /// </summary>
    protected sealed class CpuUsageSampler
    {
        /// <summary>
        /// State of the previous sample. Until hasBaseline is set, Sample measures averages since
        /// the counters and the process began instead of deltas.
        /// </summary>
        private readonly object sampleLock = new object();
        private long prevBusyTicks;
        private long prevTotalTicks;
        private TimeSpan prevAppCpuTime;
        private long prevTimestamp;
        private bool hasBaseline;

        public (double sys, double app) Sample(Func<(long busyTicks, long totalTicks)?> systemCpuTimes)
        {
            (long busyTicks, long totalTicks)? sys;
            try
            {
                // The delegate may throw. A failure counts as an unknown reading, so the system
                // percent stays 0.
                sys = systemCpuTimes();
            }
            catch
            {
                sys = null;
            }

            // Process CPU time and the timestamp are read outside the lock. The lock covers only
            // comparing with and replacing the previous values, so concurrent callers do not mix
            // their deltas.
            using var process = Process.GetCurrentProcess();
            var appCpuTime = process.TotalProcessorTime;
            var timestamp = Stopwatch.GetTimestamp();
            double sysPercent = 0;
            double appPercent = 0;
            lock (sampleLock)
            {
                if (hasBaseline)
                {
                    if (sys.HasValue)
                    {
                        // Example: previous busy 1000 and total 5000, now 1300 and 5600, gives 300
                        // / 600 = 50 %.
                        var busy = sys.Value.busyTicks - prevBusyTicks;
                        var total = sys.Value.totalTicks - prevTotalTicks;
                        if (total > 0)
                            sysPercent = (double)busy / total * 100;
                    }

                    // Process CPU seconds are divided by wall seconds times the core count, so 100
                    // % means every core is busy. For example, 2 s of CPU over 1 s on 4 cores
                    // gives 50 %.
                    var elapsed = (double)(timestamp - prevTimestamp) / Stopwatch.Frequency;
                    if (elapsed > 0)
                        appPercent = (appCpuTime - prevAppCpuTime).TotalSeconds / (elapsed * Environment.ProcessorCount) * 100;
                }
                else
                {
                    // The first call has no previous sample. The system figure is the busy share
                    // of the cumulative counters, and the app figure is averaged over the time
                    // since the process started.
                    if (sys.HasValue && sys.Value.totalTicks > 0)
                        sysPercent = (double)sys.Value.busyTicks / sys.Value.totalTicks * 100;
                    var uptime = (DateTime.UtcNow - process.StartTime.ToUniversalTime()).TotalSeconds;
                    if (uptime > 0)
                        appPercent = appCpuTime.TotalSeconds / (uptime * Environment.ProcessorCount) * 100;
                }

                // If the system reading failed, the old ticks are kept, so the next successful
                // sample spans back to the last good one.
                if (sys.HasValue)
                {
                    prevBusyTicks = sys.Value.busyTicks;
                    prevTotalTicks = sys.Value.totalTicks;
                }
                prevAppCpuTime = appCpuTime;
                prevTimestamp = timestamp;
                hasBaseline = true;
            }
            // Both values are clamped to the 0–100 range and then rounded to one decimal.
            return (double.Round(double.Clamp(sysPercent, 0, 100), 1),
                double.Round(double.Clamp(appPercent, 0, 100), 1));
        }
    }

    private readonly CpuUsageSampler cpuSampler = new CpuUsageSampler();
    /// <summary>
    /// Returns the CPU usage measured by the background health timer, taking a sample if none exists yet.
    /// </summary>
    protected (double sys, double app) GetCpuUsage()
    {
        lock (cpuUsageLock)
        {
            // A sample is taken only when nothing is cached. After that, calls between timer ticks
            // return the same pair and do not move the sampler's baseline.
            var result = lastCpuUsage
                ?? cpuSampler.Sample(GetSystemCpuTimes);
            lastCpuUsage = result;
            return result;
        }
    }

    private Timer? healthTimer;
    protected void StartHealthTimer()
    {
        if (healthTimer == null)
        {
            // The first tick comes after 60 s and then one every 60 s. A second call while a timer
            // exists creates no new one.
            healthTimer = new Timer(HealthTimerCallback, null, 60_000, 60_000);
        }
    }

    protected void StopHealthTimer()
    {
        // lastCpuUsage is not cleared here, so GetCpuUsage keeps returning the last measured pair
        // after the timer stops.
        healthTimer?.Dispose();
        healthTimer = null;
    }

    private void HealthTimerCallback(object? state)
    {
        // The work runs on the thread pool, so the timer callback returns at once. Any failure is
        // logged only at debug level.
        _ = Task.Run(async () =>
        {
            try
            {
                var status = await GetDeviceStatus();
                // Each tick replaces the cached pair, so GetCpuUsage reports the most recent
                // one-minute interval.
                var (sys, app) = cpuSampler.Sample(GetSystemCpuTimes);
                lock (cpuUsageLock)
                {
                    lastCpuUsage = (sys, app);
                }
                status.SysCpuUsage = sys;
                status.AppCpuUsage = app;
                LogHealthData(status);
            }
            catch (Exception ex)
            {
                log.LogDebug(ex, "Failed to log health data: {Message}", ex.Message);
            }
        });
    }

    public virtual Task<BusinessObject.InternetPassthroughStatus> GetInternetPassthroughStatus()
    {
        return Task.FromResult(new BusinessObject.InternetPassthroughStatus { Supported = false });
    }

    public virtual Task ActivateInternetPassthrough(string helperAddress, int helperPort, string login, string password)
    {
        // Unless overridden, activation and deactivation throw, while the status query above
        // reports Supported = false.
        throw new NotSupportedException("Internet Passthrough is not supported on this platform");
    }

    public virtual Task DeactivateInternetPassthrough()
    {
        throw new NotSupportedException("Internet Passthrough is not supported on this platform");
    }

    public void UnmountDevices()
    {
        if (PlatformEnvironment.Current.Deployment == DeploymentEnvironment.Embedded)
        {
            if (Path.Exists("/mnt"))
            {
                // Only direct subfolders of /mnt named storage-* are matched, and each full path
                // is passed as the mount point. A failure on one is logged, and the loop goes on
                // to the next.
                var directories = Directory.GetDirectories("/mnt", "storage-*");

                foreach (var name in directories)
                {
                    try
                    {
                        UnmountDevice(name);
                    }
                    catch (Exception ex)
                    {
                        log.LogError(ex, "Failed to unmount device {Device}: {Message}", Path.GetDirectoryName(name), ex.Message);
                    }
                }
            }
        }
    }

    public void MountExternalStorage()
    {
        if (PlatformEnvironment.Current.Deployment == DeploymentEnvironment.Embedded)
        {
            try
            {
                // Each file name is taken as a device name and its trimmed content as the file
                // system type. Because one try covers the loop, the first exception stops the
                // remaining devices.
                if(Directory.Exists("/tmp/RalriTiaTemp/devices"))
                {
                    var directories =
                        Directory.GetFiles("/tmp/RalriTiaTemp/devices");

                    foreach (var name in directories)
                    {
                        if (Path.GetFileName(name) != "w1")
                        {
                            var fs = File.ReadAllText(name).Trim();

                            // Contents holding a slash are skipped, as is the file named w1.
                            // Devices that are already mounted are left alone.
                            if (!fs.Contains("/"))
                            {
                                var device = Path.GetFileName(name);

                                log.LogDebug("Device {DeviceId} is detected with file system {FileSystem}", device,
                                    fs);

                                if (!IsMounted(device))
                                {
                                    MountDevice(device, fs);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Failed to mount devices: {Message}", ex.Message);
            }
        }
    }

    public abstract bool IsMounted(string deviceName);
    public abstract bool MountDevice(string deviceName, string fileSystem);

    public abstract bool UnmountDevice(string mountPoint);

    protected bool disableDisplaySleep = false;
    /// <summary>
    /// Counts outstanding tokens, and disableDisplaySleep stays true while the count is above zero.
    /// </summary>
    private int disableDisplaySleepCounter = 0;
    public abstract void UserActivity();
    public IDisposable GetDisableDisplaySleepToken()
    {
        // Disposing a token decrements the count. Only when it reaches 0 is the flag cleared and
        // UserActivity called. Example: with two tokens the count is 2; disposing one leaves 1 and
        // the flag stays true, and disposing the second gives 0 and clears it.
        var token = new ActionOnDispose(() =>
        {
            var cntr = Interlocked.Decrement(ref disableDisplaySleepCounter);
            log.LogDebug("Dec Disable Display Sleep counter = {DisableDisplaySleepCounter}", cntr);
            if (cntr == 0)
            {
                disableDisplaySleep = false;
                UserActivity();
            }
        });
        var cntr = Interlocked.Increment(ref disableDisplaySleepCounter);
        // The flag is set after the increment, then UserActivity is called so the subclass can
        // react to the new state.
        disableDisplaySleep = true;
        log.LogDebug("Inc Disable Display Sleep counter = {DisableDisplaySleepCounter}", cntr);
        UserActivity();
       
        return token;
    }

    public static void OpenBrowser(string url)
    {
        // This throws before the try, so callers on embedded deployments receive the exception. On
        // other platforms, errors are swallowed.
        if (PlatformEnvironment.Current.Deployment == DeploymentEnvironment.Embedded)
        {
            // Not supported for embedded platforms
            throw new PlatformNotSupportedException();
        }

        try
        {
            if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform
                    .Windows))
            {
                // Windows operating system
                url = Regex.Replace(url, @"[\^&|<>()]", "^$0");
                Process.Start(new ProcessStartInfo("cmd", $"/c start {url}")
                    { CreateNoWindow = true });
            }
            else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices
                         .OSPlatform.Linux))
            {
                // Linux operating system
                Process.Start("xdg-open", url);
            }
            else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices
                         .OSPlatform.OSX))
            {
                // macOS operating system
                Process.Start("open", url);
            }
            else
            {
                // An unknown OS throws inside the try, so the catch falls back to starting the URL
                // directly.
                throw new System.PlatformNotSupportedException();
            }
        }
        catch
        {
            try
            {
                // If this fallback fails too, the error is ignored and the caller gets no
                // indication.
                Process.Start(url);
            }
            catch
            {
                // ignored
            }
        }
    }
}
