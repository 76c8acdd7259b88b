/*
 * Lets the user edit one fixture's modifier, or the global one when no instance is selected,
 * through a list of percentage, color and option settings plus an optional color picker. The
 * constructor builds the setting items from the model's single and multi functions and links each
 * item back to the view model. Outgoing modifier changes are saved to the storage manager, and
 * red, green and blue are also copied into its FixtureControl fields. Incoming storage state runs
 * on the scheduler and is written back into the modifier, so the two sides stay in step.
 * RefreshValues re-reads every item after any change that bypasses a single item.
 */
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Humanizer;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Windows.UI;

namespace JalneTec.RalriTia.ViewModels;

[Bindable]
public class FixtureControlViewModel : BaseViewModel
{
    /// <summary>
    /// Used only by the Color setter, so a color conversion and the refresh that follows it run one
    /// at a time.
    /// </summary>
    private readonly object lockObject = new();

    private readonly IFixtureManager fixtureManager;
    /// <summary>
    /// Set only while Release Control resets the modifier, so the persistence handler below skips
    /// every property change fired by that reset.
    /// </summary>
    private bool suppressModifierUpdates;
    private FixtureControlModel model;

    public ObservableCollection<SettingItem> SettingItems { get; } = [];

    public FixtureControlViewModel(ILogger<FixtureControlViewModel> logger, IScheduler scheduler, IIoManager ioManager,
        IMyNavigator navigator, IConfigManager configManager, PortOperationManager portOperationManager,
        IStorageManager storageManager, ISessionManager sessionManager, IMenuFocusManager menuFocusManager,
        IMenuManager menuManager, IOutputManager outputManager, IFixtureManager fixtureManager, FixtureControlModel model)
        : base(logger, scheduler, ioManager, configManager, portOperationManager, sessionManager, storageManager,
            menuFocusManager, menuManager, outputManager, navigator)
    {
        this.fixtureManager = fixtureManager;

        // The completion source is completed before navigation, so whoever awaits it resumes
        // first; a null source is skipped.
        BackCommand = new AsyncRelayCommand(async () =>
        {
            // Complete the pending completion source before navigating back
            await Task.Run(() => this.model.CompletionSource?.SetResult());
            await this.navigator.NavigateBackOrHomeAsync(this);
        });

        this.model = model;

        // Items are built once here; the list is not rebuilt later, so the available functions are
        // fixed for the life of the view model.
        var settingItems = GetFixtureControlSettings();
        SettingItems.Clear();
        foreach (var item in settingItems)
        {
            SettingItems.Add(item);
            // Each item gets the shared refresh, so editing one value (for example a color
            // channel) also updates the other items' displayed values; ValueChanged may be null,
            // hence the conditional subscribe.
            item.RefreshAllValues = RefreshValues;
            item.ValueChanged?.Subscribe(_ => OnPropertyChanged(nameof(Color)));
        }

        Title = model.Title;
        SubTitle = model.SubTitle;

        ColorPickerVisible = this.model.HasColor ? Visibility.Visible : Visibility.Collapsed;

        // Seeds storage with the modifier's current channels before the state subscription below,
        // so the first state it compares against already matches the model.
        storageManager.FixtureControlRed = model.Modifier.Red;
        storageManager.FixtureControlGreen = model.Modifier.Green;
        storageManager.FixtureControlBlue = model.Modifier.Blue;

        // Persist any changes to the modifier back to storage.
        // Use instance-aware or global save depending on whether a fixture is selected.
        disposables.Add(this.model.Modifier.ValueChanged.Subscribe(p =>
        {
            // Skips persistence while Release Control resets the modifier; that path writes the
            // storage fields itself.
            if (suppressModifierUpdates) return;

            if (this.model.InstanceId != null)
                storageManager.UpdateFixtureControl(this.model.InstanceId.Value, this.model.Modifier, nameof(FixtureControlViewModel));
            else
                storageManager.UpdateGlobalFixtureControl(this.model.Modifier);

            // p is the changed property's name; only the three color channels are mirrored into
            // these fields, while every change is still saved through the Update call above.
            if (p == nameof(this.model.Modifier.Red))
                storageManager.FixtureControlRed = this.model.Modifier.Red;
            else if (p == nameof(this.model.Modifier.Green))
                storageManager.FixtureControlGreen = this.model.Modifier.Green;
            else if (p == nameof(this.model.Modifier.Blue))
                storageManager.FixtureControlBlue = this.model.Modifier.Blue;
        }));

        // Writes only the channels that differ from storage, and raises Color and refreshes only
        // if at least one did, so a state that echoes the current values causes no further
        // updates.
        disposables.Add(this.storageManager.CurrentStateChanged.ObserveOn(this.scheduler)
            .Subscribe(s =>
            {
                var changed = false;

                if (s.FixtureControlRed != this.model.Modifier.Red)
                {
                    this.model.Modifier.Red = s.FixtureControlRed;
                    changed = true;
                }
                if (s.FixtureControlGreen != this.model.Modifier.Green)
                {
                    this.model.Modifier.Green = s.FixtureControlGreen;
                    changed = true;
                }
                if (s.FixtureControlBlue != this.model.Modifier.Blue)
                {
                    this.model.Modifier.Blue = s.FixtureControlBlue;
                    changed = true;
                }

                if (changed)
                {
                    OnPropertyChanged(nameof(Color));
                    RefreshValues();
                }
            }));
    }

    #region Seting Items

    /// <summary>
    /// Same as the expression-based GetSettingItem but also takes the dialog creator, and after
    /// each set repaints the dialog's preview rectangle with the modifier's combined color; the
    /// cast relies on CustomContent having been set to a Rectangle by that creator.
    /// </summary>
    private SettingItem GetColorSettingItem(string key, Expression<Func<FixtureModifier, double>> propExpression, 
        Action<double> setter, Action<object> dialogCreatorAction)
    {
        return SettingItem.Create(
            navigator: navigator,
            key: key,
            model.Modifier,
            propExpression: propExpression,
            customDisplayFormat: (v, s) => v.ToString("P0"),
            setter: (v, d) =>
            {
                setter(v);
                if (d is InputIntegerModel inputIntegerModel)
                {
                    ((Rectangle)inputIntegerModel.CustomContent).Fill = new SolidColorBrush(model.Modifier.GetColor());
                }
            },
            customDialogCreator: dialogCreatorAction);
    }

    /// <summary>
    /// Builds a percentage item bound to one modifier property through the expression, with the
    /// given action applying new values.
    /// </summary>
    private SettingItem GetSettingItem(string key, Expression<Func<FixtureModifier, double>> propExpression,
        Action<double> setter)
    {
        return SettingItem.Create(
            navigator: navigator,
            key: key,
            model.Modifier,
            propExpression: propExpression,
            customDisplayFormat: (v, s) => v.ToString("P0"),
            setter: (v, d) =>
            {
                setter(v);
            });
    }

    /// <summary>
    /// Variant for values without a property: a null from the getter is shown as 0, and both the
    /// setter and the setter action apply the value the same way.
    /// </summary>
    private SettingItem GetSettingItem(string key, Func<double?> getter,
        Action<double> setter)
    {
        return SettingItem.Create(
            navigator: navigator,
            key: key,
            getter: () => getter() ?? 0.0,
            setter: v =>
            {
                setter(v);
            },
            customDisplayFormat: (v, s) => v.ToString("P0"),
            setterAction: (v, d) =>
            {
                setter(v);
            });
    }

    /// <summary>
    /// Item order is intensity, the fixed color and white channels, each multi function with its
    /// sub-controls, the remaining single functions, then Release Control.
    /// </summary>
    private List<SettingItem> GetFixtureControlSettings()
    {
        List<SettingItem> settingItems = [];

        // Gives the red, green and blue input dialogs a 400 by 30 rounded preview swatch that
        // starts white; the color item setters recolor it as values change.
        Action<object> dialogCreatorAction = o =>
        {
            if (o is InputIntegerModel inputIntegerModel)
            {
                inputIntegerModel.CustomContent = new Rectangle
                {
                    Width = 400,
                    Height = 30,
                    Fill = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255)),
                    Stroke = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0)), // black border
                    RadiusX = 5, // Rounded corners on X-axis
                    RadiusY = 5  // Rounded corners on Y-axis
                };
            }
        };

        var singleFixtureFunctions = model.SingleFunctions;
        // Records functions that already have a dedicated item so the generic loop further down
        // skips them.
        HashSet<FixtureFunctions> functionAdded = [];

        // Intensity is offered only when the model says the fixture can be dimmed, independent of
        // its single functions.
        if (model.CanBeDimmed)
        {
            settingItems.Add(SettingItem.Create(
                navigator: navigator,
                key: "Intensity",
                model.Modifier,
                propExpression: x => x.Intensity,
                customDisplayFormat: (v, s) => v.ToString("P0"),
                setter: (v, d) =>
                {
                    model.Modifier.Intensity = v;
                }));

            functionAdded.Add(FixtureFunctions.Intensity);
        }

        // Any is used, so a function listed several times still yields one item.
        if (singleFixtureFunctions.Any(x => x.Function == FixtureFunctions.Red))
        {
            settingItems.Add(GetColorSettingItem("Red", x => x.Red, v =>
            {
                model.Modifier.Red = v;
            }, dialogCreatorAction));

            functionAdded.Add(FixtureFunctions.Red);
        }

        if (singleFixtureFunctions.Any(x => x.Function == FixtureFunctions.Green))
        {
            settingItems.Add(GetColorSettingItem("Green", x => x.Green, v =>
            {
                model.Modifier.Green = v;
            }, dialogCreatorAction));

            functionAdded.Add(FixtureFunctions.Green);
        }

        if (singleFixtureFunctions.Any(x => x.Function == FixtureFunctions.Blue))
        {
            settingItems.Add(GetColorSettingItem("Blue", x => x.Blue, v =>
            {
                model.Modifier.Blue = v;
            }, dialogCreatorAction));

            functionAdded.Add(FixtureFunctions.Blue);
        }

        if (singleFixtureFunctions.Any(x => x.Function == FixtureFunctions.Amber))
        {
            settingItems.Add(GetSettingItem("Amber", x => x.Amber, v =>
            {
                model.Modifier.Amber = v;
            }));

            functionAdded.Add(FixtureFunctions.Amber);
        }

        if (singleFixtureFunctions.Any(x => x.Function == FixtureFunctions.White))
        {
            settingItems.Add(GetSettingItem("White", x => x.White, v =>
            {
                model.Modifier.White = v;
            }));

            functionAdded.Add(FixtureFunctions.White);
        }

        if (singleFixtureFunctions.Any(x => x.Function == FixtureFunctions.WarmWhite))
        {
            settingItems.Add(GetSettingItem("Warm White", x => x.WarmWhite, v =>
            {
                model.Modifier.WarmWhite = v;
            }));

            functionAdded.Add(FixtureFunctions.WarmWhite);
        }

        if (singleFixtureFunctions.Any(x => x.Function == FixtureFunctions.CoolWhite))
        {
            settingItems.Add(GetSettingItem("Cool White", x => x.CoolWhite, v =>
            {
                model.Modifier.CoolWhite = v;
            }));

            functionAdded.Add(FixtureFunctions.CoolWhite);
        }

        if (singleFixtureFunctions.Any(x => x.Function == FixtureFunctions.UltraViolet))
        {
            settingItems.Add(GetSettingItem("Ultra Violet", x => x.UltraViolet, v =>
            {
                model.Modifier.UltraViolet = v;
            }));

            functionAdded.Add(FixtureFunctions.UltraViolet);
        }

        // Each multi function becomes one option item whose choices are the start values of its
        // channel ranges.
        foreach (var multi in model.MultiFunctions)
        {
            var multiId = multi.Id;

            List<InputOption> options = [];

            foreach (var range in multi.ChannelRanges)
            {
                // A range without a name falls back to the humanized function enum name.
                var displayName = range.Range.Name ?? range.Function.Humanize();
                options.Add(new InputOption((double)range.Range.Start, displayName));
            }

            // The default is the start of the range flagged Default, otherwise the first range's
            // start; this expects at least one channel range.
            var displayValue = multi.ChannelRanges.FirstOrDefault(r => r.Range.Default == true)?.Range.Start;
            double? defaultValue = displayValue != null
                ? displayValue.Value
                : multi.ChannelRanges.First().Range.Start;

            // The getter shows the default until the modifier holds a value for this id.
            settingItems.Add(SettingItem.Create(
                navigator: navigator,
                key: multi.Name ?? multi.Id,
                getter: () => model.Modifier.GetOther(multiId) ?? defaultValue.GetValueOrDefault(),
                setter: v => model.Modifier.SetOther(multiId, v),
                inputOptions: options,
                customDisplayFormat: (v, s) =>
                {
                    // The value is cast to byte and matched to the first range containing it; for
                    // a continuous range 10 to 20 and value 15, percent is (15 - 10) / 10 = 0.5,
                    // shown as the name with 50%. A value in no range is shown as the raw number.
                    var currentValue = (byte)v;
                    var range = multi.ChannelRanges.FirstOrDefault(r =>
                        currentValue >= r.Range.Start && currentValue <= r.Range.End);
                    if (range != null)
                    {
                        var name = range.Range.Name ?? range.Function.Humanize();
                        if (range.Range.Continuous == true && range.Range.End > range.Range.Start)
                        {
                            var percent = (double)(currentValue - range.Range.Start)
                                          / (range.Range.End - range.Range.Start);
                            return $"{name} ({percent:P0})";
                        }

                        return name;
                    }

                    return v.ToString();
                }
            ));

            // Generate continuous sub-controls for ranges that have proportional values
            foreach (var range in multi.ChannelRanges.Where(r =>
                         r.Range.Continuous == true && r.Range.End > r.Range.Start))
            {
                // Captures this range's bounds per iteration for the closures. The getter maps the
                // stored value into 0 to 1 and clamps it, so with range 10 to 20 a stored 25 shows
                // 100%, and a missing value counts as 0. The item is enabled only while the stored
                // value lies inside this range.
                var rangeStart = range.Range.Start;
                var rangeEnd = range.Range.End;
                var rangeName = range.Range.Name ?? range.Function.Humanize();
                settingItems.Add(SettingItem.Create(
                    navigator: navigator,
                    key: $"  ↳ {rangeName}",
                    getter: () =>
                    {
                        var val = model.Modifier.GetOther(multiId) ?? 0;
                        return Math.Clamp((val - rangeStart) / (rangeEnd - rangeStart), 0, 1);
                    },
                    setter: v =>
                    {
                        // Maps the fraction back to an absolute value: 0.5 on range 10 to 20 gives
                        // 10 + 0.5 * 10 = 15. Math.Round rounds midpoints to even, so 12.5 becomes
                        // 12.
                        var absolute = rangeStart + (v * (rangeEnd - rangeStart));
                        model.Modifier.SetOther(multiId, Math.Round(absolute));
                    },
                    customDisplayFormat: (v, s) => v.ToString("P0"),
                    isEnable: () =>
                    {
                        var val = model.Modifier.GetOther(multiId) ?? 0;
                        return val >= rangeStart && val <= rangeEnd;
                    },
                    setterAction: (v, d) =>
                    {
                        var absolute = rangeStart + (v * (rangeEnd - rangeStart));
                        model.Modifier.SetOther(multiId, Math.Round(absolute));
                    }
                ));
            }
        }

        // Adds a generic percentage item for each single function that has no dedicated item yet,
        // reading and writing the modifier's other values by the function's id.
        foreach (var fixFunction in singleFixtureFunctions)
        {
            if (functionAdded.Contains((fixFunction.Function))) continue;

            switch (fixFunction.Function)
            {
                case FixtureFunctions.Apply:
                case FixtureFunctions.Color:
                case FixtureFunctions.Control:
                case FixtureFunctions.Store:
                case FixtureFunctions.Strobe:
                    // This continue applies to the enclosing foreach, so these functions get no
                    // item at all.
                    continue;
            }

            log.LogDebug("Fixture function: {Function}", fixFunction);

            settingItems.Add(GetSettingItem(fixFunction.Name ?? fixFunction.Function.Humanize(), 
                () => model.Modifier.GetOther(fixFunction.Id), 
                v =>
                {
                    model.Modifier.SetOther(fixFunction.Id, v);
                }));
        }

        // Release Control exists only for a selected instance; with the global modifier there is
        // nothing to release.
        if (model.InstanceId != null)
        {
            var instanceId = model.InstanceId.Value;
            settingItems.Add(SettingItem.CreateAction(
                navigator: navigator,
                key: "Release Control",
                actionAsync: async (sender, item) =>
                {
                    // Releases the fixture, then resets the modifier with persistence suppressed
                    // so the reset values are not saved back for this instance, and copies the
                    // reset channels into storage directly before refreshing the items and the
                    // color.
                    fixtureManager.ReleaseFixtureControl(instanceId);
                    suppressModifierUpdates = true;
                    model.Modifier.Reset();
                    storageManager.FixtureControlRed = model.Modifier.Red;
                    storageManager.FixtureControlGreen = model.Modifier.Green;
                    storageManager.FixtureControlBlue = model.Modifier.Blue;
                    suppressModifierUpdates = false;
                    RefreshValues();
                    OnPropertyChanged(nameof(Color));
                },
                icon: Symbol.Clear,
                style: JalneTec.RalriTia.Models.SettingItem.SettingItemTypes.Action));
        }

        return settingItems;
    }

    #endregion

    #region Generic Properties

    /// <summary>
    /// The getter combines the modifier's channels into one color. The setter, driven by the color
    /// picker, splits the color back into the modifier under the lock and refreshes the items; a
    /// failed conversion is only logged, so the binding does not throw.
    /// </summary>
    public Color Color
    {
        get => model.Modifier.GetColor();
        set
        {
            try
            {
                lock (lockObject)
                {
                    model.Modifier.SetFromColor(value);
                    RefreshValues();
                }
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "Failed to set color from color picker: {Message}", ex.Message);
            }
        }
    }

    public Visibility ColorPickerVisible { get; }

    /// <summary>
    /// The settings take both columns when the color picker is collapsed, and one column when it is
    /// shown beside them.
    /// </summary>
    public int SettingsColumnSpan => model.HasColor ? 1 : 2;

    /// <summary>
    /// Hook assigned by the view; invoked after every refresh so it can re-evaluate item
    /// visibility.
    /// </summary>
    public Action? RefreshVisibility { get; set; }

    #endregion

    #region Navigation Data Properties

    public string Title { get; }

    public string SubTitle { get; set; }

    #endregion

    #region Helper Methods

    /// <summary>
    /// Called after changes that bypass a single item's own update, such as the color picker,
    /// storage state or a reset.
    /// </summary>
    private void RefreshValues()
    {
        foreach (var settingItem in SettingItems)
        {
            settingItem.RefreshValue();
        }
        RefreshVisibility?.Invoke();
    }

    #endregion

}
