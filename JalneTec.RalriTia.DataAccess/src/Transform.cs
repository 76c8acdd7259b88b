// Maps entities (DataModel) to business objects and back: same-named properties, enums as upper-case strings,
// nested values as JSON; an entity's "Data" column keeps the whole business object as JSON.
using System.Reflection;
using JalneTec.RalriTia.BusinessObject;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace JalneTec.RalriTia.DataAccess;

/// <summary>
/// Every mapping goes through Copy, which pairs properties by exact, case-sensitive name and passes
/// each value to TryConvert. A false result leaves that destination property as it was, so
/// unmatched or unconvertible values are skipped without throwing.
/// </summary>
internal static class Transform
{
    /// <summary>
    /// StringEnumConverter writes enums by name inside JSON. ReferenceLoopHandling.Ignore drops
    /// back-references instead of throwing on a cycle. ObjectCreationHandling.Replace makes a JSON
    /// list replace a list that a constructor already filled, instead of appending to it.
    /// </summary>
    private static readonly JsonSerializerSettings json = new()
    {
        Converters = { new StringEnumConverter() },
        ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        ObjectCreationHandling = ObjectCreationHandling.Replace
    };
    /// <summary>
    /// ToDb never copies these names from a business object. ToDb also adds the entity's own key,
    /// for example CueId when TE is the Cue entity, so an update cannot move a row to another id.
    /// </summary>
    private static readonly HashSet<string> dbOwned = new() { "Created", "CreatedUserId", "LastModified", "Deleted", "Data" };

    public static string ToJson(object? value, Type type) => JsonConvert.SerializeObject(value, type, json);

    public static T? FromJson<T>(string? text) => string.IsNullOrEmpty(text) ? default : JsonConvert.DeserializeObject<T>(text, json);

    // Business object from an entity: the "Data" JSON first (if any), then the columns over it.
    public static T ToBo<T>(object entity) where T : new()
    {
        // The Data property is found by reflection. An entity without Data, or with a null or
        // empty value in it, yields new T().
        var data = entity.GetType().GetProperty("Data")?.GetValue(entity) as string;
        T bo = FromJson<T>(data) ?? new T();
        // Skipping Data keeps the raw JSON string out of any business object property of the same
        // name. Every other column then overrides the value the JSON carried.
        return Copy(entity, bo, "Data");
    }

    // Entity from a business object: the columns, and the whole object into "Data" when the entity has one.
    public static TE ToDb<TE>(object bo, TE? entity) where TE : class, new()
    {
        entity ??= new TE();
        Copy(bo, entity, new HashSet<string>(dbOwned) { typeof(TE).Name + "Id" });
        var data = typeof(TE).GetProperty("Data");
        // The runtime type is serialized, so the properties of a derived business object also
        // reach Data.
        if (data != null) data.SetValue(entity, ToJson(bo, bo.GetType()));
        return entity;
    }

    public static T Copy<T>(object src, T dst, params string[] skip) => Copy(src, dst, skip.ToHashSet());

    public static T Copy<T>(object src, T dst, ISet<string> skip)
    {
        foreach (var dp in dst!.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            if (!dp.CanWrite || dp.GetIndexParameters().Length > 0 || skip.Contains(dp.Name)) continue;
            var sp = src.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.Name == dp.Name);
            if (sp == null || !sp.CanRead || sp.GetIndexParameters().Length > 0) continue;
            if (TryConvert(sp.GetValue(src), dp, out var value)) dp.SetValue(dst, value);
        }
        return dst;
    }

    private static bool TryConvert(object? v, PropertyInfo dp, out object? result)
    {
        var t = dp.PropertyType;
        var u = Nullable.GetUnderlyingType(t) ?? t;
        result = null;
        var model = typeof(DataModel.MainDbContext).Assembly;
        if (t.Assembly == model || t.GetGenericArguments().Any(a => a.Assembly == model)) return false; // entity navigations are set by DataManager
        if (v == null)
        {
            // NullabilityInfoContext reads the nullable annotation. A null going into a
            // non-nullable string, such as a NOT NULL Name column, therefore becomes an empty
            // string.
            if (t == typeof(string) && new NullabilityInfoContext().Create(dp).WriteState == NullabilityState.NotNull) { result = string.Empty; return true; }
            // Null is accepted for reference types and Nullable<T>. For a plain value type the
            // method returns false and the destination keeps its value; for example, a null int?
            // source leaves an int target on a new object at 0.
            return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
        }
        var vt = v.GetType();
        try
        {
            if (t != u && dp.Name.EndsWith("Id") && v is 0) return true; // no row has id 0: an unset optional key is null
            if (t.IsAssignableFrom(vt)) { result = v; return true; }
            // The parse is case-insensitive, so a column holding the upper-case name written below
            // maps back to the enum member.
            if (u.IsEnum && v is string s) { result = Enum.Parse(u, s, true); return true; }
            if (u == typeof(DateOnly) && v is DateTime dt) { result = DateOnly.FromDateTime(dt); return true; }
            if (u == typeof(DateTime) && v is DateOnly d) { result = d.ToDateTime(TimeOnly.MinValue); return true; }
            if (u == typeof(TimeSpan) && v is TimeOnly to) { result = to.ToTimeSpan(); return true; }
            if (u == typeof(TimeOnly) && v is TimeSpan ts) { result = TimeOnly.FromTimeSpan(ts); return true; }
            if (t == typeof(string))
            {
                // Enums become upper-case names. Scalars use the invariant culture, so 1.5m gives
                // "1.5" under any locale. Anything else is stored as JSON.
                result = vt.IsEnum ? v.ToString()!.ToUpperInvariant() : IsScalar(vt) ? Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) : ToJson(v, vt);
                return true;
            }
            // This is the reverse of the string case: scalars go through Convert.ChangeType, and
            // other types are deserialized from JSON. Malformed text throws, and the exception is
            // caught below.
            if (v is string text) { result = IsScalar(u) ? Convert.ChangeType(text, u, System.Globalization.CultureInfo.InvariantCulture) : JsonConvert.DeserializeObject(text, t, json); return true; }
            if (u.IsEnum && IsScalar(vt)) { result = Enum.ToObject(u, v); return true; }
            // Covers numeric widening and narrowing, such as a REAL double into a decimal
            // property. A value out of range makes ChangeType throw OverflowException, and the
            // method then returns false.
            if (IsScalar(u) && IsScalar(vt)) { result = Convert.ChangeType(v, u, System.Globalization.CultureInfo.InvariantCulture); return true; }
            if (IsScalar(u) != IsScalar(vt) && (u.IsValueType || vt.IsValueType) && !IsCollection(u) && !IsCollection(vt))
            {
                // a value struct such as Milliseconds against a number column: through its JSON form
                result = JsonConvert.DeserializeObject(ToJson(v, vt), t, json);
                return true;
            }
        }
        catch (Exception) { }
        // Reached both for unsupported type pairs and for caught exceptions. Copy then leaves the
        // destination value as it was.
        return false;
    }

    /// <summary>
    /// Enums are not primitive types, which is why the enum cases are tested before the scalar
    /// ones.
    /// </summary>
    private static bool IsScalar(Type t) => t.IsPrimitive || t == typeof(decimal) || t == typeof(string) || t == typeof(DateTime) || t == typeof(DateTimeOffset) || t == typeof(TimeSpan) || t == typeof(DateOnly) || t == typeof(Guid);

    private static bool IsCollection(Type t) => t != typeof(string) && typeof(System.Collections.IEnumerable).IsAssignableFrom(t);

    public static void OscClientToDb(OscClient value, DataModel.OscClient dbItem) => ToDb(value, dbItem);

    /// <summary>
    /// Uses plain Copy rather than ToBo, so no Data JSON is read first. The monitored-device tables
    /// have no Data column.
    /// </summary>
    public static MonitoredDeviceInfo MonitoredDevice(DataModel.MonitoredDevice value, MonitoredDeviceInfo? target) => Copy(value, target ?? new MonitoredDeviceInfo());

    public static DataModel.MonitoredDevice MonitoredDeviceToDb(MonitoredDeviceInfo value, DataModel.MonitoredDevice? dbItem) => ToDb(value, dbItem);

    public static MonitoredAttributeInfo MonitoredAttribute(DataModel.MonitoredAttribute value, MonitoredAttributeInfo? target) => Copy(value, target ?? new MonitoredAttributeInfo());

    public static DataModel.MonitoredAttribute MonitoredAttributeToDb(MonitoredAttributeInfo value, DataModel.MonitoredAttribute? dbItem) => ToDb(value, dbItem);
}
