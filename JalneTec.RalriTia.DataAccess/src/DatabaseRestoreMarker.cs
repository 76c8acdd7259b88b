namespace JalneTec.RalriTia.DataAccess;

using DataModel;

/// <summary>
/// Left in the database folder after a failed migration recreates the database. A later migration
/// run from a newer build uses it to pull the backed-up database back in, since the file can't be
/// restored from inside the process that still has it open.
/// </summary>
public class DatabaseRestoreMarker
{
    /// <summary>Backup subfolder name (relative to the database folder), holding the old database files</summary>
    public string BackupFolder { get; set; } = string.Empty;

    /// <summary>The error that caused the database to be recreated</summary>
    public string FailureMessage { get; set; }

    // Standard Host time; never use DateTime.Now on a host
    public DateTime CreatedTime { get; set; }

    /// <summary>Build that wrote this marker</summary>
    public Guid LastAttemptBuildId { get; set; }

    /// <summary>MVID of the data model assembly that's running right now</summary>
    public static Guid CurrentBuildId => typeof(MainDbContext).Assembly.ManifestModule.ModuleVersionId;
}
