// JalneTec.RalriTia.Common: where the program runs (OS and kind of installation).
using System.Runtime.InteropServices;

namespace JalneTec.RalriTia.Common;

public enum DeploymentEnvironment
{
    Bare_Metal, Balena, Device, Embedded, Appliance, PlayingCard, Docker, Snap, SnapInstaller, LinuxSnap,
    macOS, MacInstaller, LocalWindows, WindowsExecutable, WindowsInstaller
}

public sealed class PlatformEnvironment
{
    public static PlatformEnvironment Current { get; } = new();

    public bool IsLinux { get; } = RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
    public bool IsMacOS { get; } = RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
    public bool IsWindows { get; } = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
    public bool IsBalena { get; } = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("BALENA_DEVICE_UUID"));
    public bool IsSnap { get; } = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("SNAP"));
    public DeploymentEnvironment Deployment { get; }
    public string Platform => IsLinux ? "Linux" : IsMacOS ? "macOS" : IsWindows ? "Windows" : RuntimeInformation.OSDescription;
    public string Description => $"{Deployment} on {Platform} ({RuntimeInformation.OSArchitecture})";
    /// <summary>False when RALRITIA_ENVIRONMENT (or DOTNET_ENVIRONMENT) names a development environment.</summary>
    public bool IsProduction { get; } = !string.Equals(Environment.GetEnvironmentVariable("RALRITIA_ENVIRONMENT") ?? Environment.GetEnvironmentVariable("DOTNET_ENVIRONMENT"), "Development", StringComparison.OrdinalIgnoreCase);

    // Installer-based deployments get their releases from the release feed.
    public bool HasAvailableReleases => Deployment is DeploymentEnvironment.MacInstaller or DeploymentEnvironment.WindowsInstaller or DeploymentEnvironment.SnapInstaller;

    private PlatformEnvironment()
    {
        var forced = Environment.GetEnvironmentVariable("RALRITIA_DEPLOYMENT");
        if (Enum.TryParse<DeploymentEnvironment>(forced, true, out var d)) Deployment = d;
        else if (IsBalena) Deployment = DeploymentEnvironment.Balena;
        else if (IsSnap) Deployment = DeploymentEnvironment.Snap;
        else if (IsLinux && File.Exists("/.dockerenv")) Deployment = DeploymentEnvironment.Docker;
        else if (IsMacOS) Deployment = DeploymentEnvironment.macOS;
        else if (IsWindows) Deployment = DeploymentEnvironment.LocalWindows;
        else Deployment = DeploymentEnvironment.Bare_Metal;
    }

    public static string GetDeviceUUID() => Environment.GetEnvironmentVariable("BALENA_DEVICE_UUID") ?? Environment.MachineName;
}
