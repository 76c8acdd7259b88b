// Outcome of DatabaseMigrator.MigrateAsync.
namespace JalneTec.RalriTia.DataAccess;

/// <summary>
/// Success is the first member, so it is also the default value of this enum.
/// </summary>
public enum MigrationResults
{
    Success,
    Recreated,
    KeptOldSchema,
    Failed,
    Migrated
}
