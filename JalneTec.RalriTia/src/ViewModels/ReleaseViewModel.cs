/*
 * Shows the list of releases fetched from the io manager, with a subtitle naming the running
 * version. The constructor starts LoadData without awaiting it. LoadData fills SubTitle and
 * ReleaseItems and then raises change notifications, so the bound visibility properties switch
 * from the placeholder to the list. If loading fails, ReleaseItems stays null and SubTitle shows
 * an error message instead. On macOS a short press on a release other than the current one opens
 * the downloads page, and a long press on any item goes back.
 */
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Interfaces;
using Windows.System;
using Windows.Storage;
using Uno.Extensions.Navigation;
using MyNavigator = JalneTec.RalriTia.Services.IMyNavigator;
using Microsoft.UI.Xaml.Controls;
using CommunityToolkit.Mvvm.Input;
using JalneTec.WelvaLio;
using Microsoft.Extensions.Options;
using JalneTec.WelvaLio.Contract;
using System.Reactive.Concurrency;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Models;

namespace JalneTec.RalriTia.ViewModels;

[Bindable]
public class ReleaseViewModel : BaseViewModel, IItemSelector
{
    private const string MacDownloadsUrl = "https://downloads.example/mac.html";
    /// <summary>
    /// Release links are offered only on a macOS deployment; this flag sets the subtitle wording
    /// and gates SelectorPressedShort.
    /// </summary>
    public bool IsReleaseLinkSupported => PlatformEnvironment.Current.Deployment == DeploymentEnvironment.macOS;

    public ReleaseViewModel(
        ILogger<ReleaseViewModel> logger,
        IScheduler scheduler,
        IIoManager ioManager,
        MyNavigator navigator,
        IConfigManager configManager,
        PortOperationManager portOperationManager,
        ISessionManager sessionManager,
        IStorageManager storageManager,
        IMenuManager menuManager,
        IOutputManager outputManager,
        IMenuFocusManager menuFocusManager) : base(logger, scheduler, ioManager, configManager, portOperationManager, sessionManager, storageManager, menuFocusManager, menuManager, outputManager, navigator)
    {
        BackCommand = new AsyncRelayCommand(() => this.navigator.NavigateBackOrHomeAsync(this));
        // The task is not awaited, so the view model exists before releases arrive; LoadData wraps
        // its whole body in a try and handles any exception itself.
        LoadData();
        log.LogInformation("ReleaseViewModel created");
    }

    async Task LoadData()
    {
        try
        {
            var result = await ioManager.GetReleases();
            // An empty current version leaves SubTitle null, so SubTitleVisibility stays
            // Collapsed.
            if (!string.IsNullOrEmpty(result.CurrentVersion))
            {
                SubTitle = IsReleaseLinkSupported
                    ? $"Currently running {result.CurrentVersion}. Tap a release below to open download page."
                    : $"Currently running {result.CurrentVersion}.";
                // SubTitle is a plain auto-property, so its change and the change of the derived
                // SubTitleVisibility are raised by hand.
                OnPropertyChanged(nameof(SubTitle));
                OnPropertyChanged(nameof(SubTitleVisibility));
            }
            ReleaseItems = result.Releases
                .Select(x=>new ReleaseModel(x))
                .ToList();
            // ListVisibility and ListVisibilityInverse are computed from ReleaseItems, so they are
            // raised with it, through the injected scheduler.
            scheduler.Schedule(() =>
            {
                OnPropertyChanged(nameof(ReleaseItems));
                OnPropertyChanged(nameof(ListVisibility));
                OnPropertyChanged(nameof(ListVisibilityInverse));
            });
            log.LogDebug("List of {ReleaseCount} releases loaded", ReleaseItems.Count);
        }
        catch (Exception ex)
        {
            // An AggregateException is unwrapped so that the log shows the underlying cause and
            // its message.
            var inner = ex is AggregateException aggEx ? aggEx.InnerException : ex;
            log.LogWarning(inner, "Failed to get list of releases: {Message}", inner.Message);
            // ReleaseItems is left null here, so ListVisibilityInverse stays Visible and the list
            // stays hidden.
            SubTitle = "Unable to get list of releases, make sure you're connected to the internet.";
            OnPropertyChanged(nameof(SubTitle));
            OnPropertyChanged(nameof(SubTitleVisibility));
        }
    }

    public string? SubTitle { get; set; }
    public Visibility SubTitleVisibility => string.IsNullOrEmpty(SubTitle) ? Visibility.Collapsed : Visibility.Visible;
    /// <summary>
    /// Null means not loaded yet; an empty list still counts as loaded and shows the list.
    /// </summary>
    public Visibility ListVisibility => ReleaseItems == null ? Visibility.Collapsed : Visibility.Visible;
    public Visibility ListVisibilityInverse => ReleaseItems == null ? Visibility.Visible : Visibility.Collapsed;
    
    public IList<ReleaseModel> ReleaseItems { get; private set; }

    public async Task SelectorPressedShort(DependencyObject focusItem)
    {
        if (!IsReleaseLinkSupported)
            return;
        // Only elements whose DataContext is a ReleaseModel react, and the current release is
        // skipped; every other release opens the same page.
        if (focusItem is FrameworkElement fe && fe.DataContext is ReleaseModel item)
        {
            if (item.IsCurrent)
                return;

            // The browser call runs on the thread pool, so awaiting it does not block the UI
            // thread.
            await Task.Run(() => BaseIoManager.OpenBrowser(MacDownloadsUrl));
        }
    }

    /// <summary>
    /// A long press ignores the focused item and runs BackCommand, which goes back or home.
    /// </summary>
    public Task SelectorPressedLong(DependencyObject focusItem)
    {
        BackCommand.Execute(null);
        return Task.CompletedTask;
    }
}
