/*
 * A content dialog for entering a four-digit PIN, driven by rotary turns, selector presses and
 * keyboard keys, with its state held in an InputPinViewModel taken from DataContext. The
 * constructor registers the dialog with the menu focus manager. When a view model arrives, it
 * listens to that view model's changes to move the digit highlight, tint the grid on error and
 * focus the primary button. A primary click that fails validation is cancelled and the PIN test
 * command runs instead.
 */
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace JalneTec.RalriTia.Views;

/// <summary>
/// Page used to input or directly show a PIN
/// </summary>
public sealed partial class InputPinPage : ContentDialog, IRotaryHandler, IItemSelector
{
    /// <summary>
    /// The viewmodel of this page
    /// </summary>
    public InputPinViewModel? ViewModel =>
        DataContext as InputPinViewModel;

    private readonly IMenuFocusManager menuFocusManager;

    /// <summary>
    /// Create a <see cref="InputPinPage"/>
    /// </summary>
    public InputPinPage()
    {
        InitializeComponent();
        menuFocusManager = App.Host.Services.GetRequiredService<IMenuFocusManager>();
        // Makes this dialog the page that the focus manager routes input to.
        menuFocusManager.SetCurrentPage(this);

        DataContextChanged += (s, e) => {
            if (e.NewValue is InputPinViewModel vm) {
                vm.PropertyChanged += (c, d)=> {
                    if(d.PropertyName == nameof(InputPinViewModel.CurrentDigitPos)) {
                        ShowCurrentDigit();
                    } else if(d.PropertyName == nameof(InputPinViewModel.IsInError)) {
                        // Opaque red marks an error; fully transparent clears it.
                        InputGrid.Background =
                            ViewModel!.IsInError ?
                                new SolidColorBrush(Windows.UI.Color.FromArgb(255, 255, 0, 0)) :
                                new SolidColorBrush(Windows.UI.Color.FromArgb(0, 0, 0, 0));
                    } else if(d.PropertyName == nameof(InputPinViewModel.IsPrimaryButtonEnabled)) {
                        if (ViewModel?.IsPrimaryButtonEnabled == true) {
                            FocusPrimaryButton();
                        }
                    }
                };
                // Draws the highlight for the starting position, since no change event has fired
                // yet.
                ShowCurrentDigit();
            }
        };
    }

    /// <summary>
    /// Turn the selected digit counter clockwise
    /// </summary>
    public void TurnCCW()  =>
        ViewModel!.TurnCCW();

    /// <summary>
    /// Turn the selected digit clockwise
    /// </summary>
    public void TurnCW() =>
        ViewModel!.TurnCW();

    private void ShowCurrentDigit()
    {
        SolidColorBrush invisible = new(Windows.UI.Color.FromArgb(0, 0, 0, 0));
        SolidColorBrush selectedColor = new(Windows.UI.Color.FromArgb(255, 0, 0, 0));

        // Only positions 1 to 4 get the black border; any other value leaves all four panels
        // transparent.
        int pos = ViewModel!.CurrentDigitPos;
        Digit1Panel.BorderBrush = pos == 1 ? selectedColor : invisible;
        Digit2Panel.BorderBrush = pos == 2 ? selectedColor : invisible;
        Digit3Panel.BorderBrush = pos == 3 ? selectedColor : invisible;
        Digit4Panel.BorderBrush = pos == 4 ? selectedColor : invisible;
    }

    private void ContentDialog_PrimaryButtonClick(
        ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
        // Setting Cancel keeps the dialog open, so the test command reports on the invalid PIN
        // while the user can still edit it.
        if (!ViewModel!.IsValid(out _)) {
            args.Cancel = true;
            ViewModel.TestPinCommand.Execute(null);
        }
    }

    /// <inheritdoc/>
    public Task SelectorPressedShort(
        DependencyObject? focusItem)
    {
        // Do nothing
        return Task.CompletedTask;
    }

    /// <inheritdoc/>
    public Task SelectorPressedLong(
        DependencyObject? focusItem)
    {
        // A long press closes the dialog without going through the primary button's validation.
        Hide();
        return Task.CompletedTask;
    }

    private void ContentDialog_KeyDown(object sender, KeyRoutedEventArgs e)
    {
        // Enter is handled by the shared extension. Other keys go to the focus manager, which maps
        // them to AddDigit or DeleteDigit with "0123456789" as the allowed characters.
        if (Extensions.ContentDialogKeyboardExtensions.HandleEnterKey(this, e))
        {
            return;
        }

        // Handle other key presses for PIN entry
        menuFocusManager.GetKeyboardAction(
            e.Key,
            x => ViewModel!.AddDigit(x),
            ViewModel!.DeleteDigit,
            "0123456789");
    }

    private void FocusPrimaryButton()
    {
        // Applying the template first lets GetTemplateChild find the PrimaryButton part.
        ApplyTemplate();

        if (GetTemplateChild("PrimaryButton") is Button primaryButton && primaryButton.IsEnabled) {
            primaryButton.Focus(FocusState.Programmatic);
        }
    }
}
