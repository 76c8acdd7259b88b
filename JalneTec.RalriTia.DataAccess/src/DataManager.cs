/*
 * Manages the SQLite file MainDb.sqlite in the configured database folder. It reports the file's
 * size, backs it up to a temporary folder, releases pooled connections so the file can be swapped,
 * and copies in a bundled template when the file is absent. TryRestoreBackedUpDatabase reads a
 * restore-pending.json marker, or builds one through DetectLegacyWipedDatabase when the current
 * file has no migration history. It then swaps in the backup's files and keeps them only if
 * DatabaseMigrator succeeds, otherwise putting the previous files back. SetAuditInfo stores who is
 * acting, and AuditUserId reads it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using JalneTec.RalriTia.DataModel;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Text.RegularExpressions;

namespace JalneTec.RalriTia.DataAccess
{
  public partial class DataManager : IDataManager
  {
    private readonly ILogger log;
    private readonly ILoggerFactory loggerFactory;
    /// <summary>
    /// Holds MainDb.sqlite, restore-pending.json and the backup and holding subfolders; it is read
    /// once from the host config at construction.
    /// </summary>
    private readonly string databaseFolder;
    private readonly JsonSerializerSettings jsonSettings;

    public DataManager(ILoggerFactory loggerFactory, IConfigManager configManager)
    {
      // Enums are written as strings through UpperCaseNamingStrategy, and integer values are still
      // accepted on read; Replace makes deserialization overwrite objects and collections the
      // target already created instead of merging into them.
      jsonSettings = new JsonSerializerSettings
      {
        Converters = new List<JsonConverter> { new StringEnumConverter(new UpperCaseNamingStrategy(), true) },
        ObjectCreationHandling = ObjectCreationHandling.Replace
      };

      this.log = loggerFactory.CreateLogger<DataManager>();
      this.loggerFactory = loggerFactory;
      databaseFolder = configManager.CurrentHostConfig.DatabaseFolder;
    }

    /// <summary>
    /// The Local source writes into the shared local slot, while every other source replaces the
    /// flow-scoped value with a new AuditInfo.
    /// </summary>
    public void SetAuditInfo(int? userId, AuditSources source, string clientIP)
    {
      if (source == AuditSources.Local)
      {
        localAuditInfo.UserId = userId;
        localAuditInfo.ClientIP = clientIP;
      }
      else
      {
        currentAuditInfo.Value = new AuditInfo { UserId = userId, Source = source, ClientIP = clientIP };
      }
    }

    // Audit info is tied to the async flow that set it (e.g. an HTTP request), not to the thread
    public AuditInfo CurrentAuditInfo
    {
      get { return currentAuditInfo.Value; }
    }

    private int? AuditUserId
    {
      // The flow-scoped user wins, and the local user is used when no current info is set or its
      // UserId is null.
      get { return (currentAuditInfo.Value?.UserId) ?? localAuditInfo.UserId; }
    }

    public long GetDatabaseSize()
    {
      String dbFileName = Path.Combine(databaseFolder, $"MainDb.sqlite");
      // A missing file yields 0, so BackupDatabase treats a missing file and an empty file alike
      // and skips the backup.
      if (!File.Exists(dbFileName)) return 0;
      FileInfo fileInfo = new FileInfo(dbFileName);
      return fileInfo.Length;
    }

    public string BackupDatabase()
    {
      if (GetDatabaseSize() == 0)
      {
        log.LogInformation("No database file, skipping database backup");
        return null;
      }

      log.LogInformation("Start database backup");
      using (MainDbContext db = GetDbContext(false))
      {
        // The backup runs through the context's own connection; the cast gives null if the
        // provider's connection is not a SqliteConnection.
        var connection = db.Database.GetDbConnection() as SqliteConnection;
        if (connection is null)
          throw new ArgumentException("Invalid Sqlite connection");

        if (connection.State == System.Data.ConnectionState.Closed)
          connection.Open();
        // The folder is wiped on every call, so it only ever holds the latest backup and no stale
        // file can be mixed in.
        string backupFolder = Path.Combine(Path.GetTempPath(), $"db-backup");
        if (Directory.Exists(backupFolder))
          Directory.Delete(backupFolder, true);
        Directory.CreateDirectory(backupFolder);
        string backupFile = Path.Combine(backupFolder, $"MainDb.sqlite");
        var backupDB = new SqliteConnection($"Data Source={backupFile}");
        // Copies the whole live database into backupFile.
        connection.BackupDatabase(backupDB);

        backupDB.Close();
        // Clearing the pools releases handles on the backup file so the caller can read or move it
        // after this returns.
        SqliteConnection.ClearAllPools();

        log.LogInformation("Backed up database to {BackupFile}, {BackupFileSize} bytes", backupFile, new FileInfo(backupFile).Length);
        return backupFile;
      }
    }

    // Close any pooled Sqlite connections
    public void CloseAllConnections()
    {
      SqliteConnection.ClearAllPools();
    }

    // Close the database and remove its write ahead log and shared memory files so the database file can be replaced or restored
    public void PrepareForDatabaseReplace()
    {
      // The pools are cleared first so that no pooled connection still holds the files about to be
      // deleted.
      SqliteConnection.ClearAllPools();
      string dbFile = Path.Combine(databaseFolder, "MainDb.sqlite");
      foreach (string leftoverFile in new string[] { dbFile + "-wal", dbFile + "-shm" })
      {
        if (File.Exists(leftoverFile))
          File.Delete(leftoverFile);
      }
    }

    // On a new installation there is no database file, if a template database is provided with the installation then copy
    // it to the database folder
    private void SeedDatabaseFromTemplate()
    {
      // Any failure is only logged, and startup continues without a database file.
      try
      {
        string dbFile = Path.Combine(databaseFolder, "MainDb.sqlite");
        if (File.Exists(dbFile))
          return;

        string templateFile = Path.Combine(ApplicationPaths.BaseApplicationFolder, "Assets", "Database", "MainDb.sqlite");
        if (!File.Exists(templateFile))
        {
          log.LogDebug("No template database found at {TemplatePath}", templateFile);
          return;
        }

        log.LogInformation("No database found, seeding new database from template {TemplatePath}", templateFile);
        Directory.CreateDirectory(databaseFolder);
        File.Copy(templateFile, dbFile);
      }
      catch (Exception ex)
      {
        log.LogError(ex, "Failed to seed database from template: {Message}", ex.Message);
      }
    }

    // Restores a pending database restore if one exists
    internal async Task TryRestoreBackedUpDatabase(HostConfig hostConfig)
    {
      // The marker file survives restarts, which is how a pending restore, and the build that last
      // failed it, are remembered.
      string markerPath = Path.Combine(databaseFolder, "restore-pending.json");

      try
      {
        DatabaseRestoreMarker marker;
        if (File.Exists(markerPath))
        {
          marker = JsonConvert.DeserializeObject<DatabaseRestoreMarker>(File.ReadAllText(markerPath));
        }
        else
        {
          // With no marker, a legacy wiped database may still yield one; it is written to disk at
          // once so later starts take the marker path.
          marker = DetectLegacyWipedDatabase(hostConfig.CurrentTime);
          if (marker is not null)
            File.WriteAllText(markerPath, JsonConvert.SerializeObject(marker, Formatting.Indented));
        }

        if (marker is null || string.IsNullOrEmpty(marker.BackupFolder))
          return;

        // Stops the same build from swapping in and failing to migrate the backup on every start;
        // a different build id allows a new attempt.
        if (marker.LastAttemptBuildId == DatabaseRestoreMarker.CurrentBuildId)
        {
          log.LogWarning("Database restore is pending (backup folder {BackupFolder}) but this build already failed to migrate it, waiting for a new build", marker.BackupFolder);
          return;
        }

        // BackupFolder is a folder name relative to the database folder, not a full path.
        string backupFolder = Path.Combine(databaseFolder, marker.BackupFolder);
        string backupDatabaseFile = Path.Combine(backupFolder, "MainDb.sqlite");
        if (!File.Exists(backupDatabaseFile))
        {
          log.LogError("Database restore marker points at {BackupFolder} but no database backup exists there, removing the marker", backupFolder);
          // With no backup file there is nothing to restore, so the marker is dropped rather than
          // checked again on every start.
          File.Delete(markerPath);
          return;
        }

        log.LogWarning("Attempting to restore the backed-up database from {BackupFolder}", backupFolder);
        // Pooled connections must let go of the database files before they can be moved.
        SqliteConnection.ClearAllPools();

        // Keep the current database files until the restored database has been migrated successfully
        string holdingFolder = Path.Combine(databaseFolder, $"{hostConfig.CurrentTime:yyyyMMdd-HHmmss}-replaced");
        Directory.CreateDirectory(holdingFolder);
        var replacedFiles = new List<string>();
        // The *.sqlite* pattern also matches the -wal and -shm companion files, so the whole
        // database state moves together; the names are recorded so that exactly these files can be
        // moved back.
        foreach (string file in Directory.EnumerateFiles(databaseFolder, "*.sqlite*"))
        {
          File.Move(file, Path.Combine(holdingFolder, Path.GetFileName(file)));
          replacedFiles.Add(Path.GetFileName(file));
        }

        // The backup files are copied, not moved, so the backup stays intact for a later attempt
        // by another build.
        foreach (string file in Directory.EnumerateFiles(backupFolder, "*.sqlite*"))
        {
          File.Copy(file, Path.Combine(databaseFolder, Path.GetFileName(file)));
        }

        bool restored = false;
        try
        {
          using MainDbContext db = GetDbContext(false);
          await db.Database.OpenConnectionAsync();
          DatabaseMigrator migrator = new DatabaseMigrator(loggerFactory, db);
          // Only a result of Migrated or Success counts as success; any other result or an exception leads to
          // the rollback below.
          restored = await migrator.MigrateAsync(hostConfig, false) is MigrationResults.Migrated or MigrationResults.Success;
        }
        catch (Exception migrateEx)
        {
          log.LogError(migrateEx, "Restored database failed to migrate: {Message}", migrateEx.Message);
        }
        finally
        {
          // The pools are released again so the restored or rolled-back files can be deleted or
          // moved below.
          SqliteConnection.ClearAllPools();
        }

        if (restored)
        {
          // On success the marker is removed, and the holding folder is left in place.
          File.Delete(markerPath);
          log.LogInformation("Restored and migrated the backed-up database from {BackupFolder}; the replaced database was kept in {HoldingFolder}", backupFolder, holdingFolder);
        }
        else
        {
          // Put the original database back and let this build keep running
          foreach (string file in Directory.EnumerateFiles(databaseFolder, "*.sqlite*"))
            File.Delete(file);
          // The copied backup files were deleted just above, so these moves don't collide with
          // them.
          foreach (string fileName in replacedFiles)
            File.Move(Path.Combine(holdingFolder, fileName), Path.Combine(databaseFolder, fileName));
          // After every recorded file has moved back the holding folder is empty, which the
          // non-recursive Directory.Delete requires.
          Directory.Delete(holdingFolder);

          // Storing this build's id makes the check above skip the restore until a different build
          // starts.
          marker.LastAttemptBuildId = DatabaseRestoreMarker.CurrentBuildId;
          File.WriteAllText(markerPath, JsonConvert.SerializeObject(marker, Formatting.Indented));
          log.LogWarning("This build could not migrate the backed-up database either; keeping the current database and waiting for a new build");
        }
      }
      catch (Exception ex)
      {
        // All failures end here and are not rethrown, so startup goes on with whatever database
        // files are in place.
        log.LogError(ex, "Failed to process database restore: {Message}", ex.Message);
      }
    }

    // Builds before restore markers wiped the database when a migration failed, detect a wiped database (main database with no migration
    // history) that has a backup folder with data and set up the restore
    private DatabaseRestoreMarker DetectLegacyWipedDatabase(DateTime now)
    {
      string dbFile = Path.Combine(databaseFolder, "MainDb.sqlite");
      // Only a file that exists and has no applied migrations counts as wiped; a database with
      // migration history returns null here.
      if (!File.Exists(dbFile) || GetAppliedMigrationCount(dbFile) > 0)
        return null;

      string bestBackupFolder = null;
      foreach (string dir in Directory.EnumerateDirectories(databaseFolder))
      {
        string folderName = Path.GetFileName(dir);
        // Only names of eight digits, a dash and six digits are candidates, so the "-replaced"
        // holding folders and any other folders are skipped.
        if (!Regex.IsMatch(folderName, @"^\d{8}-\d{6}$"))
          continue;

        string backupDbFile = Path.Combine(dir, "MainDb.sqlite");
        if (!File.Exists(backupDbFile))
          continue;

        try
        {
          // A backup with no migration history is itself empty of migrations and cannot serve as a
          // restore source.
          if (GetAppliedMigrationCount(backupDbFile) == 0)
            continue;
        }
        catch (Exception ex)
        {
          log.LogWarning(ex, "Failed to inspect database backup {BackupFile}: {Message}", backupDbFile, ex.Message);
          continue;
        }

        // Every candidate name is the same width and made of digits, so ordinal comparison picks
        // the numerically highest one; for example, 00000002-000000 beats 00000001-235959.
        if (bestBackupFolder is null || string.CompareOrdinal(folderName, Path.GetFileName(bestBackupFolder)) > 0)
          bestBackupFolder = dir;
      }

      if (bestBackupFolder is null)
        return null;

      log.LogWarning("Found a wiped database with backed-up data in {BackupFolder}, scheduling a restore", bestBackupFolder);
      return new DatabaseRestoreMarker
      {
        BackupFolder = Path.GetFileName(bestBackupFolder),
        FailureMessage = "Detected a wiped database from a build without restore markers",
        CreatedTime = now,
        LastAttemptBuildId = Guid.Empty
      };
    }

    // How many applied migrations a database file has, 0 if the migrations table does not exist yet (fresh database)
    private static int GetAppliedMigrationCount(string databaseFile)
    {
      // Mode=ReadWrite opens only an existing file instead of creating one, and Pooling=False
      // makes disposal release the file handle so the file can be moved right afterwards.
      using var connection = new SqliteConnection($"Data Source={databaseFile};Mode=ReadWrite;Pooling=False");
      connection.Open();
      using var command = connection.CreateCommand();
      command.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = '__EFMigrationsHistory'";
      // A fresh database lacks the history table, and counting its rows would throw, so 0 is
      // returned first.
      if (Convert.ToInt32(command.ExecuteScalar()) == 0)
        return 0;

      command.CommandText = "SELECT COUNT(*) FROM \"__EFMigrationsHistory\"";
      return Convert.ToInt32(command.ExecuteScalar());
    }
  }
}
