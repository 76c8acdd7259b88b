/*
 * Creates the whole SQLite schema in one step and can remove it again. Up adds each table only
 * after every table its foreign keys point at, starting with tables that reference nothing, and
 * adds all indexes last. Down drops tables in reverse dependency order, so no table is dropped
 * while another still refers to it. Many tables share one shape: an autoincrement key named after
 * the table plus "Id", a nullable Data TEXT column that Transform.ToDb fills with the business
 * object as JSON, and Created, CreatedUserId, LastModified and Deleted columns. Bool and integer
 * values map to INTEGER, double to REAL, and text, dates and times to TEXT.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace JalneTec.RalriTia.DataModel.Migrations
{
    /// <inheritdoc />
    public partial class InitialCreate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Api keeps its key in ApiKey, which is NOT NULL but appears in no index below, so the
            // schema neither speeds up a lookup by key nor rejects two rows with the same key.
            // Enabled and RemoteControl are bools stored as INTEGER 0 or 1. Data is nullable here,
            // as in every table that has it; when it is null, Transform.ToBo starts from a new
            // business object filled from the columns alone.
            migrationBuilder.CreateTable(
                name: "Api",
                columns: table => new
                {
                    ApiId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    ApiKey = table.Column<string>(type: "TEXT", nullable: false),
                    RemoteControl = table.Column<bool>(type: "INTEGER", nullable: false),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    Data = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key on ApiId, together with the Sqlite:Autoincrement annotation,
                    // makes the column INTEGER PRIMARY KEY AUTOINCREMENT. SQLite then hands out
                    // ids from 1 upward and never reuses the id of a deleted row, which fits
                    // Transform treating an id of 0 as no row. Every table below pairs its key
                    // with the same annotation.
                    table.PrimaryKey("PK_Api", x => x.ApiId);
                });

            // Audit has Created but no LastModified, Deleted, CreatedUserId or Data column; the
            // acting user goes into UserId instead. UserId has no foreign key, so audit rows are
            // untouched when a user row is deleted. Type and Source are NOT NULL TEXT, so enum
            // values are stored by name. Transform upper-cases an enum name when the target is a
            // string and parses it back case-insensitively.
            migrationBuilder.CreateTable(
                name: "Audit",
                columns: table => new
                {
                    AuditId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Type = table.Column<string>(type: "TEXT", nullable: false),
                    Source = table.Column<string>(type: "TEXT", nullable: false),
                    UserId = table.Column<int>(type: "INTEGER", nullable: true),
                    ClientIP = table.Column<string>(type: "TEXT", nullable: true),
                    Details = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Audit", x => x.AuditId);
                });

            // ButtonAppearance has no bookkeeping columns. SatelliteButton and
            // ControlSurfaceAssignment both reference it and both put a unique index on
            // ButtonAppearanceId, so within each of those tables an appearance row belongs to at
            // most one button or assignment. The colors are NOT NULL TEXT, Label may be null, and
            // FontSize is a double stored as REAL.
            migrationBuilder.CreateTable(
                name: "ButtonAppearance",
                columns: table => new
                {
                    ButtonAppearanceId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Icon = table.Column<string>(type: "TEXT", nullable: false),
                    Label = table.Column<string>(type: "TEXT", nullable: true),
                    FontSize = table.Column<double>(type: "REAL", nullable: false),
                    BackgroundColorOn = table.Column<string>(type: "TEXT", nullable: false),
                    BackgroundColorOff = table.Column<string>(type: "TEXT", nullable: false),
                    IndicatorColorOn = table.Column<string>(type: "TEXT", nullable: false),
                    IndicatorColorOff = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ButtonAppearance", x => x.ButtonAppearanceId);
                });

            // ChannelRule has only Name, Type and Enabled as content columns. Through
            // Transform.ToDb, any other property of the business object exists only inside Data.
            // Deleted is a nullable timestamp: setting it leaves the row in place.
            migrationBuilder.CreateTable(
                name: "ChannelRule",
                columns: table => new
                {
                    ChannelRuleId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Type = table.Column<string>(type: "TEXT", nullable: true),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    Data = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ChannelRule", x => x.ChannelRuleId);
                });

            // ContinuousAction has only a nullable Target and Data. InputTrigger and
            // ControlSurfaceAssignment both point at it through unique indexes, but with different
            // delete rules. Deleting a ContinuousAction row also deletes the trigger that uses it
            // (Cascade), while an assignment only has its ContinuousActionId cleared (SetNull).
            migrationBuilder.CreateTable(
                name: "ContinuousAction",
                columns: table => new
                {
                    ContinuousActionId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Target = table.Column<string>(type: "TEXT", nullable: true),
                    Data = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ContinuousAction", x => x.ContinuousActionId);
                });

            // ControlValue has CreatedUserId but no Created, LastModified, Deleted or Data column.
            // Transform.ToDb therefore writes no JSON for it, and no soft-delete mark can be
            // stored on the row. ChoicesJson is a nullable TEXT column of its own. StepSize is
            // REAL, while UnmuteOnLevelChange and WrapSelector are NOT NULL flags. In
            // IDataManager, GetControlValue returns a nullable ControlValue, unlike GetCue or
            // GetZone.
            migrationBuilder.CreateTable(
                name: "ControlValue",
                columns: table => new
                {
                    ControlValueId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ChoicesJson = table.Column<string>(type: "TEXT", nullable: true),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    ControlId = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    Kind = table.Column<string>(type: "TEXT", nullable: false),
                    MuteControlId = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    PluginName = table.Column<string>(type: "TEXT", nullable: false),
                    StatusControlId = table.Column<string>(type: "TEXT", nullable: true),
                    StepSize = table.Column<double>(type: "REAL", nullable: false),
                    UnmuteOnLevelChange = table.Column<bool>(type: "INTEGER", nullable: false),
                    WrapSelector = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ControlValue", x => x.ControlValueId);
                });

            // Cue has Code and Name as NOT NULL TEXT, and no index in Up covers Code, so the
            // database does not enforce unique codes. SoundId is a nullable INTEGER with no
            // foreign key, so SQLite accepts any value there, and deleting a Sound row neither
            // fails nor changes any cue. OnlyAdmin and Favorite are NOT NULL flags, and
            // ContentHash is nullable. Transform.ToDb copies matching properties into these
            // columns and writes the whole object into Data as well.
            migrationBuilder.CreateTable(
                name: "Cue",
                columns: table => new
                {
                    CueId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CueType = table.Column<string>(type: "TEXT", nullable: true),
                    SoundId = table.Column<int>(type: "INTEGER", nullable: true),
                    OnlyAdmin = table.Column<bool>(type: "INTEGER", nullable: false),
                    Favorite = table.Column<bool>(type: "INTEGER", nullable: false),
                    ContentHash = table.Column<string>(type: "TEXT", nullable: true),
                    Data = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Cue", x => x.CueId);
                });

            // CueFadeMask has Name as its only content column. Through Transform.ToDb, every other
            // property of a mask exists only in Data. Transform.ToBo reads Data first and then
            // overlays Name and the bookkeeping columns.
            migrationBuilder.CreateTable(
                name: "CueFadeMask",
                columns: table => new
                {
                    CueFadeMaskId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Data = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CueFadeMask", x => x.CueFadeMaskId);
                });

            // CustomMenuSetting keeps its value as nullable TEXT in Value and has no Data column,
            // so Transform.ToDb writes no JSON copy for it. ContentHash and BackupContentHash are
            // both nullable, and a new row may have neither. PluginSetting has the same pair of
            // hash columns. OnlyAdmin and AvailableToGuests are NOT NULL flags.
            migrationBuilder.CreateTable(
                name: "CustomMenuSetting",
                columns: table => new
                {
                    CustomMenuSettingId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Value = table.Column<string>(type: "TEXT", nullable: true),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    OnlyAdmin = table.Column<bool>(type: "INTEGER", nullable: false),
                    AvailableToGuests = table.Column<bool>(type: "INTEGER", nullable: false),
                    ContentHash = table.Column<string>(type: "TEXT", nullable: true),
                    BackupContentHash = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CustomMenuSetting", x => x.CustomMenuSettingId);
                });

            // DeviceId is NOT NULL TEXT with no index, so a lookup by device id reads the whole
            // table, and the schema allows two rows with the same id. The table has Created and
            // LastModified but no CreatedUserId and no Deleted column for marking a soft delete.
            // Type and Data are nullable.
            migrationBuilder.CreateTable(
                name: "DeviceDetails",
                columns: table => new
                {
                    DeviceDetailsId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DeviceId = table.Column<string>(type: "TEXT", nullable: false),
                    Type = table.Column<string>(type: "TEXT", nullable: true),
                    Data = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceDetails", x => x.DeviceDetailsId);
                });

            // Effect has Code, Name and Favorite as columns and keeps the rest in Data. Unlike
            // Cue, Sound, Timeline and Preset, it has no OnlyAdmin column.
            migrationBuilder.CreateTable(
                name: "Effect",
                columns: table => new
                {
                    EffectId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Favorite = table.Column<bool>(type: "INTEGER", nullable: false),
                    Data = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Effect", x => x.EffectId);
                });

            // FixtureProfile has only Manufacturer, Name and ExternalId as content columns.
            // Profile values such as PanRange, TiltCenter, BeamSpread or Personalities have no
            // column, so through Transform.ToDb they exist only inside the Data JSON. ExternalId
            // is nullable and not indexed, so several profiles may share an external id or have
            // none. Manufacturer and Name are NOT NULL; a null in a non-nullable string property
            // reaches them as an empty string.
            migrationBuilder.CreateTable(
                name: "FixtureProfile",
                columns: table => new
                {
                    FixtureProfileId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Manufacturer = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    ExternalId = table.Column<string>(type: "TEXT", nullable: true),
                    Data = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_FixtureProfile", x => x.FixtureProfileId);
                });

            // InputMapping holds three NOT NULL integers and no bookkeeping columns. Output uses
            // the same three column names: StartUniverseId, UniverseCount and StartCosmosId. With
            // no Deleted column, removing a mapping can only delete its row.
            migrationBuilder.CreateTable(
                name: "InputMapping",
                columns: table => new
                {
                    InputMappingId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    StartUniverseId = table.Column<int>(type: "INTEGER", nullable: false),
                    UniverseCount = table.Column<int>(type: "INTEGER", nullable: false),
                    StartCosmosId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_InputMapping", x => x.InputMappingId);
                });

            // IDataManager addresses InstalledPlugin rows by Code, but Code has no index or unique
            // constraint here. SettingsJson and StateJson are separate nullable TEXT columns, and
            // the table has no Data column, so Transform writes no whole-object JSON for it.
            // AutoUpdate is the only nullable bool column in Up, so it can hold null as well as 0
            // and 1.
            migrationBuilder.CreateTable(
                name: "InstalledPlugin",
                columns: table => new
                {
                    InstalledPluginId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    Version = table.Column<string>(type: "TEXT", nullable: true),
                    Source = table.Column<string>(type: "TEXT", nullable: true),
                    PackageHash = table.Column<string>(type: "TEXT", nullable: true),
                    PackageId = table.Column<string>(type: "TEXT", nullable: true),
                    AvailableVersion = table.Column<string>(type: "TEXT", nullable: true),
                    AutoUpdate = table.Column<bool>(type: "INTEGER", nullable: true),
                    SettingsJson = table.Column<string>(type: "TEXT", nullable: true),
                    StateJson = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_InstalledPlugin", x => x.InstalledPluginId);
                });

            // MidiBinding's Channel and Number are byte properties stored in INTEGER columns.
            // SQLite accepts any integer there; only the byte type on the .NET side limits values
            // to 0 through 255. Each binding belongs to at most one ControlSurfaceAssignment
            // through the unique index on MidiBindingId, and deleting a binding clears that column
            // in the assignment.
            migrationBuilder.CreateTable(
                name: "MidiBinding",
                columns: table => new
                {
                    MidiBindingId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Channel = table.Column<byte>(type: "INTEGER", nullable: false),
                    MessageType = table.Column<string>(type: "TEXT", nullable: false),
                    Number = table.Column<byte>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MidiBinding", x => x.MidiBindingId);
                });

            // MonitoredAttribute refers to its device through the DeviceKey text, not through a
            // foreign key, so deleting a device row leaves its attributes in place. Kind,
            // Selector, ExpectedJson, Status and LastDetail are nullable TEXT, and LastCheckUtc is
            // a nullable timestamp. With no Data column, Transform.MonitoredAttribute fills the
            // business object from these columns alone.
            migrationBuilder.CreateTable(
                name: "MonitoredAttribute",
                columns: table => new
                {
                    MonitoredAttributeId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DeviceKey = table.Column<string>(type: "TEXT", nullable: false),
                    Kind = table.Column<string>(type: "TEXT", nullable: true),
                    Selector = table.Column<string>(type: "TEXT", nullable: true),
                    ExpectedJson = table.Column<string>(type: "TEXT", nullable: true),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    Status = table.Column<string>(type: "TEXT", nullable: true),
                    LastCheckUtc = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    LastDetail = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MonitoredAttribute", x => x.MonitoredAttributeId);
                });

            // DeviceKey is NOT NULL with no unique index, so the schema allows two devices with
            // the same key. CheckIntervalSeconds and ConsecutiveFailures are NOT NULL integers. If
            // the business object holds null for either, Transform returns false and a new entity
            // keeps its default of 0. Status, LastSeenUtc, LastCheckUtc and LastError are
            // nullable.
            migrationBuilder.CreateTable(
                name: "MonitoredDevice",
                columns: table => new
                {
                    MonitoredDeviceId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    DeviceKey = table.Column<string>(type: "TEXT", nullable: false),
                    DeviceType = table.Column<string>(type: "TEXT", nullable: true),
                    ConnectionType = table.Column<string>(type: "TEXT", nullable: true),
                    IPAddress = table.Column<string>(type: "TEXT", nullable: true),
                    MacAddress = table.Column<string>(type: "TEXT", nullable: true),
                    SerialNumber = table.Column<string>(type: "TEXT", nullable: true),
                    DevicePath = table.Column<string>(type: "TEXT", nullable: true),
                    CheckMethod = table.Column<string>(type: "TEXT", nullable: true),
                    CheckIntervalSeconds = table.Column<int>(type: "INTEGER", nullable: false),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    ExposeViaTunnel = table.Column<bool>(type: "INTEGER", nullable: false),
                    Password = table.Column<string>(type: "TEXT", nullable: true),
                    Status = table.Column<string>(type: "TEXT", nullable: true),
                    LastSeenUtc = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    LastCheckUtc = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    LastError = table.Column<string>(type: "TEXT", nullable: true),
                    ConsecutiveFailures = table.Column<int>(type: "INTEGER", nullable: false),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MonitoredDevice", x => x.MonitoredDeviceId);
                });

            // OscBinding stores an AddressPath and an ArgIndex. As with MidiBinding, a unique
            // index lets at most one assignment use each binding, and deleting a binding only
            // clears the assignment's OscBindingId.
            migrationBuilder.CreateTable(
                name: "OscBinding",
                columns: table => new
                {
                    OscBindingId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    AddressPath = table.Column<string>(type: "TEXT", nullable: false),
                    ArgIndex = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OscBinding", x => x.OscBindingId);
                });

            // SourceIp is NOT NULL and has a unique index below, so no two clients share a source
            // address. That index covers rows with Deleted set as well, so a soft-deleted client
            // still holds its address. FeedbackPort is nullable, while FeedbackTimeoutHours and
            // the AnySource and SendStatusUpdates flags are not. ControlSurface refers to this
            // table.
            migrationBuilder.CreateTable(
                name: "OscClient",
                columns: table => new
                {
                    OscClientId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    AnySource = table.Column<bool>(type: "INTEGER", nullable: false),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    FeedbackPort = table.Column<int>(type: "INTEGER", nullable: true),
                    FeedbackTimeoutHours = table.Column<int>(type: "INTEGER", nullable: false),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    SendStatusUpdates = table.Column<bool>(type: "INTEGER", nullable: false),
                    SourceIp = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OscClient", x => x.OscClientId);
                });

            // Output keeps its connection settings as plain columns and has no Data column. A
            // business object value is stored only if a column of the same name exists. ZoneId is
            // nullable with no foreign key here, unlike FixtureInstance.ZoneId, so deleting a zone
            // leaves outputs unchanged. SendPriority is a byte in INTEGER. Through Transform, a
            // non-scalar property named Options would be written into its TEXT column as JSON.
            migrationBuilder.CreateTable(
                name: "Output",
                columns: table => new
                {
                    OutputId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    StartCosmosId = table.Column<int>(type: "INTEGER", nullable: false),
                    OutputType = table.Column<string>(type: "TEXT", nullable: true),
                    PluginPortType = table.Column<string>(type: "TEXT", nullable: true),
                    OutputInstanceId = table.Column<int>(type: "INTEGER", nullable: false),
                    Destination = table.Column<string>(type: "TEXT", nullable: true),
                    DestinationAddress = table.Column<string>(type: "TEXT", nullable: true),
                    OutputProtocol = table.Column<string>(type: "TEXT", nullable: true),
                    PluginProtocol = table.Column<string>(type: "TEXT", nullable: true),
                    StartUniverseId = table.Column<int>(type: "INTEGER", nullable: false),
                    UniverseCount = table.Column<int>(type: "INTEGER", nullable: false),
                    ChannelOffset = table.Column<int>(type: "INTEGER", nullable: false),
                    ZoneId = table.Column<int>(type: "INTEGER", nullable: true),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    SubPort = table.Column<int>(type: "INTEGER", nullable: false),
                    PortId = table.Column<string>(type: "TEXT", nullable: true),
                    DeviceId = table.Column<string>(type: "TEXT", nullable: true),
                    Options = table.Column<string>(type: "TEXT", nullable: true),
                    SendSync = table.Column<bool>(type: "INTEGER", nullable: false),
                    SendPriority = table.Column<byte>(type: "INTEGER", nullable: false),
                    SourceDeviceKey = table.Column<string>(type: "TEXT", nullable: true),
                    SourceSelector = table.Column<string>(type: "TEXT", nullable: true),
                    SourceCreatedUtc = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Output", x => x.OutputId);
                });

            // UniverseId ends in Id but is a NOT NULL integer. Transform turns 0 into null only
            // for nullable destinations, so a 0 here is stored as 0. Port and Channel are also NOT
            // NULL integers. Type, Destination, Address, Payload, ExternalId and PluginName may
            // all be null.
            migrationBuilder.CreateTable(
                name: "OutputEvent",
                columns: table => new
                {
                    OutputEventId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    Type = table.Column<string>(type: "TEXT", nullable: true),
                    Destination = table.Column<string>(type: "TEXT", nullable: true),
                    Address = table.Column<string>(type: "TEXT", nullable: true),
                    Payload = table.Column<string>(type: "TEXT", nullable: true),
                    Port = table.Column<int>(type: "INTEGER", nullable: false),
                    UniverseId = table.Column<int>(type: "INTEGER", nullable: false),
                    Channel = table.Column<int>(type: "INTEGER", nullable: false),
                    ExternalId = table.Column<string>(type: "TEXT", nullable: true),
                    PluginName = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OutputEvent", x => x.OutputEventId);
                });

            // PluginSetting rows are named by PluginName, which has no unique index, so the schema
            // allows more than one row per name. The table has Created and LastModified but no
            // CreatedUserId or Deleted, so a row cannot carry a soft-delete mark. Value,
            // ContentHash and BackupContentHash are nullable TEXT.
            migrationBuilder.CreateTable(
                name: "PluginSetting",
                columns: table => new
                {
                    PluginSettingId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    PluginName = table.Column<string>(type: "TEXT", nullable: false),
                    Value = table.Column<string>(type: "TEXT", nullable: true),
                    ContentHash = table.Column<string>(type: "TEXT", nullable: true),
                    BackupContentHash = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PluginSetting", x => x.PluginSettingId);
                });

            // Preset keeps its content in Entries instead of a Data column, so Transform.ToDb
            // writes no whole-object JSON for presets. Only Entries is stored. If the business
            // object's Entries is a collection, TryConvert writes it to this TEXT column as JSON
            // and reads it back by deserializing. ReleaseAtEnd and IsAmbient are NOT NULL flags,
            // as are OnlyAdmin and Favorite.
            migrationBuilder.CreateTable(
                name: "Preset",
                columns: table => new
                {
                    PresetId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    OnlyAdmin = table.Column<bool>(type: "INTEGER", nullable: false),
                    Favorite = table.Column<bool>(type: "INTEGER", nullable: false),
                    ReleaseAtEnd = table.Column<bool>(type: "INTEGER", nullable: false),
                    IsAmbient = table.Column<bool>(type: "INTEGER", nullable: false),
                    Entries = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Preset", x => x.PresetId);
                });

            // Role has an IsAdmin flag and a nullable Permissions TEXT column alongside Data.
            // User.RoleId refers to this table, and Down drops Role only after User.
            migrationBuilder.CreateTable(
                name: "Role",
                columns: table => new
                {
                    RoleId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    IsAdmin = table.Column<bool>(type: "INTEGER", nullable: false),
                    Permissions = table.Column<string>(type: "TEXT", nullable: true),
                    Data = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Role", x => x.RoleId);
                });

            // Satellite is the table that SatelliteToControlSurfaceMigration reads. Its NOT NULL
            // Type is compared case-insensitively with KeyDigital8, and SettingsValue is copied
            // into the new surface's Settings. A converted satellite keeps its row, with Deleted
            // set, along with its SatelliteButton rows.
            migrationBuilder.CreateTable(
                name: "Satellite",
                columns: table => new
                {
                    SatelliteId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Type = table.Column<string>(type: "TEXT", nullable: false),
                    SettingsValue = table.Column<string>(type: "TEXT", nullable: true),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Satellite", x => x.SatelliteId);
                });

            // ScheduleSnooze stores Until as DateTime, whereas the bookkeeping columns are
            // DateTimeOffset. The table has Created, CreatedUserId and Deleted but no LastModified
            // or Data.
            migrationBuilder.CreateTable(
                name: "ScheduleSnooze",
                columns: table => new
                {
                    ScheduleSnoozeId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Until = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ScheduleSnooze", x => x.ScheduleSnoozeId);
                });

            // Script keeps two JSON columns: Data, which Transform.ToDb overwrites with the whole
            // business object on each save through it, and StoreJson, which IDataManager reads and
            // writes on its own by script id. Code and Name are NOT NULL with no index.
            migrationBuilder.CreateTable(
                name: "Script",
                columns: table => new
                {
                    ScriptId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    Data = table.Column<string>(type: "TEXT", nullable: true),
                    StoreJson = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Script", x => x.ScriptId);
                });

            // Sound mirrors Cue's flags and hash, with FileFormat as a nullable extra column.
            // Cue.SoundId points at this table's ids without a declared foreign key.
            migrationBuilder.CreateTable(
                name: "Sound",
                columns: table => new
                {
                    SoundId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    FileFormat = table.Column<string>(type: "TEXT", nullable: true),
                    OnlyAdmin = table.Column<bool>(type: "INTEGER", nullable: false),
                    Favorite = table.Column<bool>(type: "INTEGER", nullable: false),
                    ContentHash = table.Column<string>(type: "TEXT", nullable: true),
                    Data = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Sound", x => x.SoundId);
                });

            // Timeline rows own their TimelineEvent rows through a Cascade foreign key, so
            // deleting a timeline row also deletes its events. Setting Deleted is an update, not a
            // delete, so the events stay.
            migrationBuilder.CreateTable(
                name: "Timeline",
                columns: table => new
                {
                    TimelineId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    OnlyAdmin = table.Column<bool>(type: "INTEGER", nullable: false),
                    Favorite = table.Column<bool>(type: "INTEGER", nullable: false),
                    Data = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Timeline", x => x.TimelineId);
                });

            // TriggerAction is referenced by four tables: InputTrigger, SatelliteButton, Schedule
            // and ControlSurfaceAssignment each hold a TriggerActionId under a unique index. The
            // delete rules differ. InputTrigger and SatelliteButton rows go with the action
            // (Cascade), while Schedule and ControlSurfaceAssignment only lose the reference
            // (SetNull). Type and Mode are NOT NULL.
            migrationBuilder.CreateTable(
                name: "TriggerAction",
                columns: table => new
                {
                    TriggerActionId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Type = table.Column<string>(type: "TEXT", nullable: false),
                    PlayCode = table.Column<string>(type: "TEXT", nullable: true),
                    Mode = table.Column<string>(type: "TEXT", nullable: false),
                    Data = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TriggerAction", x => x.TriggerActionId);
                });

            // FixtureInstance references Zone with Cascade, so deleting a zone row deletes its
            // fixture instances. Output.ZoneId has no declared foreign key and is left as it is.
            migrationBuilder.CreateTable(
                name: "Zone",
                columns: table => new
                {
                    ZoneId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Data = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Zone", x => x.ZoneId);
                });

            // ControlSurface keeps its MIDI port, network, RTP-MIDI and Network MIDI 2 settings as
            // separate columns, most of them nullable. Type, Transport, DeviceModel, LedProtocol,
            // RtpMidiMode, NetworkMidi2Mode and Name are NOT NULL, and
            // SatelliteToControlSurfaceMigration sets each of them. SerialNumber is the column
            // that code marks with "satellite:" plus the satellite id.
            migrationBuilder.CreateTable(
                name: "ControlSurface",
                columns: table => new
                {
                    ControlSurfaceId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    DeviceModel = table.Column<string>(type: "TEXT", nullable: false),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    LedProtocol = table.Column<string>(type: "TEXT", nullable: false),
                    MidiPortId = table.Column<string>(type: "TEXT", nullable: true),
                    MidiPortName = table.Column<string>(type: "TEXT", nullable: true),
                    Model = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    NetworkAddress = table.Column<string>(type: "TEXT", nullable: true),
                    NetworkMidi2Mode = table.Column<string>(type: "TEXT", nullable: false),
                    NetworkMidi2Port = table.Column<int>(type: "INTEGER", nullable: true),
                    NetworkMidi2RemoteHost = table.Column<string>(type: "TEXT", nullable: true),
                    NetworkMidi2RemotePort = table.Column<int>(type: "INTEGER", nullable: true),
                    NetworkMidi2SessionName = table.Column<string>(type: "TEXT", nullable: true),
                    NetworkPort = table.Column<int>(type: "INTEGER", nullable: true),
                    OscClientId = table.Column<int>(type: "INTEGER", nullable: true),
                    RtpMidiMode = table.Column<string>(type: "TEXT", nullable: false),
                    RtpMidiPort = table.Column<int>(type: "INTEGER", nullable: true),
                    RtpMidiRemoteHost = table.Column<string>(type: "TEXT", nullable: true),
                    RtpMidiRemotePort = table.Column<int>(type: "INTEGER", nullable: true),
                    RtpMidiSessionName = table.Column<string>(type: "TEXT", nullable: true),
                    SerialNumber = table.Column<string>(type: "TEXT", nullable: true),
                    Settings = table.Column<string>(type: "TEXT", nullable: true),
                    Transport = table.Column<string>(type: "TEXT", nullable: false),
                    Type = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ControlSurface", x => x.ControlSurfaceId);
                    // With SetNull, deleting an OscClient row keeps the surface and clears its
                    // OscClientId. A soft delete of the client is only an update, so it changes
                    // nothing here.
                    table.ForeignKey(
                        name: "FK_ControlSurface_OscClient_OscClientId",
                        column: x => x.OscClientId,
                        principalTable: "OscClient",
                        principalColumn: "OscClientId",
                        onDelete: ReferentialAction.SetNull);
                });

            // Pin is NOT NULL while PasswordHash is nullable, so every user row has a pin but not
            // necessarily a password. Level, WebAuthMethod and CredentialsChanged are nullable.
            // AutoLogOffMinutes and SortOrder are NOT NULL integers. RoleId is nullable, so a user
            // may have no role.
            migrationBuilder.CreateTable(
                name: "User",
                columns: table => new
                {
                    UserId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    AutoLogOffMinutes = table.Column<int>(type: "INTEGER", nullable: false),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    CredentialsChanged = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Level = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    PasswordHash = table.Column<string>(type: "TEXT", nullable: true),
                    Pin = table.Column<string>(type: "TEXT", nullable: false),
                    RoleId = table.Column<int>(type: "INTEGER", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false),
                    WebAuthMethod = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_User", x => x.UserId);
                    // No onDelete is given, so the rule is NoAction. When SQLite enforces foreign
                    // keys, a Role row still named by a user cannot be deleted. Marking a role
                    // Deleted is an update, so it is not checked.
                    table.ForeignKey(
                        name: "FK_User_Role_RoleId",
                        column: x => x.RoleId,
                        principalTable: "Role",
                        principalColumn: "RoleId");
                });

            // TimelineEvent mixes numeric types: TimestampMS, InPointMS and OutPointMS are
            // integers, while DurationMS, FadeInDurationMS and FadeOutDurationMS are REAL. If a
            // business object uses another numeric type, Transform converts it with
            // Convert.ChangeType, and a value beyond int range fails and leaves the old value.
            // DurationMS, InPointMS, OutPointMS and PlaybackLayer may be null. TrackId is a NOT
            // NULL integer, so a 0 there stays 0.
            migrationBuilder.CreateTable(
                name: "TimelineEvent",
                columns: table => new
                {
                    TimelineEventId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    CompleteLoopOnRelease = table.Column<bool>(type: "INTEGER", nullable: false),
                    ControlValueOperation = table.Column<string>(type: "TEXT", nullable: true),
                    ControlValueSetValue = table.Column<string>(type: "TEXT", nullable: true),
                    Dimmer = table.Column<double>(type: "REAL", nullable: false),
                    DurationMS = table.Column<double>(type: "REAL", nullable: true),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    Extra = table.Column<string>(type: "TEXT", nullable: true),
                    FadeInDurationMS = table.Column<double>(type: "REAL", nullable: false),
                    FadeOutDurationMS = table.Column<double>(type: "REAL", nullable: false),
                    InPointMS = table.Column<int>(type: "INTEGER", nullable: true),
                    Loop = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    OutPointMS = table.Column<int>(type: "INTEGER", nullable: true),
                    Pan = table.Column<double>(type: "REAL", nullable: false),
                    PlayCode = table.Column<string>(type: "TEXT", nullable: true),
                    PlaybackLayer = table.Column<int>(type: "INTEGER", nullable: true),
                    TimelineId = table.Column<int>(type: "INTEGER", nullable: false),
                    TimestampMS = table.Column<int>(type: "INTEGER", nullable: false),
                    TrackId = table.Column<int>(type: "INTEGER", nullable: false),
                    Type = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TimelineEvent", x => x.TimelineEventId);
                    // Cascade: deleting a Timeline row deletes all of its events in the same
                    // statement.
                    table.ForeignKey(
                        name: "FK_TimelineEvent_Timeline_TimelineId",
                        column: x => x.TimelineId,
                        principalTable: "Timeline",
                        principalColumn: "TimelineId",
                        onDelete: ReferentialAction.Cascade);
                });

            // InputTrigger can point to a TriggerAction and a ContinuousAction, each optional and
            // each under a unique index, so one action row serves at most one trigger. Threshold
            // is a byte, and InputMin and InputMax are REAL. Type, Mode and DmxTriggerMode are NOT
            // NULL text. ValueTransformScriptCode names a script by code without a foreign key.
            migrationBuilder.CreateTable(
                name: "InputTrigger",
                columns: table => new
                {
                    InputTriggerId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Address = table.Column<string>(type: "TEXT", nullable: true),
                    Channel = table.Column<int>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    ContinuousActionId = table.Column<int>(type: "INTEGER", nullable: true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    DmxTriggerMode = table.Column<string>(type: "TEXT", nullable: false),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    ExternalId = table.Column<string>(type: "TEXT", nullable: true),
                    InputJsonPath = table.Column<string>(type: "TEXT", nullable: true),
                    InputMax = table.Column<double>(type: "REAL", nullable: false),
                    InputMin = table.Column<double>(type: "REAL", nullable: false),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Mode = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Port = table.Column<int>(type: "INTEGER", nullable: false),
                    StartPayload = table.Column<string>(type: "TEXT", nullable: true),
                    StopPayload = table.Column<string>(type: "TEXT", nullable: true),
                    Threshold = table.Column<byte>(type: "INTEGER", nullable: false),
                    TriggerActionId = table.Column<int>(type: "INTEGER", nullable: true),
                    Type = table.Column<string>(type: "TEXT", nullable: false),
                    UniverseId = table.Column<int>(type: "INTEGER", nullable: false),
                    ValueTransformScriptCode = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_InputTrigger", x => x.InputTriggerId);
                    table.ForeignKey(
                        name: "FK_InputTrigger_ContinuousAction_ContinuousActionId",
                        column: x => x.ContinuousActionId,
                        principalTable: "ContinuousAction",
                        principalColumn: "ContinuousActionId",
                        onDelete: ReferentialAction.Cascade);
                    // Both action keys cascade, so deleting either referenced action row deletes
                    // the whole trigger, not just the link.
                    table.ForeignKey(
                        name: "FK_InputTrigger_TriggerAction_TriggerActionId",
                        column: x => x.TriggerActionId,
                        principalTable: "TriggerAction",
                        principalColumn: "TriggerActionId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Unlike ControlSurfaceAssignment, SatelliteButton requires all three references to be
            // present, and all three cascade. ButtonIndex is a NOT NULL integer that becomes
            // SlotIndex when SatelliteToControlSurfaceMigration converts the button.
            migrationBuilder.CreateTable(
                name: "SatelliteButton",
                columns: table => new
                {
                    SatelliteButtonId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ButtonAppearanceId = table.Column<int>(type: "INTEGER", nullable: false),
                    ButtonIndex = table.Column<int>(type: "INTEGER", nullable: false),
                    SatelliteId = table.Column<int>(type: "INTEGER", nullable: false),
                    TriggerActionId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SatelliteButton", x => x.SatelliteButtonId);
                    table.ForeignKey(
                        name: "FK_SatelliteButton_ButtonAppearance_ButtonAppearanceId",
                        column: x => x.ButtonAppearanceId,
                        principalTable: "ButtonAppearance",
                        principalColumn: "ButtonAppearanceId",
                        onDelete: ReferentialAction.Cascade);
                    // The cascade from Satellite runs only on a real delete. The conversion's soft
                    // delete keeps the buttons, together with the TriggerAction and
                    // ButtonAppearance rows that the new assignments now share.
                    table.ForeignKey(
                        name: "FK_SatelliteButton_Satellite_SatelliteId",
                        column: x => x.SatelliteId,
                        principalTable: "Satellite",
                        principalColumn: "SatelliteId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_SatelliteButton_TriggerAction_TriggerActionId",
                        column: x => x.TriggerActionId,
                        principalTable: "TriggerAction",
                        principalColumn: "TriggerActionId",
                        onDelete: ReferentialAction.Cascade);
                });

            // StartDate is DateOnly and StartTime is TimeSpan, both stored as TEXT; EndDate and
            // EndTime are their nullable counterparts. If a business object uses DateTime or
            // TimeOnly, Transform converts between them, so a TimeOnly of 07:30 becomes the
            // TimeSpan 07:30:00. Days, StartTimeMode and EndTimeMode are NOT NULL text, and both
            // offset columns are NOT NULL minutes.
            migrationBuilder.CreateTable(
                name: "Schedule",
                columns: table => new
                {
                    ScheduleId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    Days = table.Column<string>(type: "TEXT", nullable: false),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    EndDate = table.Column<DateOnly>(type: "TEXT", nullable: true),
                    EndTime = table.Column<TimeSpan>(type: "TEXT", nullable: true),
                    EndTimeMode = table.Column<string>(type: "TEXT", nullable: false),
                    EndTimeOffsetMinutes = table.Column<int>(type: "INTEGER", nullable: false),
                    ExternalId = table.Column<string>(type: "TEXT", nullable: true),
                    Favorite = table.Column<bool>(type: "INTEGER", nullable: false),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Override = table.Column<bool>(type: "INTEGER", nullable: false),
                    StartDate = table.Column<DateOnly>(type: "TEXT", nullable: false),
                    StartTime = table.Column<TimeSpan>(type: "TEXT", nullable: false),
                    StartTimeMode = table.Column<string>(type: "TEXT", nullable: false),
                    StartTimeOffsetMinutes = table.Column<int>(type: "INTEGER", nullable: false),
                    TriggerActionId = table.Column<int>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Schedule", x => x.ScheduleId);
                    // SetNull keeps the schedule when its action row is deleted and only clears
                    // TriggerActionId.
                    table.ForeignKey(
                        name: "FK_Schedule_TriggerAction_TriggerActionId",
                        column: x => x.TriggerActionId,
                        principalTable: "TriggerAction",
                        principalColumn: "TriggerActionId",
                        onDelete: ReferentialAction.SetNull);
                });

            // FixtureInstance has CustomOptions, HiddenFunctions and IntensityTrims as NOT NULL
            // TEXT. Through Transform, a null non-nullable string arrives as an empty string, and
            // a collection property is written as JSON. FixtureProfileId is nullable alongside a
            // nullable PluginProfileCode. Copies, CosmosId and StartChannel are NOT NULL integers.
            migrationBuilder.CreateTable(
                name: "FixtureInstance",
                columns: table => new
                {
                    FixtureInstanceId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Copies = table.Column<int>(type: "INTEGER", nullable: false),
                    CosmosId = table.Column<int>(type: "INTEGER", nullable: false),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CustomOptions = table.Column<string>(type: "TEXT", nullable: false),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    FixtureProfileId = table.Column<int>(type: "INTEGER", nullable: true),
                    HiddenFunctions = table.Column<string>(type: "TEXT", nullable: false),
                    IntensityTrims = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Personality = table.Column<string>(type: "TEXT", nullable: true),
                    PluginProfileCode = table.Column<string>(type: "TEXT", nullable: true),
                    StartChannel = table.Column<int>(type: "INTEGER", nullable: false),
                    ZoneId = table.Column<int>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_FixtureInstance", x => x.FixtureInstanceId);
                    // Deleting a profile row deletes every instance that uses it. Instances with a
                    // null FixtureProfileId are outside the constraint.
                    table.ForeignKey(
                        name: "FK_FixtureInstance_FixtureProfile_FixtureProfileId",
                        column: x => x.FixtureProfileId,
                        principalTable: "FixtureProfile",
                        principalColumn: "FixtureProfileId",
                        onDelete: ReferentialAction.Cascade);
                    // Cascade again: deleting a zone row removes its fixture instances, while
                    // instances with a null ZoneId stay.
                    table.ForeignKey(
                        name: "FK_FixtureInstance_Zone_ZoneId",
                        column: x => x.ZoneId,
                        principalTable: "Zone",
                        principalColumn: "ZoneId",
                        onDelete: ReferentialAction.Cascade);
                });

            // ControlSurfaceBank belongs to one surface and is deleted with it. BankIndex is
            // unique per surface through the index below. The default indicator colors and Label
            // are nullable.
            migrationBuilder.CreateTable(
                name: "ControlSurfaceBank",
                columns: table => new
                {
                    ControlSurfaceBankId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    BankIndex = table.Column<int>(type: "INTEGER", nullable: false),
                    ControlSurfaceId = table.Column<int>(type: "INTEGER", nullable: false),
                    DefaultIndicatorColorOff = table.Column<string>(type: "TEXT", nullable: true),
                    DefaultIndicatorColorOn = table.Column<string>(type: "TEXT", nullable: true),
                    Label = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ControlSurfaceBank", x => x.ControlSurfaceBankId);
                    table.ForeignKey(
                        name: "FK_ControlSurfaceBank_ControlSurface_ControlSurfaceId",
                        column: x => x.ControlSurfaceId,
                        principalTable: "ControlSurface",
                        principalColumn: "ControlSurfaceId",
                        onDelete: ReferentialAction.Cascade);
                });

            // ControlSurfaceSection belongs to one surface and is deleted with it. Ordinal is
            // unique per surface. BankScoped and LayoutReversed are NOT NULL flags, and
            // GridColumns may be null. WidgetType and InputMode are NOT NULL text, which
            // SatelliteToControlSurfaceMigration fills with PAD and ABSOLUTE.
            migrationBuilder.CreateTable(
                name: "ControlSurfaceSection",
                columns: table => new
                {
                    ControlSurfaceSectionId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    BankScoped = table.Column<bool>(type: "INTEGER", nullable: false),
                    ControlSurfaceId = table.Column<int>(type: "INTEGER", nullable: false),
                    GridColumns = table.Column<int>(type: "INTEGER", nullable: true),
                    InputMode = table.Column<string>(type: "TEXT", nullable: false),
                    Label = table.Column<string>(type: "TEXT", nullable: true),
                    LayoutReversed = table.Column<bool>(type: "INTEGER", nullable: false),
                    Ordinal = table.Column<int>(type: "INTEGER", nullable: false),
                    WidgetType = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ControlSurfaceSection", x => x.ControlSurfaceSectionId);
                    table.ForeignKey(
                        name: "FK_ControlSurfaceSection_ControlSurface_ControlSurfaceId",
                        column: x => x.ControlSurfaceId,
                        principalTable: "ControlSurface",
                        principalColumn: "ControlSurfaceId",
                        onDelete: ReferentialAction.Cascade);
                });

            // UserToken rows cascade with their user. Token is NOT NULL with no index, so finding
            // a user from a token reads the whole table, and the schema does not stop duplicate
            // tokens. Enabled and Deleted are separate, so a token can be disabled without being
            // marked deleted.
            migrationBuilder.CreateTable(
                name: "UserToken",
                columns: table => new
                {
                    UserTokenId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Created = table.Column<DateTimeOffset>(type: "TEXT", nullable: false),
                    CreatedUserId = table.Column<int>(type: "INTEGER", nullable: true),
                    Deleted = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    LastModified = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Token = table.Column<string>(type: "TEXT", nullable: false),
                    UserId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UserToken", x => x.UserTokenId);
                    table.ForeignKey(
                        name: "FK_UserToken_User_UserId",
                        column: x => x.UserId,
                        principalTable: "User",
                        principalColumn: "UserId",
                        onDelete: ReferentialAction.Cascade);
                });

            // An assignment must name a surface and a section. Its bank, binding, action and
            // appearance references are optional. Deleting the surface, section or bank deletes
            // the assignment. Deleting a binding, an action or an appearance only clears that
            // column. Label is nullable text.
            migrationBuilder.CreateTable(
                name: "ControlSurfaceAssignment",
                columns: table => new
                {
                    ControlSurfaceAssignmentId = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ButtonAppearanceId = table.Column<int>(type: "INTEGER", nullable: true),
                    ContinuousActionId = table.Column<int>(type: "INTEGER", nullable: true),
                    ControlSurfaceBankId = table.Column<int>(type: "INTEGER", nullable: true),
                    ControlSurfaceId = table.Column<int>(type: "INTEGER", nullable: false),
                    ControlSurfaceSectionId = table.Column<int>(type: "INTEGER", nullable: false),
                    Label = table.Column<string>(type: "TEXT", nullable: true),
                    MidiBindingId = table.Column<int>(type: "INTEGER", nullable: true),
                    OscBindingId = table.Column<int>(type: "INTEGER", nullable: true),
                    SlotIndex = table.Column<int>(type: "INTEGER", nullable: false),
                    TriggerActionId = table.Column<int>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ControlSurfaceAssignment", x => x.ControlSurfaceAssignmentId);
                    table.ForeignKey(
                        name: "FK_ControlSurfaceAssignment_ButtonAppearance_ButtonAppearanceId",
                        column: x => x.ButtonAppearanceId,
                        principalTable: "ButtonAppearance",
                        principalColumn: "ButtonAppearanceId",
                        onDelete: ReferentialAction.SetNull);
                    table.ForeignKey(
                        name: "FK_ControlSurfaceAssignment_ContinuousAction_ContinuousActionId",
                        column: x => x.ContinuousActionId,
                        principalTable: "ContinuousAction",
                        principalColumn: "ContinuousActionId",
                        onDelete: ReferentialAction.SetNull);
                    // ControlSurfaceBankId is nullable, so assignments without a bank are outside
                    // this constraint. Those with a bank are deleted along with it.
                    table.ForeignKey(
                        name: "FK_ControlSurfaceAssignment_ControlSurfaceBank_ControlSurfaceBankId",
                        column: x => x.ControlSurfaceBankId,
                        principalTable: "ControlSurfaceBank",
                        principalColumn: "ControlSurfaceBankId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_ControlSurfaceAssignment_ControlSurfaceSection_ControlSurfaceSectionId",
                        column: x => x.ControlSurfaceSectionId,
                        principalTable: "ControlSurfaceSection",
                        principalColumn: "ControlSurfaceSectionId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_ControlSurfaceAssignment_ControlSurface_ControlSurfaceId",
                        column: x => x.ControlSurfaceId,
                        principalTable: "ControlSurface",
                        principalColumn: "ControlSurfaceId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_ControlSurfaceAssignment_MidiBinding_MidiBindingId",
                        column: x => x.MidiBindingId,
                        principalTable: "MidiBinding",
                        principalColumn: "MidiBindingId",
                        onDelete: ReferentialAction.SetNull);
                    table.ForeignKey(
                        name: "FK_ControlSurfaceAssignment_OscBinding_OscBindingId",
                        column: x => x.OscBindingId,
                        principalTable: "OscBinding",
                        principalColumn: "OscBindingId",
                        onDelete: ReferentialAction.SetNull);
                    table.ForeignKey(
                        name: "FK_ControlSurfaceAssignment_TriggerAction_TriggerActionId",
                        column: x => x.TriggerActionId,
                        principalTable: "TriggerAction",
                        principalColumn: "TriggerActionId",
                        onDelete: ReferentialAction.SetNull);
                });

            // The non-unique indexes on foreign key columns, such as this one, let SQLite find
            // child rows when a parent is deleted or joined without reading the whole child table.
            migrationBuilder.CreateIndex(
                name: "IX_ControlSurface_OscClientId",
                table: "ControlSurface",
                column: "OscClientId");

            // This index is unique on a nullable column. SQLite treats each NULL as distinct, so
            // any number of assignments may have no appearance, but a given appearance id may
            // appear only once. SatelliteButton has the same unique index, so the ids copied from
            // distinct buttons already satisfy this one.
            migrationBuilder.CreateIndex(
                name: "IX_ControlSurfaceAssignment_ButtonAppearanceId",
                table: "ControlSurfaceAssignment",
                column: "ButtonAppearanceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ControlSurfaceAssignment_ContinuousActionId",
                table: "ControlSurfaceAssignment",
                column: "ContinuousActionId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ControlSurfaceAssignment_ControlSurfaceBankId",
                table: "ControlSurfaceAssignment",
                column: "ControlSurfaceBankId");

            migrationBuilder.CreateIndex(
                name: "IX_ControlSurfaceAssignment_ControlSurfaceId",
                table: "ControlSurfaceAssignment",
                column: "ControlSurfaceId");

            // The same NULL rule applies to this composite index. Two assignments with section 7,
            // bank 2 and slot 3 collide, and the second insert fails. Two with section 7, no bank
            // and slot 3 are both accepted, because their NULL bank values count as different.
            // SatelliteToControlSurfaceMigration leaves the bank null, so its slots in section 0
            // are distinct only because ButtonIndex values are.
            migrationBuilder.CreateIndex(
                name: "IX_ControlSurfaceAssignment_ControlSurfaceSectionId_ControlSurfaceBankId_SlotIndex",
                table: "ControlSurfaceAssignment",
                columns: new[] { "ControlSurfaceSectionId", "ControlSurfaceBankId", "SlotIndex" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ControlSurfaceAssignment_MidiBindingId",
                table: "ControlSurfaceAssignment",
                column: "MidiBindingId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ControlSurfaceAssignment_OscBindingId",
                table: "ControlSurfaceAssignment",
                column: "OscBindingId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ControlSurfaceAssignment_TriggerActionId",
                table: "ControlSurfaceAssignment",
                column: "TriggerActionId",
                unique: true);

            // BankIndex may occur once per surface. A second bank 0 on surface 4 is rejected,
            // while surface 5 may have its own bank 0.
            migrationBuilder.CreateIndex(
                name: "IX_ControlSurfaceBank_ControlSurfaceId_BankIndex",
                table: "ControlSurfaceBank",
                columns: new[] { "ControlSurfaceId", "BankIndex" },
                unique: true);

            // Ordinal may occur once per surface, so each surface has at most one section at
            // Ordinal 0.
            migrationBuilder.CreateIndex(
                name: "IX_ControlSurfaceSection_ControlSurfaceId_Ordinal",
                table: "ControlSurfaceSection",
                columns: new[] { "ControlSurfaceId", "Ordinal" },
                unique: true);

            // Non-unique, so many instances may share a profile.
            migrationBuilder.CreateIndex(
                name: "IX_FixtureInstance_FixtureProfileId",
                table: "FixtureInstance",
                column: "FixtureProfileId");

            migrationBuilder.CreateIndex(
                name: "IX_FixtureInstance_ZoneId",
                table: "FixtureInstance",
                column: "ZoneId");

            // ContinuousActionId is unique on InputTrigger as well, but the schema has no check
            // across tables, so the same action id could still appear once in InputTrigger and
            // once in ControlSurfaceAssignment.
            migrationBuilder.CreateIndex(
                name: "IX_InputTrigger_ContinuousActionId",
                table: "InputTrigger",
                column: "ContinuousActionId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_InputTrigger_TriggerActionId",
                table: "InputTrigger",
                column: "TriggerActionId",
                unique: true);

            // This index is what rejects a second OscClient with an existing SourceIp, including
            // the address of a soft-deleted client.
            migrationBuilder.CreateIndex(
                name: "IX_OscClient_SourceIp",
                table: "OscClient",
                column: "SourceIp",
                unique: true);

            // Within SatelliteButton, each appearance row and each trigger action row belongs to
            // at most one button.
            migrationBuilder.CreateIndex(
                name: "IX_SatelliteButton_ButtonAppearanceId",
                table: "SatelliteButton",
                column: "ButtonAppearanceId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_SatelliteButton_SatelliteId",
                table: "SatelliteButton",
                column: "SatelliteId");

            migrationBuilder.CreateIndex(
                name: "IX_SatelliteButton_TriggerActionId",
                table: "SatelliteButton",
                column: "TriggerActionId",
                unique: true);

            // Within Schedule, a trigger action row belongs to at most one schedule. Schedules
            // with no action may be any number.
            migrationBuilder.CreateIndex(
                name: "IX_Schedule_TriggerActionId",
                table: "Schedule",
                column: "TriggerActionId",
                unique: true);

            // Non-unique, so a timeline holds any number of events, and the cascade from Timeline
            // finds them through this index.
            migrationBuilder.CreateIndex(
                name: "IX_TimelineEvent_TimelineId",
                table: "TimelineEvent",
                column: "TimelineId");

            migrationBuilder.CreateIndex(
                name: "IX_User_RoleId",
                table: "User",
                column: "RoleId");

            // Non-unique, so a user may hold several tokens.
            migrationBuilder.CreateIndex(
                name: "IX_UserToken_UserId",
                table: "UserToken",
                column: "UserId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops first the tables nothing points at and the tables that hold foreign keys,
            // leaving the tables they reference for later.
            migrationBuilder.DropTable(
                name: "Api");

            migrationBuilder.DropTable(
                name: "Audit");

            migrationBuilder.DropTable(
                name: "ChannelRule");

            // ControlSurfaceAssignment goes before ControlSurfaceBank, ControlSurfaceSection,
            // MidiBinding, OscBinding, ContinuousAction, ButtonAppearance, TriggerAction and
            // ControlSurface, all of which it references.
            migrationBuilder.DropTable(
                name: "ControlSurfaceAssignment");

            migrationBuilder.DropTable(
                name: "ControlValue");

            migrationBuilder.DropTable(
                name: "Cue");

            migrationBuilder.DropTable(
                name: "CueFadeMask");

            migrationBuilder.DropTable(
                name: "CustomMenuSetting");

            migrationBuilder.DropTable(
                name: "DeviceDetails");

            migrationBuilder.DropTable(
                name: "Effect");

            migrationBuilder.DropTable(
                name: "FixtureInstance");

            migrationBuilder.DropTable(
                name: "InputMapping");

            migrationBuilder.DropTable(
                name: "InputTrigger");

            migrationBuilder.DropTable(
                name: "InstalledPlugin");

            migrationBuilder.DropTable(
                name: "MonitoredAttribute");

            migrationBuilder.DropTable(
                name: "MonitoredDevice");

            migrationBuilder.DropTable(
                name: "Output");

            migrationBuilder.DropTable(
                name: "OutputEvent");

            migrationBuilder.DropTable(
                name: "PluginSetting");

            migrationBuilder.DropTable(
                name: "Preset");

            // SatelliteButton is dropped before Satellite, ButtonAppearance and TriggerAction,
            // which it references.
            migrationBuilder.DropTable(
                name: "SatelliteButton");

            migrationBuilder.DropTable(
                name: "Schedule");

            migrationBuilder.DropTable(
                name: "ScheduleSnooze");

            migrationBuilder.DropTable(
                name: "Script");

            migrationBuilder.DropTable(
                name: "Sound");

            migrationBuilder.DropTable(
                name: "TimelineEvent");

            migrationBuilder.DropTable(
                name: "UserToken");

            // The bank and section tables are dropped only after the assignments that pointed at
            // them, and before ControlSurface.
            migrationBuilder.DropTable(
                name: "ControlSurfaceBank");

            migrationBuilder.DropTable(
                name: "ControlSurfaceSection");

            migrationBuilder.DropTable(
                name: "MidiBinding");

            migrationBuilder.DropTable(
                name: "OscBinding");

            // FixtureProfile and Zone are dropped once FixtureInstance, their only referencing
            // table, is gone.
            migrationBuilder.DropTable(
                name: "FixtureProfile");

            migrationBuilder.DropTable(
                name: "Zone");

            migrationBuilder.DropTable(
                name: "ContinuousAction");

            migrationBuilder.DropTable(
                name: "ButtonAppearance");

            migrationBuilder.DropTable(
                name: "Satellite");

            migrationBuilder.DropTable(
                name: "TriggerAction");

            migrationBuilder.DropTable(
                name: "Timeline");

            // User is dropped after UserToken and before Role, so neither foreign key is left
            // pointing at a dropped table.
            migrationBuilder.DropTable(
                name: "User");

            migrationBuilder.DropTable(
                name: "ControlSurface");

            migrationBuilder.DropTable(
                name: "Role");

            // OscClient is dropped last because ControlSurface referenced it and is dropped just
            // before.
            migrationBuilder.DropTable(
                name: "OscClient");
        }
    }
}
