namespace JalneTec.RalriTia.DataAccess;

using DataModel;
using BO = BusinessObject;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

public class DatabaseMigrator
{
    public const string RestoreMarkerFilename = "restore-pending.json";

    private readonly ILogger log;
    private readonly MainDbContext dbContext;

    public DatabaseMigrator(ILoggerFactory loggerFactory, MainDbContext dbContext)
    {
        this.log = loggerFactory.CreateLogger<DatabaseMigrator>();
        this.dbContext = dbContext;
    }

    public async Task<MigrationResults> MigrateAsync(BO.HostConfig hostConfig, bool allowRecreate = true)
    {
        bool recreatedDatabase = false;
        int retries = 0;
        // Up to ten attempts; timeouts with progress, cleared locks and one recreation each use an
        // attempt.
        while (retries < 10)
        {
            // Counted before each attempt so a timeout can tell a slow run that applied something
            // from one that is stuck.
            var appliedMigrationsBefore = await dbContext.Database.GetAppliedMigrationsAsync();
            int appliedCountBefore = appliedMigrationsBefore.Count();
            try
            {
                // The token only bounds MigrateAsync; the two-minute limit lets many table
                // alterations finish before it counts as a timeout.
                CancellationTokenSource longTimeSoCanAlterLotsOfTables = new CancellationTokenSource(TimeSpan.FromMinutes(2));
                await dbContext.Database.MigrateAsync(longTimeSoCanAlterLotsOfTables.Token);

                // Worked, return the correct results to the caller
                if (recreatedDatabase)
                {
                    return MigrationResults.Recreated;
                }
                else
                {
                    return MigrationResults.Success;
                }
            }
            catch (Exception ex)
            {
                if (ex is TaskCanceledException || ex is OperationCanceledException)
                {
                    // A slow migration, maybe not actually broken, check to see if it moved on to any new migrations
                    int appliedCountAfter = (await dbContext.Database.GetAppliedMigrationsAsync()).Count();
                    if (appliedCountAfter > appliedCountBefore)
                    {
                        // It did move on!
                        log.LogWarning("Database migration timed out but is making progress ({AppliedCount} migrations applied, {PendingCount} pending), will retry",
                          appliedCountAfter, (await dbContext.Database.GetPendingMigrationsAsync()).Count());
                    }
                    else
                    {
                        // Nope, seems stuck. Busted.
                        log.LogError(ex, "Failed to migrate database: {Message}", ex.Message);
                        // The cancelled run can leave its lock row behind, which would block every
                        // later attempt, so the rows are counted for the log and then cleared.
                        var migrationLockCount = dbContext.Database.SqlQuery<int>($"SELECT COUNT(*) AS \"Value\" FROM \"__EFMigrationsLock\"").FirstOrDefault();
                        log.LogWarning("We have {MigrationLockCount} locks in the __EFMigrationsLock table, will delete and retry", migrationLockCount);
                        await dbContext.Database.ExecuteSqlRawAsync("DELETE FROM __EFMigrationsLock;");
                    }
                }
                else
                {
                    // Unexpected, get handy debug info
                    log.LogError(ex, "Failed to migrate database: {Message}", ex.Message);
                    foreach (var migration in dbContext.Database.GetAppliedMigrations())
                    {
                        log.LogDebug("Applied Migration: {MigrationName}", migration);
                    }
                    foreach (var migration in dbContext.Database.GetPendingMigrations())
                    {
                        log.LogDebug("Pending Migration: {MigrationName}", migration);
                    }

                    // Recreating can't help when the model is ahead of the migrations, so this
                    // returns before any file is touched.
                    if (ex is InvalidOperationException && ex.Message.Contains("PendingModelChangesWarning"))
                    {
                        // The model has drifted ahead of the migrations; recreating can't fix that and would
                        // just wipe the database, so keep what's there and raise the alarm instead.
                        log.LogError("The model has pending changes with no matching migration; keeping the existing database untouched. Deploy a build that includes the migration");
                        return MigrationResults.KeptOldSchema;
                    }

                    // Otherwise, allowed to recreate?
                    if (!allowRecreate || recreatedDatabase)
                    {
                        return MigrationResults.Failed;
                    }

                    // Ok, going to wipe clean then recreate. Ringing necks time!
                    dbContext.Database.CloseConnection();
                    // Important - clear all connection pooling to avoid preventing files from deletion
                    SqliteConnection.ClearAllPools();
                    log.LogWarning("Database migration failed, backing up and creating a new database");
                    var now = hostConfig.CurrentTime;
                    // The folder name is the host time to the second, so two recreations within
                    // one second would collide on File.Copy.
                    var backupFolder = Path.Combine(dbContext.DatabaseFolder, $"{now:yyyyMMdd-HHmmss}");
                    Directory.CreateDirectory(backupFolder);
                    var removedFileList = new List<string>();
                    // The wildcard also catches the -wal and -shm companion files, so uncommitted
                    // WAL pages travel with the backup.
                    foreach (var file in Directory.EnumerateFiles(dbContext.DatabaseFolder, "*.sqlite*"))
                    {
                        File.Copy(file, Path.Combine(backupFolder, Path.GetFileName(file)));
                        removedFileList.Add(file);
                    }
                    // Nothing is deleted until every copy succeeds, so a failed copy leaves the
                    // live files in place.
                    foreach (var file in removedFileList)
                    {
                        // Kaboom!
                        File.Delete(file);
                    }

                    // Leave a restore marker behind so a later, fixed build will
                    // pull this backup back in (the database file can't be restored from inside a
                    // process that still has it open)
                    WriteRestoreMarker(backupFolder, ex.Message, now);

                    // The loop goes round again to migrate the now empty database, and that
                    // success reports Recreated instead of Success.
                    recreatedDatabase = true;
                }
            }
            retries++;
        }

        // We still can not migrate, something is seriously messed up
        log.LogError("Giving up on the database migration after repeated failures");
        return MigrationResults.Failed;
    }

    private void WriteRestoreMarker(string copyFolder, string failureMessage, DateTime now)
    {
        try
        {
            var markerPath = Path.Combine(dbContext.DatabaseFolder, RestoreMarkerFilename);
            // The first marker points at the earliest backup, which holds the data before any
            // recreation.
            if (File.Exists(markerPath))
            {
                // Don't clobber a marker an earlier failure already wrote
                return;
            }
            var marker = new DatabaseRestoreMarker
            {
                BackupFolder = Path.GetFileName(copyFolder),
                FailureMessage = failureMessage,
                CreatedTime = now,
                LastAttemptBuildId = DatabaseRestoreMarker.CurrentBuildId
            };
            File.WriteAllText(markerPath, JsonConvert.SerializeObject(marker, Formatting.Indented));
            log.LogWarning("Wrote database restore marker pointing at backup folder {BackupFolder}", marker.BackupFolder);
        }
        catch (Exception ex)
        {
            // Losing the marker just means operators restore the backup by hand, not the end of the world
            log.LogError(ex, "Failed to write database restore marker: {Message}", ex.Message);
        }
    }
}
