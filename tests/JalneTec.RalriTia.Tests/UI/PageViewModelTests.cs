/*
 * Tests the device's page view models against one real host from ProgramHostFixture, built on a
 * fresh temp data folder with free loopback ports and shared by all tests of a class. View models
 * are built on the test UI thread through ActivatorUtilities, so the host's services fill every
 * constructor parameter not passed in. RecordingNavigator stands in for navigation, recording each
 * route path and answering dialogs with Result. WaitFor polls for up to about five seconds,
 * because many pages update asynchronously. ShellPopupTests uses a real window to check that a
 * licence nag raised off the UI thread opens as a popup.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.Tests.Client;
using JalneTec.RalriTia.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Hosting.Internal;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using JalneTec.RalriTia.Views;
using Uno.Extensions;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Tests.UI;

/// <summary>The program's host on a fresh data folder and free loopback ports, shared by the page view model tests.</summary>
public sealed class ProgramHostFixture : IAsyncLifetime
{
    /// <summary>
    /// Null until InitializeAsync has built and started the host.
    /// </summary>
    public IHost Host { get; private set; } = null!;
    public string DataFolder { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        var dir = DataFolder = Path.Combine(Path.GetTempPath(), "ralritia-pages-" + Guid.NewGuid().ToString("N"));
        int FreePort() { var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0); l.Start(); var p = ((System.Net.IPEndPoint)l.LocalEndpoint).Port; l.Stop(); return p; }
        Directory.CreateDirectory(Path.Combine(dir, "settings"));
        File.WriteAllText(Path.Combine(dir, "settings", "host-config.json"), $"{{\"LocalHttpPort\":{FreePort()},\"LocalHttpsPort\":{FreePort()},\"OscPort\":{FreePort()}}}");
        // The variable is restored once the host has started, and DataFolder keeps the path for
        // tests that must point the variable at it again.
        var before = Environment.GetEnvironmentVariable("RALRITIA_DATA_FOLDER");
        HostSetup.ApplyArguments(["--data", dir]);
        Host = HostSetup.CreateHostBuilder(["--data", dir]).Build();
        await Host.StartAsync();
        Environment.SetEnvironmentVariable("RALRITIA_DATA_FOLDER", before);
    }

    public async Task DisposeAsync()
    {
        // The host is stopped before it is disposed; the temp data folder is left on disk.
        await Host.StopAsync();
        Host.Dispose();
    }
}

/// <summary>Records where a view model navigates; dialogs answer Result.</summary>
sealed class RecordingNavigator(IServiceProvider services) : IMyNavigator
{
    public List<string> Routes { get; } = [];
    /// <summary>
    /// When Result is null, NavigateAsync answers None; otherwise it answers Some(Result), which is
    /// how a page receives a dialog's entered value.
    /// </summary>
    public object? Result { get; set; }
    public Action<object?>? Shown { get; set; }
    public IServiceProvider Services => services;

    public Task<Option<object>> NavigateAsync(object sender, RouteMap route, string qualifier, object? data, CancellationToken cancellation)
    {
        // Only the route path is recorded; the data goes to Shown, so a test can capture what the
        // page passed along.
        Routes.Add(route.Path);
        Shown?.Invoke(data);
        return Task.FromResult(Result == null ? Option<object>.None() : Option<object>.Some(Result));
    }

    /// <summary>
    /// Going back is recorded as "back", and NavigateBackOrHomeAsync goes through here as well.
    /// </summary>
    public Task<NavigationResponse?> NavigateBackAsync(object sender, string qualifier, object? data) { Routes.Add("back"); return Task.FromResult<NavigationResponse?>(new()); }
    /// <summary>
    /// Content dialogs are not recorded and always answer None.
    /// </summary>
    public Task<ContentDialogResult> ShowDialogAsync(ContentDialog dialog) => Task.FromResult(ContentDialogResult.None);
    public Task NavigateBackOrHomeAsync(object sender, object? data = null) => NavigateBackAsync(sender, "", data);
}

[Collection("sACN port 5568")]
public class PageViewModelTests(ProgramHostFixture program) : IClassFixture<ProgramHostFixture>
{
    IServiceProvider Services => program.Host.Services;

    /// <summary>
    /// The args fill the matching constructor parameters; every other parameter comes from the
    /// host's services.
    /// </summary>
    Task<T> Create<T>(params object[] args) => TestUiThread.Run(() => ActivatorUtilities.CreateInstance<T>(Services, args));

    static async Task WaitFor(Func<bool> condition)
    {
        // Up to 100 polls of 50 ms; the final assert checks the condition once more so a timeout
        // fails with a message.
        for (var i = 0; i < 100 && !condition(); i++) await Task.Delay(50);
        Assert.True(condition());
    }

    [Fact]
    public async Task SettingsListTheRunningDeviceKeepItUnlicensedAndSaveAnEnteredLevel()
    {
        // Result 40 answers the InputInteger dialog, and that value is then saved as the backlight
        // brightness.
        var navigator = new RecordingNavigator(Services) { Result = 40 };
        var populator = Services.GetRequiredService<SettingsListPopulator>();
        await populator.PopulateSettings(navigator);
        var vm = await Create<SettingsViewModel>(navigator, populator);
        var config = Services.GetRequiredService<IConfigManager>();
        SettingItem Item(string key) => vm.SettingItems.Single(x => x.Key == key);

        Assert.Equal(config.CurrentHardwareId, Item("Hardware ID").Value);
        // A fresh data folder holds no licence.
        Assert.Equal("Unlicensed (demo)", Item("Licence").Value);

        // The command is awaited as IAsyncRelayCommand so the dialog and the save have finished
        // before the asserts.
        await ((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)Item("Backlight brightness").Command).ExecuteAsync(null);
        Assert.Equal("InputInteger", navigator.Routes.Single());
        Assert.Equal(40, config.CurrentHostConfig.BacklightBrightness);
    }

    [Fact]
    public async Task BackFromASubListShowsItsParentListAgain()
    {
        var navigator = new RecordingNavigator(Services);
        var root = Services.GetRequiredService<SettingsListPopulator>();
        await root.PopulateSettings(navigator);
        var first = root.Current;
        SettingsListPopulator? shown = null;
        // When the Network sub-list opens, its populator travels as navigation data and is caught
        // here.
        navigator.Shown = data => shown = data as SettingsListPopulator;

        await ((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)first.Items.Single(x => x.Key == "Network").Command).ExecuteAsync(null);
        var network = await Create<SettingsViewModel>(navigator, shown!);
        Assert.Equal("Network", network.Title);

        await ((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)network.BackCommand).ExecuteAsync(null);
        // Both routes are "Settings": one opens Network and one returns to the parent. Going back
        // shows the root populator again with a new Current list, not through NavigateBackAsync.
        Assert.Equal(["Settings", "Settings"], navigator.Routes);
        Assert.Same(root, shown);
        Assert.NotSame(first, root.Current);
    }

    [Fact]
    public async Task ReleaseAndUpdatePagesReportTheRefusedReleasePortal()
    {
        var navigator = new RecordingNavigator(Services);
        var release = await Create<ReleaseViewModel>(navigator);
        var update = await Create<UpdateViewModel>(navigator);

        // Both subtitles are set asynchronously once fetching the release list has failed.
        await WaitFor(() => release.SubTitle != null && update.SubTitle != null);
        Assert.StartsWith("Unable to get list of releases", release.SubTitle);
        Assert.StartsWith("Unable to get list of releases", update.SubTitle);
        Assert.Equal(Visibility.Collapsed, update.ListVisibility);
    }

    [Fact]
    public async Task PeripheralsShowAMonitoredDeviceThatIsNotFoundAsOffline()
    {
        var storage = Services.GetRequiredService<IStorageManager>();
        await storage.SaveMonitoredDevice(new MonitoredDeviceInfo { Name = "Stage node", DeviceKey = "manual:127.0.0.9", DeviceType = PeripheralDeviceTypes.ArtNet, Enabled = true });
        // Reloading makes the monitor pick up the saved device before the page is built.
        await Services.GetRequiredService<IDeviceMonitorService>().ReloadAsync();

        var vm = await Create<PeripheralViewModel>(new RecordingNavigator(Services));

        var row = Assert.Single(vm.AboutItems.OfType<AboutItem>(), x => x.InternalId == "manual:127.0.0.9");
        Assert.Equal("Offline", row.StatusIndicator);
        // The device's row must be placed under a header item.
        Assert.IsType<AboutHeaderItem>(vm.AboutItems[vm.AboutItems.IndexOf(row) - 1]);
    }

    [Fact]
    public async Task BusyScreenShowsTheStatusOnceThereIsOneAndIgnoresTheKnob()
    {
        var navigator = new RecordingNavigator(Services);
        var model = new BusyModel("Restoring backup...");
        var vm = await Create<BusyViewModel>(navigator, model);
        // Before any status has arrived, the status line is hidden.
        Assert.Equal(Visibility.Collapsed, vm.BusyStatusVisibility);

        model.Status.OnNext("Copying files");
        await WaitFor(() => vm.BusyStatusVisibility == Visibility.Visible);
        Assert.Equal("Copying files", vm.BusyStatus);
        // A long knob press must not navigate anywhere.
        await vm.SelectorPressedLong(null!);
        Assert.Empty(navigator.Routes);
    }

    [Fact]
    public async Task AdminPinUnlocksTheLockPageAndAWrongPinIsRefused()
    {
        var host = Services.GetRequiredService<IConfigManager>().CurrentHostConfig;
        // The first PIN prompt is answered with 9999, which must be refused and so cause no
        // "back".
        var navigator = new RecordingNavigator(Services) { Result = "9999" };
        var vm = await Create<LockViewModel>(navigator);
        host.ScreenUnlockPin = "2468"; // a host PIN makes the page ask for a PIN
        try
        {
            await ((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)vm.UnlockCommand).ExecuteAsync(null);
            navigator.Result = "1111"; // the admin's PIN on a fresh database
            await ((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)vm.UnlockCommand).ExecuteAsync(null);
        }
        finally { host.ScreenUnlockPin = ""; }
        // Two prompts, and one "back" only after the right PIN.
        Assert.Equal(["InputPin", "InputPin", "back"], navigator.Routes);
    }

    [Fact]
    public async Task ImagePageGoesBackOnAnyPress()
    {
        var navigator = new RecordingNavigator(Services);
        var vm = await Create<ImageViewModel>(navigator, new ImageModel { Title = "logo.png", ImagePath = "/tmp/logo.png" });

        await vm.SelectorPressedShort(null!);
        Assert.Equal(["back"], navigator.Routes);
    }

    [Fact]
    public async Task AssociateApplianceOffersTheClaimLinkOfThisHardware()
    {
        var vm = await Create<AssociateApplianceViewModel>(new RecordingNavigator(Services));

        Assert.Contains("r/claim", vm.ClaimUrl);
        Assert.Contains(Services.GetRequiredService<IConfigManager>().CurrentHardwareId, vm.ClaimUrl);
    }

    [Fact]
    public async Task FixturesMenuOpensAFixturesControlAndAnEnteredIntensityReachesTheFixture()
    {
        var storage = Services.GetRequiredService<IStorageManager>();
        // GetNextFixtureInstanceCode gives a code not yet used in the shared database.
        var saved = await storage.SaveFixtureInstance(new FixtureInstance { Name = "Stage par", Code = await storage.GetNextFixtureInstanceCode(), FixtureProfileId = 1, StartChannel = 1 });
        var navigator = new RecordingNavigator(Services) { Result = 40 };
        object? shown = null;
        navigator.Shown = data => shown = data;

        // The Fixtures action navigates to Menu2 with the fixtures Menu as data; choosing the
        // fixture then navigates to FixtureControl with its FixtureControlModel, both caught by
        // Shown.
        await (await Services.GetRequiredService<IMenuManager>().GetRootMenuItems(navigator)).Items.Single(x => x.Name == "Fixtures").Action!();
        await ((Menu)shown!).Items.Single(x => x.Name == "Stage par").Action!();
        var vm = await Create<FixtureControlViewModel>(navigator, (FixtureControlModel)shown!);
        await ((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)vm.SettingItems.Single(x => x.Key == "Intensity").Command).ExecuteAsync(null);

        Assert.Equal(["Menu2", "FixtureControl", "InputInteger"], navigator.Routes);
        // The entered 40 reaches the fixture as intensity 0.4, compared to three decimals.
        Assert.Equal(0.4, Services.GetRequiredService<IFixtureManager>().GetFixtureControlData(saved.Id).Modifier.Intensity, 3);
    }

    [Fact]
    public async Task ReleasedFixtureStaysReleasedWhenTheServerStateChangesLater()
    {
        var storage = Services.GetRequiredService<IStorageManager>();
        var fixtures = Services.GetRequiredService<IFixtureManager>();
        var saved = await storage.SaveFixtureInstance(new FixtureInstance { Name = "Back wash", Code = await storage.GetNextFixtureInstanceCode(), FixtureProfileId = 1, StartChannel = 20 });
        // The fixture manager builds control data for a new instance asynchronously, so the test
        // waits before reading it.
        await WaitFor(() => fixtures.GetFixtureControlData(saved.Id) != null);
        var vm = await Create<FixtureControlViewModel>(new RecordingNavigator(Services), new FixtureControlModel { Title = "Back wash", InstanceId = saved.Id, Modifier = new(fixtures.GetFixtureControlData(saved.Id).Modifier) });
        // Pure red (255 of 255) gives the fixture a Red modifier of 1.
        vm.Color = Windows.UI.Color.FromArgb(255, 255, 0, 0);
        Assert.Equal(1, fixtures.GetFixtureControlData(saved.Id).Modifier.Red);

        await ((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)vm.SettingItems.Single(x => x.Key == "Release Control").Command).ExecuteAsync(null);
        storage.MasterDimmer = 0.8; // a later change of the server state reaches the page
        try
        {
            // For 20 × 50 ms after the release, Red must stay 0 even though the dimmer change
            // pushes a new server state.
            for (var i = 0; i < 20; i++) { await Task.Delay(50); Assert.Equal(0, fixtures.GetFixtureControlData(saved.Id).Modifier.Red); }
        }
        finally { storage.MasterDimmer = 1; }
    }

    [Fact]
    public async Task FaderGoesBackToItsReturnChannelOnTheUiThread()
    {
        // The fader is created on the thread named "test-ui", and the handler records the thread
        // each change is raised on.
        var fader = await TestUiThread.Run(() => new MenuFaderViewModel(Services.GetRequiredService<IControlValueManager>()));
        string? raisedOn = null;
        fader.PropertyChanged += (_, _) => raisedOn = Thread.CurrentThread.Name;
        // Switching moves from House (value 1) to Stage; raisedOn is reset inside the same
        // UI-thread call so that only changes raised later are counted.
        await TestUiThread.Run(() => { fader.AddLevelControl("house", "House", 1, ""); fader.AddLevelControl("stage", "Stage", null, ""); fader.SwitchCommand.Execute(null); return raisedOn = null; });

        await WaitFor(() => raisedOn != null); // the return timer of one second has run out
        Assert.Equal("House", fader.SwitchHeader);
        Assert.Equal("test-ui", raisedOn);
    }
}

/// <summary>The Shell's popups in a real window: asked for from a thread that is not the UI thread, they open on it.</summary>
[Collection("dev-server client")]
public class ShellPopupTests(Mcp.McpAppHost app, ProgramHostFixture program) : IClassFixture<Mcp.McpAppHost>, IClassFixture<ProgramHostFixture>
{
    [Fact]
    public async Task LicenseNagRequestedOffTheUiThreadOpensTheNagPage()
    {
        var services = program.Host.Services;
        // The lifetime is never started.
        var notRunning = new LifetimeControl(NullLogger<LifetimeControl>.Instance, new ApplicationLifetime(NullLogger<ApplicationLifetime>.Instance)); // no start page
        var frame = await app.OnUi(() => (Frame)(app.Window.Content = new Frame()));
        // The Shell view model is built on the UI thread around a navigator for the new frame, so
        // it is in place when the nag is raised.
        await app.OnUi(() => ActivatorUtilities.CreateInstance<ShellViewModel>(services, new MyNavigator(services, frame), notRunning));
        var config = services.GetRequiredService<IConfigManager>();
        var before = Environment.GetEnvironmentVariable("RALRITIA_DATA_FOLDER");
        Environment.SetEnvironmentVariable("RALRITIA_DATA_FOLDER", program.DataFolder); // the startup count lives in the program's data folder
        try
        {
            for (var i = 0; i < 2; i++) config.IncrementStartupCount(); // the third start of an unlicensed device
            await Task.Run(config.EvaluateLicenseNag); // raised off the UI thread, as the start-up does
        }
        finally { Environment.SetEnvironmentVariable("RALRITIA_DATA_FOLDER", before); }
        LicenseNagPage? nag = null;
        // Polls the frame's open popups for up to 100 × 50 ms until the nag page shows.
        for (var i = 0; i < 100 && nag == null; i++)
        {
            await Task.Delay(50);
            nag = await app.OnUi(() => VisualTreeHelper.GetOpenPopupsForXamlRoot(frame.XamlRoot).Select(p => p.Child).OfType<LicenseNagPage>().FirstOrDefault());
        }
        var viewModel = await app.OnUi(() => { nag?.Hide(); return nag?.DataContext; }); // the window is shared with later tests
        Assert.IsType<LicenseNagViewModel>(viewModel);
    }
}
