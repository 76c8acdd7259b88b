/*
 * Drives a fader widget that shows one of several level controls at a time, each tied to a code in
 * the control value manager. AddLevelControl registers controls, and the switch command or a short
 * selector press cycles through them. Knob turns step the shown level by one between 0 and 100,
 * and OnStatus applies levels and mute state reported from outside. If a control was added with a
 * timeout, a timer returns the display to it after the user stays idle on another one. LevelInfo
 * raises no notifications, so this class raises them for the shown control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;

namespace JalneTec.RalriTia.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public class MenuFaderViewModel : ObservableObject
{
    /// <summary>
    /// One level control: keeps its level as a whole percentage, pushes user changes to the control
    /// value manager as a fraction from 0 to 1, and holds its slider brushes.
    /// </summary>
    public class LevelInfo
    {
        private readonly IControlValueManager controlValueManager;
        private int level;

        public string Header { get; }

        public string Code { get; }

        public int Level
        {
            get { return level; }
            set {
                if (level != value)
                {
                    level = value;
                    // For example, a level of 75 is sent as 0.75; setting the same value again
                    // sends nothing.
                    controlValueManager.SetLevel(Code, value / 100.0);
                }
            }
        }

        /// <summary>
        /// Stores the level without calling the control value manager, so a level reported from
        /// outside is not sent back to it.
        /// </summary>
        public void SetLevel(int newLevel)
        {
            level = newLevel;
        }

        public Visibility MutedVisibility { get; set; } = Visibility.Collapsed;

        public Brush SliderBackground { get; }

        public Brush SliderForeground { get; }

        public LevelInfo(IControlValueManager controlValueManager, string code, string header, string colorString)
        {
            this.controlValueManager = controlValueManager;
            Code = code;
            Header = header;
            // The manager's fractional level becomes a rounded percentage, e.g. 0.456 gives 46; a
            // missing level gives 0.
            level = (int)Math.Round((controlValueManager.GetLevel(code) ?? 0.0) * 100.0);

            (SolidColorBrush? foreground, SolidColorBrush? background) = (null, null);
            if (!string.IsNullOrEmpty(colorString))
            {
                // An unparsable color string is swallowed, leaving both brushes null so the
                // defaults below apply.
                try
                {
                    System.Drawing.Color col = System.Drawing.ColorTranslator.FromHtml(colorString);
                    foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(col.A, col.R, col.G, col.B));
                    background = MakeLighter(foreground, factor: 0.3);
                }
                catch (Exception _)
                {
                }
            }

            SliderForeground = foreground ?? new SolidColorBrush(Microsoft.UI.Colors.Gray);
            SliderBackground = background ?? new SolidColorBrush(Windows.UI.Color.FromArgb(255, 124, 132, 255));
        }

        /// <summary>
        /// Moves each channel toward 255 by the given share of the remaining distance and keeps
        /// alpha; with factor 0.3, a channel of 200 becomes 200 + 55 × 0.3 = 216.5, cast to 216.
        /// </summary>
        private static SolidColorBrush MakeLighter(SolidColorBrush brush, double factor)
        {
            var color = brush.Color;
            return new SolidColorBrush(Windows.UI.Color.FromArgb(
                color.A,
                (byte)(color.R + (255 - color.R) * factor),
                (byte)(color.G + (255 - color.G) * factor),
                (byte)(color.B + (255 - color.B) * factor)));
        }
    }

    private readonly IControlValueManager controlValueManager;
    private LevelInfo? currentLevelInfo;
    /// <summary>
    /// Set, together with switchLevelInfo, by the last AddLevelControl call that passed a timeout;
    /// later such calls replace both.
    /// </summary>
    private TimeSpan? switchTimeout;
    private LevelInfo? switchLevelInfo;
    private readonly Timer switchBackTimer;
    /// <summary>
    /// Captured in the constructor; when it is null, the timer callback runs directly on the timer
    /// thread.
    /// </summary>
    private readonly Microsoft.UI.Dispatching.DispatcherQueue? dispatcherQueue;
    private readonly List<LevelInfo> levelControls = new List<LevelInfo>();

    public string SectionTitle { get; set; } = string.Empty;

    public MenuFaderViewModel(IControlValueManager controlValueManager)
    {
        this.controlValueManager = controlValueManager;
        SwitchCommand = new RelayCommand(() =>
        {
            if (levelControls.Count == 0)
                return;

            // Wraps around: with three controls and the third shown, the index goes 2 → 3 → 0;
            // with none shown yet it starts at -1, so the first control is picked.
            int oldIndex = currentLevelInfo == null ? -1 : levelControls.IndexOf(currentLevelInfo);
            int newIndex = oldIndex + 1;
            if (newIndex >= levelControls.Count)
                newIndex = 0;
            currentLevelInfo = levelControls[newIndex];

            UpdateControls();

            // Arms a one-shot timer only when moving away from the timeout control; landing on it,
            // or having no timeout control, disarms the timer.
            if (switchLevelInfo != null && switchTimeout != null && !ReferenceEquals(switchLevelInfo, currentLevelInfo))
            {
                switchBackTimer.Change((TimeSpan)switchTimeout, Timeout.InfiniteTimeSpan);
            }
            else
            {
                switchBackTimer.Change(Timeout.InfiniteTimeSpan, Timeout.InfiniteTimeSpan);
            }
        });

        dispatcherQueue = Microsoft.UI.Dispatching.DispatcherQueue.GetForCurrentThread();
        switchBackTimer = new Timer(SwitchBackTimerCallback, null, Timeout.Infinite, Timeout.Infinite);
    }

    /// <summary>
    /// Runs on a timer thread, so the work is passed to the thread that created the view model.
    /// </summary>
    void SwitchBackTimerCallback(object? state)
    {
        if (dispatcherQueue != null && !dispatcherQueue.HasThreadAccess)
        {
            // Re-posts itself to the dispatcher's thread and returns, so the state change and
            // notifications below happen on that thread.
            dispatcherQueue.TryEnqueue(() => SwitchBackTimerCallback(state));
            return;
        }
        // Does nothing if the timeout control is already shown, as happens when a knob turn
        // restarted the timer while it was shown.
        if (switchLevelInfo != null && !ReferenceEquals(currentLevelInfo, switchLevelInfo))
        {
            currentLevelInfo = switchLevelInfo;
            UpdateControls();
        }
    }

    /// <summary>
    /// Raises change for each property tied to the shown control, so the view rebinds to the newly
    /// selected one.
    /// </summary>
    private void UpdateControls()
    {
        OnPropertyChanged(nameof(Level));
        OnPropertyChanged(nameof(SwitchHeader));
        OnPropertyChanged(nameof(SliderBackground));
        OnPropertyChanged(nameof(SliderForeground));
        OnPropertyChanged(nameof(MutedVisibility));
    }

    public Visibility SwitchButtonVisibility
    {
        get { return levelControls.Count > 1 ? Visibility.Visible : Visibility.Collapsed; }
    }

    public string SwitchHeader
    {
        get { return currentLevelInfo?.Header ?? string.Empty; }
    }

    public Brush SliderBackground
    {
        get
        {
            var info = currentLevelInfo?.SliderBackground;
            return info ?? new SolidColorBrush(Microsoft.UI.Colors.Gray);
        }
    }

    public Brush SliderForeground
    {
        get
        {
            var info = currentLevelInfo?.SliderForeground;
            return info ?? new SolidColorBrush(Microsoft.UI.Colors.Gray);
        }
    }

    public int Level
    {
        get { return currentLevelInfo?.Level ?? 0; }
        set
        {
            if (currentLevelInfo != null)
                currentLevelInfo.Level = value;
        }
    }

    public Visibility MutedVisibility
    {
        get
        {
            return currentLevelInfo?.MutedVisibility ?? Visibility.Collapsed;
        }
    }

    public bool HasLevels => levelControls.Count > 0;

    private bool hasKnobFocus = false;

    public bool HasKnobFocus
    {
        get => hasKnobFocus;
        set
        {
            if (hasKnobFocus != value)
            {
                hasKnobFocus = value;
                OnPropertyChanged(nameof(HasKnobFocus));
                OnPropertyChanged(nameof(KnobFocusBorderThickness));
            }
        }
    }

    public Thickness KnobFocusBorderThickness
    {
        get => hasKnobFocus ? new Thickness(2) : new Thickness(0);
    }

    public void OnStatus(ControlValueStatus status)
    {
        // Codes match case-insensitively; a status for an unknown code is ignored.
        LevelInfo? levelInfo = levelControls.FirstOrDefault(x => string.Equals(x.Code, status.Code, StringComparison.OrdinalIgnoreCase));
        if (levelInfo == null)
            return;

        levelInfo.SetLevel((int)Math.Round(status.Value * 100.0));

        // A null mute flag leaves the current mute display unchanged.
        if (status.Muted != null)
        {
            levelInfo.MutedVisibility = status.Muted.Value ? Visibility.Visible : Visibility.Collapsed;
        }
                              
        // Notifications are raised only for the shown control; the others show their new values
        // when switched to through UpdateControls.
        if (ReferenceEquals(levelInfo, currentLevelInfo))
        {          
            OnPropertyChanged(nameof(Level));
            OnPropertyChanged(nameof(MutedVisibility));
        }

    }

    public ICommand SwitchCommand { get; set; }

    public void AddLevelControl(string code, string header, int? switchTimeoutSeconds, string colorString)
    {
        // A code already added, in any letter case, is skipped along with its color and timeout.
        if (levelControls.Any(x => string.Equals(x.Code, code, StringComparison.OrdinalIgnoreCase)))
            return;

        var levelInfo = new LevelInfo(controlValueManager, code, header, colorString);
        levelControls.Add(levelInfo);

        if (currentLevelInfo == null)
            currentLevelInfo = levelInfo;

        if (switchTimeoutSeconds != null)
        {
            switchTimeout = TimeSpan.FromSeconds(switchTimeoutSeconds.Value);
            switchLevelInfo = levelInfo;
        }
    }

    /// <summary>
    /// Restarts the one-shot idle countdown on every knob turn, even when the timeout control is
    /// already shown.
    /// </summary>
    void ResetSwitchBackTimer()
    {
        if (switchTimeout != null)
        {
            switchBackTimer.Change((TimeSpan)switchTimeout, Timeout.InfiniteTimeSpan);
        }
    }

    public void TurnCCW()
    {
        ResetSwitchBackTimer();

        // Each step moves the level by 1, i.e. 0.01 on the manager's scale, and stops at 0; the
        // notification is raised here because the setter only forwards to LevelInfo.
        if (Level > 0)
        {
            Level--;
            OnPropertyChanged(nameof(Level));
        }
    }

    public void TurnCW()
    {
        ResetSwitchBackTimer();
        if (Level < 100)
        {
            Level++;
            OnPropertyChanged(nameof(Level));
        }
    }

    /// <summary>
    /// A short selector press acts like the switch button.
    /// </summary>
    public Task SelectorPressedShort()
    {
        SwitchCommand.Execute(null);
        return Task.CompletedTask;
    }
}
