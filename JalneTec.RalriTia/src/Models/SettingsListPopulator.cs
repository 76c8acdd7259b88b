// Builds the lists the Settings page shows (Getter → Current) from the program's services; a sub-list keeps its Parent for Back.
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.ViewModels;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Models;

/// <summary>One settings page: its title, items and the populator Back returns to.</summary>
public class SettingsList(string title, IList<SettingItem> items, SettingsListPopulator? parent = null, string? subTitle = null) : IDisposable
{
    public string Title { get; } = title;
    public string? SubTitle { get; } = subTitle;
    public IList<SettingItem> Items { get; } = items;
    /// <summary>
    /// The populator that Back returns to; the Network sub-list passes the main settings populator
    /// here, and the top list has none.
    /// </summary>
    public SettingsListPopulator? Parent { get; } = parent;

    /// <summary>
    /// Disposing the list disposes each item and so completes its ValueChanged stream, so items
    /// must not be used after the list is dropped.
    /// </summary>
    public void Dispose()
    {
        foreach (var item in Items) item.Dispose();
    }
}

/// <summary>
/// Getter decides which list is built and Populate runs it into Current. The type is registered as
/// transient, so each resolution gets its own Getter and Current.
/// </summary>
public class SettingsListPopulator(IConfigManager configManager, IIoManager ioManager, ISessionManager sessionManager, IWebServerInfo webServerInfo)
{
    /// <summary>
    /// Must be set before Populate is called, because Populate invokes it without a null check.
    /// </summary>
    public Func<Task<SettingsList>>? Getter { get; set; }

    /// <summary>
    /// Holds an empty "Settings" list until the first Populate replaces it.
    /// </summary>
    public SettingsList Current { get; private set; } = new("Settings", []);

    /// <summary>
    /// Each call runs Getter again and builds fresh items, so the value getters read the services
    /// anew.
    /// </summary>
    public async Task Populate() => Current = await Getter!();

    /// <summary>The device's settings: information, display levels and the system pages.</summary>
    public Task PopulateSettings(IMyNavigator navigator)
    {
        // The builder is stored, not a finished list, so later Populate calls rebuild the list.
        // For brightness, the byte 75 shows as 0.75 formatted as P0, about "75%". Entering 40 in
        // the percent dialog calls setter(0.4), which stores the byte 40 and saves the host
        // config. While the dialog is open, setterAction sets only the current brightness as a
        // live preview and saves nothing.
        Getter = () => Task.FromResult(new SettingsList("Settings",
        [
            SettingItem.CreateHeader("Device"),
            SettingItem.CreateInfo("Device name", () => configManager.DeviceName),
            SettingItem.CreateInfo("Version", () => configManager.GetCurrentVersion(true, configManager.CurrentHostConfig.CultureInfo)),
            SettingItem.CreateInfo("Hardware ID", () => configManager.CurrentHardwareId),
            SettingItem.CreateInfo("Web interface", () => $"http://localhost:{webServerInfo.HttpPort}"),
            SettingItem.CreateInfo("Licence", () => configManager.HasDemoLicense ? "Unlicensed (demo)" : "Licensed"),
            SettingItem.CreateHeader("Display"),
            SettingItem.Create(navigator, "Backlight brightness", () => ioManager.BacklightBrightness / 100.0,
                v => { configManager.CurrentHostConfig.BacklightBrightness = ioManager.BacklightBrightness = (byte)Math.Round(v * 100); configManager.SaveHostConfig(); },
                customDisplayFormat: (v, _) => v.ToString("P0"), setterAction: (v, _) => ioManager.CurrentBacklightBrightness = (byte)Math.Round(v * 100)),
            SettingItem.CreateHeader("System"),
            SettingItem.CreateAction(navigator, "Network", async (_, _) =>
            {
                // The Network page gets a populator of its own with the same services, and its
                // list names this populator as Parent for Back.
                var network = new SettingsListPopulator(configManager, ioManager, sessionManager, webServerInfo);
                network.Getter = async () =>
                {
                    // The settings are read once per Populate, and the info getters close over
                    // this snapshot, so they show it unchanged until the list is rebuilt.
                    var n = await configManager.GetNetworkInterfaceSettings();
                    return new SettingsList("Network", [SettingItem.CreateInfo("Interface", () => n.InterfaceName), SettingItem.CreateInfo("DHCP", () => n.UseDHCP ? "On" : "Off"),
                        SettingItem.CreateInfo("Address", () => $"{n.Address}/{n.NetmaskLength}"), SettingItem.CreateInfo("Gateway", () => n.Gateway)], this);
                };
                // The list is filled before navigating, so the Settings view model receives a
                // ready Current.
                await network.Populate();
                // The navigation data is the populator itself rather than its list, so the target
                // page can populate it again.
                await navigator.NavigateViewModelAsync<SettingsViewModel>(this, data: network);
            }, Symbol.World),
            SettingItem.CreateAction(navigator, "Peripherals", (_, _) => navigator.NavigateViewModelAsync<PeripheralViewModel>(this), Symbol.Remote),
            SettingItem.CreateAction(navigator, "Software releases", (_, _) => sessionManager.HasPermission(UserPermissions.UpgradeSoftware) && ioManager.SupportsUpgrade
                ? navigator.NavigateViewModelAsync<UpdateViewModel>(this) : navigator.NavigateViewModelAsync<ReleaseViewModel>(this), Symbol.Download),
            SettingItem.CreateAction(navigator, "Associate appliance", (_, _) => navigator.NavigateViewModelAsync<AssociateApplianceViewModel>(this), Symbol.Link),
        ]));
        // Returning Populate's task lets the caller await the first build of the list.
        return Populate();
    }
}
