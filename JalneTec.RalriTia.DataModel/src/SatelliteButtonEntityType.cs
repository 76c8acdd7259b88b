/*
 * Describes the Entity Framework Core runtime metadata for SatelliteButton: five int properties, a
 * primary key, three indexes, three required cascading foreign keys with their navigations, and a
 * table mapping. Create must run first, because each CreateForeignKey method finds this type's
 * properties by name with FindProperty. Each principal type must already hold a key on a property
 * with the same name as the foreign key column. CreateAnnotations maps the type to the
 * SatelliteButton table and to no view, function or SQL query.
 */
using System.Reflection;
using JalneTec.RalriTia.DataModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace JalneTec.RalriTia.DataModel.CompiledModels
{
    [EntityFrameworkInternal]
    public class SatelliteButtonEntityType
    {
        /// <summary>
        /// The counts passed to AddEntityType size the type's storage and match what is added
        /// later: five properties, one key, three unnamed indexes, three foreign keys and two
        /// navigations on this type. The Buttons navigation belongs to Satellite, so it is not
        /// counted here.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "JalneTec.RalriTia.DataModel.SatelliteButton",
                typeof(SatelliteButton),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 2,
                foreignKeyCount: 3,
                unnamedIndexCount: 3,
                keyCount: 1);

            // The key is filled by the store on insert, and a value equal to the sentinel 0 counts
            // as unset, so new entities get a generated id. PropertySaveBehavior.Throw makes any
            // change to the id after saving raise an exception.
            var satelliteButtonId = runtimeEntityType.AddProperty(
                "SatelliteButtonId",
                typeof(int),
                propertyInfo: typeof(SatelliteButton).GetProperty("SatelliteButtonId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(SatelliteButton).GetField("<SatelliteButtonId>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);

            // Each property passes its auto-property backing field, so Entity Framework can read
            // and write the value without going through the setter.
            var buttonAppearanceId = runtimeEntityType.AddProperty(
                "ButtonAppearanceId",
                typeof(int),
                propertyInfo: typeof(SatelliteButton).GetProperty("ButtonAppearanceId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(SatelliteButton).GetField("<ButtonAppearanceId>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);

            var buttonIndex = runtimeEntityType.AddProperty(
                "ButtonIndex",
                typeof(int),
                propertyInfo: typeof(SatelliteButton).GetProperty("ButtonIndex", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(SatelliteButton).GetField("<ButtonIndex>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);

            var satelliteId = runtimeEntityType.AddProperty(
                "SatelliteId",
                typeof(int),
                propertyInfo: typeof(SatelliteButton).GetProperty("SatelliteId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(SatelliteButton).GetField("<SatelliteId>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);

            var triggerActionId = runtimeEntityType.AddProperty(
                "TriggerActionId",
                typeof(int),
                propertyInfo: typeof(SatelliteButton).GetProperty("TriggerActionId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(SatelliteButton).GetField("<TriggerActionId>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);

            // The single-column key on SatelliteButtonId is the only key of this type, and it
            // becomes the primary key.
            var key = runtimeEntityType.AddKey(
                new[] { satelliteButtonId });
            runtimeEntityType.SetPrimaryKey(key);
            // A unique index on ButtonAppearanceId lets each appearance belong to at most one
            // button, which backs the one-to-one foreign key in CreateForeignKey1.
            var index = runtimeEntityType.AddIndex(
                new[] { buttonAppearanceId },
                unique: true);

            // This index is not unique, so many buttons may share one SatelliteId, which matches
            // the one-to-many relationship in CreateForeignKey2.
            var index0 = runtimeEntityType.AddIndex(
                new[] { satelliteId });

            // As with ButtonAppearanceId, uniqueness here keeps each trigger action tied to a
            // single button.
            var index1 = runtimeEntityType.AddIndex(
                new[] { triggerActionId },
                unique: true);

            return runtimeEntityType;
        }

        /// <summary>
        /// Links ButtonAppearanceId to the principal key found on the principal's own
        /// ButtonAppearanceId property. The link is required and unique, and deleting the
        /// appearance deletes its button. Only the dependent side gets a navigation, so
        /// ButtonAppearance has no navigation back to the button.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("ButtonAppearanceId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("ButtonAppearanceId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                unique: true,
                required: true);

            var buttonAppearance = declaringEntityType.AddNavigation("ButtonAppearance",
                runtimeForeignKey,
                onDependent: true,
                typeof(ButtonAppearance),
                propertyInfo: typeof(SatelliteButton).GetProperty("ButtonAppearance", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(SatelliteButton).GetField("<ButtonAppearance>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            return runtimeForeignKey;
        }

        /// <summary>
        /// Unlike the other two keys, this one is not unique: one Satellite has many buttons, and a
        /// cascade delete of the satellite removes all of them. The navigation is added to the
        /// principal as the Buttons collection, and SatelliteButton gets no reference to its
        /// satellite.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("SatelliteId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("SatelliteId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            var buttons = principalEntityType.AddNavigation("Buttons",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<SatelliteButton>),
                propertyInfo: typeof(Satellite).GetProperty("Buttons", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Satellite).GetField("<Buttons>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same pattern as CreateForeignKey1, applied to TriggerActionId: the link is
        /// one-to-one, required and cascading, with the TriggerAction navigation on the button.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("TriggerActionId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("TriggerActionId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                unique: true,
                required: true);

            var triggerAction = declaringEntityType.AddNavigation("TriggerAction",
                runtimeForeignKey,
                onDependent: true,
                typeof(TriggerAction),
                propertyInfo: typeof(SatelliteButton).GetProperty("TriggerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(SatelliteButton).GetField("<TriggerAction>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            return runtimeForeignKey;
        }

        /// <summary>
        /// The only non-null value is the table name SatelliteButton. A null schema leaves the
        /// choice to the provider's default schema, and the null view, function and SQL query
        /// entries mean queries read the table directly.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "SatelliteButton");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
