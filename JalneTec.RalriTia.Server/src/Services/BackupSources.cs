// Names that mark where a backup came from; they prefix the backup file name (e.g. AutoDbBackup-20260101-120000.zip).
namespace JalneTec.RalriTia.Services;

public static class BackupSources
{
    /// <summary>The automatic database backup taken at each start (BackupManager.DeleteOldAutoBackups removes old ones).</summary>
    public const string AutoDbBackup = "AutoDbBackup";
}
