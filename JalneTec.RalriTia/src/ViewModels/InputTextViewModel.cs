// Text entry on the on-screen keyboard: keys add to Value (up to MaxLength); Enter or OK returns the text.
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.Models;
using Uno.Extensions;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.ViewModels;

[Bindable]
public class InputTextViewModel : ObservableObject
{
    /// <summary>
    /// Backing field of Value. The initial value is stored here directly, so it is not checked
    /// against MaxLength.
    /// </summary>
    string value;

    public InputTextViewModel(INavigator navigator, InputTextModel model)
    {
        Title = model.Title;
        MaxLength = model.MaxLength;
        value = model.InitialValue ?? "";
        // Each key appends its parameter. The setter refuses the whole change when the result
        // would exceed MaxLength.
        AlphaCommand = new RelayCommand<string>(k => Value += k);
        DeleteCommand = new RelayCommand(() => { if (Value.Length > 0) Value = Value[..^1]; });
        ClearCommand = new RelayCommand(() => Value = "");
        // Does nothing for empty text; the result is wrapped as Option.Some.
        EnterCommand = new AsyncRelayCommand(async () => { if (IsPrimaryButtonEnabled) await navigator.NavigateBackWithResultAsync(this, data: Option<string>.Some(Value)); });
    }

    public string Title { get; }

    /// <summary>0 means no limit.</summary>
    public int MaxLength { get; }

    public string Value
    {
        get => value;
        set
        {
            // Values that are too long are rejected, not truncated. With MaxLength 3 and "abc", a
            // further key is ignored.
            if (MaxLength > 0 && value.Length > MaxLength) return;
            // SetProperty returns false for an equal value, so OK's state is re-raised only on a
            // real change.
            if (SetProperty(ref this.value, value)) OnPropertyChanged(nameof(IsPrimaryButtonEnabled));
        }
    }

    public bool IsPrimaryButtonEnabled => Value.Length > 0;

    public ICommand AlphaCommand { get; }
    public ICommand DeleteCommand { get; }
    public ICommand ClearCommand { get; }
    public ICommand EnterCommand { get; }
}
