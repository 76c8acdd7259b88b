// The home page: logo, product and show name, what plays now, the schedules' status and the link to the configuration issues.
using System.Reactive.Concurrency;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.ViewModels;

[Bindable]
public class HomeViewModel : BaseViewModel, IItemSelector
{
    /// <summary>
    /// Set by a long press or SetPlayDetailsVisible. It is ORed with the playing state, so details
    /// also show while anything plays.
    /// </summary>
    bool playDetailsVisible;

    public HomeViewModel(ILogger<HomeViewModel> logger, IScheduler scheduler, IIoManager ioManager, IConfigManager configManager, PortOperationManager portOperationManager,
        ISessionManager sessionManager, IStorageManager storageManager, IMenuFocusManager menuFocusManager, IMenuManager menuManager, IOutputManager outputManager, IMyNavigator navigator)
        : base(logger, scheduler, ioManager, configManager, portOperationManager, sessionManager, storageManager, menuFocusManager, menuManager, outputManager, navigator)
    {
        // Two logo variants, 800x300 and 800x105, are loaded once through the cache with size key
        // 800.
        var logo = IconHelper.GetIconName(log, "home-logo", configManager.CurrentHostConfig.ImageFolder, 800, 300, "jalnetec_logo_large.png");
        LogoImage800x300 = ImageSourceCache.Get(logo, 800);
        LogoImage800x105 = ImageSourceCache.Get(IconHelper.GetIconName(log, "home-logo", configManager.CurrentHostConfig.ImageFolder, 800, 105, "jalnetec_logo_large.png"), 800);
        ConfigIssueCommand = new AsyncRelayCommand(() => navigator.NavigateRouteAsync(this, "ConfigIssue"));
        // Back here opens the menu route with the Menu of MenuPage.InitialViewModel; that Menu is
        // null when there is no initial view model.
        BackCommand = new AsyncRelayCommand(() => navigator.NavigateRouteAsync(this, "Menu", data: Views.MenuPage.InitialViewModel?.Menu));
        // Adds the play-dependent properties to the base status refresh. PlayDetails, including
        // its position text, is recomputed only on these status changes or on
        // SetPlayDetailsVisible.
        disposables.Add(portOperationManager.OperationStatus.ObserveOn(scheduler).Subscribe(_ =>
            Refresh(nameof(PlayDetails), nameof(LogoVisible), nameof(PlayDetailsVisible), nameof(ScheduleInfo), nameof(ScheduleInfoVisible))));
        disposables.Add(configManager.ConfigUpdated.ObserveOn(scheduler).Subscribe(_ => Refresh(nameof(ShowName), nameof(ShowNameVisible), nameof(ConfigIssueLinkVisible))));
    }

    public ImageSource? LogoImage800x300 { get; }
    public ImageSource? LogoImage800x105 { get; }
    public string ProductName => configManager.ProductName;
    public Visibility ProductNameUnderLogoVisible => Show(configManager.CurrentHostConfig.ShowProductNameWhenIdle);
    public string ShowName => configManager.CurrentHostConfig.ShowName;
    public Visibility ShowNameVisible => Show(!string.IsNullOrEmpty(ShowName));

    OperationStatus? Operation => portOperationManager.OperationStatus.Value;
    /// <summary>The play details show while something plays, or after the logo is tapped.</summary>
    public Visibility PlayDetailsVisible => Show(playDetailsVisible || Operation?.IsAnyPlaying == true);
    /// <summary>
    /// The logo and the play details are never both visible.
    /// </summary>
    public Visibility LogoVisible => Show(PlayDetailsVisible != Visibility.Visible);

    public object PlayDetails
    {
        get
        {
            var details = Operation?.GetOutputDetails(true, out var playing);
            // PlayDetails is typed object because it can return two shapes. With nothing
            // non-fixture playing it returns a plain string: the output details, or "Idle" when
            // those are null or empty. Otherwise it returns a PlayDetailsModel.
            if (Operation?.GetLastNonFixturePlayingData() is not { } p) return string.IsNullOrEmpty(details) ? "Idle" : details;
            // Elapsed time since the item started, with both sides in UTC.
            var position = DateTime.UtcNow - p.Started.ToUniversalTime();
            // Duration is held in milliseconds, and a missing duration stays null so the progress
            // bar hides.
            var duration = p.Duration is { } d ? TimeSpan.FromMilliseconds(d.Value) : (TimeSpan?)null;
            // The progress percent is capped at 100. For example, 90 s into 180 s gives 50, and
            // 200 s into 180 s gives min(100, 111.1), which is 100. A zero or unknown duration
            // gives 0.
            return new PlayDetailsModel
            {
                OutputType = p.Type.ToString(),
                OutputContent = details ?? p.Name,
                PlayerDurationText = duration?.ToString(@"mm\:ss") ?? "",
                PlayerPositionText = position.ToString(@"mm\:ss"),
                PlayerPositionInt = duration is { TotalMilliseconds: > 0 } t ? (int)Math.Min(100, position / t * 100) : 0,
                PlayerPositionVisible = Show(duration != null),
            };
        }
    }

    /// <summary>
    /// Joins the schedules' non-empty status texts with ", ". "Running", "" and "Paused" give
    /// "Running, Paused", and no operation gives an empty string.
    /// </summary>
    public string ScheduleInfo => string.Join(", ", Operation?.Schedules.Values.Select(x => x.StatusText).Where(x => !string.IsNullOrEmpty(x)) ?? []);
    public Visibility ScheduleInfoVisible => Show(ScheduleInfo.Length > 0);

    public ICommand ConfigIssueCommand { get; }
    /// <summary>
    /// The link shows while the config manager reports any issue.
    /// </summary>
    public Visibility ConfigIssueLinkVisible => Show(configManager.ConfigIssues.Any());

    /// <summary>
    /// Refreshes PlayDetails too, so its text is current when it is shown.
    /// </summary>
    public void SetPlayDetailsVisible(bool visible)
    {
        playDetailsVisible = visible;
        Refresh(nameof(PlayDetails), nameof(PlayDetailsVisible), nameof(LogoVisible));
    }

    /// <summary>A press opens the menu; a long press shows the play details.</summary>
    public Task SelectorPressedShort(DependencyObject focusItem) { BackCommand.Execute(null); return Task.CompletedTask; }

    /// <summary>
    /// Each long press flips the tapped state. While something plays the details stay visible
    /// either way, because the playing state is ORed in.
    /// </summary>
    public Task SelectorPressedLong(DependencyObject focusItem) { SetPlayDetailsVisible(!playDetailsVisible); return Task.CompletedTask; }
}
