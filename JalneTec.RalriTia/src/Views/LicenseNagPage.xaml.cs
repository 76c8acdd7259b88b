// The licence reminder: registration QR code and link; it closes on "Remind Me Later" or once the licence is activated.
using JalneTec.RalriTia.ViewModels;

namespace JalneTec.RalriTia.Views;

public sealed partial class LicenseNagPage : ContentDialog
{
    public LicenseNagPage()
    {
        InitializeComponent();
    }

    LicenseNagViewModel? ViewModel => DataContext as LicenseNagViewModel;

    void RemindMeLater_Click(ContentDialog sender, ContentDialogButtonClickEventArgs args) => ViewModel?.LogRemindMeLaterSelected();

    async void OpenInBrowser_Click(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
        ViewModel?.LogOpenInBrowserSelected();
        if (ViewModel != null) await Windows.System.Launcher.LaunchUriAsync(new Uri(ViewModel.NagUrl));
    }
}
