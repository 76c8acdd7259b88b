// Base of RpiIoManager: the device-level IIoManager members that do not touch GPIO (identity, release info, network settings, power and service control),
// using the Balena supervisor and cloud API when running on Balena and the operating system's tools otherwise.
using System.Diagnostics;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Common;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;

namespace JalneTec.RalriTia.Services;

/// <summary>
/// Each member checks at call time whether it runs on Balena (a supervisor address, an API key or
/// PlatformEnvironment.IsBalena) and otherwise falls back to local commands or .NET network APIs.
/// </summary>
public class BalenaManager : BaseIoManager
{
    /// <summary>
    /// Base address for the cloud API requests made through BalenaClient.
    /// </summary>
    private const string BalenaApi = "https://api.balena-cloud.com/v6/";
    private readonly PortalReleaseInfoService portalReleaseInfo;
    private readonly WebServiceClient webServiceClient;
    /// <summary>
    /// Set only by GetReleases, so UpdateAvailable stays false until a GetReleases call has
    /// completed.
    /// </summary>
    private ReleaseInfo? lastReleaseInfo;

    /// <summary>
    /// The board is detected once, here, and logged; HardwareBoard never changes afterwards.
    /// </summary>
    public BalenaManager(ILogger logger, PortalReleaseInfoService portalReleaseInfo, WebServiceClient webServiceClient) : base(logger)
    {
        this.portalReleaseInfo = portalReleaseInfo;
        this.webServiceClient = webServiceClient;
        HardwareBoard = DetectHardwareBoard();
        log.LogInformation("Hardware board {HardwareBoard}", HardwareBoard);
    }

    /// <summary>The board from the HARDWARE_BOARD device variable (Balena), else the operating system.</summary>
    private static HardwareBoardTypes DetectHardwareBoard()
    {
        // Parsed case-insensitively, e.g. "windows" gives Windows; an unset variable reaches
        // TryParse as null and fails, so the operating system decides.
        if (Enum.TryParse<HardwareBoardTypes>(Environment.GetEnvironmentVariable("HARDWARE_BOARD"), true, out var board)) return board;
        if (OperatingSystem.IsWindows()) return HardwareBoardTypes.Windows;
        if (OperatingSystem.IsMacOS()) return HardwareBoardTypes.MacOS;
        // On Balena without HARDWARE_BOARD the board cannot be told from the operating system, so
        // it is Unknown; any other Linux host is Linux.
        return PlatformEnvironment.Current.IsBalena ? HardwareBoardTypes.Unknown : HardwareBoardTypes.Linux;
    }

    public HardwareBoardTypes HardwareBoard { get; }

    public string DeviceUUID => GetDeviceUUID();

    public static string GetDeviceUUID() => PlatformEnvironment.GetDeviceUUID();

    /// <summary>Licence notice of the software, shown on the device's about page.</summary>
    public string LicenseString => "Third-party licences: see THIRD-PARTY-NOTICES in the application folder.";

    public NetworkInterfaceSettings ProposedNetworkSettings { get; set; }

    /// <summary>
    /// A release counts as newer when it is not the current one and its version sorts after
    /// CurrentVersion in ordinal string order, e.g. "1.3.0" after "1.2.5".
    /// </summary>
    public bool UpdateAvailable => lastReleaseInfo?.Releases.Any(r => !r.IsCurrent && string.CompareOrdinal(r.Version, lastReleaseInfo.CurrentVersion) > 0) == true;

    /// <summary>
    /// Needs both Balena and a non-empty BALENA_API_KEY; SetHardwareTags and UpgradeToRelease use
    /// the same condition.
    /// </summary>
    public bool SupportsUpgrade => PlatformEnvironment.Current.IsBalena && !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("BALENA_API_KEY"));

    /// <summary>
    /// Returns a new client on each call, which the caller disposes; requests carry the API key as
    /// a bearer token and time out after 20 seconds.
    /// </summary>
    private static HttpClient BalenaClient()
    {
        var client = new HttpClient { BaseAddress = new Uri(BalenaApi), Timeout = TimeSpan.FromSeconds(20) };
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Environment.GetEnvironmentVariable("BALENA_API_KEY"));
        return client;
    }

    /// <summary>
    /// With the address set to A and the path "/v1/reboot", this gives "A/v1/reboot?apikey="
    /// followed by the supervisor key; null when the address is unset or empty, which callers use
    /// to choose between supervisor and local command.
    /// </summary>
    private static string? Supervisor(string path) =>
        Environment.GetEnvironmentVariable("BALENA_SUPERVISOR_ADDRESS") is { Length: > 0 } address
            ? $"{address}{path}?apikey={Environment.GetEnvironmentVariable("BALENA_SUPERVISOR_API_KEY")}" : null;

    /// <summary>Release of a commit from the Balena cloud API; null off Balena or without an API key.</summary>
    public static async Task<Release?> GetReleaseInfo(string commit)
    {
        if (!PlatformEnvironment.Current.IsBalena || string.IsNullOrEmpty(Environment.GetEnvironmentVariable("BALENA_API_KEY"))) return null;
        using var client = BalenaClient();
        // Asks for releases whose commit equals the escaped commit and returns only id, semver,
        // created_at and note.
        var json = JObject.Parse(await client.GetStringAsync($"release?$filter=commit%20eq%20'{Uri.EscapeDataString(commit)}'&$select=id,semver,created_at,note"));
        // Takes the first record of the "d" array; null when nothing matches or "d" is absent.
        var r = json["d"]?.FirstOrDefault();
        // The release found is always marked IsCurrent.
        return r == null ? null : new Release
        {
            Id = (long?)r["id"], Version = (string?)r["semver"], ReleaseDate = (DateTime?)r["created_at"], ReleaseNotes = (string?)r["note"], IsCurrent = true,
        };
    }

    public async Task<ReleaseInfo> GetReleases()
    {
        // Fetches release info for the deployment name and caches it for UpdateAvailable before
        // returning it.
        var info = await portalReleaseInfo.GetReleaseInfo(PlatformEnvironment.Current.Deployment.ToString());
        lastReleaseInfo = info;
        return info;
    }

    /// <summary>
    /// When upgrades are unsupported, the throw expression runs before a Task exists, so
    /// NotSupportedException is thrown at the call itself, not through the returned task.
    /// </summary>
    public Task UpgradeToRelease(long? releaseId) =>
        SupportsUpgrade ? PostSupervisor("/v1/update", "upgrade") : throw new NotSupportedException("Upgrade not supported on this platform");

    public Task ForceUpdate() => UpgradeToRelease(null);

    /// <summary>
    /// Falls back to the machine name when the Balena variable is unset.
    /// </summary>
    public Task<string> GetDeviceName() =>
        Task.FromResult(Environment.GetEnvironmentVariable("BALENA_DEVICE_NAME_AT_INIT") ?? Environment.MachineName);

    /// <summary>
    /// Off Balena the OS version comes from the runtime's OS description, and the commit falls back
    /// to SNAP_REVISION; either may still be null.
    /// </summary>
    public async Task<HostInfo> GetHostInfo() => new HostInfo
    {
        DeviceName = await GetDeviceName(),
        OSVersion = Environment.GetEnvironmentVariable("BALENA_HOST_OS_VERSION") ?? RuntimeInformationText(),
        SupervisorVersion = Environment.GetEnvironmentVariable("BALENA_SUPERVISOR_VERSION"),
        AppCommitId = Environment.GetEnvironmentVariable("BALENA_APP_COMMIT") ?? Environment.GetEnvironmentVariable("SNAP_REVISION"),
        Tags = new Dictionary<string, string>(),
    };

    private static string RuntimeInformationText() => System.Runtime.InteropServices.RuntimeInformation.OSDescription;

    /// <summary>Whether the system clock is synchronised (timedatectl); null when that cannot be told.</summary>
    public async Task<bool?> GetNtpStatus()
    {
        // Run returns null when timedatectl is missing or fails, and the switch below then gives
        // null.
        var output = await Run("timedatectl", "show -p NTPSynchronized --value");
        // Only the exact trimmed words "yes" and "no" count; any other output means unknown.
        return output?.Trim() switch { "yes" => true, "no" => false, _ => null };
    }

    /// <summary>The IPv4 settings of the first active non-loopback adapter.</summary>
    public Task<NetworkInterfaceSettings> GetNetworkSettings()
    {
        // Picks the first adapter, in the order the system lists them, that is up, is not loopback
        // and has an IPv4 address.
        var nic = NetworkInterface.GetAllNetworkInterfaces()
            .FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                && n.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork));
        // With no such adapter, the result has a null InterfaceName, DHCP on and no address.
        var settings = new NetworkInterfaceSettings { InterfaceName = nic?.Name, UseDHCP = true };
        if (nic != null)
        {
            var props = nic.GetIPProperties();
            // First cannot fail here, because the adapter was chosen for having an IPv4 unicast
            // address.
            var addr = props.UnicastAddresses.First(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
            settings.Address = addr.Address.ToString();
            settings.NetmaskLength = addr.PrefixLength;
            // Null when the adapter has no IPv4 gateway.
            settings.Gateway = props.GatewayAddresses.FirstOrDefault(g => g.Address.AddressFamily == AddressFamily.InterNetwork)?.Address.ToString();
            // Platforms without IPv4 properties throw PlatformNotSupportedException; DHCP then
            // stays at its default of true.
            try { settings.UseDHCP = props.GetIPv4Properties()?.IsDhcpEnabled ?? true; } catch (PlatformNotSupportedException) { }
        }
        return Task.FromResult(settings);
    }

    /// <summary>Applies ProposedNetworkSettings through SetAdapterIpv4; false when nothing is proposed or it fails.</summary>
    public async Task<bool> ApplyProposedNetworkSettings()
    {
        var s = ProposedNetworkSettings;
        // Nothing is applied without proposed settings that name an interface.
        if (s == null || string.IsNullOrEmpty(s.InterfaceName)) return false;
        try
        {
            await SetAdapterIpv4(s.InterfaceName, s.UseDHCP, s.Address, s.NetmaskLength, s.Gateway);
            return true;
        }
        catch (Exception ex)
        {
            // Any failure is logged and reported as false, not thrown to the caller.
            log.LogWarning(ex, "Failed to apply network settings: {Message}", ex.Message);
            return false;
        }
    }

    public void SetVncPassword(string password)
    {
        // Off Balena the call only logs and changes nothing.
        if (!PlatformEnvironment.Current.IsBalena) { log.LogDebug("VNC password is only set on the device"); return; }
        _ = Run("x11vnc", $"-storepasswd {password} /data/.vnc/passwd");
    }

    /// <summary>
    /// Reboot and Shutdown post to the supervisor when it is reachable, else run systemctl with
    /// reboot or poweroff.
    /// </summary>
    public Task Reboot() => Power("/v1/reboot", "systemctl", "reboot");

    public Task Shutdown() => Power("/v1/shutdown", "systemctl", "poweroff");

    /// <summary>Restarts the application: through the supervisor on Balena, else by ending the process for its service manager to start again.</summary>
    public async Task RestartService()
    {
        // On Balena the supervisor restarts the application, and the method returns once the POST
        // succeeds.
        if (Supervisor("/v1/restart") != null) { await PostSupervisor("/v1/restart", "restart"); return; }
        log.LogWarning("Restarting: the process ends now");
        // Environment.Exit does not return; it ends the process with exit code 0.
        Environment.Exit(0);
    }

    private async Task Power(string supervisorPath, string command, string args)
    {
        if (Supervisor(supervisorPath) != null) await PostSupervisor(supervisorPath, command);
        else await Run(command, args);
    }

    private async Task PostSupervisor(string path, string what)
    {
        // Throws NotSupportedException when no supervisor address is configured.
        var url = Supervisor(path) ?? throw new NotSupportedException($"{what} needs the Balena supervisor");
        // A non-success status from the supervisor becomes an HttpRequestException through
        // EnsureSuccessStatusCode.
        using var client = new HttpClient();
        (await client.PostAsync(url, new StringContent("{}", System.Text.Encoding.UTF8, "application/json"))).EnsureSuccessStatusCode();
    }

    /// <summary>Stores the device's serial number and attached output hardware as Balena device tags (only on Balena with an API key).</summary>
    protected async Task SetHardwareTags(string serialNumber, IEnumerable<(string id, string productName, string name)> outputs)
    {
        if (!SupportsUpgrade)
        {
            log.LogDebug("Hardware tags not stored off Balena: serial {Serial}, {Count} outputs", serialNumber, outputs.Count());
            return;
        }
        using var client = BalenaClient();
        // A null serial is stored as an empty tag value.
        var tags = new Dictionary<string, string> { ["serial"] = serialNumber ?? "" };
        // One tag per output, e.g. id "2", product "P" and an empty name give "output.2" = "P"
        // after Trim; a repeated id overwrites the earlier entry.
        foreach (var o in outputs) tags[$"output.{o.id}"] = $"{o.productName} {o.name}".Trim();
        foreach (var (key, value) in tags)
        {
            // The body ties the tag to this device through its UUID filter.
            var body = new JObject { ["device"] = $"uuid eq '{DeviceUUID}'", ["tag_key"] = key, ["value"] = value };
            await client.PostAsync("device_tag", new StringContent(body.ToString(), System.Text.Encoding.UTF8, "application/json"));
        }
    }

    /// <summary>
    /// Returns the command's standard output, or null when the process cannot be started or any
    /// exception occurs; failures are logged only at debug level.
    /// </summary>
    protected async Task<string?> Run(string file, string args)
    {
        try
        {
            using var p = Process.Start(new ProcessStartInfo(file, args) { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false });
            if (p == null) return null;
            var output = await p.StandardOutput.ReadToEndAsync();
            // Standard output is read to its end before waiting for exit, so the returned text is
            // complete.
            await p.WaitForExitAsync();
            return output;
        }
        catch (Exception ex)
        {
            log.LogDebug("{Command} failed: {Message}", file, ex.Message);
            return null;
        }
    }

    /// <summary>Mount point of a removable device, e.g. /mnt/storage-sda1 (read from storage-sda1/jalnetec.txt at start).</summary>
    private static string MountPoint(string deviceName) => Path.Combine("/mnt", "storage-" + deviceName);

    /// <summary>
    /// Each /proc/mounts line starts with the device and its mount point, e.g. "/dev/sda1
    /// /mnt/storage-sda1 …" for "sda1"; either field matching counts, and a host without
    /// /proc/mounts gives false.
    /// </summary>
    public override bool IsMounted(string deviceName) =>
        File.Exists("/proc/mounts") && File.ReadLines("/proc/mounts").Any(l => l.Split(' ') is { Length: > 1 } f && (f[0] == "/dev/" + deviceName || f[1] == MountPoint(deviceName)));

    public override bool MountDevice(string deviceName, string fileSystem)
    {
        var mountPoint = MountPoint(deviceName);
        // The mount point directory is created first, because mount needs an existing target.
        Directory.CreateDirectory(mountPoint);
        log.LogInformation("Mounting /dev/{Device} ({FileSystem}) at {MountPoint}", deviceName, fileSystem, mountPoint);
        var p = Process.Start(new ProcessStartInfo("mount", $"-t {fileSystem} /dev/{deviceName} {mountPoint}") { UseShellExecute = false });
        p?.WaitForExit();
        // A process that cannot be started (null) or a non-zero exit code gives false.
        return p?.ExitCode == 0;
    }

    public override bool UnmountDevice(string mountPoint)
    {
        var p = Process.Start(new ProcessStartInfo("umount", mountPoint) { UseShellExecute = false });
        p?.WaitForExit();
        bool ok = p?.ExitCode == 0;
        // The mount point directory is deleted only after a successful unmount, when it is no
        // longer a mount point.
        if (ok) Directory.Delete(mountPoint);
        return ok;
    }

    /// <summary>No display to wake here; the device subclass drives its backlight.</summary>
    public override void UserActivity() { }

    /// <summary>
    /// Virtual so that subclasses can release their own resources; here it only suppresses
    /// finalization.
    /// </summary>
    public virtual void Dispose() => GC.SuppressFinalize(this);
}
