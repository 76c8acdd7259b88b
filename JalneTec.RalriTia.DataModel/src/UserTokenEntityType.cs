/*
 * Builds the Entity Framework Core runtime metadata for the UserToken entity by hand. Create
 * registers the type with its nine scalar properties, primary key and UserId index.
 * CreateForeignKey1 then links UserId to the User type and adds a navigation on each side.
 * CreateAnnotations maps the type to the UserToken table. CreateForeignKey1 looks up properties
 * and a key by name, so Create must already have run for both UserToken and User.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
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
    /// <summary>
    /// Holds only static builder methods and keeps no state of its own between calls.
    /// </summary>
    [EntityFrameworkInternal]
    public class UserTokenEntityType
    {
        /// <summary>
        /// Returns the type with its properties, key and index but no foreign key or navigations
        /// yet. A null baseEntityType makes it a root type; otherwise it is placed under the given
        /// parent.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts presize the type's collections and match what is added afterwards: nine
            // AddProperty calls here, one navigation (User, added in CreateForeignKey1), one
            // foreign key, one unnamed index and one key. Keep them in step when members are added
            // or removed.
            var runtimeEntityType = model.AddEntityType(
                "JalneTec.RalriTia.DataModel.UserToken",
                typeof(UserToken),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                propertyCount: 9,
                navigationCount: 1,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // The store generates this key on insert: a value equal to the sentinel 0 counts as
            // unset. Changing it after a save throws because afterSaveBehavior is Throw.
            // PreferField makes EF use the auto-property's backing field directly, bypassing any
            // setter logic, here and for every property below.
            var userTokenId = runtimeEntityType.AddProperty(
                "UserTokenId",
                typeof(int),
                propertyInfo: typeof(UserToken).GetProperty("UserTokenId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(UserToken).GetField("<UserTokenId>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.OnAdd,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // The sentinel equals default(DateTimeOffset), so an unassigned Created is recognised
            // as not set.
            var created = runtimeEntityType.AddProperty(
                "Created",
                typeof(DateTimeOffset),
                propertyInfo: typeof(UserToken).GetProperty("Created", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(UserToken).GetField("<Created>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: new DateTimeOffset(new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), new TimeSpan(0L)));
            // A nullable int, so a missing creator is stored as NULL; it is not part of the key or
            // the foreign key.
            var createdUserId = runtimeEntityType.AddProperty(
                "CreatedUserId",
                typeof(int?),
                propertyInfo: typeof(UserToken).GetProperty("CreatedUserId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(UserToken).GetField("<CreatedUserId>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // Nullable, so a token with no deletion time stores NULL.
            var deleted = runtimeEntityType.AddProperty(
                "Deleted",
                typeof(DateTimeOffset?),
                propertyInfo: typeof(UserToken).GetProperty("Deleted", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(UserToken).GetField("<Deleted>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // false is the value EF treats as not explicitly set for this column.
            var enabled = runtimeEntityType.AddProperty(
                "Enabled",
                typeof(bool),
                propertyInfo: typeof(UserToken).GetProperty("Enabled", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(UserToken).GetField("<Enabled>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: false);
            // Nullable like Deleted; nothing here fills it in automatically.
            var lastModified = runtimeEntityType.AddProperty(
                "LastModified",
                typeof(DateTimeOffset?),
                propertyInfo: typeof(UserToken).GetProperty("LastModified", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(UserToken).GetField("<LastModified>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // nullable: false on a string maps it to a required, non-null column.
            var name = runtimeEntityType.AddProperty(
                "Name",
                typeof(string),
                propertyInfo: typeof(UserToken).GetProperty("Name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(UserToken).GetField("<Name>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false);
            // Token is likewise required; no length or unicode facet is set for it here.
            var token = runtimeEntityType.AddProperty(
                "Token",
                typeof(string),
                propertyInfo: typeof(UserToken).GetProperty("Token", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(UserToken).GetField("<Token>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false);
            // The dependent column of the relationship built in CreateForeignKey1, and the column
            // the index below covers.
            var userId = runtimeEntityType.AddProperty(
                "UserId",
                typeof(int),
                propertyInfo: typeof(UserToken).GetProperty("UserId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(UserToken).GetField("<UserId>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: 0);

            // AddKey only creates the key over UserTokenId; SetPrimaryKey then makes it the type's
            // primary key.
            var key = runtimeEntityType.AddKey(
                new[] { userTokenId });
            runtimeEntityType.SetPrimaryKey(key);

            // A non-unique index on UserId, so one user can own many tokens and lookups by user
            // can use the index.
            var index = runtimeEntityType.AddIndex(
                new[] { userId });

            return runtimeEntityType;
        }

        /// <summary>
        /// declaringEntityType is the UserToken type and principalEntityType the User type, as the
        /// navigation property lookups below show.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The ! only silences nullable analysis: if User lacks a UserId property or a key over
            // it, null is passed on unchanged. Cascade means deleting a User deletes its tokens;
            // required matches the non-nullable UserId column.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("UserId")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("UserId")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // onDependent: true puts this reference navigation on the token side, bound to the
            // UserToken.User property and its backing field.
            var user = declaringEntityType.AddNavigation("User",
                runtimeForeignKey,
                onDependent: true,
                typeof(User),
                propertyInfo: typeof(UserToken).GetProperty("User", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(UserToken).GetField("<User>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The inverse collection on User, typed List<UserToken>. Both navigations share the
            // one foreign key, so EF can fix up either side when the other changes.
            var tokens = principalEntityType.AddNavigation("Tokens",
                runtimeForeignKey,
                onDependent: false,
                typeof(List<UserToken>),
                propertyInfo: typeof(User).GetProperty("Tokens", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(User).GetField("<Tokens>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Returned so the caller can hold the relationship; both navigations are already
            // attached to it.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the type to the UserToken table. A null schema means the default schema, and the
        /// null function, view and SQL query entries mean it is not read from any of those.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "UserToken");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
