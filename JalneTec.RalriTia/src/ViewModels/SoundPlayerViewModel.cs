/*
 * Exposes playback commands, along with the loop count, master volume and fade durations held by
 * the storage manager, and display strings for each. Each setter command opens an input dialog
 * through the navigator and writes the returned value back to the storage manager. It then raises
 * the matching description change. SetNavigator must be called before those commands run. Storage
 * state changes are observed on the given scheduler to refresh the volume text, and Dispose ends
 * that subscription.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using System.Reactive.Concurrency;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.ViewModels
{
    [Bindable]
    public class SoundPlayerViewModel : ObservableObject, IDisposable
    {
        private readonly ILogger log;
        private readonly IStorageManager storageManager;
        /// <summary>
        /// Stays null until SetNavigator is called; the setter commands dereference it with !, so
        /// running them earlier throws a NullReferenceException.
        /// </summary>
        INavigator? navigator;
        readonly IConfigManager configManager;
        protected List<IDisposable> disposables = [];

        public SoundPlayerViewModel(ILogger<SoundPlayerViewModel> logger, IStorageManager storageManager, IConfigManager configManager, IScheduler scheduler)
        {
            log = logger;
            this.storageManager = storageManager;
            this.configManager = configManager;
            FadeOutCommand = new AsyncRelayCommand(async () => await this.storageManager.FadeOutSound());
            StopCommand = new AsyncRelayCommand(async () => await this.storageManager.StopSoundPlayback());
            SetLoopCommand = new AsyncRelayCommand(OnSetLoopCommand);
            SetMasterVolumeCommand = new AsyncRelayCommand(OnSetMasterVolumeCommand);
            SetFadeInCommand = new AsyncRelayCommand(OnSetFadeInCommand);
            SetFadeOutCommand = new AsyncRelayCommand(OnSetFadeOutCommand);
            disposables.Add(this.storageManager.CurrentStateChanged
                .ObserveOn(scheduler)
                .Subscribe(s =>
                {
                    OnPropertyChanged(nameof(MasterVolumeDescription));
                }));
        }


        public void SetNavigator(INavigator navigator)
        {
            this.navigator = navigator;
        }

        public System.Windows.Input.ICommand FadeOutCommand { get; private set; }
        public System.Windows.Input.ICommand StopCommand { get; private set; }
        public System.Windows.Input.ICommand SetLoopCommand { get; private set; }
        public System.Windows.Input.ICommand SetMasterVolumeCommand { get; private set; }
        public System.Windows.Input.ICommand SetFadeInCommand { get; private set; }
        public System.Windows.Input.ICommand SetFadeOutCommand { get; private set; }

        /// <summary>
        /// Zero or a negative count reads "Forever"; for example, 1 gives "1 time" and 5 gives "5
        /// times".
        /// </summary>
        public string LoopDescription =>
            storageManager.DefaultSoundLoop switch
            {
                <= 0 => "Forever",
                1 => "1 time",
                _ => $"{storageManager.DefaultSoundLoop} times",
            };
        /// <summary>
        /// Volume is a fraction formatted as a whole percentage, so 0.75 shows as 75 in the current
        /// culture's percent format.
        /// </summary>
        public string MasterVolumeDescription => storageManager.MasterVolume.ToString("P0");
        /// <summary>
        /// Milliseconds are shown as seconds with one decimal; 1500 becomes "1.5 s", with the
        /// culture's decimal separator.
        /// </summary>
        public string FadeInDescription => $"{TimeSpan.FromMilliseconds(storageManager.DefaultSoundFadeInDurationMS).TotalSeconds:N1} s";
        public string FadeOutDescription => $"{TimeSpan.FromMilliseconds(storageManager.DefaultSoundFadeOutDurationMS).TotalSeconds:N1} s";

        private async Task OnSetLoopCommand()
        {
            var inputModel = new InputIntegerModel()
            {
                Title = "Loop (0 = forever)",
                InitialValue = storageManager.DefaultSoundLoop,
                MinValue = 0,
                MaxValue = 100,
            };
            // IsSome is false when the dialog returns no value, and then the loop count stays
            // unchanged.
            var result = await navigator!.NavigateRouteForResultAsync<int?>(this, "InputInteger", qualifier:"!", data:inputModel).AsResult();
            if (result.IsSome(out var value))
            {
                storageManager.DefaultSoundLoop = value!.Value;
                OnPropertyChanged(nameof(LoopDescription));
                // The new loop count is persisted right away with SaveSystemState.
                await storageManager.SaveSystemState();
            }
        }

        private async Task OnSetMasterVolumeCommand()
        {
            var inputModel = new InputIntegerModel()
            {
                Title = "Master Volume",
                InitialValue = (int)(storageManager.MasterVolume * 100),
                MinValue = 0,
                MaxValue = 100,
                RealtimeUpdateAction = (v) => storageManager.MasterVolume = (v ?? 0) / 100.0,
            };
            await navigator!.NavigateRouteForResultAsync<int?>(this, "InputInteger", qualifier:"!", data:inputModel).AsResult();
            // The description is raised after the dialog closes whatever its result, since the
            // volume may already have changed live.
            OnPropertyChanged(nameof(MasterVolumeDescription));
        }

        private async Task OnSetFadeInCommand()
        {
            var inputModel = new InputDecimalModel()
            {
                Title = "Fade IN Duration",
                InitialValue = storageManager.DefaultSoundFadeInDurationMS / 1000.0,
                MinValue = 0,
                MaxValue = 10,
                StepSize = 0.1,
                DecimalPlaces = 1,
                Units = "s",
            };
            var result = await navigator!.NavigateRouteForResultAsync<double?>(this, "InputDecimal", qualifier:"!", data:inputModel).AsResult();
            if (result.IsSome(out var value))
            {
                // Seconds are converted back to milliseconds and truncated to int, so 2.5 is
                // stored as 2500.
                storageManager.DefaultSoundFadeInDurationMS = (int)((double)value! * 1000);
                OnPropertyChanged(nameof(FadeInDescription));
            }
        }

        private async Task OnSetFadeOutCommand()
        {
            var inputModel = new InputDecimalModel()
            {
                Title = "Fade OUT Duration",
                InitialValue = storageManager.DefaultSoundFadeOutDurationMS / 1000.0,
                MinValue = 0,
                MaxValue = 10,
                StepSize = 0.1,
                DecimalPlaces = 1,
                Units = "s",
            };
            var result = await navigator!.NavigateRouteForResultAsync<double?>(this, "InputDecimal", qualifier:"!", data:inputModel).AsResult();
            if (result.IsSome(out var value))
            {
                // The same seconds-to-milliseconds conversion as for fade in; no SaveSystemState
                // follows here.
                storageManager.DefaultSoundFadeOutDurationMS = (int)((double)value! * 1000);
                OnPropertyChanged(nameof(FadeOutDescription));
            }
        }

        public void Dispose()
        {
            // Disposing and then clearing the list means a second Dispose call finds nothing left
            // to dispose.
            disposables.ForEach(x => x.Dispose());
            disposables.Clear();
        }
    }
}
