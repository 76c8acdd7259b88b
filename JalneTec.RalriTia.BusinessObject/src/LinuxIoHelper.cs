// Linux system helpers (sysfs, snap, clock). Kept in this assembly, in the Common namespace its callers use, because it reports ConfigIssues.
using System.Diagnostics;
using System.Net.NetworkInformation;
using JalneTec.RalriTia.BusinessObject;
using Microsoft.Extensions.Logging;
using UnitsNet;

namespace JalneTec.RalriTia.Common;

public static class LinuxIoHelper
{
    /// <summary>Adds a check that at least one non-loopback interface is up with an IPv4 address.</summary>
    public static void CheckNetworkConfig(IList<ConfigIssue> issues)
    {
        issues.Add(ConfigIssue.RunCheck("NETWORK_INTERFACE", "Network Interface",
            "No network interface is up with an IPv4 address. Check the cable or Wi-Fi settings.", IssueSeverities.Critical,
            () => NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up
                && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                && n.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork))));
    }

    /// <summary>Highest link speed of the physical interfaces that are up (from /sys/class/net), or null.</summary>
    public static int? GetNetworkSpeedMbit()
    {
        int? best = null;
        if (!Directory.Exists("/sys/class/net")) return null;
        foreach (var dir in Directory.GetDirectories("/sys/class/net"))
        {
            try
            {
                if (!Directory.Exists(Path.Combine(dir, "device")) || File.ReadAllText(Path.Combine(dir, "operstate")).Trim() != "up") continue;
                if (int.TryParse(File.ReadAllText(Path.Combine(dir, "speed")).Trim(), out var speed) && speed > 0 && (best == null || speed > best)) best = speed;
            }
            catch (IOException) { }
        }
        return best;
    }

    public static Temperature? ReadCpuTemperature(ILogger log)
    {
        const string file = "/sys/class/thermal/thermal_zone0/temp";
        try
        {
            if (File.Exists(file) && double.TryParse(File.ReadAllText(file).Trim(), out var milli))
                return Temperature.FromDegreesCelsius(milli / 1000.0);
        }
        catch (IOException ex)
        {
            log.LogDebug(ex, "Cannot read CPU temperature");
        }
        return null;
    }

    /// <summary>USB serial devices (/dev/ttyUSB*, /dev/ttyACM*) with the sysfs folder of their USB device.</summary>
    public static IList<(string Parent, string Device)> GetUsbTtyDevices(ILogger log)
    {
        var result = new List<(string, string)>();
        if (!Directory.Exists("/sys/class/tty")) return result;
        foreach (var tty in Directory.GetDirectories("/sys/class/tty").Where(d => Path.GetFileName(d).StartsWith("ttyUSB") || Path.GetFileName(d).StartsWith("ttyACM")))
        {
            try
            {
                var dir = new DirectoryInfo(Path.Combine(tty, "device")).ResolveLinkTarget(true)?.FullName ?? Path.Combine(tty, "device");
                // Walk up to the USB device folder (the one holding idVendor).
                while (dir != null && !File.Exists(Path.Combine(dir, "idVendor"))) dir = Path.GetDirectoryName(dir);
                if (dir != null) result.Add((dir, "/dev/" + Path.GetFileName(tty)));
            }
            catch (IOException ex)
            {
                log.LogDebug(ex, "Cannot resolve USB device of {Tty}", tty);
            }
        }
        return result;
    }

    public static string? ReadDeviceInfo(string parent, string name)
    {
        var file = Path.Combine(parent, name);
        return File.Exists(file) ? File.ReadAllText(file).Trim() : null;
    }

    /// <summary>Sets the system clock (needs root); failures are logged.</summary>
    public static void SetSystemDateTime(DateTime newDateTime, ILogger log)
    {
        var (exit, output) = Run("date", $"--utc --set=\"{newDateTime.ToUniversalTime():yyyy-MM-dd HH:mm:ss}\"");
        if (exit != 0) log.LogWarning("Setting the system clock failed ({ExitCode}): {Output}", exit, output);
    }

    /// <summary>Whether a snap interface is connected; outside a snap there is nothing to connect, so true.</summary>
    public static bool CheckSnapInterfaceConnectedSync(string interfaceName, ILogger log)
    {
        if (!PlatformEnvironment.Current.IsSnap) return true;
        var (exit, output) = Run("snapctl", $"is-connected {interfaceName}");
        log.LogDebug("snapctl is-connected {Interface}: {ExitCode} {Output}", interfaceName, exit, output);
        return exit == 0;
    }

    private static (int exitCode, string output) Run(string file, string arguments)
    {
        try
        {
            using var p = Process.Start(new ProcessStartInfo(file, arguments) { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false })!;
            var output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
            p.WaitForExit();
            return (p.ExitCode, output.Trim());
        }
        catch (System.ComponentModel.Win32Exception ex)
        {
            return (-1, ex.Message);
        }
    }
}
