/*
 * Builds the Entity Framework Core runtime metadata for the User entity in code, rather than by
 * conventions at startup. Create adds the entity type to a RuntimeModel with fifteen scalar
 * properties, a primary key on UserId and an index on RoleId. CreateForeignKey1 then ties
 * User.RoleId to a key on the principal type and adds a navigation on each side, and
 * CreateAnnotations records the table mapping. Create must run before CreateForeignKey1, which
 * finds RoleId on both types by name. Every property is bound by reflection to its auto-property
 * backing field, so names and types here must match the User class.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using JalneTec.RalriTia.DataModel;
#pragma warning disable 219, 612, 618
#nullable disable

namespace JalneTec.RalriTia.DataModel.CompiledModels
{
    /// <summary>
    /// Static holder for the three steps that describe User to a RuntimeModel; it keeps no state,
    /// and every object it builds is owned by the model or entity type passed in.
    /// </summary>
    [EntityFrameworkInternal]
    public class UserEntityType
    {
        /// <summary>
        /// Returns the new entity type so the caller can pass it to CreateForeignKey1 and
        /// CreateAnnotations. A non-null baseEntityType is forwarded to AddEntityType as the base
        /// type; by default User has none.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts are the expected numbers of properties, navigations, foreign keys,
            // unnamed indexes and keys for this type. Fifteen matches the AddProperty calls below,
            // so adding or removing a property means changing propertyCount as well. The CLR name
            // string and typeof(User) must name the same class.
            var runtimeEntityType = model.AddEntityType(
                "JalneTec.RalriTia.DataModel.User",
                typeof(User),
                baseEntityType,
                propertyCount: 15,
                navigationCount: 2,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Database-generated key. With ValueGenerated.OnAdd and sentinel 0, a new User whose
            // UserId is still 0 gets its value from the database on insert, while one set to, say,
            // 42 is inserted as 42. AfterSaveBehavior.Throw makes EF throw if the key is changed
            // on an entity that has already been saved.
            var UserId = runtimeEntityType.AddProperty(
                "UserId",
                typeof(int),
                propertyInfo: typeof(User).GetProperty("UserId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<UserId>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: 0,
                valueGenerated: ValueGenerated.OnAdd,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);
            // Every property uses PreferField, so EF reads and writes the compiler-named backing
            // field directly and skips any logic in the setter. GetProperty and GetField return
            // null if the name no longer exists on User itself, because DeclaredOnly ignores
            // members inherited from a base class.
            var AutoLogOffMinutes = runtimeEntityType.AddProperty(
                "AutoLogOffMinutes",
                typeof(int),
                propertyInfo: typeof(User).GetProperty("AutoLogOffMinutes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<AutoLogOffMinutes>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: 0,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);
            // Required DateTimeOffset with no value generation, so EF writes whatever the entity
            // holds. The sentinel is default(DateTimeOffset) (year 1, zero offset), which is also
            // what an unset field contains.
            var Created = runtimeEntityType.AddProperty(
                "Created",
                typeof(global::System.DateTimeOffset),
                propertyInfo: typeof(User).GetProperty("Created", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<Created>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: new DateTimeOffset(new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new TimeSpan(0L)),
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);
            // Nullable int, so the column accepts null. No foreign key is declared on it in this
            // type, so EF treats it as a plain value.
            var CreatedUserId = runtimeEntityType.AddProperty(
                "CreatedUserId",
                typeof(int?),
                propertyInfo: typeof(User).GetProperty("CreatedUserId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<CreatedUserId>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);
            // Nullable timestamp; a null here is stored as a null column value and is not replaced
            // by a default. Nullable properties such as this one pass no sentinel.
            var CredentialsChanged = runtimeEntityType.AddProperty(
                "CredentialsChanged",
                typeof(global::System.DateTimeOffset?),
                propertyInfo: typeof(User).GetProperty("CredentialsChanged", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<CredentialsChanged>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);
            // Nullable DateTimeOffset saved like any other column. The shown model adds no query
            // filter on it, so it does not change which rows a query returns.
            var Deleted = runtimeEntityType.AddProperty(
                "Deleted",
                typeof(global::System.DateTimeOffset?),
                propertyInfo: typeof(User).GetProperty("Deleted", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<Deleted>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);
            // Required bool whose sentinel is false, the CLR default. Because nothing is generated
            // for it, a new User saves false unless the field is set.
            var Enabled = runtimeEntityType.AddProperty(
                "Enabled",
                typeof(bool),
                propertyInfo: typeof(User).GetProperty("Enabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<Enabled>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);
            // Nullable timestamp. EF does not fill it in by itself, because ValueGenerated is
            // Never.
            var LastModified = runtimeEntityType.AddProperty(
                "LastModified",
                typeof(global::System.DateTimeOffset?),
                propertyInfo: typeof(User).GetProperty("LastModified", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<LastModified>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);
            // String marked nullable, so a null Level is saved as a null column value.
            var Level = runtimeEntityType.AddProperty(
                "Level",
                typeof(string),
                propertyInfo: typeof(User).GetProperty("Level", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<Level>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);
            // One of only two string properties marked non-nullable, together with Pin, so the
            // column is required. Saving a User with a null Name is then left to the database
            // constraint, because the shown model adds no default or generated value.
            var Name = runtimeEntityType.AddProperty(
                "Name",
                typeof(string),
                propertyInfo: typeof(User).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<Name>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);
            // Nullable string stored as given; the model adds no conversion, comparer or type
            // mapping, so EF uses the provider's default string handling.
            var PasswordHash = runtimeEntityType.AddProperty(
                "PasswordHash",
                typeof(string),
                propertyInfo: typeof(User).GetProperty("PasswordHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<PasswordHash>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);
            // Non-nullable string, so the Pin column is required, like Name.
            var Pin = runtimeEntityType.AddProperty(
                "Pin",
                typeof(string),
                propertyInfo: typeof(User).GetProperty("Pin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<Pin>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);
            // Nullable int that CreateForeignKey1 looks up by the name "RoleId" and uses as the
            // foreign key to the principal type. Renaming it here without changing that string
            // makes FindProperty return null there. A null value means the User has no Role.
            var RoleId = runtimeEntityType.AddProperty(
                "RoleId",
                typeof(int?),
                propertyInfo: typeof(User).GetProperty("RoleId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<RoleId>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);
            // Required int with sentinel 0 and no value generation, so an unset SortOrder is saved
            // as 0.
            var SortOrder = runtimeEntityType.AddProperty(
                "SortOrder",
                typeof(int),
                propertyInfo: typeof(User).GetProperty("SortOrder", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<SortOrder>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: 0,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);
            // Nullable string that is the last of the fifteen properties counted in propertyCount
            // above.
            var WebAuthMethod = runtimeEntityType.AddProperty(
                "WebAuthMethod",
                typeof(string),
                propertyInfo: typeof(User).GetProperty("WebAuthMethod", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<WebAuthMethod>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                keyValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                providerPropertyType: null);

            // Single-column key built from the UserId property object returned above, not looked
            // up by name.
            var key = runtimeEntityType.AddKey(
                new[] { UserId });
            // Marks that key as the primary key, so UserId identifies each User in EF's change
            // tracker and in the table.
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed, non-unique index on RoleId. It is the one index counted in
            // unnamedIndexCount and serves lookups of all users with a given RoleId.
            var index = runtimeEntityType.AddIndex(
                new[] { RoleId });

            // At this point the entity type has its properties, key and index but no relationships
            // or table annotations; the two methods below add those.
            return runtimeEntityType;
        }

        /// <summary>
        /// Must be called after Create for User, with a principal type that already has a RoleId
        /// property and a key on it. It returns the foreign key that the two navigations below are
        /// attached to.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent column User.RoleId points to the principal key made of the principal's
            // RoleId property. unique: false allows many users per principal row. ClientSetNull
            // means that when a principal is deleted, EF sets RoleId to null on tracked dependent
            // users rather than deleting them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("RoleId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("RoleId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference navigation on the dependent side (onDependent: true): User.Role exposes
            // the single related principal entity through this foreign key, using its backing
            // field because of PreferField.
            var Role = declaringEntityType.AddNavigation("Role",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::JalneTec.RalriTia.DataModel.Role),
                propertyInfo: typeof(User).GetProperty("Role", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<Role>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Inverse collection navigation on the principal side: the principal's Users property,
            // typed List<User>, holds every User whose RoleId matches its key. It is added to
            // principalEntityType, not to User.
            var Users = principalEntityType.AddNavigation("Users",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.List<User>),
                propertyInfo: typeof(global::JalneTec.RalriTia.DataModel.Role).GetProperty("Users", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::JalneTec.RalriTia.DataModel.Role).GetField("<Users>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Returned so the caller can keep a reference to the relationship after both
            // navigations are attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational annotations that map User to a database object. It should run after
        /// Create has returned the entity type it receives.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema and SQL query annotations mean User is not mapped to a
            // table-valued function or a raw SQL query, and no explicit schema is set, so the
            // provider's default schema applies.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Maps the entity to a table named User. The null view name and view schema that
            // follow mean it is not also mapped to a view.
            runtimeEntityType.AddAnnotation("Relational:TableName", "User");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
