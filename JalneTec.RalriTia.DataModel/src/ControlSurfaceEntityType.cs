/*
 * Describes the ControlSurface entity to Entity Framework Core as runtime metadata, so the model
 * does not have to be built by convention at startup. Create registers the entity type, its 29
 * scalar properties, its primary key and one index, and returns the type. CreateForeignKey1 then
 * links ControlSurface.OscClientId to a key on the OscClient entity and adds the OscClient
 * reference navigation. CreateAnnotations maps the type to the ControlSurface table. The foreign
 * key step looks up properties and keys by name, so it must run after Create has built this type
 * and after the principal type has its key over OscClientId.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace JalneTec.RalriTia.DataModel.CompiledModels
{
    /// <summary>
    /// The attribute marks this class as part of EF Core's internal surface, for the framework's
    /// model-building path rather than for direct calls from application code.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class ControlSurfaceEntityType
    {
        /// <summary>
        /// Builds the entity type on the given model and returns it for the later foreign key and
        /// annotation calls; a null baseEntityType makes ControlSurface a root type, which fits
        /// derivedTypesCount 0.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The name string is the full CLR name of ControlSurface, and the counts describe how
            // many members of each kind this entity holds; propertyCount 29 matches the 29
            // AddProperty calls below, so adding or removing a property here means updating it.
            var runtimeEntityType = model.AddEntityType(
                "JalneTec.RalriTia.DataModel.ControlSurface",
                typeof(global::JalneTec.RalriTia.DataModel.ControlSurface),
                baseEntityType,
                derivedTypesCount: 0,
                propertyCount: 29,
                complexPropertyCount: 0,
                navigationCount: 4,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Primary key with store-generated values: sentinel 0 means a new entity whose
            // ControlSurfaceId is still 0 counts as unset, so the database supplies, for example,
            // 17 on insert and EF writes 17 back into the backing field. A non-zero value set
            // before insert, such as 42, is sent as it is because beforeSaveBehavior is Save. Once
            // saved, changing 17 to 18 and saving again throws, because afterSaveBehavior is
            // Throw.
            var controlSurfaceId = runtimeEntityType.AddProperty(
                "ControlSurfaceId",
                typeof(int),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("ControlSurfaceId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<ControlSurfaceId>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: 0,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

            // Required timestamp with ValueGenerated.Never, so nothing fills it in: a
            // ControlSurface left at default(DateTimeOffset), the sentinel value of 0001-01-01
            // with offset zero, is saved with that value. afterSaveBehavior Save lets later edits
            // to Created be written on update.
            var Created = runtimeEntityType.AddProperty(
                "Created",
                typeof(global::System.DateTimeOffset),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("Created", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<Created>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: new global::System.DateTimeOffset(new global::System.DateTime(1, 1, 1, 0, 0, 0, 0, global::System.DateTimeKind.Unspecified), new global::System.TimeSpan(0L)),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

            // Plain nullable integer: no key, index or foreign key in this type covers
            // CreatedUserId, so the database places no relation or lookup constraint on it.
            var CreatedUserId = runtimeEntityType.AddProperty(
                "CreatedUserId",
                typeof(int?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("CreatedUserId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<CreatedUserId>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Nullable timestamp: null is stored as a null column, and no query filter or other
            // rule in this type acts on its value.
            var Deleted = runtimeEntityType.AddProperty(
                "Deleted",
                typeof(global::System.DateTimeOffset?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("Deleted", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<Deleted>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // nullable: false makes DeviceModel a required column, and with reference nullability
            // switched off this flag is the only place that requirement is recorded.
            var DeviceModel = runtimeEntityType.AddProperty(
                "DeviceModel",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("DeviceModel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<DeviceModel>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false);

            // Required bool with sentinel false; it is not generated, so false is saved like any
            // other value rather than being replaced by a store default.
            var Enabled = runtimeEntityType.AddProperty(
                "Enabled",
                typeof(bool),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("Enabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<Enabled>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: false);

            // Nullable like Deleted; EF does not set it on save, because no value generation is
            // configured for it here.
            var LastModified = runtimeEntityType.AddProperty(
                "LastModified",
                typeof(global::System.DateTimeOffset?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("LastModified", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<LastModified>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Required string, so a ControlSurface needs a LedProtocol value before it can be
            // inserted into a non-null column.
            var LedProtocol = runtimeEntityType.AddProperty(
                "LedProtocol",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("LedProtocol", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<LedProtocol>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false);

            // Optional string; MidiPortId and MidiPortName are separate nullable columns, and
            // nothing here ties one to the other or requires both.
            var MidiPortId = runtimeEntityType.AddProperty(
                "MidiPortId",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("MidiPortId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<MidiPortId>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Optional, like MidiPortId, and free of any uniqueness or length rule in this type.
            var MidiPortName = runtimeEntityType.AddProperty(
                "MidiPortName",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("MidiPortName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<MidiPortName>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Model is nullable while DeviceModel above is required, so the two properties are
            // stored and validated independently.
            var Model = runtimeEntityType.AddProperty(
                "Model",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("Model", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<Model>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Required string; it has no index here, so two surfaces may share a Name as far as
            // this model is concerned.
            var Name = runtimeEntityType.AddProperty(
                "Name",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<Name>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false);

            // Optional; NetworkAddress and NetworkPort may each be null independently of the
            // Transport value.
            var NetworkAddress = runtimeEntityType.AddProperty(
                "NetworkAddress",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("NetworkAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<NetworkAddress>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // The NetworkMidi2 group has a required Mode string, while its port, remote host,
            // remote port and session name below are all nullable, so only the mode must always
            // hold a value.
            var NetworkMidi2Mode = runtimeEntityType.AddProperty(
                "NetworkMidi2Mode",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("NetworkMidi2Mode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<NetworkMidi2Mode>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false);

            // Nullable int, so null can stand for no port; the int type itself imposes no port
            // range.
            var NetworkMidi2Port = runtimeEntityType.AddProperty(
                "NetworkMidi2Port",
                typeof(int?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("NetworkMidi2Port", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<NetworkMidi2Port>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Optional remote host string for the NetworkMidi2 group.
            var NetworkMidi2RemoteHost = runtimeEntityType.AddProperty(
                "NetworkMidi2RemoteHost",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("NetworkMidi2RemoteHost", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<NetworkMidi2RemoteHost>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Nullable int like NetworkMidi2Port, stored separately from it.
            var NetworkMidi2RemotePort = runtimeEntityType.AddProperty(
                "NetworkMidi2RemotePort",
                typeof(int?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("NetworkMidi2RemotePort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<NetworkMidi2RemotePort>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Optional session name string for the NetworkMidi2 group.
            var NetworkMidi2SessionName = runtimeEntityType.AddProperty(
                "NetworkMidi2SessionName",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("NetworkMidi2SessionName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<NetworkMidi2SessionName>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Nullable int paired with NetworkAddress; neither requires the other.
            var NetworkPort = runtimeEntityType.AddProperty(
                "NetworkPort",
                typeof(int?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("NetworkPort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<NetworkPort>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Foreign key column for the OscClient relationship set up in CreateForeignKey1 and
            // the column of the index at the end of Create; being int? lets a surface exist with
            // no OscClient and lets the SetNull delete behavior clear it.
            var OscClientId = runtimeEntityType.AddProperty(
                "OscClientId",
                typeof(int?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("OscClientId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<OscClientId>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Same shape as the NetworkMidi2 group: RtpMidiMode is required, while the RTP-MIDI
            // port, remote host, remote port and session name that follow are nullable.
            var RtpMidiMode = runtimeEntityType.AddProperty(
                "RtpMidiMode",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("RtpMidiMode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<RtpMidiMode>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false);

            // Nullable int; null leaves the RTP-MIDI port unset.
            var RtpMidiPort = runtimeEntityType.AddProperty(
                "RtpMidiPort",
                typeof(int?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("RtpMidiPort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<RtpMidiPort>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Optional remote host string for the RTP-MIDI group.
            var RtpMidiRemoteHost = runtimeEntityType.AddProperty(
                "RtpMidiRemoteHost",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("RtpMidiRemoteHost", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<RtpMidiRemoteHost>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Nullable int, kept separate from RtpMidiPort.
            var RtpMidiRemotePort = runtimeEntityType.AddProperty(
                "RtpMidiRemotePort",
                typeof(int?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("RtpMidiRemotePort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<RtpMidiRemotePort>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Optional session name string for the RTP-MIDI group.
            var RtpMidiSessionName = runtimeEntityType.AddProperty(
                "RtpMidiSessionName",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("RtpMidiSessionName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<RtpMidiSessionName>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Optional; the only index in this type is on OscClientId, so SerialNumber is not
            // constrained to be unique here.
            var SerialNumber = runtimeEntityType.AddProperty(
                "SerialNumber",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("SerialNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<SerialNumber>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Stored as one nullable string, so any structure inside it is up to the code that
            // reads and writes it.
            var Settings = runtimeEntityType.AddProperty(
                "Settings",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("Settings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<Settings>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);

            // Required string; like the mode properties, its allowed values are not restricted by
            // this model.
            var Transport = runtimeEntityType.AddProperty(
                "Transport",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("Transport", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<Transport>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false);

            // Required string; the local is named Type, but the typeof expressions use fully
            // qualified global:: names, so they are unaffected by it.
            var Type = runtimeEntityType.AddProperty(
                "Type",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<Type>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false);

            // A single-column key over ControlSurfaceId; the key has to be added to the type
            // before it can be made primary, so AddKey runs before SetPrimaryKey.
            var key = runtimeEntityType.AddKey(
                new[] { controlSurfaceId });
            // Making this key primary is what gives ControlSurfaceId the identity role that its
            // OnAdd generation and Throw-after-save settings rely on.
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed, non-unique index over OscClientId, matching unnamedIndexCount 1; it serves
            // lookups of surfaces by OscClient and the joins over the foreign key below.
            var index = runtimeEntityType.AddIndex(
                new[] { OscClientId });

            // The returned type is what the caller passes to CreateForeignKey1 as
            // declaringEntityType and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links ControlSurface as the dependent to the OscClient principal; both types must
        /// already be in the model, because the method finds the properties and the key by name
        /// rather than creating them.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The dependent column is ControlSurface.OscClientId and the target is the principal
            // key over the principal's own OscClientId property, so renaming either property means
            // changing these strings. With SetNull and required: false, deleting an OscClient
            // whose OscClientId is 5 sets OscClientId to null on tracked surfaces that held 5,
            // leaving those surfaces in place.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("OscClientId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("OscClientId") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.SetNull,
                required: false);

            // Adds the ControlSurface.OscClient reference on the dependent side of this foreign
            // key, read and written through its backing field; no inverse navigation on OscClient
            // is added in this method.
            var OscClient = declaringEntityType.AddNavigation("OscClient",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::JalneTec.RalriTia.DataModel.OscClient),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetProperty("OscClient", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.ControlSurface).GetField("<OscClient>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The foreign key is returned so the caller can add further configuration to it.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping of the entity type; it takes the type that Create returned.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema and SQL query annotations mean the type is not mapped to a
            // database function or a raw SQL query, and with no schema the provider's default
            // schema is used.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Queries and updates target this table name, so it must match the table in the
            // database; it is singular, like the entity name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "ControlSurface");
            // Null view name and view schema: the entity is read from the table above, not from a
            // view.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
