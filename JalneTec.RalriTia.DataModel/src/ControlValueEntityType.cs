/*
 * Describes the ControlValue entity to Entity Framework Core's runtime model, so the model need
 * not be built by reflecting over conventions at startup. Create registers the entity type with
 * its 17 scalar properties and an integer primary key, then returns it. CreateAnnotations takes
 * that returned type and adds the relational mapping: the table name, and nulls for schema, view,
 * function and SQL query. Create must therefore run before CreateAnnotations. The property list,
 * the counts passed to AddEntityType and the key must all stay in step with the ControlValue
 * class.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 162

namespace JalneTec.RalriTia.DataModel.CompiledModels
{
    /// <summary>
    /// Holds only static members, so it is never instantiated; callers use its two methods on a
    /// model that is still being assembled.
    /// </summary>
    [EntityFrameworkInternal]
    public class ControlValueEntityType
    {
        /// <summary>
        /// With baseEntityType left null, ControlValue is registered as a root type with no
        /// inheritance parent.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the runtime type's internal storage ahead of time and must match
            // what is added below: 17 AddProperty calls, one AddKey, and no indexes or foreign
            // keys.
            var runtimeEntityType = model.AddEntityType(
                "JalneTec.RalriTia.DataModel.ControlValue",
                typeof(ControlValue),
                baseEntityType,
                propertyCount: 17,
                namedIndexCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 1);

            // The key is filled in by the database on insert (OnAdd), and sentinel 0 marks an
            // unsaved entity: an Id of 0 means no value is set yet, so one is generated. With
            // PropertySaveBehavior.Throw, changing the Id of an entity that has already been saved
            // throws instead of rewriting the key.
            var controlValueId = runtimeEntityType.AddProperty(
                "ControlValueId",
                typeof(int),
                propertyInfo: typeof(ControlValue).GetProperty("ControlValueId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<ControlValueId>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: 0);

            // Each property pairs the CLR property with its compiler-named auto-property backing
            // field, so EF can read and write the field directly. DeclaredOnly restricts the
            // lookup to members declared on ControlValue itself, not inherited ones. nullable:
            // true makes the column optional.
            var choicesJson = runtimeEntityType.AddProperty(
                "ChoicesJson",
                typeof(string),
                propertyInfo: typeof(ControlValue).GetProperty("ChoicesJson", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<ChoicesJson>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            // No nullable argument is passed, so Code is required: saving a ControlValue whose
            // Code is null fails validation or the database's NOT NULL check.
            var code = runtimeEntityType.AddProperty(
                "Code",
                typeof(string),
                propertyInfo: typeof(ControlValue).GetProperty("Code", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<Code>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Also required, unlike MuteControlId and StatusControlId further down, which are
            // nullable.
            var controlId = runtimeEntityType.AddProperty(
                "ControlId",
                typeof(string),
                propertyInfo: typeof(ControlValue).GetProperty("ControlId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<ControlId>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The sentinel is simply default(DateTimeOffset) with a zero offset. EF compares the
            // value against it to decide whether Created was set, so an entity that never assigns
            // Created looks unset.
            var created = runtimeEntityType.AddProperty(
                "Created",
                typeof(System.DateTimeOffset),
                propertyInfo: typeof(ControlValue).GetProperty("Created", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<Created>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new System.DateTimeOffset(new System.DateTime(1, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Unspecified), new System.TimeSpan(0, 0, 0, 0, 0)));

            // Nullable int, so an unknown creating user is stored as NULL instead of 0.
            var createdUserId = runtimeEntityType.AddProperty(
                "CreatedUserId",
                typeof(int?),
                propertyInfo: typeof(ControlValue).GetProperty("CreatedUserId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<CreatedUserId>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            // Nullable, so NULL means the row carries no deletion time, in contrast to the
            // required Created.
            var deleted = runtimeEntityType.AddProperty(
                "Deleted",
                typeof(System.DateTimeOffset?),
                propertyInfo: typeof(ControlValue).GetProperty("Deleted", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<Deleted>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            // The sentinel false equals the CLR default for bool, so an entity left at false
            // cannot be told apart from one whose flag was never assigned.
            var enabled = runtimeEntityType.AddProperty(
                "Enabled",
                typeof(bool),
                propertyInfo: typeof(ControlValue).GetProperty("Enabled", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<Enabled>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);

            // Required string, like Code, ControlId, Name and PluginName. These five strings are
            // the only ones without nullable: true.
            var kind = runtimeEntityType.AddProperty(
                "Kind",
                typeof(string),
                propertyInfo: typeof(ControlValue).GetProperty("Kind", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<Kind>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Optional timestamp. No value generation is configured here, so it changes only when
            // application code assigns it.
            var lastModified = runtimeEntityType.AddProperty(
                "LastModified",
                typeof(System.DateTimeOffset?),
                propertyInfo: typeof(ControlValue).GetProperty("LastModified", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<LastModified>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            // Optional string. A null here is stored as NULL.
            var muteControlId = runtimeEntityType.AddProperty(
                "MuteControlId",
                typeof(string),
                propertyInfo: typeof(ControlValue).GetProperty("MuteControlId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<MuteControlId>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            // Required string.
            var name = runtimeEntityType.AddProperty(
                "Name",
                typeof(string),
                propertyInfo: typeof(ControlValue).GetProperty("Name", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<Name>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Required string.
            var pluginName = runtimeEntityType.AddProperty(
                "PluginName",
                typeof(string),
                propertyInfo: typeof(ControlValue).GetProperty("PluginName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<PluginName>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Optional string.
            var statusControlId = runtimeEntityType.AddProperty(
                "StatusControlId",
                typeof(string),
                propertyInfo: typeof(ControlValue).GetProperty("StatusControlId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<StatusControlId>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            // A double with sentinel 0.0, its CLR default; 0.0 is therefore read as "not set".
            var stepSize = runtimeEntityType.AddProperty(
                "StepSize",
                typeof(double),
                propertyInfo: typeof(ControlValue).GetProperty("StepSize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<StepSize>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0.0);

            // A non-nullable bool with sentinel false, like Enabled and WrapSelector.
            var unmuteOnLevelChange = runtimeEntityType.AddProperty(
                "UnmuteOnLevelChange",
                typeof(bool),
                propertyInfo: typeof(ControlValue).GetProperty("UnmuteOnLevelChange", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<UnmuteOnLevelChange>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);

            // Last of the 17 properties; any property added or removed above must also change
            // propertyCount in AddEntityType.
            var wrapSelector = runtimeEntityType.AddProperty(
                "WrapSelector",
                typeof(bool),
                propertyInfo: typeof(ControlValue).GetProperty("WrapSelector", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlValue).GetField("<WrapSelector>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);

            // A single-column key on ControlValueId. Because keyCount is 1, this is the only key
            // the type may have.
            var key = runtimeEntityType.AddKey(
                new[] { controlValueId });
            // Promotes that key to primary key, which identity tracking and the generated Id
            // depend on. Without it EF would treat the type as keyless.
            runtimeEntityType.SetPrimaryKey(key);

            // Returned so the caller can pass the same instance to CreateAnnotations.
            return runtimeEntityType;
        }
        /// <summary>
        /// Adds relational metadata to a type that Create has already built; run on its own it has
        /// no properties or key to map.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name means the type is not mapped to a database function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the provider's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SQL query means rows are read from the table, not from a raw query.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The entity is stored in the table ControlValue, whose name is singular and matches
            // the class name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "ControlValue");
            // With both view annotations null, no view is mapped, so queries and saves go straight
            // to the table.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
