// The Velopack update wrapper the controllers and ConfigManager resolve; its release feed is the vendor's cloud, which this build cannot reach.
using System.Reflection;
using System.Runtime.InteropServices;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;

namespace JalneTec.RalriTia.Services;

public class VelopackUpdateService : IVelopackUpdateService
{
    /// <summary>
    /// Counts as supported only on Linux, and not on 32-bit Arm; 64-bit Arm still passes.
    /// </summary>
    public bool IsSupportedPlatform => OperatingSystem.IsLinux() && RuntimeInformation.OSArchitecture != Architecture.Arm;

    /// <summary>
    /// Either the variable equal to exactly "1" or a Velopack.exe one directory above the app's
    /// base directory counts as installed.
    /// </summary>
    public bool IsInstalled => Environment.GetEnvironmentVariable("VELOPACK_INSTALLED") == "1"
        || File.Exists(Path.Combine(AppContext.BaseDirectory, "..", "Velopack.exe"));

    public string CurrentVersion => Assembly.GetEntryAssembly()?.GetName().Version?.ToString() ?? "0.0.0.0";

    /// <summary>
    /// A null, empty or whitespace-only channel becomes null; any other value is returned
    /// unchanged.
    /// </summary>
    public string? GetEffectiveChannel(string? configuredChannel) => string.IsNullOrWhiteSpace(configuredChannel) ? null : configuredChannel;

    /// <summary>
    /// The method is not async, so the exception is thrown at the call itself, not from an awaited
    /// task.
    /// </summary>
    public Task<IList<Release>> GetReleasesAsync(string channel) => throw new CloudServiceUnavailableException();

    public Task ApplyReleaseAsync(string channel, long releaseId) => throw new CloudServiceUnavailableException();
}
