/*
 * Builds the runtime metadata EF Core uses for the InputTrigger entity, so the model does not have
 * to be built by convention at startup. Create registers the entity type with its scalar
 * properties, its primary key and two unique indexes, and returns the type. CreateForeignKey1 and
 * CreateForeignKey2 then look properties up by name on that type and attach one-to-one
 * relationships and their navigations. CreateAnnotations maps the type to its table. Both
 * foreign-key methods need Create to have run on the declaring type, and a principal type that
 * already has a matching key.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using JalneTec.RalriTia.DataModel;

#pragma warning disable 219, 612, 618
#nullable disable

namespace JalneTec.RalriTia.DataModel.CompiledModels
{
    /// <summary>
    /// Stateless holder of static builder methods: each call gets the model objects it works on as
    /// arguments and keeps nothing between calls.
    /// </summary>
    [EntityFrameworkInternal]
    public class InputTriggerEntityType
    {
        /// <summary>
        /// Returns the new entity type, which the caller later passes to CreateAnnotations and, as
        /// the declaring side, to the two foreign-key methods. A non-null baseEntityType makes
        /// InputTrigger a derived type in an inheritance hierarchy.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts given here match what this class adds: 25 properties below, one key, two
            // unnamed indexes, and two foreign keys with one navigation each. Adding or removing a
            // member means changing the matching count as well.
            var runtimeEntityType = model.AddEntityType(
                "JalneTec.RalriTia.DataModel.InputTrigger",
                typeof(InputTrigger),
                baseEntityType,
                propertyCount: 25,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Primary key. With OnAdd generation and sentinel 0, a new trigger whose
            // InputTriggerId is still 0 counts as having no key, and the database supplies one on
            // insert. Throw as the after-save behavior means changing the key of an already saved
            // trigger, for example from 7 to 8, raises an exception on save instead of updating
            // the row.
            var InputTriggerId = runtimeEntityType.AddProperty(
                "InputTriggerId",
                typeof(int),
                typeof(InputTrigger).GetProperty("InputTriggerId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<InputTriggerId>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);

            // Each property is bound to its CLR property and to the auto-property's backing field.
            // FieldDuringConstruction makes EF write the field directly when it builds an instance
            // from query results, and go through the property at other times. nullable: true lets
            // the column hold NULL.
            var Address = runtimeEntityType.AddProperty(
                "Address",
                typeof(string),
                typeof(InputTrigger).GetProperty("Address", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<Address>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);

            // For non-nullable value types the sentinel is the CLR default (0 here). EF uses it
            // only where it must tell an unset value from a set one, for example with
            // store-generated values.
            var Channel = runtimeEntityType.AddProperty(
                "Channel",
                typeof(int),
                typeof(InputTrigger).GetProperty("Channel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<Channel>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: 0);

            // Code sets no nullable flag, so the model treats it as required and its column as
            // non-nullable. The same holds for DmxTriggerMode, Mode, Name and Type.
            var Code = runtimeEntityType.AddProperty(
                "Code",
                typeof(string),
                typeof(InputTrigger).GetProperty("Code", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<Code>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);

            // Nullable foreign key for the relationship built in CreateForeignKey1. A null value
            // means the trigger has no continuous action.
            var ContinuousActionId = runtimeEntityType.AddProperty(
                "ContinuousActionId",
                typeof(int?),
                typeof(InputTrigger).GetProperty("ContinuousActionId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<ContinuousActionId>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);

            // Required timestamp. The sentinel is default(DateTimeOffset): year 1, midnight, zero
            // offset.
            var Created = runtimeEntityType.AddProperty(
                "Created",
                typeof(DateTimeOffset),
                typeof(InputTrigger).GetProperty("Created", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<Created>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: new DateTimeOffset(new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new TimeSpan(0L)));

            // Optional integer with no relationship declared in this class.
            var CreatedUserId = runtimeEntityType.AddProperty(
                "CreatedUserId",
                typeof(int?),
                typeof(InputTrigger).GetProperty("CreatedUserId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<CreatedUserId>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);

            // Optional timestamp. NULL is a valid stored value here, unlike for Created.
            var Deleted = runtimeEntityType.AddProperty(
                "Deleted",
                typeof(DateTimeOffset?),
                typeof(InputTrigger).GetProperty("Deleted", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<Deleted>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);

            // Required string, like Code.
            var DmxTriggerMode = runtimeEntityType.AddProperty(
                "DmxTriggerMode",
                typeof(string),
                typeof(InputTrigger).GetProperty("DmxTriggerMode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<DmxTriggerMode>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);

            // The sentinel false is the bool default, so a freshly constructed trigger has Enabled
            // false until it is set.
            var Enabled = runtimeEntityType.AddProperty(
                "Enabled",
                typeof(bool),
                typeof(InputTrigger).GetProperty("Enabled", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<Enabled>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: false);

            // Optional string column.
            var ExternalId = runtimeEntityType.AddProperty(
                "ExternalId",
                typeof(string),
                typeof(InputTrigger).GetProperty("ExternalId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<ExternalId>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);

            // Optional string column.
            var InputJsonPath = runtimeEntityType.AddProperty(
                "InputJsonPath",
                typeof(string),
                typeof(InputTrigger).GetProperty("InputJsonPath", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<InputJsonPath>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);

            // InputMax and InputMin are independent doubles. Nothing in this metadata requires
            // InputMin to be at most InputMax.
            var InputMax = runtimeEntityType.AddProperty(
                "InputMax",
                typeof(double),
                typeof(InputTrigger).GetProperty("InputMax", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<InputMax>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: 0.0);

            // The sentinel 0.0 is the double default.
            var InputMin = runtimeEntityType.AddProperty(
                "InputMin",
                typeof(double),
                typeof(InputTrigger).GetProperty("InputMin", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<InputMin>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: 0.0);

            // Optional timestamp, nullable like Deleted.
            var LastModified = runtimeEntityType.AddProperty(
                "LastModified",
                typeof(DateTimeOffset?),
                typeof(InputTrigger).GetProperty("LastModified", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<LastModified>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);

            // Required string, like Code.
            var Mode = runtimeEntityType.AddProperty(
                "Mode",
                typeof(string),
                typeof(InputTrigger).GetProperty("Mode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<Mode>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);

            // Required string, like Code.
            var Name = runtimeEntityType.AddProperty(
                "Name",
                typeof(string),
                typeof(InputTrigger).GetProperty("Name", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<Name>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);

            // Required int with sentinel 0.
            var Port = runtimeEntityType.AddProperty(
                "Port",
                typeof(int),
                typeof(InputTrigger).GetProperty("Port", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<Port>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: 0);

            // StartPayload and StopPayload are both optional strings.
            var StartPayload = runtimeEntityType.AddProperty(
                "StartPayload",
                typeof(string),
                typeof(InputTrigger).GetProperty("StartPayload", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<StartPayload>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);

            // Optional string, paired with StartPayload.
            var StopPayload = runtimeEntityType.AddProperty(
                "StopPayload",
                typeof(string),
                typeof(InputTrigger).GetProperty("StopPayload", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<StopPayload>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);

            // Stored as a byte, so its values range from 0 to 255.
            var Threshold = runtimeEntityType.AddProperty(
                "Threshold",
                typeof(byte),
                typeof(InputTrigger).GetProperty("Threshold", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<Threshold>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: (byte)0);

            // Nullable foreign key for the relationship built in CreateForeignKey2. A null value
            // means the trigger has no trigger action.
            var TriggerActionId = runtimeEntityType.AddProperty(
                "TriggerActionId",
                typeof(int?),
                typeof(InputTrigger).GetProperty("TriggerActionId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<TriggerActionId>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);

            // Required string, like Code. The local variable named Type hides System.Type only
            // within this method.
            var Type = runtimeEntityType.AddProperty(
                "Type",
                typeof(string),
                typeof(InputTrigger).GetProperty("Type", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<Type>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);

            // Required int with no relationship declared in this class.
            var UniverseId = runtimeEntityType.AddProperty(
                "UniverseId",
                typeof(int),
                typeof(InputTrigger).GetProperty("UniverseId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<UniverseId>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: 0);

            // Optional string column.
            var ValueTransformScriptCode = runtimeEntityType.AddProperty(
                "ValueTransformScriptCode",
                typeof(string),
                typeof(InputTrigger).GetProperty("ValueTransformScriptCode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(InputTrigger).GetField("<ValueTransformScriptCode>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);

            // The key has a single column, InputTriggerId.
            var key = runtimeEntityType.AddKey(
                new[] { InputTriggerId });
            // AddKey only registers the key. Making it primary is a separate step.
            runtimeEntityType.SetPrimaryKey(key);
            // The unique index on ContinuousActionId stops two triggers from sharing one
            // continuous action, which matches the unique foreign key in CreateForeignKey1.
            runtimeEntityType.AddIndex(
                new[] { ContinuousActionId },
                unique: true);

            // The same uniqueness rule applies to TriggerActionId, matching CreateForeignKey2.
            var index = runtimeEntityType.AddIndex(
                new[] { TriggerActionId },
                unique: true);

            // At this point the type has properties, a key and indexes, but no relationships or
            // table mapping yet. Those come from the methods below.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links InputTrigger.ContinuousActionId to the principal's key on its own property of the
        /// same name. Because the link is unique, it is one-to-one: each continuous action has at
        /// most one trigger. Cascade means deleting the principal row also deletes the trigger that
        /// references it. The returned foreign key is the same object the navigation below is
        /// attached to.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey work by name, so renaming ContinuousActionId on either
            // entity breaks this lookup.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("ContinuousActionId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("ContinuousActionId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                unique: true);

            // onDependent: true places the ContinuousAction navigation on InputTrigger, which
            // holds the foreign key. No inverse navigation on the principal is added in this
            // method.
            var ContinuousAction = declaringEntityType.AddNavigation("ContinuousAction",
                runtimeForeignKey,
                onDependent: true,
                typeof(JalneTec.RalriTia.DataModel.ContinuousAction),
                propertyInfo: typeof(InputTrigger).GetProperty("ContinuousAction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(InputTrigger).GetField("<ContinuousAction>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);
            // Returned so the caller has the relationship object that was created.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Works like CreateForeignKey1, but for TriggerActionId and the TriggerAction principal: a
        /// unique, cascading, one-to-one link keyed by a property of the same name on both sides.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // As in CreateForeignKey1, this lookup depends on TriggerActionId keeping its name on
            // both entities.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("TriggerActionId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("TriggerActionId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                unique: true);

            // Dependent-side navigation from InputTrigger to its TriggerAction, bound to the
            // property and its backing field in the same way as the scalar properties.
            var TriggerAction = declaringEntityType.AddNavigation("TriggerAction",
                runtimeForeignKey,
                onDependent: true,
                typeof(JalneTec.RalriTia.DataModel.TriggerAction),
                propertyInfo: typeof(InputTrigger).GetProperty("TriggerAction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(InputTrigger).GetField("<TriggerAction>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);
            // Returned so the caller has the relationship object that was created.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping annotations on the type that Create returned.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name means the type is not mapped to a database function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the provider's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SQL query means the type is not mapped to a raw SQL query.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Rows are stored in a table named InputTrigger.
            runtimeEntityType.AddAnnotation("Relational:TableName", "InputTrigger");
            // A null view name means the type is mapped only to the table, not to a view.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            // With no view mapped, no view schema applies.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
