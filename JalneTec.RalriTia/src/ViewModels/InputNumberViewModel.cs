// Number entry dialogs: keypad digits, up/down (knob), min/mid/max; OK only for a value inside the range.
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.Models;

namespace JalneTec.RalriTia.ViewModels;

[Bindable]
public abstract class InputNumberViewModel : ObservableObject
{
    /// <summary>
    /// Range, step and decimals come from the constructor. initial is the value the dialog opened
    /// with, or the minimum when none was given, and it is what Cancel restores.
    /// </summary>
    readonly double min, max, step, initial;
    readonly int decimals;
    readonly string units;
    /// <summary>
    /// Text as keyed on the keypad. It is null while the shown value comes from the up/down or
    /// min/mid/max commands, so the next digit starts a fresh entry.
    /// </summary>
    string? typed;

    protected InputNumberViewModel(string title, string subTitle, object? customContent, double? initialValue, double min, double max, double step, int decimals, string units)
    {
        Title = title;
        SubTitle = subTitle;
        CustomContent = customContent;
        (this.min, this.max, this.step, this.decimals, this.units) = (min, max, step, decimals, units);
        initial = initialValue ?? min;
        // Set directly rather than through SetNumber, so opening the dialog sends no realtime
        // update.
        Number = initial;
        // Steps clamp at the ends of the range. With no valid number the step starts from min; for
        // example, with min 0, step 5 and an empty entry, up gives 5.
        ValueUpCommand = new RelayCommand(() => SetNumber(Math.Min(max, (Number ?? min) + step)));
        ValueDownCommand = new RelayCommand(() => SetNumber(Math.Max(min, (Number ?? min) - step)));
        MinCommand = new RelayCommand(() => SetNumber(min));
        // Math.Round rounds a midpoint to the even neighbour, so min 1, max 4 and 0 decimals give
        // 2.5, which becomes 2.
        MidCommand = new RelayCommand(() => SetNumber(Math.Round((min + max) / 2, decimals)));
        MaxCommand = new RelayCommand(() => SetNumber(max));
        // Only the first character of the command parameter is used; a null or empty parameter
        // does nothing.
        DigitCommand = new RelayCommand<string>(d => { if (!string.IsNullOrEmpty(d)) AddDigit(d[0]); });
        DecimalCommand = new RelayCommand(() => AddDigit('.'));
        DeleteCommand = new RelayCommand(DeleteDigit);
    }

    public string Title { get; }
    public string SubTitle { get; }
    public object? CustomContent { get; }
    public string MinText => "Min";

    protected double? Number { get; private set; }

    /// <summary>
    /// Keyed text is shown as typed. Otherwise the number is formatted with the fixed decimals, so
    /// 2.5 with 2 decimals and units "V" shows "2.50 V".
    /// </summary>
    public string ValueText => (typed ?? Number?.ToString("F" + decimals, CultureInfo.InvariantCulture) ?? "") + (units.Length > 0 ? " " + units : "");

    /// <summary>
    /// False when the entry does not parse, so OK stays disabled for an empty or unparsable entry.
    /// </summary>
    public bool IsPrimaryButtonEnabled => Number is { } n && n >= min && n <= max;

    public ICommand ValueUpCommand { get; }
    public ICommand ValueDownCommand { get; }
    public ICommand MinCommand { get; }
    public ICommand MidCommand { get; }
    public ICommand MaxCommand { get; }
    public ICommand DigitCommand { get; }
    public ICommand DecimalCommand { get; }
    public ICommand DeleteCommand { get; }

    protected abstract void OnRealtimeUpdate(double? value);

    /// <summary>
    /// Every value change goes through here, so the display, the OK state and the subclasses' Value
    /// are notified together.
    /// </summary>
    void SetNumber(double? value, string? text = null)
    {
        typed = text;
        Number = value;
        OnPropertyChanged(nameof(ValueText));
        OnPropertyChanged(nameof(IsPrimaryButtonEnabled));
        // Value is declared only in the subclasses, each with its own type, so it is raised by
        // name.
        OnPropertyChanged("Value");
        // Live updates carry only in-range values; an out-of-range or unparsed entry leaves the
        // last update in effect.
        if (IsPrimaryButtonEnabled) OnRealtimeUpdate(value);
    }

    /// <summary>The first digit typed replaces the shown value; more digits extend it.</summary>
    public void AddDigit(char digit)
    {
        var text = (typed ?? "") + digit;
        // A second point is ignored, and so is any point when the value has no decimals.
        if (digit == '.' && (decimals == 0 || (typed ?? "").Contains('.'))) return;
        // Digits after the point are capped. With 1 decimal, "1.2" accepts no "3", because two
        // digits would then follow the point.
        if (text.Contains('.') && text.Length - text.IndexOf('.') - 1 > decimals) return;
        // Text that does not parse is still kept and shown, but Number becomes null.
        SetNumber(double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : null, text);
    }

    public void DeleteDigit()
    {
        // Starts from the keyed text, or from the formatted number after a step command. For
        // example, 12.5 with 1 decimal becomes "12.", which parses as 12.
        var text = typed ?? Number?.ToString("F" + decimals, CultureInfo.InvariantCulture) ?? "";
        // An empty entry stays empty and leaves Number null.
        text = text.Length > 0 ? text[..^1] : text;
        SetNumber(double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : null, text);
    }

    /// <summary>The dialog was cancelled: live updates go back to the value it opened with.</summary>
    public void Cancel() => OnRealtimeUpdate(initial);
}

[Bindable]
public class InputIntegerViewModel(InputIntegerModel model)
    : InputNumberViewModel(model.Title, model.SubTitle, model.CustomContent, model.InitialValue, model.MinValue, model.MaxValue, model.StepSize, 0, model.Units)
{
    /// <summary>
    /// Rounded to the nearest whole number, the same rounding the realtime update uses.
    /// </summary>
    public int? Value => Number is { } n ? (int)Math.Round(n) : null;

    protected override void OnRealtimeUpdate(double? value) => model.RealtimeUpdateAction?.Invoke(value is { } v ? (int)Math.Round(v) : null);
}

[Bindable]
public class InputDecimalViewModel(InputDecimalModel model)
    : InputNumberViewModel(model.Title, model.SubTitle, model.CustomContent, model.InitialValue, model.MinValue, model.MaxValue, model.StepSize, model.DecimalPlaces, model.Units)
{
    /// <summary>
    /// Rounded to the model's decimal places, matching the digits the keypad allows.
    /// </summary>
    public double? Value => Number is { } n ? Math.Round(n, model.DecimalPlaces) : null;

    protected override void OnRealtimeUpdate(double? value) => model.RealtimeUpdateAction?.Invoke(value);
}
