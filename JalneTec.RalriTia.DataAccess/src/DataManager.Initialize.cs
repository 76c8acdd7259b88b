/*
 * Brings the database and its on-disk files to a consistent startup state. It restores any backup
 * and seeds from the template, then opens one context and migrates the schema. Next it inserts
 * defaults where tables are empty and fills blank codes. It then reconciles cue and sound files
 * with their rows and makes sure an admin role and an admin user exist. The steps run in a fixed
 * order because later steps read rows that earlier ones create. GetDbContext makes a fresh context
 * per call, and the Delete methods soft-delete by stamping Deleted instead of removing rows.
 */
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Common;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;

namespace JalneTec.RalriTia.DataAccess;

public partial class DataManager : IDataManager
{
    /// <summary>
    /// Restore and seed both run before any context is opened here, so migration and every later
    /// step see the restored or seeded data. Any exception from a step ends initialization early,
    /// and later steps do not run.
    /// </summary>
    public async Task InitializeDatabase(IEnumerable<(string family, string name)> internalPorts, HostConfig hostConfig)
    {
        // 0) Restore a backed up database first, if there is one.
        await TryRestoreBackedUpDatabase(hostConfig);

        // 0.5) Seed the database from the template.
        SeedDatabaseFromTemplate();

        log.LogDebug("Opening database");
        // A tracking context that is used directly only for schema migration, the data migration
        // and the final optimize. The finally block disposes of it even when a step throws.
        var db = GetDbContext(false);
        SatelliteToControlSurfaceMigration? dataMigration;
        IList<FixtureProfile> profiles;
        IList<Cue> cues;
        IList<Role> roles;
        IList<User> users;
        try
        {
            // Opening the connection explicitly keeps it open across the migrator and
            // data-migration calls instead of letting EF Core open and close it for each
            // operation.
            await db.Database.OpenConnectionAsync();

            // 1) Apply migrations first so the schema exists before any helper queries.
            log.LogDebug("Migrating database");
            var migrator = new DatabaseMigrator(loggerFactory, db);
            await migrator.MigrateAsync(hostConfig, true);
            log.LogDebug("Migrating database...done");

            // 3) Rollback empty migration records
            dataMigration = new SatelliteToControlSurfaceMigration(loggerFactory, db);
            // Runs before RunAsync below, so the satellite-to-control-surface migration only
            // starts after this cleanup has finished.
            await dataMigration.RollbackEmptyMigrationsAsync();

            // 3.5) Migrate satellite buttons from JSON.
            await MigrateSatelliteButtonsFromJson();

            // 4) Migrate satellites to control surfaces
            await dataMigration.RunAsync();

            // 4) Ensure the default sACN output exists.
            if (!await AnyOutputs())
            {
                // Created only when no output exists at all. It is a single sACN universe starting
                // at Cosmos id 1, universe 1, and it draws its code from the same sequence as any
                // other output.
                var o = new Output { Code = await GetNextOutputCode(), Name = "sACN Port 1", StartCosmosId = 1, StartUniverseId = 1, UniverseCount = 1, OutputType = StreamPortTypes.sACN, DeviceId = "sACN:5568" };
                await SaveOutput(o);
            }

            // 5) Import fixture profiles
            profiles = await ListFixtureProfiles();
            // Import only happens when the table has no profiles, so restarting never reimports or
            // duplicates the bundled files.
            if (!profiles.Any())
            {
                // One try wraps the whole loop. A missing Assets folder, unreadable JSON or a
                // failed save stops the import at that file. Files saved before it stay, and
                // profiles keeps the empty list because the reload is skipped.
                try
                {
                    var profilePath = Path.Combine(ApplicationPaths.BaseApplicationFolder, "Assets", "FixtureProfiles");
                    log.LogInformation("Looking for fixture profiles in {Location}", profilePath);
                    foreach (var file in Directory.GetFiles(profilePath, "*.json"))
                    {
                        log.LogInformation("Importing fixture profiles from file {Filename}", Path.GetFileName(file));
                        // Files whose JSON deserializes to null are skipped silently.
                        var ext = JsonConvert.DeserializeObject<ExternalFixtureProfile>(File.ReadAllText(file));
                        if (ext is not null)
                        {
                            var profile = ext.GetFixtureProfile();
                            await SaveFixtureProfile(profile);
                        }
                    }
                    profiles = await ListFixtureProfiles();
                }
                catch (Exception exp)
                {
                    log.LogError(exp, "Failed to import fixture profile: {Message}", exp.Message);
                }
            }

            // 5.1) Create default fixture instance
            if (!await AnyFixtureInstances())
            {
                // Find the "Generic LED strip (RGB)" profile
                var genericLed = profiles.FirstOrDefault(x => x.Manufacturer == "Generic" && x.Name == "LED Strip (RGB)");
                // If the bundled profile was not imported, for example because the import above
                // failed, no default fixture is created.
                if (genericLed is not null)
                {
                    // Disabled by default, and it describes 170 copies of the profile starting at
                    // channel 1 in Cosmos id 1.
                    var fixture = new FixtureInstance
                    {
                        Copies = 170,
                        CosmosId = 1,
                        FixtureProfileId = genericLed.FixtureProfileId,
                        Name = "RGB Pixels",
                        Code = await GetNextFixtureInstanceCode(),
                        StartChannel = 1,
                        Enabled = false
                    };
                    await SaveFixtureInstance(fixture);
                }
            }

            // 5.5) Normalize fixture-instance codes.
            var fixtures = await ListFixtureInstances();
            // Only rows with a null or empty code are touched. Each one gets the next code and is
            // saved before the next code is requested, so existing codes are never renumbered. The
            // same pattern repeats for zones, triggers, events and schedules.
            foreach (var fixture in fixtures.Where(x => string.IsNullOrEmpty(x.Code)))
            {
                fixture.Code = await GetNextFixtureInstanceCode();
                await SaveFixtureInstance(fixture);
            }

            // 5.6) Normalize zone codes.
            var zones = await ListZones();
            foreach (var zone in zones.Where(x => string.IsNullOrEmpty(x.Code)))
            {
                zone.Code = await GetNextZoneCode();
                await SaveZone(zone);
            }

            // 5.7) Normalize input-trigger, output-event, schedule codes.
            var triggers = await ListInputTriggers();
            foreach (var trigger in triggers.Where(x => string.IsNullOrEmpty(x.Code)))
            {
                trigger.Code = await GetNextInputTriggerCode();
                await SaveInputTrigger(trigger);
            }

            var events = await ListOutputEvents();
            foreach (var evt in events.Where(x => string.IsNullOrEmpty(x.Code)))
            {
                evt.Code = await GetNextOutputEventCode();
                await SaveOutputEvent(evt);
            }

            var schedules = await ListSchedules();
            foreach (var sched in schedules.Where(x => string.IsNullOrEmpty(x.Code)))
            {
                sched.Code = await GetNextScheduleCode();
                await SaveSchedule(sched);
            }

            await ListPresets(null, false);

            // 5.8) Update presets with fixture codes.
            await UpdatePresetsWithFixtureCodes();

            // 6) Ensure that the cue files on disk match the database
            cues = await ListCues(null, null);
            // A cue row whose file is missing or zero bytes long is soft-deleted, and an empty
            // file is removed first. The cues list is not reloaded afterwards, so these cue ids
            // still count as known in the orphan checks below.
            foreach (var cue in cues)
            {
                var cueFile = Path.Combine(hostConfig.CueFolder, Cue.GetCueFileName(cue.CueId, cue.CueType));
                if (!File.Exists(cueFile) || new FileInfo(cueFile).Length == 0)
                {
                    // The file is missing or empty.
                    log.LogWarning("Deleting missing cue {CueId}", cue.CueId);
                    if (File.Exists(cueFile)) File.Delete(cueFile);
                    await DeleteCue(cue.CueId);
                }
            }

            // Only files whose name without extension parses as an int are considered. For
            // example, 42.cap with no cue 42 is deleted, while backup.cap is left alone. Unlike
            // the sound folder, the cue folder is not checked for existence first, so a missing
            // folder makes GetFiles throw.
            foreach (var cueFile in Directory.GetFiles(hostConfig.CueFolder, "*.cap"))
            {
                if (int.TryParse(Path.GetFileNameWithoutExtension(cueFile), out int cueId) && !cues.Any(x => x.CueId == cueId))
                {
                    log.LogWarning("Orphan cue file {File}, deleting", cueFile);
                    // A failed delete is logged and the loop moves on to the next file.
                    try { File.Delete(cueFile); } catch (Exception e) { log.LogError(e, "Failed to delete orphan cue file: {Message}", e.Message); }
                }
            }

            // Same id-matching rule as the .cap files, applied to index files.
            foreach (var idxFile in Directory.GetFiles(hostConfig.CueFolder, "*.idx"))
            {
                if (int.TryParse(Path.GetFileNameWithoutExtension(idxFile), out int cueId) && !cues.Any(x => x.CueId == cueId))
                {
                    log.LogWarning("Orphan cue index file {File}, deleting", idxFile);
                    try { File.Delete(idxFile); } catch (Exception e) { log.LogError(e, "Failed to delete orphan cue index file: {Message}", e.Message); }
                }
            }

            // Same rule again, applied to intensity-profile files in the cue folder.
            foreach (var ipFile in Directory.GetFiles(hostConfig.CueFolder, "*.pks"))
            {
                if (int.TryParse(Path.GetFileNameWithoutExtension(ipFile), out int cueId) && !cues.Any(x => x.CueId == cueId))
                {
                    log.LogWarning("Orphan cue intensity profile {File}, deleting", ipFile);
                    try { File.Delete(ipFile); } catch (Exception e) { log.LogError(e, "Failed to delete orphan cue intensity profile: {Message}", e.Message); }
                }
            }

            // 6.5) Delete sound waveform files that have no matching sound in the database.
            var sounds = await ListSounds(null, null);
            // The sound folder is optional; when it is absent, no waveform cleanup happens.
            if (Directory.Exists(hostConfig.SoundFolder))
            {
                foreach (var ipFile in Directory.GetFiles(hostConfig.SoundFolder, "*.pks"))
                {
                    if (int.TryParse(Path.GetFileNameWithoutExtension(ipFile), out int soundId) && !sounds.Any(x => x.SoundId == soundId))
                    {
                        log.LogWarning("Orphan sound waveform file {File}, deleting", ipFile);
                        try { File.Delete(ipFile); } catch (Exception e) { log.LogError(e, "Failed to delete orphan sound waveform file: {Message}", e.Message); }
                    }
                }
            }

            // 6.7) Make sure there is at least one Admin role and migrate users that only have a UserLevel.
            roles = await ListRoles();
            Role? newRole;
            // The three default roles are created only when no role has IsAdmin set. Admin gets no
            // permission set here and relies on the IsAdmin flag. Each new role is added to the
            // in-memory roles list so that the legacy-level migration below can find it by name.
            if (!roles.Any(x => x.IsAdmin))
            {
                // Create default Admin/Operator/Standard roles.
                newRole = new Role { Name = "Admin", IsAdmin = true };
                await SaveRole(newRole);
                roles.Add(newRole);
                newRole = new Role
                {
                    Name = "Operator",
                    Permissions = new HashSet<UserPermissions> {
                        UserPermissions.UserManagement, UserPermissions.EditZones, UserPermissions.EditFixtures, UserPermissions.EditInputTrigger,
                        UserPermissions.EditOutputEvent, UserPermissions.EditPreset, UserPermissions.FileExplorer,
                        UserPermissions.EditSchedule, UserPermissions.CreateLocalBackup, UserPermissions.EditOutput,
                        UserPermissions.EditCue, UserPermissions.EditSound, UserPermissions.EditTimeline
                    }
                };
                await SaveRole(newRole);
                roles.Add(newRole);
                newRole = new Role
                {
                    Name = "Standard",
                    Permissions = new HashSet<UserPermissions> {
                        UserPermissions.UserManagement, UserPermissions.EditZones, UserPermissions.EditFixtures, UserPermissions.EditInputTrigger,
                        UserPermissions.EditOutputEvent
                    }
                };
                await SaveRole(newRole);
                roles.Add(newRole);
            }
            users = await ListUsers();
            // Handles users that still carry a legacy Level. If a user already has a RoleId, only
            // the Level is cleared. Otherwise the level's enum name is matched case-insensitively
            // against role names. For example, Operator maps to the Operator role created above.
            foreach (var user in users.Where(x => x.Level.HasValue))
            {
                if (user.RoleId.HasValue)
                {
                    // Post migration but Level not cleared
                    user.Level = null;
                    await SaveUser(user);
                }
                else
                {
                    if (user.Level.HasValue)
                    {
                        newRole = roles.FirstOrDefault(x => x.Name.Equals(user.Level.Value.ToString(), StringComparison.OrdinalIgnoreCase));
                        if (newRole is null)
                        {
                            newRole = new Role { Name = user.Level.Value.ToString() };
                            // Levels other than Standard and Operator get a role named after the
                            // level with no permission set assigned here.
                            switch (user.Level.Value)
                            {
                                case UserLevels.Standard:
                                    newRole.Permissions = new HashSet<UserPermissions> {
                                        UserPermissions.UserManagement, UserPermissions.EditZones, UserPermissions.EditFixtures, UserPermissions.EditInputTrigger, UserPermissions.EditOutputEvent
                                    };
                                    break;
                                case UserLevels.Operator:
                                    newRole.Permissions = new HashSet<UserPermissions> {
                                        UserPermissions.UserManagement, UserPermissions.EditZones, UserPermissions.EditFixtures, UserPermissions.EditInputTrigger,
                                        UserPermissions.EditOutputEvent, UserPermissions.EditPreset, UserPermissions.FileExplorer,
                                        UserPermissions.EditSchedule, UserPermissions.CreateLocalBackup, UserPermissions.EditOutput,
                                        UserPermissions.EditCue, UserPermissions.EditSound, UserPermissions.EditTimeline
                                    };
                                    break;
                            }
                            await SaveRole(newRole);
                            roles.Add(newRole);
                        }
                        if (newRole is not null)
                        {
                            // This changes the same User objects held in users, so the admin
                            // checks below see the migrated RoleId without reloading.
                            user.RoleId = newRole.RoleId;
                            user.Level = null;
                            await SaveUser(user);
                        }
                    }
                }
            }

            // Make sure there is always at least one user with the Admin role.
            var adminRole = roles.FirstOrDefault(x => x.IsAdmin);
            // The admin check uses the first role with IsAdmin set.
            if (adminRole is not null)
            {
                // If no user holds the admin role, an Administrator user is created with the
                // default 4-digit PIN.
                if (!users.Any(x => x.RoleId == adminRole.RoleId))
                {
                    var u = new User { Name = "Administrator", RoleId = adminRole.RoleId, Pin = "1111" };
                    await SaveUser(u);
                }
                else if (!users.Any(x => x.RoleId == adminRole.RoleId && x.Pin?.Length == 4))
                {
                    // Reset pin to default if no users are admin-level and don't have s valid pin.
                    var user = users.First(x => x.RoleId == adminRole.RoleId);
                    // This goes through SystemSetNewPin with AuditSources.System rather than
                    // SaveUser, so the reset is attributed to the system.
                    await SystemSetNewPin(user.UserId, "1111", AuditSources.System);
                }
            }
            else
            {
                log.LogWarning("No admin role in database");
            }

            // 7) Ensure a default InputMapping row exists.
            if (!await AnyInputMappings())
            {
                // The default mapping covers 10 universes, starting at universe 1 and Cosmos id 1,
                // and is created only when no mapping row exists.
                var mapping = new InputMapping
                {
                    StartCosmosId = 1,
                    StartUniverseId = 1,
                    UniverseCount = 10
                };
                await SaveInputMapping(mapping);
            }

            // Optimize the database
            await db.Database.ExecuteSqlRawAsync("PRAGMA optimize;");
        }
        finally
        {
            db?.Dispose();
        }
    }

    /// <summary>
    /// Each call returns a new context bound to databaseFolder, and the caller owns and must
    /// dispose of it. With readOnly, queried entities are not tracked, so changes to them are not
    /// saved by SaveChangesAsync.
    /// </summary>
    public DataModel.MainDbContext GetDbContext(bool readOnly = false)
    {
        var db = new DataModel.MainDbContext(databaseFolder);
        if (readOnly)
            db.ChangeTracker.QueryTrackingBehavior = QueryTrackingBehavior.NoTracking;
        return db;
    }

    // -----------------------------------------------------------------
    // Soft-delete methods for file-based entities (Cue, Sound, Timeline, Output).
    // -----------------------------------------------------------------

    public async Task DeleteCue(int cueId)
    {
        using var db = GetDbContext();
        // SingleAsync throws when no row, or more than one row, has the id, so deleting an unknown
        // id fails instead of doing nothing.
        var entity = await db.Cue.Where(x => x.CueId == cueId).SingleAsync();
        // The ??= keeps the first deletion time when a row is deleted again. The row itself stays
        // in the table.
        entity.Deleted ??= DateTimeOffset.UtcNow;
        await db.SaveChangesAsync();
    }

    public async Task DeleteSound(int soundId)
    {
        using var db = GetDbContext();
        var entity = await db.Sound.Where(x => x.SoundId == soundId).SingleAsync();
        entity.Deleted ??= DateTimeOffset.UtcNow;
        // Clear the optional FK from cues referencing this sound.
        var cues = await db.Cue.Where(x => x.SoundId == soundId).ToListAsync();
        foreach (var cue in cues)
            cue.SoundId = null;
        await db.SaveChangesAsync();
    }

    public async Task DeleteTimeline(int timelineId)
    {
        using var db = GetDbContext();
        // Same soft-delete rule as cues: the row must exist, and an existing Deleted time is kept.
        var entity = await db.Timeline.Where(x => x.TimelineId == timelineId).SingleAsync();
        entity.Deleted ??= DateTimeOffset.UtcNow;
        await db.SaveChangesAsync();
    }

    public async Task DeleteOutput(int outputId)
    {
        using var db = GetDbContext();
        // Same soft-delete rule as cues: the row must exist, and an existing Deleted time is kept.
        var entity = await db.Output.Where(x => x.OutputId == outputId).SingleAsync();
        entity.Deleted ??= DateTimeOffset.UtcNow;
        await db.SaveChangesAsync();
    }
}
