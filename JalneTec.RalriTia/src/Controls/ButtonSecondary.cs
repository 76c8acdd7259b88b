// A button with a second action: a hold (or right tap) runs SecondaryCommand instead of Command.
using Microsoft.UI.Xaml.Input;

namespace JalneTec.RalriTia.Controls;

public partial class ButtonSecondary : Button
{
    /// <summary>
    /// Defaults to null, in which case a hold or right tap does nothing.
    /// </summary>
    public static readonly DependencyProperty SecondaryCommandProperty =
        DependencyProperty.Register(nameof(SecondaryCommand), typeof(ICommand), typeof(ButtonSecondary), new PropertyMetadata(null));

    public ICommand? SecondaryCommand { get => (ICommand?)GetValue(SecondaryCommandProperty); set => SetValue(SecondaryCommandProperty, value); }

    public ButtonSecondary()
    {
        // Uses the standard Button style, so it looks like any other button.
        DefaultStyleKey = typeof(Button);
        // Without this, Holding is never raised.
        IsHoldingEnabled = true;
        // Acting only on Started runs the command once per hold, not again when the hold completes
        // or is cancelled.
        Holding += (_, e) => { if (e.HoldingState == Microsoft.UI.Input.HoldingState.Started) RunSecondary(); };
        RightTapped += (_, _) => RunSecondary();
    }

    void RunSecondary()
    {
        // Shares CommandParameter with Command and respects CanExecute.
        if (SecondaryCommand?.CanExecute(CommandParameter) == true) SecondaryCommand.Execute(CommandParameter);
    }
}
