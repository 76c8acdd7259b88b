/*
 * Backs a preset player screen that shows and edits the master dimmer level and the default fade
 * duration held by the storage manager. Two commands open input dialogs through the navigator,
 * which must be supplied with SetNavigator before they run. Two other commands fade the master
 * dimmer to 0 or 1. Changes to the storage state raise a notice for the dimmer text on the
 * scheduler, and that subscription is released by Dispose.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Data;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.ViewModels;

[Bindable]
public class PresetPlayerViewModel :
    ObservableObject,
    IDisposable
{
    private readonly ILogger log;
    private readonly IStorageManager storageManager;
    private INavigator? navigator;
    private readonly IConfigManager configManager;

    /// <summary>
    /// Holds the subscriptions made in the constructor until Dispose releases them.
    /// </summary>
    protected List<IDisposable> disposables = new List<IDisposable>();

    public ICommand SetFadeCommand { get; private set; }
    public ICommand SetMasterDimmerCommand { get; private set; }
    public ICommand FadeToBlackCommand { get; private set; }
    public ICommand FadeTo100Command { get; private set; }

    public PresetPlayerViewModel(
        ILogger<PresetPlayerViewModel> logger,
        IStorageManager storageManager,
        IConfigManager configManager,
        System.Reactive.Concurrency.IScheduler scheduler)
    {
        log = logger;
        this.storageManager = storageManager;
        this.configManager = configManager;
        SetFadeCommand = new AsyncRelayCommand(OnSetFadeCommand);
        SetMasterDimmerCommand = new AsyncRelayCommand(OnSetMasterDimmerCommand);

        FadeToBlackCommand = new AsyncRelayCommand(async () =>
            await this.storageManager.FadeMasterDimmer(null, 0));
        FadeTo100Command = new AsyncRelayCommand(async () =>
            await this.storageManager.FadeMasterDimmer(null, 1));

        // Refreshes only the dimmer text; FadeDescription is raised by the fade command itself
        // after it changes the value.
        disposables.Add(this.storageManager.CurrentStateChanged
            .ObserveOn(scheduler)
            .Subscribe((s) => OnPropertyChanged("MasterDimmerDescription")));
    }

    public void SetNavigator(INavigator navigator) => this.navigator = navigator;

    /// <summary>
    /// The dimmer is a fraction shown as a whole percentage, so 0.75 formats as 75 percent, with a
    /// sign that depends on culture.
    /// </summary>
    public string MasterDimmerDescription => storageManager.MasterDimmer.ToString("P0");
    /// <summary>
    /// The stored milliseconds are shown in seconds to one decimal place: 1500 becomes "1.5 s".
    /// </summary>
    public string FadeDescription =>
        $"{TimeSpan.FromMilliseconds(storageManager.DefaultFadeDurationMS).TotalSeconds:N1} s";

    private async Task OnSetMasterDimmerCommand()
    {
        // The dialog edits a 0–100 integer while the dimmer stays a 0–1 fraction. The realtime
        // action applies each value live, with null treated as 0, so the dimmer already holds the
        // final value when the dialog closes and its result can be discarded.
        var model = new InputIntegerModel
        {
            Title = "Master Dimmer",
            InitialValue = (int)(storageManager.MasterDimmer * 100),
            MinValue = 0,
            MaxValue = 100,
            RealtimeUpdateAction = v => storageManager.MasterDimmer = (v ?? 0) / 100.0
        };
        _ = await navigator!.NavigateRouteForResultAsync<int?>(this, "InputInteger", "!", model)
            .AsResult();
        OnPropertyChanged("MasterDimmerDescription");
    }

    private async Task OnSetFadeCommand()
    {
        var model = new InputDecimalModel
        {
            Title = "Fade Duration",
            InitialValue = storageManager.DefaultFadeDurationMS / 1000.0,
            MinValue = 0,
            MaxValue = 10,
            StepSize = 0.1,
            DecimalPlaces = 1,
            Units = "s"
        };
        var result = await navigator!.NavigateRouteForResultAsync<double?>(this, "InputDecimal", "!", model)
            .AsResult();
        // A cancelled dialog yields no value and leaves the fade unchanged. Otherwise seconds
        // become milliseconds, truncated by the cast, so 2.5 becomes 2500.
        if (result.IsSome(out var value))
        {
            storageManager.DefaultFadeDurationMS = (int)(value!.Value * 1000);
            OnPropertyChanged("FadeDescription");
        }
    }

    public void Dispose()
    {
        // Clearing after disposing means a second Dispose call does not dispose the same
        // subscription again.
        disposables.ForEach((x) => x.Dispose());
        disposables.Clear();
    }
}
