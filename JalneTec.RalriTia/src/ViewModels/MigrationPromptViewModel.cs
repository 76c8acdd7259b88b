/*
 * Backs a prompt that offers to move the installation to a new installer. InstallAsync downloads
 * and starts the setup through the migration service, passing whether the old installation should
 * be removed, then shuts the app down. IsBusy, CanInstall and StatusMessage report progress to the
 * view. A failure resets the busy state so the user can try again.
 */
using System;
using System.Reactive.Concurrency;
using Microsoft.Extensions.Logging;
using CommunityToolkit.Mvvm.ComponentModel;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using Microsoft.UI.Xaml;
using JalneTec.RalriTia.BusinessObject;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.Common;

namespace JalneTec.RalriTia.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public class MigrationPromptViewModel : ObservableObject
{
    private readonly ILogger log;
    private readonly IClickOnceMigrationService migrationService;
    private readonly ILifetimeControl lifetimeControl;

    private bool isBusy;
    /// <summary>
    /// Defaults to removing the old installation unless the user clears the option.
    /// </summary>
    private bool uninstallOldVersion = true;
    private string statusMessage = string.Empty;

    public MigrationPromptViewModel(ILogger<MigrationPromptViewModel> logger,
                                    IClickOnceMigrationService migrationService,
                                    ILifetimeControl lifetimeControl)
    {
        log = logger;
        this.migrationService = migrationService;
        this.lifetimeControl = lifetimeControl;
        log.LogInformation("ClickOnce -> Velopack migration prompt displayed");
    }

    public bool UninstallOldVersion
    {
        get => uninstallOldVersion;
        set => SetProperty(ref uninstallOldVersion, value);
    }

    public bool IsBusy
    {
        get => isBusy;
        private set
        {
            // CanInstall is derived from IsBusy, so its change is raised only when IsBusy actually
            // changes.
            if (SetProperty(ref isBusy, value))
                OnPropertyChanged(nameof(CanInstall));
        }
    }

    public bool CanInstall => !IsBusy;

    public string StatusMessage
    {
        get => statusMessage;
        private set => SetProperty(ref statusMessage, value);
    }

    public async Task<bool> InstallAsync()
    {
        IsBusy = true;
        StatusMessage = "Downloading the new installer...";
        try
        {
            await migrationService.DownloadAndLaunchSetupAsync(UninstallOldVersion);
            StatusMessage = "Installer started. DMX Core 100 will now close.";
            log.LogInformation("Velopack installer launched from the migration prompt; shutting down");
            // On success IsBusy stays true, so installing stays disabled while shutdown proceeds.
            lifetimeControl.Shutdown();
            return true;
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to download or launch the Velopack installer");
            StatusMessage = "The download failed. Please check the internet connection and try again.";
            IsBusy = false;
            return false;
        }
    }

    /// <summary>
    /// Only logs the choice; it neither navigates nor changes any state.
    /// </summary>
    public void LogLaterSelected()
    {
        log.LogInformation("Migration prompt selection: Later");
    }
}
