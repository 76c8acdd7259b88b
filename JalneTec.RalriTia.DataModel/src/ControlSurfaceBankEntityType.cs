/*
 * Builds the runtime EF Core metadata for the ControlSurfaceBank entity: six scalar properties, an
 * int primary key, a unique two-column index, a required cascading foreign key to ControlSurface
 * with navigations on both ends, and relational table annotations. Create registers the entity
 * type and its properties on the RuntimeModel passed in. CreateForeignKey1 then finds those
 * properties by name and the principal's key, so Create must already have run for both entity
 * types. CreateAnnotations maps the type to a table and leaves schema, view, function and SQL
 * query unset.
 */
using System.Collections.Generic;
using System.Reflection;
using JalneTec.RalriTia.DataModel;
using Microsoft.EntityFrameworkCore;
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
    public class ControlSurfaceBankEntityType
    {
        /// <summary>
        /// The counts passed here size the entity type and match what is added later: six
        /// AddProperty calls below, one key, one index, and the one foreign key and two navigations
        /// created in CreateForeignKey1.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "JalneTec.RalriTia.DataModel.ControlSurfaceBank",
                typeof(ControlSurfaceBank),
                baseEntityType,
                propertyCount: 6,
                navigationCount: 2,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // With OnAdd and sentinel 0, an entity whose id is still 0 counts as having no value,
            // so the store generates one on insert. Throw makes SaveChanges fail if the id is
            // changed after the entity has been saved.
            var ControlSurfaceBankId = runtimeEntityType.AddProperty(
                "ControlSurfaceBankId",
                typeof(int),
                propertyInfo: typeof(ControlSurfaceBank).GetProperty("ControlSurfaceBankId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceBank).GetField("<ControlSurfaceBankId>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);

            // A sentinel of 0 here only marks the CLR default. No value is generated, so a bank
            // saved without setting BankIndex is stored with 0.
            var BankIndex = runtimeEntityType.AddProperty(
                "BankIndex",
                typeof(int),
                propertyInfo: typeof(ControlSurfaceBank).GetProperty("BankIndex", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceBank).GetField("<BankIndex>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);

            var ControlSurfaceId = runtimeEntityType.AddProperty(
                "ControlSurfaceId",
                typeof(int),
                propertyInfo: typeof(ControlSurfaceBank).GetProperty("ControlSurfaceId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceBank).GetField("<ControlSurfaceId>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);

            // The three string properties are nullable and have no length limit set in this model.
            runtimeEntityType.AddProperty(
                "DefaultIndicatorColorOff",
                typeof(string),
                propertyInfo: typeof(ControlSurfaceBank).GetProperty("DefaultIndicatorColorOff", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceBank).GetField("<DefaultIndicatorColorOff>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            runtimeEntityType.AddProperty(
                "DefaultIndicatorColorOn",
                typeof(string),
                propertyInfo: typeof(ControlSurfaceBank).GetProperty("DefaultIndicatorColorOn", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceBank).GetField("<DefaultIndicatorColorOn>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            runtimeEntityType.AddProperty(
                "Label",
                typeof(string),
                propertyInfo: typeof(ControlSurfaceBank).GetProperty("Label", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceBank).GetField("<Label>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            // The key is built from the ControlSurfaceBankId property created above, then promoted
            // to primary key. A type can carry several keys, so it only becomes primary through
            // SetPrimaryKey.
            var key = runtimeEntityType.AddKey(
                new[] { ControlSurfaceBankId });
            runtimeEntityType.SetPrimaryKey(key);

            // Property order (ControlSurfaceId, BankIndex) defines the index columns. Uniqueness
            // allows one bank per index per surface: two banks with ControlSurfaceId 3 and
            // BankIndex 0 would violate it, while BankIndex 0 on surfaces 3 and 4 is allowed.
            var index = runtimeEntityType.AddIndex(
                new[] { ControlSurfaceId, BankIndex },
                unique: true);

            return runtimeEntityType;
        }

        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent's ControlSurfaceId points at the principal key over
            // ControlSurface.ControlSurfaceId. Because the key is required with Cascade, a bank
            // cannot exist without a surface, and deleting a surface deletes its banks.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("ControlSurfaceId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("ControlSurfaceId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // onDependent: true puts this reference navigation on the bank side of the same
            // foreign key.
            var controlSurface = declaringEntityType.AddNavigation("ControlSurface",
                runtimeForeignKey,
                onDependent: true,
                typeof(ControlSurface),
                propertyInfo: typeof(ControlSurfaceBank).GetProperty("ControlSurface", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceBank).GetField("<ControlSurface>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on ControlSurface, typed as ICollection<ControlSurfaceBank>,
            // is tied to the same foreign key. Loading or fixing up either end keeps both
            // navigations consistent.
            var banks = principalEntityType.AddNavigation("Banks",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ControlSurfaceBank>),
                propertyInfo: typeof(ControlSurface).GetProperty("Banks", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurface).GetField("<Banks>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null-valued annotations record that no function, schema, SQL query or view
            // applies. Only the table name carries a value.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "ControlSurfaceBank");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
