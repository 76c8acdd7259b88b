// Settings page models: a setting bound to a property of a config object through its selector, grouped under headers.
using System.Linq.Expressions;
using System.Reflection;
using System.Text.Json;
using Newtonsoft.Json;

namespace JalneTec.RalriTia.WebModel;

public class InputOptionModel<T>
{
    public T Value { get; set; }
    public string Label { get; set; }

    public InputOptionModel(T value, string label)
    {
        Value = value;
        Label = label;
    }
}

public class SettingHeaderModel
{
    public enum Sections { Network, Remote, Protocol, MQTT, System, WhiteLabelSettings, Touchscreen, Advanced, Installer }

    public string Header { get; set; }
    public Sections Section { get; set; }
    public List<SettingModel> Settings { get; set; } = new();
}

public class SettingModel
{
    public string Id { get; set; }
    public string Label { get; set; }
    /// <summary>TEXT, NUMBER, BOOL or SELECT.</summary>
    public string Type { get; set; }
    public object? Value { get; set; }
    public double? MinValue { get; set; }
    public double? MaxValue { get; set; }
    public int? MinLength { get; set; }
    public int? MaxLength { get; set; }
    public List<InputOptionModel<object?>>? Options { get; set; }
    public string? HelpTip { get; set; }
    public string? HelpUrl { get; set; }
    public string? HelpUrlLinkText { get; set; }
    public bool AllowDisabled { get; set; }

    [JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
    private Func<JsonElement, bool> populate = _ => false;

    /// <summary>Applies a value sent by the browser; true when the bound property changed.</summary>
    public bool PopulateFromJsonElement(JsonElement element) => populate(element);

    public static SettingModel Create<TModel, TValue>(string label, TModel model, Expression<Func<TModel, TValue>> selector,
        double? minValue = null, double? maxValue = null, int? minLength = null, int? maxLength = null,
        IEnumerable<InputOptionModel<TValue>>? options = null, string? helpTip = null, Action? onModelSet = null, bool allowDisabled = false, string? helpUrl = null, string? helpUrlLinkText = null)
        => Create(null, label, model, selector, minValue, maxValue, minLength, maxLength, options, helpTip, onModelSet, allowDisabled, helpUrl, helpUrlLinkText);

    public static SettingModel Create<TModel, TValue>(string? id, string label, TModel model, Expression<Func<TModel, TValue>> selector,
        double? minValue = null, double? maxValue = null, int? minLength = null, int? maxLength = null,
        IEnumerable<InputOptionModel<TValue>>? options = null, string? helpTip = null, Action? onModelSet = null, bool allowDisabled = false, string? helpUrl = null, string? helpUrlLinkText = null)
    {
        // The selector must be a direct property access such as m => m.Port; a field, a method
        // call or any converted or computed expression throws here, before any setting is built.
        var property = (selector.Body as MemberExpression)?.Member as PropertyInfo
            ?? throw new ArgumentException("The selector must name a property", nameof(selector));
        var getter = selector.Compile();
        // Nullable wrappers are stripped, so an int? property is treated as NUMBER and a nullable
        // enum still gets its option list.
        var valueType = Nullable.GetUnderlyingType(typeof(TValue)) ?? typeof(TValue);
        // The id defaults to the property name and is always lower-cased, so "Port" becomes
        // "port".
        var setting = new SettingModel
        {
            Id = (id ?? property.Name).ToLowerInvariant(),
            Label = label,
            MinValue = minValue,
            MaxValue = maxValue,
            MinLength = minLength,
            MaxLength = maxLength,
            HelpTip = helpTip,
            HelpUrl = helpUrl,
            HelpUrlLinkText = helpUrlLinkText,
            AllowDisabled = allowDisabled,
            Value = Display(getter(model)),
            Options = options?.Select(o => new InputOptionModel<object?>(Display(o.Value), o.Label)).ToList()
                ?? (valueType.IsEnum ? Enum.GetNames(valueType).Select(n => new InputOptionModel<object?>(n.ToUpperInvariant(), n)).ToList() : null),
        };
        // The checks run in order, so options outrank every other kind: a bool property given
        // options becomes SELECT, not BOOL.
        setting.Type = setting.Options != null ? "SELECT" : valueType == typeof(bool) ? "BOOL" : IsNumber(valueType) ? "NUMBER" : "TEXT";
        // The closure captures the model, getter, limits and callback, so each later browser value
        // is checked and written against the same model object that Create read from.
        setting.populate = element =>
        {
            // A JSON value of the wrong kind or format throws from Parse or the library call it
            // makes, so nothing is written.
            var value = (TValue)Parse(element, typeof(TValue), label)!;
            if (value is IComparable && IsNumber(valueType))
            {
                var d = Convert.ToDouble(value);
                // A comparison with a null bound is false, so a missing limit skips that side;
                // with min 1 and no max, 0 throws while 5000 passes.
                if (d < minValue || d > maxValue) throw new ArgumentException($"{label} must be between {minValue} and {maxValue}");
            }
            // A null string skips this check, and a missing length limit disables that side the
            // same way as for numbers.
            if (value is string text && (text.Length < minLength || text.Length > maxLength))
                throw new ArgumentException($"{label} must be {minLength}-{maxLength} characters long");
            // An unchanged value returns false without calling the setter or onModelSet.
            if (EqualityComparer<TValue>.Default.Equals(getter(model), value)) return false;
            // The property is written first, then the displayed Value is refreshed, and only then
            // does the callback run, so the callback sees the new value.
            property.SetValue(model, value);
            setting.Value = Display(value);
            onModelSet?.Invoke();
            return true;
        };
        return setting;
    }

    /// <summary>
    /// Only these eight types count as numbers; a uint, ulong or sbyte property gets a TEXT input
    /// and no range check.
    /// </summary>
    private static bool IsNumber(Type t) => t == typeof(int) || t == typeof(long) || t == typeof(double) || t == typeof(float) || t == typeof(decimal) || t == typeof(byte) || t == typeof(short) || t == typeof(ushort);

    /// <summary>
    /// Enums are shown as upper-cased names, e.g. Auto becomes "AUTO", matching the option values
    /// built in Create.
    /// </summary>
    private static object? Display(object? value) => value is Enum e ? e.ToString().ToUpperInvariant() : value;

    /// <summary>
    /// Parse is lenient about JSON kinds: strings take any raw JSON, so 42 becomes "42"; bools also
    /// accept "true" as a string; enums parse case-insensitively, so "AUTO" maps back to Auto.
    /// </summary>
    private static object? Parse(JsonElement element, Type type, string label)
    {
        var underlying = Nullable.GetUnderlyingType(type);
        if (element.ValueKind == JsonValueKind.Null)
            return underlying != null || !type.IsValueType ? null : throw new ArgumentException($"{label} needs a value");
        var t = underlying ?? type;
        if (t == typeof(string)) return element.ValueKind == JsonValueKind.String ? element.GetString() : element.GetRawText();
        if (t == typeof(bool)) return element.ValueKind is JsonValueKind.True or JsonValueKind.False ? element.GetBoolean() : bool.Parse(element.GetString()!);
        if (t.IsEnum) return Enum.Parse(t, element.GetString()!, true);
        // Numeric strings are read with the invariant culture, so "2.5" parses the same on every
        // system locale.
        var number = element.ValueKind == JsonValueKind.String ? double.Parse(element.GetString()!, System.Globalization.CultureInfo.InvariantCulture) : element.GetDouble();
        // Convert.ChangeType rounds to the nearest value, with halves going to the even one, so
        // 2.5 becomes 2 for an int; a value outside the target type's range throws
        // OverflowException.
        return Convert.ChangeType(number, t, System.Globalization.CultureInfo.InvariantCulture);
    }
}

public class SaveSettingsModel
{
    public List<SaveSettingItem> Settings { get; set; } = new();
}

public class SaveSettingItem
{
    public string Id { get; set; }
    /// <summary>The value as the browser sent it (a JSON element after model binding).</summary>
    public object? Value { get; set; }
}

public class SaveSettingsResponse : BaseResponse
{
    public bool WillRestart { get; set; }
}

/// <summary>Device information list with the live status document.</summary>
public class GetInfoResponse : ListResponse
{
    public WebStatusModel Status { get; set; }
    public bool UserLoggedIn { get; set; }

    public GetInfoResponse(System.Collections.IEnumerable items, int total, WebStatusModel status) : base(items, total)
    {
        Status = status;
    }
}

public class ListItem
{
    public string Code { get; set; }
    public string Label { get; set; }
    public string? Value { get; set; }

    public ListItem(string code, string label, string? value)
    {
        Code = code;
        Label = label;
        Value = value;
    }
}
