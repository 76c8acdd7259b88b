/*
 * Backs the cue player panel. Two commands pass fade-out and stop to the storage manager, and four
 * setting commands open integer or decimal input dialogs through an Uno navigator, which must be
 * supplied through SetNavigator before they run. The descriptions are computed on read from
 * storage manager values, so each setter raises its own property change. Storage state changes
 * refresh only the dimmer text. Dispose ends the storage subscription.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;

using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;

using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public class CuePlayerViewModel : ObservableObject, IDisposable
{
	private readonly ILogger log;

	private readonly IStorageManager storageManager;
	/// <summary>
	/// Null until SetNavigator is called, and the dialog commands use it without a check.
	/// </summary>
	private Uno.Extensions.Navigation.INavigator? navigator;

	private readonly IConfigManager configManager;
	/// <summary>
	/// Holds subscriptions for Dispose. Clearing the list afterwards means each subscription is
	/// disposed only once.
	/// </summary>
	protected List<IDisposable> disposables = new List<IDisposable>();

	public CuePlayerViewModel(ILogger<CuePlayerViewModel> logger, IStorageManager storageManager,
		IConfigManager configManager, IScheduler scheduler)
	{
		log = logger;
		this.storageManager = storageManager;
		this.configManager = configManager;

		FadeOutCommand = new AsyncRelayCommand(async () => await this.storageManager.FadeOutCue());
		StopCommand = new AsyncRelayCommand(async () => await this.storageManager.StopFilePlayback());
		SetLoopCommand = new AsyncRelayCommand(OnSetLoopCommand);
		SetMasterDimmerCommand = new AsyncRelayCommand(OnSetMasterDimmerCommand);
		SetFadeInCommand = new AsyncRelayCommand(OnSetFadeInCommand);
		SetFadeOutCommand = new AsyncRelayCommand(OnSetFadeOutCommand);

		// The master dimmer can change outside this panel, so every storage state change re-reads
		// its description on the scheduler.
		disposables.Add(storageManager.CurrentStateChanged.ObserveOn(scheduler).Subscribe(s =>
		{
			OnPropertyChanged(nameof(MasterDimmerDescription));
		}));
	}

	public void SetNavigator(Uno.Extensions.Navigation.INavigator navigator)
	{
		this.navigator = navigator;
	}

	public ICommand FadeOutCommand { get; private set; }
	public ICommand StopCommand { get; private set; }
	public ICommand SetLoopCommand { get; private set; }
	public ICommand SetMasterDimmerCommand { get; private set; }
	public ICommand SetFadeInCommand { get; private set; }
	public ICommand SetFadeOutCommand { get; private set; }

	public Visibility MasterDimmerVisibility => configManager.CurrentOutputConfig.MasterDimmerAppliedToCues ? Visibility.Visible : Visibility.Collapsed;
	/// <summary>
	/// Zero or a negative value means looping forever. For example, 1 reads "1 time" and 3 reads "3
	/// times".
	/// </summary>
	public string LoopDescription => storageManager.DefaultCueLoop <= 0 ? "Forever" : (storageManager.DefaultCueLoop == 1 ? "1 time" : $"{storageManager.DefaultCueLoop} times");

	/// <summary>
	/// The dimmer is held as a fraction and shown as a whole percentage, so 0.75 shows as 75
	/// percent.
	/// </summary>
	public string MasterDimmerDescription => storageManager.MasterDimmer.ToString("P0");

	/// <summary>
	/// Milliseconds are shown as seconds with one decimal, so 1500 ms reads "1.5 s".
	/// </summary>
	public string FadeInDescription => $"{TimeSpan.FromMilliseconds(storageManager.DefaultCueFadeInDurationMS).TotalSeconds:N1} s";
	public string FadeOutDescription => $"{TimeSpan.FromMilliseconds(storageManager.DefaultCueFadeOutDurationMS).TotalSeconds:N1} s";

	private async Task OnSetLoopCommand()
	{
		var model = new InputIntegerModel()
		{
			Title = "Loop (0 = forever)",
			InitialValue = storageManager.DefaultCueLoop,
			MinValue = 0,
			MaxValue = 100
		};

		var auxV = await navigator.NavigateRouteForResultAsync<int?>(this, "InputInteger", Qualifiers.Dialog, model).AsResult();
		// A cancelled dialog gives no value and leaves the loop count unchanged. Only an accepted
		// value is stored and then saved to the system state.
		if (auxV.IsSome(out var v))
		{
			storageManager.DefaultCueLoop = v.Value;
			OnPropertyChanged(nameof(LoopDescription));
			await storageManager.SaveSystemState();
		}
	}

	private async Task OnSetMasterDimmerCommand()
	{
		// The dialog works in whole percent, so the fraction is scaled by 100 and truncated: 0.755
		// opens at 75. Each change in the dialog is written back at once as value/100, with null
		// treated as 0, so the dimmer already holds the last value when the dialog closes.
		var model = new InputIntegerModel()
		{
			Title = "Master Dimmer",
			InitialValue = (int)(storageManager.MasterDimmer * 100),
			MinValue = 0,
			MaxValue = 100,
			RealtimeUpdateAction = v =>
			{
				storageManager.MasterDimmer = v.GetValueOrDefault() / 100.0;
			},
		};

		var auxV = await navigator.NavigateRouteForResultAsync<int?>(this, "InputInteger", Qualifiers.Dialog, model).AsResult();
		// Refreshes the description once the dialog closes, after the live updates above.
		OnPropertyChanged(nameof(MasterDimmerDescription));
	}

	private async Task OnSetFadeInCommand()
	{
		// The duration is stored in milliseconds but edited in seconds, from 0 to 10 in steps of
		// 0.1.
		var model = new InputDecimalModel()
		{
			Title = "Fade IN Duration",
			InitialValue = storageManager.DefaultCueFadeInDurationMS / 1000.0,
			MinValue = 0,
			MaxValue = 10,
			StepSize = 0.1,
			DecimalPlaces = 1,
			Units = "s"
		};

		var auxV = await navigator.NavigateRouteForResultAsync<double?>(this, "InputDecimal", Qualifiers.Dialog, model).AsResult();
		if (auxV.IsSome(out var v))
		{
			// Converts back by truncating, so 2.5 s becomes 2500 ms. A cancelled dialog keeps the
			// old value.
			storageManager.DefaultCueFadeInDurationMS = (int)(v.Value * 1000);
			OnPropertyChanged(nameof(FadeInDescription));
		}
	}

	private async Task OnSetFadeOutCommand()
	{
		var model = new InputDecimalModel()
		{
			Title = "Fade OUT Duration",
			InitialValue = storageManager.DefaultCueFadeOutDurationMS / 1000.0,
			MinValue = 0,
			MaxValue = 10,
			StepSize = 0.1,
			DecimalPlaces = 1,
			Units = "s"
		};

		var auxV = await navigator.NavigateRouteForResultAsync<double?>(this, "InputDecimal", Qualifiers.Dialog, model).AsResult();
		if (auxV.IsSome(out var v))
		{
			storageManager.DefaultCueFadeOutDurationMS = (int)(v.Value * 1000);
			OnPropertyChanged(nameof(FadeOutDescription));
		}
	}

	public void Dispose()
	{
		disposables.ForEach(x => x.Dispose());
		disposables.Clear();
	}
}
