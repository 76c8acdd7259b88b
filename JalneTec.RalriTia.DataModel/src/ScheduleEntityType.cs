/*
 * Builds the Entity Framework Core runtime metadata for the Schedule entity so a compiled model
 * can describe it without scanning the class by reflection at startup. Create registers the entity
 * type in the given RuntimeModel, adds its 21 scalar properties, makes ScheduleId the primary key
 * and puts a unique index on TriggerActionId. CreateForeignKey1 then ties TriggerActionId to a key
 * on a principal entity type and adds the TriggerAction navigation. CreateAnnotations maps the
 * type to the "Schedule" table and ends by calling the Customize hook. Create must run first,
 * because the other two methods work on the entity type it returns and look its properties up by
 * name.
 */
#pragma warning disable 219, 612, 618, 1591
#nullable disable

namespace JalneTec.RalriTia.DataModel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public partial class ScheduleEntityType
    {
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // Registers the type under its full CLR name. The counts reserve room for what is
            // added for this type: 21 AddProperty calls, one key and one index below, plus the one
            // foreign key and one navigation that CreateForeignKey1 adds later. Adding or removing
            // a member means updating the matching count.
            var runtimeEntityType = model.AddEntityType(
                "JalneTec.RalriTia.DataModel.Schedule",
                typeof(Schedule),
                baseEntityType,
                propertyCount: 21,
                navigationCount: 1,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Store-generated identity: OnAdd with sentinel 0 means an int of 0 on a new entity is
            // treated as unset, so the value comes from the database on insert. Example: a new
            // Schedule with ScheduleId = 0 gets its id only after SaveChanges. afterSaveBehavior
            // Throw makes EF Core raise an error if code changes the key of an entity that has
            // already been saved.
            var scheduleId = runtimeEntityType.AddProperty(
                "ScheduleId",
                typeof(int),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("ScheduleId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<ScheduleId>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0);

            // Mapped with both the public getter and the auto-property's private backing field, so
            // EF Core can read and write values without going through the setter. DeclaredOnly
            // limits the lookup to members declared on Schedule itself, not inherited ones.
            // Without nullable: true the property is required, so Code may not be null when saved.
            var code = runtimeEntityType.AddProperty(
                "Code",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("Code", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<Code>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

            // Required DateTimeOffset whose sentinel is the type's default (year 1, zero offset).
            // That sentinel only marks the value EF Core treats as not set; nothing here fills the
            // value in, so callers must supply a real timestamp.
            var created = runtimeEntityType.AddProperty(
                "Created",
                typeof(global::System.DateTimeOffset),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("Created", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<Created>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: new global::System.DateTimeOffset(new global::System.DateTime(1, 1, 1, 0, 0, 0, 0, global::System.DateTimeKind.Unspecified), new global::System.TimeSpan(0L)));

            // Nullable int with no foreign key declared in this model, so EF Core treats it as a
            // plain column and enforces no link to any other table.
            var createdUserId = runtimeEntityType.AddProperty(
                "CreatedUserId",
                typeof(int?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("CreatedUserId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<CreatedUserId>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

            // Required string, like Code and Name; its content format is not checked by the model,
            // so any non-null text is stored as given.
            var days = runtimeEntityType.AddProperty(
                "Days",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("Days", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<Days>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

            // Nullable timestamp; null stays a valid stored value, and the model puts no rule on
            // how it relates to Created or LastModified.
            var deleted = runtimeEntityType.AddProperty(
                "Deleted",
                typeof(global::System.DateTimeOffset?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("Deleted", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<Deleted>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

            // Required bool with sentinel false, the CLR default, so false is the value EF Core
            // regards as unset on a new entity.
            var enabled = runtimeEntityType.AddProperty(
                "Enabled",
                typeof(bool),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("Enabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<Enabled>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: false);

            // Nullable DateOnly, unlike StartDate, which is required; a null end date is stored as
            // NULL.
            var endDate = runtimeEntityType.AddProperty(
                "EndDate",
                typeof(global::System.DateOnly?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("EndDate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<EndDate>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

            // Nullable TimeSpan, unlike StartTime, which is required with a zero sentinel.
            var endTime = runtimeEntityType.AddProperty(
                "EndTime",
                typeof(global::System.TimeSpan?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("EndTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<EndTime>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

            // Non-nullable string even though EndTime itself is nullable, so a row with no end
            // time still needs a non-null EndTimeMode when saved.
            var endTimeMode = runtimeEntityType.AddProperty(
                "EndTimeMode",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("EndTimeMode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<EndTimeMode>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

            // Required int with sentinel 0; since no value generation is configured, 0 is simply
            // stored as 0.
            var endTimeOffsetMinutes = runtimeEntityType.AddProperty(
                "EndTimeOffsetMinutes",
                typeof(int),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("EndTimeOffsetMinutes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<EndTimeOffsetMinutes>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: 0);

            // Optional string (nullable: true), so null is allowed here while Code, Days and Name
            // are required.
            var externalId = runtimeEntityType.AddProperty(
                "ExternalId",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("ExternalId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<ExternalId>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

            // Required bool with sentinel false, configured the same way as Enabled and Override.
            var favorite = runtimeEntityType.AddProperty(
                "Favorite",
                typeof(bool),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("Favorite", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<Favorite>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: false);

            // Nullable timestamp; the model does not update it on save (ValueGenerated.Never), so
            // any change tracking of this value must happen in application code.
            var lastModified = runtimeEntityType.AddProperty(
                "LastModified",
                typeof(global::System.DateTimeOffset?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("LastModified", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<LastModified>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

            // Required string; null is rejected on save because nullable is not set.
            var name = runtimeEntityType.AddProperty(
                "Name",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<Name>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

            // The local is written as @override because override is a C# keyword; the mapped
            // property name is still plain "Override".
            var @override = runtimeEntityType.AddProperty(
                "Override",
                typeof(bool),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("Override", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<Override>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: false);

            // Required DateOnly; the sentinel DateOnly(1, 1, 1) is the smallest DateOnly and the
            // type's default value.
            var startDate = runtimeEntityType.AddProperty(
                "StartDate",
                typeof(global::System.DateOnly),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("StartDate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<StartDate>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: new global::System.DateOnly(1, 1, 1));

            // Required TimeSpan with sentinel zero ticks, the type's default value.
            var startTime = runtimeEntityType.AddProperty(
                "StartTime",
                typeof(global::System.TimeSpan),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("StartTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<StartTime>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: new global::System.TimeSpan(0L));

            // Required string, the counterpart of EndTimeMode; both are strings rather than enums
            // in this model.
            var startTimeMode = runtimeEntityType.AddProperty(
                "StartTimeMode",
                typeof(string),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("StartTimeMode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<StartTimeMode>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

            // Required int with sentinel 0, configured the same way as EndTimeOffsetMinutes.
            var startTimeOffsetMinutes = runtimeEntityType.AddProperty(
                "StartTimeOffsetMinutes",
                typeof(int),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("StartTimeOffsetMinutes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<StartTimeOffsetMinutes>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: 0);

            // Nullable int that becomes the dependent side of the foreign key built in
            // CreateForeignKey1. Null means the schedule has no linked TriggerAction.
            var triggerActionId = runtimeEntityType.AddProperty(
                "TriggerActionId",
                typeof(int?),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("TriggerActionId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<TriggerActionId>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

            // The single-property key built from scheduleId; SetPrimaryKey makes it the primary
            // key that identifies each tracked Schedule.
            var key = runtimeEntityType.AddKey(
                new[] { scheduleId });
            runtimeEntityType.SetPrimaryKey(key);

            // Unique index on TriggerActionId, so two schedules cannot share the same non-null
            // TriggerActionId value. This backs the one-to-one relationship that CreateForeignKey1
            // declares with unique: true.
            var index = runtimeEntityType.AddIndex(
                new[] { triggerActionId },
                unique: true);

            // Returns the partly built type; the foreign key, navigation and annotations are added
            // by the other two methods.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the relationship from Schedule (declaringEntityType) to the principal type. It
        /// looks up "TriggerActionId" by name on both types, so Create must already have added the
        /// property on the Schedule side, and the principal type passed in must already have a key
        /// made of its own TriggerActionId property. If either lookup fails, FindProperty or
        /// FindKey returns null and the foreign key cannot be built.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The foreign key is unique, which makes the relationship one-to-one, and it is
            // optional (required: false), which matches the nullable int? property. With SetNull,
            // deleting the principal clears TriggerActionId on the schedule instead of deleting
            // the schedule. Example: a schedule whose TriggerActionId is 7 keeps its row but ends
            // up with a null TriggerActionId when that principal is deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("TriggerActionId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("TriggerActionId") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.SetNull,
                unique: true,
                required: false);

            // Adds the navigation property on the dependent side (onDependent: true), whose target
            // is TriggerAction. Its getter and backing field are resolved the same way as the
            // scalar properties. eagerLoaded: true makes queries for Schedule load the related
            // TriggerAction automatically, without an explicit Include.
            var triggerAction = declaringEntityType.AddNavigation("TriggerAction",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::JalneTec.RalriTia.DataModel.TriggerAction),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetProperty("TriggerAction", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Schedule).GetField("<TriggerAction>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: true);

            // Returns the foreign key so the caller can use the relationship it describes.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Attaches the relational mapping annotations and should run after Create has built the
        /// type. Null values for function, schema, SQL query, view and view schema mean the entity
        /// is not mapped to a function, view or raw SQL query, and it uses the default schema.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Fixes the table name as "Schedule", so queries and updates for this entity target
            // that table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Schedule");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // Called last so a hand-written Customize can adjust or override any annotation set
            // above.
            Customize(runtimeEntityType);
        }

        /// <summary>
        /// Partial method with no body here. If no other part of the class implements it, the
        /// language removes the call in CreateAnnotations, so nothing runs. Implementing it in
        /// another part of the class is how to add settings to this type.
        /// </summary>
        static partial void Customize(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType);
    }
}
