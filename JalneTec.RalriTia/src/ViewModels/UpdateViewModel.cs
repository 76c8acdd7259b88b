/*
 * Loads the release list from the io manager, turns the managed, source, auto-upgrade and channel
 * fields of the result into one subtitle, and shows the releases for selection. A short press on a
 * release other than the running one asks for confirmation, then asks the io manager to upgrade to
 * that release and reports the outcome in a dialog. The confirm wording depends on the managed
 * flag that LoadData stores, and a long press navigates back.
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
public class UpdateViewModel : BaseViewModel, IItemSelector
{
    /// <summary>
    /// Stays false until a load succeeds, and is set on each successful load from the result's
    /// Managed flag.
    /// </summary>
    private bool isManaged;

    public UpdateViewModel(
        ILogger<UpdateViewModel> logger,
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
        // Not awaited, so the constructor returns before the list arrives. LoadData catches its
        // own errors and raises its change notifications later through the scheduler.
        LoadData();
        log.LogInformation("UpdateViewModel created");
    }

    async Task LoadData()
    {
        try
        {
            var result = await ioManager.GetReleases();
            // Remembered for the confirm text, since a managed device gets pinned to the chosen
            // release.
            isManaged = result.Managed;
            var sb = new System.Text.StringBuilder();
            if (result.Managed)
            {
                // Exactly one managed-state sentence is chosen: a device pin wins over
                // auto-upgrade, then a generic managed note.
                if (result.Source == "device-pin")
                    sb.Append($"Pinned to {result.TargetVersion} by your DMX Core portal. ");
                else if (result.AutoUpgrade)
                {
                    // For example, a managed, auto-upgrading device on channel EDGE running
                    // version X ends with "Auto-upgrade: following the EDGE channel — updates on
                    // every internal build. Currently running X. Select version below to upgrade."
                    sb.Append($"Auto-upgrade: following the {result.CurrentChannel} channel");
                    // Each appended sentence ends with a space so the next one reads on; the final
                    // Trim removes any trailing space.
                    sb.Append(result.CurrentChannel == "EDGE" ? " — updates on every internal build. " : ". ");
                }
                else
                    sb.Append("Managed by your DMX Core portal. ");
            }
            else if (PlatformEnvironment.Current.IsBalena)
            {
                // An unmanaged device gets a note only when the platform reports IsBalena.
                // Otherwise the subtitle holds at most the version sentence.
                sb.Append("Not linked to a DMX Core portal account — showing raw fleet builds. ");
            }
            if (!string.IsNullOrEmpty(result.CurrentVersion))
                sb.Append($"Currently running {result.CurrentVersion}. Select version below to upgrade.");
            // An empty builder yields an empty SubTitle, which SubTitleVisibility collapses.
            SubTitle = sb.ToString().Trim();
            // ReleaseItems is only assigned here. If GetReleases throws, it keeps its previous
            // value, which is null on the first load, so the list stays hidden.
            ReleaseItems = result.Releases
                .Select(x=>new ReleaseModel(x))
                .ToList();
            // Notifications go through the scheduler so bindings update on its thread after the
            // await.
            scheduler.Schedule(() =>
            {
                OnPropertyChanged(nameof(SubTitle));
                OnPropertyChanged(nameof(SubTitleVisibility));
                OnPropertyChanged(nameof(ReleaseItems));
                OnPropertyChanged(nameof(ListVisibility));
                OnPropertyChanged(nameof(ListVisibilityInverse));
            });
            log.LogDebug("List of {ReleaseCount} releases loaded", ReleaseItems.Count);
        }
        catch (Exception ex)
        {
            // Logs the first inner exception of an AggregateException, so the log shows the
            // underlying cause rather than the wrapper.
            var inner = ex is AggregateException aggEx ? aggEx.InnerException : ex;
            log.LogWarning(inner, "Failed to get list of releases: {Message}", inner.Message);
            SubTitle = "Unable to get list of releases, make sure you're connected to the internet.";
            // The failure path also re-raises the list visibilities so the hidden list and its
            // inverse element update together with the error subtitle.
            scheduler.Schedule(() =>
            {
                OnPropertyChanged(nameof(SubTitle));
                OnPropertyChanged(nameof(SubTitleVisibility));
                OnPropertyChanged(nameof(ListVisibility));
                OnPropertyChanged(nameof(ListVisibilityInverse));
            });
        }
    }

    public string? SubTitle { get; set; }
    public Visibility SubTitleVisibility => string.IsNullOrEmpty(SubTitle) ? Visibility.Collapsed : Visibility.Visible;
    /// <summary>
    /// Null means no load has succeeded yet.
    /// </summary>
    public Visibility ListVisibility => ReleaseItems == null ? Visibility.Collapsed : Visibility.Visible;
    public Visibility ListVisibilityInverse => ReleaseItems == null ? Visibility.Visible : Visibility.Collapsed;
    
    public IList<ReleaseModel> ReleaseItems { get; private set; }

    public async Task SelectorPressedShort(DependencyObject focusItem)
    {
        // Only elements whose DataContext is a ReleaseModel react. Any other focus target is
        // ignored.
        if (focusItem is FrameworkElement fe && fe.DataContext is ReleaseModel item)
        {
            if (item.IsCurrent)
                return;

            // For a managed device and release 2.1, this reads "Switch to 2.1? The device will be
            // pinned to it (auto-upgrade turns off) and restarts."
            var message = isManaged
                ? $"Switch to {item.Version}? The device will be pinned to it (auto-upgrade turns off) and restarts."
                : $"Upgrade to {item.Version}?";

            // Nothing happens unless the user confirms.
            bool upgrade = await menuFocusManager.DisplayConfirmYesNo(this, navigator, "Upgrade Device", message);
            if (upgrade)
            {
                try
                {
                    // The upgrade is requested by the release's Id, while the dialogs show its
                    // Version.
                    await ioManager.UpgradeToRelease(item.Id);
                }
                catch (Exception ex)
                {
                    log.LogWarning(ex, "Upgrade to {Version} failed: {Message}", item.Version, ex.Message);
                    // An InvalidOperationException's message is shown to the user as it is. Any
                    // other exception gets a generic connectivity hint instead.
                    await menuFocusManager.DisplayDialog(this, navigator, "Upgrade Device",
                        ex is InvalidOperationException ? ex.Message : "Upgrade failed. Check the internet connection and try again.");
                    // Returning here keeps the "Upgrade started" dialog from showing after a
                    // failure.
                    return;
                }
                await menuFocusManager.DisplayDialog(this, navigator, "Upgrade Device", "Upgrade started. The app will close and restart shortly.");
            }
        }
    }

    /// <summary>
    /// A long press goes back whatever item has focus, without confirmation.
    /// </summary>
    public Task SelectorPressedLong(DependencyObject focusItem)
    {
        BackCommand.Execute(null);
        return Task.CompletedTask;
    }
}
