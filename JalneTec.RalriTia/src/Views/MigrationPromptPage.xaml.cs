// The installer migration prompt: "Install" downloads and starts the new installer (the app then shuts down), "Later" closes.
using JalneTec.RalriTia.ViewModels;

namespace JalneTec.RalriTia.Views;

public sealed partial class MigrationPromptPage : ContentDialog
{
    public MigrationPromptPage()
    {
        InitializeComponent();
    }

    MigrationPromptViewModel? ViewModel => DataContext as MigrationPromptViewModel;

    async void Install_Click(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
        if (ViewModel == null) return;
        // The dialog stays open while the installer downloads, and after a failure to show why.
        args.Cancel = true;
        if (await ViewModel.InstallAsync()) Hide();
    }

    void Later_Click(ContentDialog sender, ContentDialogButtonClickEventArgs args) => ViewModel?.LogLaterSelected();
}
