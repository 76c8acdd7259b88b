// Base of the stored business objects (creation and modification stamps), the save result and small shared markers.
using System.Globalization;

namespace JalneTec.RalriTia.BusinessObject
{
    public abstract class DataEntity
    {
        public DateTimeOffset Created { get; set; }
        public DateTimeOffset? LastModified { get; set; }

        /// <summary>False for a new object built for an editor and not stored yet.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsSaved { get; set; } = true;

        /// <summary>"Created 2024-01-02 10:00, modified 2024-01-03 11:00" in the display time zone.</summary>
        public static string CreatedLastModifiedText(DateTimeOffset created, DateTimeOffset? lastModified, TimeZoneInfo? timeZone)
        {
            string Fmt(DateTimeOffset d) => (timeZone == null ? d : TimeZoneInfo.ConvertTime(d, timeZone)).ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
            var text = "Created " + Fmt(created);
            return lastModified.HasValue ? text + ", modified " + Fmt(lastModified.Value) : text;
        }

        public string GetCreatedLastModifiedText(TimeZoneInfo? timeZone) => CreatedLastModifiedText(Created, LastModified, timeZone);
    }

    /// <summary>Result of saving an entity.</summary>
    public class SaveData
    {
        public int Id { get; set; }
        public string? Code { get; set; }
        public DateTimeOffset Created { get; set; }
        public DateTimeOffset? LastModified { get; set; }
    }

    /// <summary>Marks a permission that restricts the holder instead of granting access.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RestrictivePermissionAttribute : Attribute
    {
        public static bool IsRestrictive(UserPermissions permission)
            => typeof(UserPermissions).GetField(permission.ToString())?.IsDefined(typeof(RestrictivePermissionAttribute), false) == true;
    }
}

namespace JalneTec.RalriTia.BusinessObject.AuditModels
{
    /// <summary>Marker for the audit payloads stored with an audit record.</summary>
    public interface IAuditModel
    {
    }
}
