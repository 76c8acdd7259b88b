/*
 * Dialog that registers itself with a focus manager from the app's service container when built,
 * and turns icon taps into its view model's unlock command.
 */
using JalneTec.RalriTia.ViewModels;
using JalneTec.RalriTia.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace JalneTec.RalriTia.Views;

public sealed partial class LockPage : ContentDialog
{
    public LockPage()
    {
        this.InitializeComponent();
        
        var focusManager = App.Host.Services.GetRequiredService<IMenuFocusManager>();
        focusManager.SetCurrentPage(this);
    }

    public LockViewModel? ViewModel => DataContext as LockViewModel;

    private void FontIcon_Tapped(object sender, TappedRoutedEventArgs e)
    {
        // Requires DataContext to be a LockViewModel; otherwise ViewModel is null and this call
        // throws.
        ViewModel!.UnlockCommand.Execute(null);
    }
}
