/*
 * Runs DataManager against a SQLite database in a fresh temp folder for each test instance. A
 * DispatchProxy stands in for the config manager and answers only the host config. Each test calls
 * InitializeDatabase first, once or twice, to cover first-start defaults, a second start with no
 * migrations, saves and soft delete, backup and recreation of an unmigratable file, and restore of
 * a wiped file. Dispose closes connections before it deletes the folder.
 */
using System.Reflection;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.DataAccess;
using JalneTec.WelvaLio.Contract;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging.Abstractions;

namespace JalneTec.RalriTia.Tests.Data;

public class DataManagerTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "ralritia-009-" + Guid.NewGuid().ToString("N"));
    private readonly HostConfig hostConfig;
    private readonly DataManager dataManager;

    public DataManagerTests()
    {
        hostConfig = new HostConfig(folder);
        // Tests write cue files into this folder, and DataManager does not create it before they
        // do.
        Directory.CreateDirectory(hostConfig.CueFolder);
        // The proxy is typed as the interface, so it is cast back to ConfigProxy to give it the
        // host config.
        var configManager = DispatchProxy.Create<IConfigManager, ConfigProxy>();
        ((ConfigProxy)(object)configManager).HostConfig = hostConfig;
        dataManager = new DataManager(NullLoggerFactory.Instance, configManager);
    }

    public void Dispose()
    {
        // Open connections are closed first, so the SQLite files are released before the folder is
        // deleted.
        dataManager.CloseAllConnections();
        Directory.Delete(folder, true);
    }

    private Task Start() => dataManager.InitializeDatabase(Array.Empty<(string, string)>(), hostConfig);

    [Fact]
    public async Task FirstStartCreatesDatabaseWithDefaults()
    {
        await Start();

        Assert.True(File.Exists(Path.Combine(hostConfig.DatabaseFolder, "MainDb.sqlite")));
        Assert.Equal("sACN Port 1", Assert.Single(await dataManager.ListOutputs()).Name);
        Assert.Equal(new[] { "Admin", "Operator", "Standard" }, (await dataManager.ListRoles()).Select(x => x.Name));
        var admin = Assert.Single(await dataManager.ListUsers());
        Assert.True(admin.IsAdmin);
        // The default admin is the user that the default PIN authenticates.
        Assert.Equal(admin.UserId, (await dataManager.AuthenticatePin("1111"))?.UserId);
        Assert.Equal(10, Assert.Single(await dataManager.ListInputMappings()).UniverseCount);
        var fixture = Assert.Single(await dataManager.ListFixtureInstances());
        Assert.Equal(("RGB Pixels", 170, false), (fixture.Name, fixture.Copies, fixture.Enabled));
        var profile = await dataManager.GetFixtureProfile(fixture.FixtureProfileId);
        Assert.Equal("LED Strip (RGB)", profile.Name);
        Assert.Equal(3, profile.Personalities![0].Channels.Count);
    }

    [Fact]
    public async Task SecondStartMigratesNothingAndKeepsRows()
    {
        await Start();
        var cue = new Cue { Name = "Kept", Code = await dataManager.GetNextCueCode() };
        await dataManager.SaveCue(cue);
        // Gives the saved cue a file in the cue folder, named from its id and type, before the
        // database is started again.
        File.WriteAllBytes(Path.Combine(hostConfig.CueFolder, Cue.GetCueFileName(cue.CueId, cue.CueType)), new byte[] { 1 });
        // No pending migrations after the first start means the second start has none to apply.
        using (var db = dataManager.GetDbContext(true))
            Assert.Empty(await db.Database.GetPendingMigrationsAsync());

        await Start();

        Assert.Equal("Kept", (await dataManager.GetCue(cue.CueId)).Name);
        Assert.Single(await dataManager.ListOutputs());
        Assert.Single(await dataManager.ListUsers());
        Assert.Equal(3, (await dataManager.ListRoles()).Count);
    }

    [Fact]
    public async Task SavedCueReadsBack()
    {
        await Start();
        var cue = new Cue { Name = "Opening", Code = await dataManager.GetNextCueCode(), Favorite = true };

        var saved = await dataManager.SaveCue(cue);

        var read = await dataManager.GetCueByCode(cue.Code);
        Assert.Equal(saved.Id, read!.CueId);
        Assert.Equal("Opening", read.Name);
        Assert.True(read.Favorite);
        // The search text "Open" is only part of the name "Opening", and it still finds the cue.
        Assert.Equal(saved.Id, Assert.Single(await dataManager.ListCues("Open")).CueId);
    }

    [Fact]
    public async Task DeletingCueIsSoftDelete()
    {
        await Start();
        var cue = new Cue { Name = "Gone", Code = await dataManager.GetNextCueCode() };
        await dataManager.SaveCue(cue);

        await dataManager.DeleteCue(cue.CueId);

        // After the delete, the cue is gone from the list and from lookup by code, but its row
        // stays with Deleted set.
        Assert.Empty(await dataManager.ListCues(null));
        Assert.Null(await dataManager.GetCueByCode(cue.Code));
        using var db = dataManager.GetDbContext(true);
        Assert.NotNull((await db.Cue.SingleAsync(x => x.CueId == cue.CueId)).Deleted);
    }

    [Fact]
    public async Task UnmigratableDatabaseIsBackedUpAndRecreated()
    {
        // Creates a database file ahead of Start, holding a table and row that the migrations do
        // not know.
        Directory.CreateDirectory(hostConfig.DatabaseFolder);
        // Pooling is off, so disposing the connection releases the file before Start opens it.
        using (var old = new Microsoft.Data.Sqlite.SqliteConnection($"Data Source={Path.Combine(hostConfig.DatabaseFolder, "MainDb.sqlite")};Pooling=False"))
        {
            old.Open();
            using var cmd = old.CreateCommand();
            cmd.CommandText = "CREATE TABLE \"Api\" (\"Legacy\" TEXT); INSERT INTO \"Api\" VALUES ('old data');";
            cmd.ExecuteNonQuery();
        }

        await Start();

        // The old file is moved into the only subfolder, and the marker names that subfolder.
        var backup = Assert.Single(Directory.GetDirectories(hostConfig.DatabaseFolder));
        Assert.True(File.Exists(Path.Combine(backup, "MainDb.sqlite")));
        var marker = Newtonsoft.Json.JsonConvert.DeserializeObject<DatabaseRestoreMarker>(File.ReadAllText(Path.Combine(hostConfig.DatabaseFolder, DatabaseMigrator.RestoreMarkerFilename)));
        Assert.Equal(Path.GetFileName(backup), marker!.BackupFolder);
        Assert.Single(await dataManager.ListOutputs());
    }

    [Fact]
    public async Task WipedDatabaseIsRestoredFromItsBackup()
    {
        await Start();
        var cue = new Cue { Name = "Precious", Code = await dataManager.GetNextCueCode() };
        await dataManager.SaveCue(cue);
        File.WriteAllBytes(Path.Combine(hostConfig.CueFolder, Cue.GetCueFileName(cue.CueId, cue.CueType)), new byte[] { 1 });
        // Connections are closed so the database files can be moved.
        dataManager.CloseAllConnections();
        var backup = Directory.CreateDirectory(Path.Combine(hostConfig.DatabaseFolder, "20240102-030405")).FullName;
        // The pattern matches the main file and any side files whose names begin with it, all of
        // which move into the backup folder.
        foreach (var file in Directory.GetFiles(hostConfig.DatabaseFolder, "*.sqlite*"))
            File.Move(file, Path.Combine(backup, Path.GetFileName(file)));
        // An empty main file stands for a wiped database. Start restores from the backup folder
        // and removes the marker.
        File.WriteAllBytes(Path.Combine(hostConfig.DatabaseFolder, "MainDb.sqlite"), Array.Empty<byte>());

        await Start();

        Assert.Equal("Precious", (await dataManager.GetCue(cue.CueId)).Name);
        Assert.False(File.Exists(Path.Combine(hostConfig.DatabaseFolder, DatabaseMigrator.RestoreMarkerFilename)));
    }

    [Fact]
    public async Task SavedSoundZoneAndUserReadBack()
    {
        await Start();
        var sound = new Sound { Name = "Bell", Code = await dataManager.GetNextSoundCode(), FileFormat = SoundFileFormats.Flac, Bytes = 1234 };
        var zone = new Zone { Name = "Stage", Code = await dataManager.GetNextZoneCode(), Enabled = false };
        var role = (await dataManager.ListRoles()).First(x => x.Name == "Operator");
        var user = new User { Name = "Ann", Pin = "4321", RoleId = role.RoleId };

        await dataManager.SaveSound(sound);
        await dataManager.SaveZone(zone);
        await dataManager.SaveUser(user);

        var readSound = await dataManager.GetSoundByCode(sound.Code);
        Assert.Equal(("Bell", SoundFileFormats.Flac, 1234L), (readSound!.Name, readSound.FileFormat, readSound.Bytes));
        var readZone = await dataManager.GetZone(zone.ZoneId);
        Assert.Equal(("Stage", false), (readZone.Name, readZone.Enabled));
        var readUser = await dataManager.GetUser(user.UserId);
        // Role is filled on read, so the user comes back with the Operator role's name.
        Assert.Equal(("Ann", "4321", "Operator"), (readUser.Name, readUser.Pin, readUser.Role?.Name));
    }

    [Fact]
    public async Task BackupDatabaseWritesACopyThatOpens()
    {
        await Start();

        var backupFile = dataManager.BackupDatabase();

        // Opening read-only and counting the three default roles shows the backup is a valid,
        // populated database.
        using var copy = new Microsoft.Data.Sqlite.SqliteConnection($"Data Source={backupFile};Mode=ReadOnly;Pooling=False");
        copy.Open();
        using var cmd = copy.CreateCommand();
        cmd.CommandText = "SELECT COUNT(*) FROM \"Role\"";
        Assert.Equal(3L, (long)cmd.ExecuteScalar()!);
    }

    // Only what DataManager reads from its IConfigManager: the current host settings
    public class ConfigProxy : DispatchProxy
    {
        public HostConfig HostConfig = null!;

        protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
            => targetMethod?.Name == "get_CurrentHostConfig" ? HostConfig : throw new NotSupportedException(targetMethod?.Name);
    }
}
