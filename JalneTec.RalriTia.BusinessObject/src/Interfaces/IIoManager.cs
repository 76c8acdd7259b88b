using System;
using System.Drawing;
using System.Threading.Tasks;
using UnitsNet;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.RalriTia.BusinessObject.Interfaces;

/// <summary>
/// Abstract hardware IO implementation.
/// </summary>
public interface IIoManager : IDisposable
{
    #region Diagnostics

    /// <summary>
    /// Null when the NTP status cannot be determined, as distinct from a known false.
    /// </summary>
    Task<bool?> GetNtpStatus();
    /// <summary>
    /// Null when the board sensor gives no reading.
    /// </summary>
    Temperature? ReadBoardTemperature();
    Temperature? ReadCpuTemperature();
    (int? Speed, int? PulsesPerRevolution, bool? FailStatus) ReadFanData();


    #endregion

    #region UI Input

    /// <summary>
    /// Emits the pressed state of the rotary encoder button, true on press and false on release.
    /// </summary>
    IObservable<bool> RotaryPress { get; }
    /// <summary>
    /// Emits signed rotation steps from the rotary encoder.
    /// </summary>
    IObservable<int> Rotate { get; }
    IObservable<bool> DisplayActive { get; }
    IObservable<bool> DevicePlug { get; }
    /// <summary>
    /// Time elapsed since the last call to UserActivity or since the last input.
    /// </summary>
    TimeSpan TimeSinceLastUserActivity { get; }
    /// <summary>
    /// Stable, unique identifier for this hardware unit, derived from the CPU serial
    /// number at startup. Empty string when unavailable (non-Linux or read failure).
    /// </summary>
    string DeviceUUID { get; }
    /// <summary>
    /// Resets the idle timer that TimeSinceLastUserActivity measures.
    /// </summary>
    void UserActivity();
    byte CurrentBacklightBrightness { get; set; }
    /// <summary>
    /// Display sleep stays disabled while any returned token remains undisposed, so each token must
    /// be disposed.
    /// </summary>
    IDisposable GetDisableDisplaySleepToken();
    Task Test(bool value);

    #endregion

    #region Network Management

    Task<NetworkInterfaceSettings> GetNetworkSettings();
    /// <summary>
    /// Staged settings only; nothing takes effect until ApplyProposedNetworkSettings is called.
    /// </summary>
    NetworkInterfaceSettings ProposedNetworkSettings { get; set; }
    /// <summary>
    /// Returns false when the staged settings could not be applied.
    /// </summary>
    Task<bool> ApplyProposedNetworkSettings();
    /// <summary>
    /// Phase 4: enumerate network adapters with their current configuration.
    /// </summary>
    Task<System.Collections.Generic.IList<NetworkAdapterInfo>> GetNetworkAdapters();

    /// <summary>
    /// Phase 4: scan for WiFi networks visible from the specified adapter.
    /// </summary>
    Task<System.Collections.Generic.IList<WifiNetworkInfo>> ScanWifiNetworks(string adapterId, bool forceRescan);

    /// <summary>
    /// Phase 4: connect the device to a WiFi network.
    /// </summary>
    Task<bool> ConnectWifi(WifiConnectRequest request);

    /// <summary>
    /// Phase 4: forget (disconnect) a WiFi network by SSID.
    /// </summary>
    Task<bool> ForgetWifiNetwork(string ssid);

    /// <summary>
    /// Phase 4: configure IPv4 on a specific network adapter.
    /// </summary>
    Task SetAdapterIpv4(string adapterId, bool useDhcp, string address, int netmaskLength, string gateway);

    /// <summary>
    /// Phase 4: return host identity and principal IP facts.
    /// </summary>
    Task<HostInfo> GetHostInfo();

    /// <summary>
    /// Phase 6C: read-only status of the internet passthrough proxy.
    /// </summary>
    Task<InternetPassthroughStatus> GetInternetPassthroughStatus();

    /// <summary>
    /// Phase 6C: activate internet passthrough with the given upstream credentials.
    /// Validates by issuing a bounded HTTP request through the proxy; persists
    /// credentials only on success.
    /// </summary>
    Task ActivateInternetPassthrough(string helperAddress, int helperPort, string login, string password);

    /// <summary>
    /// Phase 6C: deactivate passthrough — stops the proxy and removes all credentials.
    /// </summary>
    Task DeactivateInternetPassthrough();

    #endregion

    #region System

    /// <summary>
    /// Colour is scaled by FrontPanelLedBrightness before it reaches the LEDs.
    /// </summary>
    void SetFrontpanelLed(Color color);
    /// <summary>
    /// Signals that startup has finished, separate from ILifetimeControl.SetReadyState.
    /// </summary>
    void SystemReady();

    Task Shutdown();
    Task Reboot();
    Task RestartService();

    /// <summary>
    /// Returns the latest release from the update server.
    /// </summary>
    Task<ReleaseInfo> GetReleases();

    /// <summary>
    /// True when an update is available.
    /// </summary>
    bool UpdateAvailable { get; }

    /// <summary>
    /// True when the active runtime supports in-place upgrade.
    /// </summary>
    bool SupportsUpgrade { get; }

    /// <summary>
    /// Upgrade to the specified release.
    /// </summary>
    Task UpgradeToRelease(long? releaseId);

    /// <summary>
    /// Force the application update check.
    /// </summary>
    Task ForceUpdate();


    System.Collections.Generic.IList<SerialPortInfo> ListSerialPorts();

    /// <summary>
    /// The backlight level to use when active, distinct from the live CurrentBacklightBrightness.
    /// </summary>
    byte BacklightBrightness { get; set; }
    /// <summary>
    /// The two durations set the timed steps of backlight dimming after user inactivity.
    /// </summary>
    TimeSpan BacklightDuration1 { get; set; }
    TimeSpan BacklightDuration2 { get; set; }

    Task<string> GetDeviceName();

    /// <summary>
    /// Snapshot of the full boot/system diagnostics: boot history, throttling, USB power, display, wifi, etc.
    /// </summary>
    Task<DeviceStatus> GetDeviceStatus();

    void SetVncPassword(string password);

    /// <summary>
    /// Master brightness (0.0–1.0) applied to every front panel LED channel.
    /// </summary>
    float FrontPanelLedBrightness { get; set; }

    #endregion

    #region Hardware and states

    string LicenseString { get; }

    void SetBlink(bool value);

    /// <summary>
    /// Each tuple pairs an output id with its product name and display name.
    /// </summary>
    Task SetHardwareTags(System.Collections.Generic.IEnumerable<(string id, string productName, string name)> outputs);

    #endregion

    #region Removable storage

    /// <summary>
    /// Returns true if the device backing <paramref name="deviceName"/> currently has a filesystem
    /// mount point.
    /// </summary>
    bool IsMounted(string deviceName);

    /// <summary>
    /// Mounts <paramref name="deviceName"/>. Returns false if the device is already mounted.
    /// </summary>
    bool MountDevice(string deviceName, string fileSystem);

    /// <summary>
    /// Unmounts the device backing <paramref name="mountPoint"/>.
    /// </summary>
    bool UnmountDevice(string mountPoint);

    /// <summary>
    /// Unmounts the mounted removable devices.
    /// </summary>
    void UnmountDevices();

    /// <summary>
    /// Mounts any removable storage that is attached, unlike MountDevice, which takes one named
    /// device.
    /// </summary>
    void MountExternalStorage();

    #endregion

    #region Sensors

    /// <summary>
    /// Ids of the 1-Wire sensors found on the bus; empty when none are found.
    /// </summary>
    string[] OneWireDeviceIds { get; }

    #endregion

    #region Display

    /// <summary>
    /// Hot-swaps the external display.
    /// </summary>
    void SetupExternalDisplay(ExternalDisplays externalDisplayType);
    /// <summary>
    /// Null when no external display is set up.
    /// </summary>
    Meadow.Peripherals.Displays.IPixelDisplay? ExternalDisplay { get; }

    string HardwareModel { get; }

    #endregion

    #region Time and NTP

    /// <summary>
    /// Sets the system clock directly; a running NTP sync may later adjust it.
    /// </summary>
    void SetSystemDateTime(DateTime newDateTime);
    void UpdateNtpSource(string ntpServer);

    #endregion

    /// <summary>
    /// Returns the status string and reference IP from chronyc.
    /// </summary>
    Task<(string StatusLine, string? ReferenceIp)> GetChronyStatus();

    /// <summary>
    /// Checks all config files in the active project group for issues.
    /// </summary>
    Task<System.Collections.Generic.IList<ConfigIssue>> VerifyGlobalConfig();

    /// <summary>
    /// The board the code runs on, used to choose hardware paths.
    /// </summary>
    HardwareBoardTypes HardwareBoard { get; }
}
