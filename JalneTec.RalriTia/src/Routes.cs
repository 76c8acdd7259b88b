// The UI's services and its route table (views with their view models), registered in the host.
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.ViewModels;
using JalneTec.RalriTia.Views;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using System.Reactive.Concurrency;
using Uno.Extensions.Navigation;
using Uno.Extensions.Toolkit;

namespace JalneTec.RalriTia;

public static class Routes
{
    /// <summary>
    /// Singletons share one instance, and so one state, across all pages. Transients give each
    /// request a fresh object.
    /// </summary>
    public static void ConfigureUiServices(IServiceCollection services)
    {
        // View models update their bindings from the scheduler: the UI thread when there is one.
        services.AddSingleton<IScheduler>(SynchronizationContext.Current is { } ui ? new SynchronizationContextScheduler(ui, false) : TaskPoolScheduler.Default);
        // A single focus manager keeps one current page and focus item for the whole UI, and its
        // constructor subscribes to the knob only once.
        services.AddSingleton<IMenuFocusManager, MenuFocusManager>();
        services.AddSingleton<BusinessObject.Interfaces.ISessionManager, SessionManager>();
        services.AddSingleton<IMenuManager, MenuManager>();
        services.AddSingleton<BusinessObject.Interfaces.IClickOnceMigrationService, ClickOnceMigrationService>();
        services.AddSingleton<ShellViewModel>();
        // The navigator is created on first resolution and keeps the frame it found then.
        // Resolving it before the Shell has a frame throws.
        services.AddSingleton<IMyNavigator>(sp => new MyNavigator(sp, App.ShellFrame ?? throw new InvalidOperationException("The Shell is not shown yet")));
        // INavigator resolves to the same instance as IMyNavigator, so both interfaces drive one
        // frame.
        services.AddSingleton<INavigator>(sp => sp.GetRequiredService<IMyNavigator>());
        // Like the navigator, this needs App.MainWindow to exist when it is first resolved.
        services.AddSingleton<IThemeService>(sp => new ThemeService(App.MainWindow!));
        services.AddSingleton<IWebServerInfo, WebServerInfo>();
        // One DeviceUi instance serves both the screenshot interface and the automation interface
        // registered below.
        services.AddSingleton<DeviceUi>();
        services.AddSingleton<Interfaces.IScreenshotProvider>(sp => sp.GetRequiredService<DeviceUi>());
        services.AddSingleton<Interfaces.IDeviceUiAutomation>(sp => sp.GetRequiredService<DeviceUi>());
        // The player view models are transient, so each page that requests one gets a new instance
        // with its own state.
        services.AddTransient<CuePlayerViewModel>();
        services.AddTransient<SoundPlayerViewModel>();
        services.AddTransient<PresetPlayerViewModel>();
        // Transient, so every settings page gets its own populator and does not overwrite another
        // page's Getter or Current.
        services.AddTransient<Models.SettingsListPopulator>();
        // Route names here must match the strings used elsewhere, such as "InputChoice" and
        // "InputInteger" in SettingItem and DeviceUi's screen list. Menu and Menu2 map to the same
        // page and view model. Release and Update share ReleasePage but use different view models.
        services.AddSingleton(new RouteRegistry(
        [
            new RouteMap("InputChoice", new ViewMap<InputChoicePage, InputChoiceViewModel>()),
            new RouteMap("InputInteger", new ViewMap<InputIntegerPage, InputIntegerViewModel>()),
            new RouteMap("InputDecimal", new ViewMap<InputDecimalPage, InputDecimalViewModel>()),
            new RouteMap("InputPin", new ViewMap<InputPinPage, InputPinViewModel>()),
            new RouteMap("Home", new ViewMap<HomePage, HomeViewModel>()),
            new RouteMap("Menu", new ViewMap<MenuPage, MenuViewModel>()),
            new RouteMap("Menu2", new ViewMap<MenuPage, MenuViewModel>()),
            new RouteMap("ConfigIssue", new ViewMap<ConfigIssuePage, ConfigIssueViewModel>()),
            new RouteMap("Lock", new ViewMap<LockPage, LockViewModel>()),
            new RouteMap("LicenseNag", new ViewMap<LicenseNagPage, LicenseNagViewModel>()),
            new RouteMap("MigrationPrompt", new ViewMap<MigrationPromptPage, MigrationPromptViewModel>()),
            new RouteMap("Record", new ViewMap<RecordPage, RecordViewModel>()),
            new RouteMap("CustomMenuFader", new ViewMap<CustomMenuFaderPage, CustomMenuFaderViewModel>()),
            new RouteMap("InputText", new ViewMap<InputTextPage, InputTextViewModel>()),
            new RouteMap("Settings", new ViewMap<SettingsPage, SettingsViewModel>()),
            new RouteMap("FixtureControl", new ViewMap<FixtureControlPage, FixtureControlViewModel>()),
            new RouteMap("Release", new ViewMap<ReleasePage, ReleaseViewModel>()),
            new RouteMap("Update", new ViewMap<ReleasePage, UpdateViewModel>()),
            new RouteMap("Peripheral", new ViewMap<PeripheralPage, PeripheralViewModel>()),
            new RouteMap("Image", new ViewMap<ImagePage, ImageViewModel>()),
            new RouteMap("AssociateAppliance", new ViewMap<AssociateAppliancePage, AssociateApplianceViewModel>()),
        ]));
    }
}

/// <summary>The HTTP port the web host listens on, from its bound addresses.</summary>
public class WebServerInfo(IServer server) : IWebServerInfo
{
    public int HttpPort => server.Features.Get<IServerAddressesFeature>()?.Addresses
        .Select(a => new Uri(a.Replace("*", "localhost").Replace("+", "localhost"))).FirstOrDefault(u => u.Scheme == "http")?.Port ?? 8000;
}
