// JalneTec.RalriTia.Common: system figures for the startup log and the Serilog enricher with host/process details.
using System.Diagnostics;
using System.Runtime.InteropServices;
using Serilog.Core;
using Serilog.Events;

namespace JalneTec.RalriTia.Common;

public sealed class SystemStartupStats
{
    public string OsDescription { get; init; } = "";
    public string OsArchitecture { get; init; } = "";
    public string? CpuModel { get; init; }
    public int ProcessorCount { get; init; }
    public long AvailableMemoryMb { get; init; }
    public long TotalMemoryMb { get; init; }
    public long? SwapUsedMb { get; init; }
    public long? SwapTotalMb { get; init; }
    public long DataDriveFreeMb { get; init; }
    public long DataDriveTotalMb { get; init; }
    public TimeSpan SystemUptime { get; init; }

    public static SystemStartupStats Collect(string dataFolder)
    {
        var mem = ReadMemInfo();
        long free = 0, total = 0;
        try
        {
            var drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(dataFolder))!);
            free = drive.AvailableFreeSpace / 1048576; total = drive.TotalSize / 1048576;
        }
        catch (Exception) { }
        string? cpu = null;
        try { cpu = File.ReadLines("/proc/cpuinfo").FirstOrDefault(l => l.StartsWith("model name"))?.Split(':', 2)[1].Trim(); } catch (Exception) { }
        long Kb(string k) => mem.TryGetValue(k, out var v) ? v / 1024 : 0;
        return new SystemStartupStats
        {
            OsDescription = RuntimeInformation.OSDescription,
            OsArchitecture = RuntimeInformation.OSArchitecture.ToString(),
            CpuModel = cpu,
            ProcessorCount = Environment.ProcessorCount,
            TotalMemoryMb = mem.Count > 0 ? Kb("MemTotal") : GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / 1048576,
            AvailableMemoryMb = Kb("MemAvailable"),
            SwapTotalMb = mem.ContainsKey("SwapTotal") ? Kb("SwapTotal") : null,
            SwapUsedMb = mem.ContainsKey("SwapTotal") ? Kb("SwapTotal") - Kb("SwapFree") : null,
            DataDriveFreeMb = free,
            DataDriveTotalMb = total,
            SystemUptime = TimeSpan.FromMilliseconds(Environment.TickCount64),
        };
    }

    private static Dictionary<string, long> ReadMemInfo()
    {
        var d = new Dictionary<string, long>();
        try
        {
            foreach (var line in File.ReadLines("/proc/meminfo"))
            {
                var parts = line.Split(':', 2);
                if (parts.Length == 2 && long.TryParse(parts[1].Trim().Split(' ')[0], out var kb)) d[parts[0]] = kb;
            }
        }
        catch (Exception) { }
        return d;
    }
}

// Adds process, hardware, release and device name to every log event.
public class BalenaInfoEnricher : ILogEventEnricher
{
    public string ProcessId { get; } = Guid.NewGuid().ToString("N")[..8];
    public string? HardwareId { get; set; }
    public string? ReleaseVersion { get; set; }
    public string? BalenaDeviceName { get; set; }

    public void Enrich(LogEvent logEvent, ILogEventPropertyFactory factory)
    {
        logEvent.AddPropertyIfAbsent(factory.CreateProperty("ProcessId", ProcessId));
        if (HardwareId != null) logEvent.AddPropertyIfAbsent(factory.CreateProperty("HardwareId", HardwareId));
        if (ReleaseVersion != null) logEvent.AddPropertyIfAbsent(factory.CreateProperty("ReleaseVersion", ReleaseVersion));
        if (BalenaDeviceName != null) logEvent.AddPropertyIfAbsent(factory.CreateProperty("BalenaDeviceName", BalenaDeviceName));
    }
}
