// The program's SQLite database {DatabaseFolder}/MainDb.sqlite; relations as in the compiled-model builders in src/.
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace JalneTec.RalriTia.DataModel;

/// <summary>
/// A unit of work over the program's SQLite file: each instance has its own connection to
/// MainDb.sqlite under DatabaseFolder, tracks the entities it loads, and writes changes back on
/// SaveChanges. Lazy loading is not enabled, so navigations stay empty or null unless a query uses
/// Include or the caller fills them.
/// </summary>
public class MainDbContext : DbContext
{
    /// <summary>
    /// Stores only the folder. Nothing is created on disk until EF first needs the options and
    /// calls OnConfiguring.
    /// </summary>
    public MainDbContext(string databaseFolder) { DatabaseFolder = databaseFolder; }

    public string DatabaseFolder { get; }

    /// <summary>
    /// Each DbSet property is named like its class, and EF takes a table's name from its DbSet
    /// property, which is how table names come to equal class names.
    /// </summary>
    public DbSet<Api> Api { get; set; }
    public DbSet<Audit> Audit { get; set; }
    public DbSet<ButtonAppearance> ButtonAppearance { get; set; }
    public DbSet<ChannelRule> ChannelRule { get; set; }
    public DbSet<ContinuousAction> ContinuousAction { get; set; }
    public DbSet<ControlSurface> ControlSurface { get; set; }
    public DbSet<ControlSurfaceAssignment> ControlSurfaceAssignment { get; set; }
    public DbSet<ControlSurfaceBank> ControlSurfaceBank { get; set; }
    public DbSet<ControlSurfaceSection> ControlSurfaceSection { get; set; }
    public DbSet<ControlValue> ControlValue { get; set; }
    public DbSet<Cue> Cue { get; set; }
    public DbSet<CueFadeMask> CueFadeMask { get; set; }
    public DbSet<CustomMenuSetting> CustomMenuSetting { get; set; }
    public DbSet<DeviceDetails> DeviceDetails { get; set; }
    public DbSet<Effect> Effect { get; set; }
    public DbSet<FixtureInstance> FixtureInstance { get; set; }
    public DbSet<FixtureProfile> FixtureProfile { get; set; }
    public DbSet<InputMapping> InputMapping { get; set; }
    public DbSet<InputTrigger> InputTrigger { get; set; }
    public DbSet<InstalledPlugin> InstalledPlugin { get; set; }
    public DbSet<MidiBinding> MidiBinding { get; set; }
    public DbSet<MonitoredAttribute> MonitoredAttribute { get; set; }
    public DbSet<MonitoredDevice> MonitoredDevice { get; set; }
    public DbSet<OscBinding> OscBinding { get; set; }
    public DbSet<OscClient> OscClient { get; set; }
    public DbSet<Output> Output { get; set; }
    public DbSet<OutputEvent> OutputEvent { get; set; }
    public DbSet<PluginSetting> PluginSetting { get; set; }
    public DbSet<Preset> Preset { get; set; }
    public DbSet<Role> Role { get; set; }
    public DbSet<Satellite> Satellite { get; set; }
    public DbSet<SatelliteButton> SatelliteButton { get; set; }
    public DbSet<Schedule> Schedule { get; set; }
    public DbSet<ScheduleSnooze> ScheduleSnooze { get; set; }
    public DbSet<Script> Script { get; set; }
    public DbSet<Sound> Sound { get; set; }
    public DbSet<Timeline> Timeline { get; set; }
    public DbSet<TimelineEvent> TimelineEvent { get; set; }
    public DbSet<TriggerAction> TriggerAction { get; set; }
    public DbSet<User> User { get; set; }
    public DbSet<UserToken> UserToken { get; set; }
    public DbSet<Zone> Zone { get; set; }

    protected override void OnConfiguring(DbContextOptionsBuilder options)
    {
        // Runs before the first connection. Directory.CreateDirectory does nothing when the folder
        // exists and creates every missing parent otherwise, so a folder that does not exist yet
        // still works.
        Directory.CreateDirectory(DatabaseFolder);
        // Path.Combine supplies the separator, so folder /var/lib/rt gives Data
        // Source=/var/lib/rt/MainDb.sqlite. The SQLite provider creates the file on first open
        // when it is missing.
        options.UseSqlite($"Data Source={Path.Combine(DatabaseFolder, "MainDb.sqlite")}");
    }

    /// <summary>
    /// Each rule pairs a navigation with its foreign-key property and sets OnDelete, which decides
    /// what a real delete of the principal row does to its dependents: Cascade deletes them,
    /// SetNull clears their key, and ClientSetNull clears it only on tracked dependents. IsUnique
    /// adds UNIQUE indexes, and SaveChanges reports a violation by throwing DbUpdateException.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder b)
    {
        b.Entity<ControlSurface>().HasOne(x => x.OscClient).WithMany().HasForeignKey(x => x.OscClientId).OnDelete(DeleteBehavior.SetNull);
        b.Entity<ControlSurfaceBank>().HasOne(x => x.ControlSurface).WithMany(x => x.Banks).HasForeignKey(x => x.ControlSurfaceId).OnDelete(DeleteBehavior.Cascade);
        // Bank numbers are unique per surface: surface 1 and surface 2 may both have BankIndex 0,
        // but surface 1 may not have it twice.
        b.Entity<ControlSurfaceBank>().HasIndex(x => new { x.ControlSurfaceId, x.BankIndex }).IsUnique();
        b.Entity<ControlSurfaceSection>().HasOne(x => x.ControlSurface).WithMany(x => x.Sections).HasForeignKey(x => x.ControlSurfaceId).OnDelete(DeleteBehavior.Cascade);
        b.Entity<ControlSurfaceSection>().HasIndex(x => new { x.ControlSurfaceId, x.Ordinal }).IsUnique();
        var csa = b.Entity<ControlSurfaceAssignment>();
        csa.HasOne(x => x.ControlSurface).WithMany(x => x.Assignments).HasForeignKey(x => x.ControlSurfaceId).OnDelete(DeleteBehavior.Cascade);
        csa.HasOne(x => x.ControlSurfaceSection).WithMany(x => x.Assignments).HasForeignKey(x => x.ControlSurfaceSectionId).OnDelete(DeleteBehavior.Cascade);
        csa.HasOne(x => x.ControlSurfaceBank).WithMany(x => x.Assignments).HasForeignKey(x => x.ControlSurfaceBankId).OnDelete(DeleteBehavior.Cascade);
        // WithOne() with no inverse navigation and the key on the assignment makes a one-to-one
        // link. EF puts a unique index on ButtonAppearanceId, and the four rules after it do the
        // same for their ids.
        csa.HasOne(x => x.ButtonAppearance).WithOne().HasForeignKey<ControlSurfaceAssignment>(x => x.ButtonAppearanceId).OnDelete(DeleteBehavior.SetNull);
        csa.HasOne(x => x.ContinuousAction).WithOne().HasForeignKey<ControlSurfaceAssignment>(x => x.ContinuousActionId).OnDelete(DeleteBehavior.SetNull);
        csa.HasOne(x => x.MidiBinding).WithOne().HasForeignKey<ControlSurfaceAssignment>(x => x.MidiBindingId).OnDelete(DeleteBehavior.SetNull);
        csa.HasOne(x => x.OscBinding).WithOne().HasForeignKey<ControlSurfaceAssignment>(x => x.OscBindingId).OnDelete(DeleteBehavior.SetNull);
        csa.HasOne(x => x.TriggerAction).WithOne().HasForeignKey<ControlSurfaceAssignment>(x => x.TriggerActionId).OnDelete(DeleteBehavior.SetNull);
        // Covers banked and unbanked slots in one index; a null bank id never collides with
        // another row.
        csa.HasIndex(x => new { x.ControlSurfaceSectionId, x.ControlSurfaceBankId, x.SlotIndex }).IsUnique();
        b.Entity<FixtureInstance>().HasOne(x => x.FixtureProfile).WithMany(x => x.FixtureInstances).HasForeignKey(x => x.FixtureProfileId).OnDelete(DeleteBehavior.Cascade);
        b.Entity<FixtureInstance>().HasOne(x => x.Zone).WithMany(x => x.FixtureInstances).HasForeignKey(x => x.ZoneId).OnDelete(DeleteBehavior.Cascade);
        b.Entity<InputTrigger>().HasOne(x => x.ContinuousAction).WithOne().HasForeignKey<InputTrigger>(x => x.ContinuousActionId).OnDelete(DeleteBehavior.Cascade);
        b.Entity<InputTrigger>().HasOne(x => x.TriggerAction).WithOne().HasForeignKey<InputTrigger>(x => x.TriggerActionId).OnDelete(DeleteBehavior.Cascade);
        b.Entity<OscClient>().HasIndex(x => x.SourceIp).IsUnique();
        b.Entity<Satellite>().HasMany(x => x.Buttons).WithOne().HasForeignKey(x => x.SatelliteId).OnDelete(DeleteBehavior.Cascade);
        b.Entity<SatelliteButton>().HasOne(x => x.ButtonAppearance).WithOne().HasForeignKey<SatelliteButton>(x => x.ButtonAppearanceId).OnDelete(DeleteBehavior.Cascade);
        b.Entity<SatelliteButton>().HasOne(x => x.TriggerAction).WithOne().HasForeignKey<SatelliteButton>(x => x.TriggerActionId).OnDelete(DeleteBehavior.Cascade);
        b.Entity<Schedule>().HasOne(x => x.TriggerAction).WithOne().HasForeignKey<Schedule>(x => x.TriggerActionId).OnDelete(DeleteBehavior.SetNull);
        b.Entity<TimelineEvent>().HasOne(x => x.Parent).WithMany(x => x.Events).HasForeignKey(x => x.TimelineId).OnDelete(DeleteBehavior.Cascade);
        b.Entity<User>().HasOne(x => x.Role).WithMany(x => x.Users).HasForeignKey(x => x.RoleId).OnDelete(DeleteBehavior.ClientSetNull);
        b.Entity<UserToken>().HasOne(x => x.User).WithMany(x => x.Tokens).HasForeignKey(x => x.UserId).OnDelete(DeleteBehavior.Cascade);
    }
}

// Lets `dotnet ef migrations add` create the context.
public class MainDbContextFactory : IDesignTimeDbContextFactory<MainDbContext>
{
    /// <summary>
    /// Builds a context on the system temp folder for EF's design-time commands. Because
    /// OnConfiguring appends MainDb.sqlite, any tooling command that opens a database works on a
    /// file in the temp folder rather than the program's own database.
    /// </summary>
    public MainDbContext CreateDbContext(string[] args) => new(Path.GetTempPath());
}
