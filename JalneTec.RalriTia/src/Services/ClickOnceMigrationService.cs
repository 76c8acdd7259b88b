// The ClickOnce to Velopack migration: ClickOnce installs exist only on Windows, so elsewhere there is nothing to migrate.
using JalneTec.RalriTia.BusinessObject.Interfaces;

namespace JalneTec.RalriTia.Services;

public class ClickOnceMigrationService : IClickOnceMigrationService
{
    /// <summary>A ClickOnce install runs from the ClickOnce application store ("Apps\2.0") on Windows.</summary>
    public bool IsMigrationOffered => OperatingSystem.IsWindows() && AppContext.BaseDirectory.Contains(Path.Combine("Apps", "2.0"), StringComparison.OrdinalIgnoreCase);

    public Task DownloadAndLaunchSetupAsync(bool uninstallOldVersion) =>
        throw new PlatformNotSupportedException("The Velopack setup is offered to ClickOnce installs on Windows only");

    public void RunPendingCleanup() { }
}
