/*
 * Shows an integer-entry dialog whose value changes by rotary turns or typed digits. The
 * constructor registers the page with the menu focus manager so rotary turns reach it. The primary
 * button navigates back with the view model's value, and the secondary button navigates back with
 * no data. Closing with any result other than None or Primary cancels the view model.
 */
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using Uno.Extensions;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Views;

public sealed partial class InputIntegerPage : ContentDialog, IRotaryHandler
{
    private readonly IMenuFocusManager menuFocusManager;
    /// <summary>
    /// Is null when DataContext is not an InputIntegerViewModel, and the handlers below then throw.
    /// </summary>
    public InputIntegerViewModel ViewModel => DataContext as InputIntegerViewModel;

    public InputIntegerPage()
    {
        this.InitializeComponent();
        
        // Get the menu focus manager service
        menuFocusManager = App.Host.Services.GetRequiredService<IMenuFocusManager>();
        
        // Set this page as the current page for rotary handling
        menuFocusManager.SetCurrentPage(this);
        
        Closing += (s, e) =>
        {
            // Of the three ContentDialogResult values, only Secondary reaches Cancel.
            if (e.Result != ContentDialogResult.None && e.Result != ContentDialogResult.Primary)
            {
                ViewModel.Cancel();
            }
        };        
    }

    public void TurnCCW()
    {
        ViewModel.ValueDownCommand.Execute(null);
    }

    public void TurnCW()
    {
        ViewModel.ValueUpCommand.Execute(null);
    }

    private async void ContentDialog_PrimaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
        try
        {
            // Exceptions from navigation are swallowed, so the dialog stays open without an error.
            await sender.Navigator().NavigateBackWithResultAsync(this, data: Option<int?>.Some(ViewModel.Value));
        }
        catch { }
    }

    private async void ContentDialog_SecondaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
        try
        {
            await sender.Navigator().NavigateBackWithResultAsync(this);
        }
        catch { }
    }    private void ContentDialog_KeyDown(object sender, KeyRoutedEventArgs e)
    {
        // An Enter key returns early, so it never reaches the digit mapping below.
        if (this.HandleEnterKey(e))
        {
            return; // Let the dialog handle the Enter key
        }

        // Keys in the given digit set go to AddDigit, and the delete key goes to DeleteDigit.
        menuFocusManager.GetKeyboardAction(e.Key,
            (x) => ViewModel.AddDigit(x),
            ViewModel.DeleteDigit,
            "0123456789");
    }
}
