using System.Threading.Tasks;

namespace JalneTec.RalriTia.BusinessObject.Interfaces;

/// <summary>Migrates the Desktop product from its ClickOnce installation to the
/// Velopack one.</summary>
public interface IClickOnceMigrationService
{
    /// <summary>True when the GUI should offer (and launch) the Velopack setup.</summary>
    bool IsMigrationOffered { get; }

    /// <summary>Download the Velopack setup and launch it.
    /// With uninstallOldVersion, uninstalls the ClickOnce version first.</summary>
    Task DownloadAndLaunchSetupAsync(bool uninstallOldVersion);

    /// <summary>Runs any pending leftover ClickOnce cleanup.</summary>
    void RunPendingCleanup();
}
