// PIN entry: four digits by keypad or by up/down (knob) per digit; OK returns the PIN when it is one of the correct ones.
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.Models;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.ViewModels;

[Bindable]
public class InputPinViewModel : ObservableObject
{
    /// <summary>
    /// PIN length; both input modes and the OK check rely on it.
    /// </summary>
    const int Length = 4;
    readonly INavigator navigator;
    readonly InputPinModel model;
    /// <summary>
    /// Digits of the up/down input, each kept in 0..9. They keep their values across mode switches,
    /// while the keyed text is cleared.
    /// </summary>
    readonly int[] digits = new int[Length];
    /// <summary>
    /// Keypad entry, never longer than Length digits.
    /// </summary>
    string keyed = "";
    /// <summary>
    /// Chooses whether Value comes from keyed or from digits, and which input is visible.
    /// </summary>
    bool keyPad = true;

    public InputPinViewModel(INavigator navigator, InputPinModel model)
    {
        this.navigator = navigator;
        this.model = model;
        Title = model.Title;
        TestPinCommand = new AsyncRelayCommand(TestPin);
        DigitCommand = new RelayCommand<string>(d => { if (!string.IsNullOrEmpty(d)) AddDigit(d[0]); });
        DeleteCommand = new RelayCommand(DeleteDigit);
        ClearCommand = new RelayCommand(() => SetKeyed(""));
        // Switching input type clears the keyed text, so a partial keypad entry never carries
        // over.
        ToggleInputType = new RelayCommand(() => { keyPad = !keyPad; SetKeyed(""); OnPropertyChanged(nameof(KeyPadInputVisible)); OnPropertyChanged(nameof(UpDownInputVisible)); });
        // Each command first makes its digit current, so a later knob turn continues from the
        // digit last tapped.
        ICommand Step(int pos, int delta) => new RelayCommand(() => { CurrentDigitPos = pos; ChangeDigit(delta); });
        (Digit1UpCommand, Digit1DownCommand, Digit2UpCommand, Digit2DownCommand) = (Step(1, 1), Step(1, -1), Step(2, 1), Step(2, -1));
        (Digit3UpCommand, Digit3DownCommand, Digit4UpCommand, Digit4DownCommand) = (Step(3, 1), Step(3, -1), Step(4, 1), Step(4, -1));
    }

    public string Title { get; }

    /// <summary>The PIN as entered so far (keypad) or as the four digits show (up/down).</summary>
    public string Value => keyPad ? keyed : string.Concat(digits);

    public Visibility KeyPadInputVisible => keyPad ? Visibility.Visible : Visibility.Collapsed;
    public Visibility UpDownInputVisible => keyPad ? Visibility.Collapsed : Visibility.Visible;

    public int Digit1 => digits[0];
    public int Digit2 => digits[1];
    public int Digit3 => digits[2];
    public int Digit4 => digits[3];

    /// <summary>
    /// 1-based position into digits, in the range 1..Length.
    /// </summary>
    int currentDigitPos = 1;
    public int CurrentDigitPos { get => currentDigitPos; set => SetProperty(ref currentDigitPos, value); }

    bool isInError;
    public bool IsInError { get => isInError; set => SetProperty(ref isInError, value); }

    /// <summary>
    /// In up/down mode the concatenated digits always have four characters, so OK is enabled there
    /// from the start.
    /// </summary>
    public bool IsPrimaryButtonEnabled => Value.Length == Length;

    public ICommand TestPinCommand { get; }
    public ICommand DigitCommand { get; }
    public ICommand DeleteCommand { get; }
    public ICommand ClearCommand { get; }
    public ICommand ToggleInputType { get; }
    public ICommand Digit1UpCommand { get; }
    public ICommand Digit1DownCommand { get; }
    public ICommand Digit2UpCommand { get; }
    public ICommand Digit2DownCommand { get; }
    public ICommand Digit3UpCommand { get; }
    public ICommand Digit3DownCommand { get; }
    public ICommand Digit4UpCommand { get; }
    public ICommand Digit4DownCommand { get; }

    void Changed()
    {
        // Any edit clears the error shown after a wrong PIN.
        IsInError = false;
        OnPropertyChanged(nameof(Value));
        OnPropertyChanged(nameof(IsPrimaryButtonEnabled));
    }

    void SetKeyed(string value)
    {
        keyed = value;
        Changed();
    }

    public void AddDigit(char digit)
    {
        // Non-digit characters are ignored, and so are digits past the fourth.
        if (keyed.Length < Length && char.IsDigit(digit)) SetKeyed(keyed + digit);
    }

    public void DeleteDigit()
    {
        if (keyed.Length > 0) SetKeyed(keyed[..^1]);
    }

    void ChangeDigit(int delta)
    {
        // The position is 1-based; the array is 0-based.
        var i = CurrentDigitPos - 1;
        // Adding 10 before the modulo keeps the result non-negative, so 0 down gives 9 and 9 up
        // gives 0.
        digits[i] = (digits[i] + delta + 10) % 10;
        // Raises the name of one digit, for example "Digit3", so only that binding refreshes.
        OnPropertyChanged("Digit" + CurrentDigitPos);
        Changed();
    }

    /// <summary>The knob changes the current digit (up/down input) and moves on past 9 or 0.</summary>
    public void TurnCW()
    {
        // A knob turn switches to up/down input without clearing the keyed text.
        if (keyPad) { keyPad = false; OnPropertyChanged(nameof(KeyPadInputVisible)); OnPropertyChanged(nameof(UpDownInputVisible)); }
        // At 9, a clockwise turn moves to the next digit instead of wrapping; on the last digit it
        // wraps to 0 through ChangeDigit.
        if (digits[CurrentDigitPos - 1] == 9 && CurrentDigitPos < Length) CurrentDigitPos++;
        else ChangeDigit(1);
    }

    public void TurnCCW()
    {
        if (keyPad) { keyPad = false; OnPropertyChanged(nameof(KeyPadInputVisible)); OnPropertyChanged(nameof(UpDownInputVisible)); }
        // Mirrors TurnCW: at 0 it moves to the previous digit, and on the first digit it wraps to
        // 9.
        if (digits[CurrentDigitPos - 1] == 0 && CurrentDigitPos > 1) CurrentDigitPos--;
        else ChangeDigit(-1);
    }

    /// <summary>A complete PIN that is one of the correct PINs.</summary>
    public bool IsValid(out string pin)
    {
        pin = Value;
        // The model's CorrectPins decide; an incomplete keypad PIN never passes.
        return pin.Length == Length && model.CorrectPins.Contains(pin);
    }

    /// <summary>A correct PIN closes the dialog with it; a wrong one shows the error and starts again.</summary>
    async Task TestPin()
    {
        if (IsValid(out var pin))
        {
            // The PIN string is the navigation result.
            await navigator.NavigateBackWithResultAsync(this, data: pin);
            return;
        }
        // Only the keypad entry is cleared; the up/down digits stay as they are for correction.
        if (keyPad) SetKeyed("");
        IsInError = true;
    }
}
