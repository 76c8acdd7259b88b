// Stand-in for DeviceId.Windows, DeviceId.Linux and DeviceId.Mac: AddWindows/AddLinux/AddMac run their builder only on that OS and add components read from the machine.
using System.Diagnostics;
using System.Runtime.InteropServices;
using DeviceId.Components;

namespace DeviceId;

public static class PlatformDeviceIdBuilderExtensions
{
    public static DeviceIdBuilder AddWindows(this DeviceIdBuilder builder, Action<WindowsDeviceIdBuilder> configure)
    { if (OperatingSystem.IsWindows()) configure(new WindowsDeviceIdBuilder(builder)); return builder; }

    public static DeviceIdBuilder AddLinux(this DeviceIdBuilder builder, Action<LinuxDeviceIdBuilder> configure)
    { if (OperatingSystem.IsLinux()) configure(new LinuxDeviceIdBuilder(builder)); return builder; }

    public static DeviceIdBuilder AddMac(this DeviceIdBuilder builder, Action<MacDeviceIdBuilder> configure)
    { if (OperatingSystem.IsMacOS()) configure(new MacDeviceIdBuilder(builder)); return builder; }

    internal static string? Run(string file, string args)
    {
        try
        {
            using var p = Process.Start(new ProcessStartInfo(file, args) { RedirectStandardOutput = true, UseShellExecute = false });
            var o = p!.StandardOutput.ReadToEnd(); p.WaitForExit(); return o.Trim();
        }
        catch { return null; }
    }
}

public class WindowsDeviceIdBuilder(DeviceIdBuilder b)
{
    private WindowsDeviceIdBuilder Wmi(string name, string cls, string prop)
    {
        b.AddComponent(name, new DeviceIdComponent(() => PlatformDeviceIdBuilderExtensions.Run("powershell", $"-NoProfile -Command \"(Get-CimInstance {cls}).{prop}\"")!));
        return this;
    }
    public WindowsDeviceIdBuilder AddProcessorId() => Wmi("ProcessorId", "Win32_Processor", "ProcessorId");
    public WindowsDeviceIdBuilder AddComputerHardwareProductId() => Wmi("ComputerHardwareProductId", "Win32_ComputerSystemProduct", "UUID");
    public WindowsDeviceIdBuilder AddMotherboardSerialNumber() => Wmi("MotherboardSerialNumber", "Win32_BaseBoard", "SerialNumber");
    public WindowsDeviceIdBuilder AddMachineGuid()
    {
        b.AddComponent("MachineGuid", new DeviceIdComponent(() => Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Cryptography", "MachineGuid", null)?.ToString()!));
        return this;
    }
}

public class LinuxDeviceIdBuilder(DeviceIdBuilder b)
{
    public LinuxDeviceIdBuilder AddMachineId() { b.AddComponent("MachineID", new FileContentsDeviceIdComponent(["/etc/machine-id", "/var/lib/dbus/machine-id"], false)); return this; }

    /// <summary>The stable lines of /proc/cpuinfo (clock speed and bogomips change and are left out).</summary>
    public LinuxDeviceIdBuilder AddCpuInfo()
    {
        b.AddComponent("CPUInfo", new DeviceIdComponent(() => File.Exists("/proc/cpuinfo")
            ? string.Join('\n', File.ReadLines("/proc/cpuinfo").Where(l => !l.Contains("MHz") && !l.StartsWith("bogomips", StringComparison.OrdinalIgnoreCase)))
            : null!));
        return this;
    }

    public LinuxDeviceIdBuilder AddMotherboardSerialNumber() { b.AddComponent("MotherboardSerialNumber", new FileContentsDeviceIdComponent("/sys/class/dmi/id/board_serial", false)); return this; }
}

public class MacDeviceIdBuilder(DeviceIdBuilder b)
{
    public MacDeviceIdBuilder AddPlatformSerialNumber()
    {
        b.AddComponent("IOPlatformSerialNumber", new DeviceIdComponent(() =>
            PlatformDeviceIdBuilderExtensions.Run("ioreg", "-l")?.Split('\n').FirstOrDefault(l => l.Contains("IOPlatformSerialNumber"))?.Split('"').ElementAtOrDefault(3)!));
        return this;
    }
}
