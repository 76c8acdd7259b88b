// Mapper between business objects and web models: same-named properties are copied (enums as upper-case names),
// then each method fills what differs.
using System.Collections;
using System.Globalization;
using System.Reflection;
using Humanizer;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Common;
using JalneTec.WelvaLio.Contract;
using Newtonsoft.Json;

namespace JalneTec.RalriTia.WebModel;

/// <summary>
/// All conversions go through Copy, which reads property metadata by reflection on every call;
/// TryConvert recurses back into Copy for nested objects and into itself for collection elements.
/// </summary>
public static class Transform
{
    #region Property copier

    /// <summary>Copies every readable source property onto the writable target property of the same name that its value converts to.</summary>
    public static TTarget Copy<TTarget>(object source, TTarget target)
    {
        // Walks the runtime type of target rather than TTarget, so a target typed as object still
        // gets every public instance property; target must not be null.
        foreach (var tp in target!.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            // Read-only and indexed properties are skipped, since SetValue cannot write them
            // without index arguments.
            if (!tp.CanWrite || tp.GetIndexParameters().Length > 0) continue;
            var sp = source.GetType().GetProperty(tp.Name, BindingFlags.Public | BindingFlags.Instance);
            // A target property with no readable same-named source property keeps its current
            // value, so copying a web model into an existing business object leaves fields the
            // model lacks untouched.
            if (sp == null || !sp.CanRead || sp.GetIndexParameters().Length > 0) continue;
            // A failed conversion leaves the target property as it was rather than throwing; a
            // null source value is written as null into reference and nullable targets.
            if (TryConvert(sp.GetValue(source), tp.PropertyType, out var value)) tp.SetValue(target, value);
        }
        return target;
    }

    /// <summary>
    /// Tries the rules below in order and the first that matches wins; false means no rule applies,
    /// and Copy then leaves the target property alone.
    /// </summary>
    private static bool TryConvert(object? value, Type targetType, out object? result)
    {
        result = null;
        // A Nullable<T> target is matched by T, so an int? target follows the numeric rules for
        // int.
        var underlying = Nullable.GetUnderlyingType(targetType) ?? targetType;
        // Null converts only into reference or Nullable<T> targets; for a plain value type such as
        // int it fails, so the property keeps its value instead of becoming 0.
        if (value == null) return !targetType.IsValueType || Nullable.GetUnderlyingType(targetType) != null;
        var vt = value.GetType();
        // Same or assignable types pass the value itself, so lists and nested objects of matching
        // type are shared between source and target, not duplicated.
        if (targetType.IsAssignableFrom(vt)) { result = value; return true; }
        // Enum to string uses the member name upper-cased, e.g. a member Playing becomes
        // "PLAYING".
        if (underlying == typeof(string) && vt.IsEnum) { result = value.ToString()!.ToUpperInvariant(); return true; }
        if (underlying.IsEnum && value is string s)
        {
            // Parsing ignores case, so "PLAYING" maps back to Playing; an unknown name fails and
            // leaves the target enum unchanged.
            if (!Enum.TryParse(underlying, s, true, out var e)) return false;
            result = e; return true;
        }
        // Enum to enum goes by numeric value through Int64, not by name: a member with value 2
        // becomes whichever target member has value 2.
        if (underlying.IsEnum && vt.IsEnum) { result = Enum.ToObject(underlying, Convert.ToInt64(value)); return true; }
        // Numeric conversion uses Convert, which rounds to nearest even (2.5 to int gives 2, 3.5
        // gives 4) and throws OverflowException when the value does not fit, e.g. 300 into byte,
        // which propagates out of Copy.
        if (IsNumeric(underlying) && IsNumeric(vt)) { result = Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture); return true; }
        // A Milliseconds source is converted through its Value, so it can fill a plain numeric
        // property.
        if (value is Milliseconds ms && IsNumeric(underlying)) { result = Convert.ChangeType(ms.Value, underlying, CultureInfo.InvariantCulture); return true; }
        // The reverse goes through double, e.g. an int 1500 becomes new Milliseconds(1500.0).
        if (underlying == typeof(Milliseconds) && IsNumeric(vt)) { result = new Milliseconds(Convert.ToDouble(value, CultureInfo.InvariantCulture)); return true; }
        // Strings are excluded because they enumerate as characters; collections already
        // assignable were taken by the rule above.
        if (value is IEnumerable items && value is not string && targetType.IsGenericType)
        {
            // The element type is the target's first generic argument, e.g. TimelineEventModel for
            // List<TimelineEventModel>.
            var elementType = targetType.GetGenericArguments()[0];
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType))!;
            foreach (var item in items)
            {
                // One element that cannot be converted fails the whole collection, so the target
                // never receives a partial list.
                if (!TryConvert(item, elementType, out var converted)) return false;
                list.Add(converted);
            }
            // Targets such as List<T>, IList<T> or IEnumerable<T> accept the built List<T>
            // directly.
            if (targetType.IsAssignableFrom(list.GetType())) { result = list; return true; }
            // Otherwise a constructor taking IEnumerable<T> is looked up and handed the built
            // list; without one the conversion fails.
            var ctor = targetType.GetConstructor([typeof(IEnumerable<>).MakeGenericType(elementType)]);
            if (ctor == null) return false;
            result = ctor.Invoke([list]); return true;
        }
        // Any other source object becomes a fresh instance of a target class with a parameterless
        // constructor, filled recursively by Copy; an existing nested object on the target is
        // replaced, not updated.
        if (underlying.IsClass && underlying != typeof(string) && underlying.GetConstructor(Type.EmptyTypes) != null && !vt.IsPrimitive && vt != typeof(string))
        {
            result = Copy(value, Activator.CreateInstance(underlying)!);
            return true;
        }
        // Reached e.g. for a string into an int property: text is never parsed, so the target
        // keeps its value.
        return false;
    }

    /// <summary>
    /// Only these nine types count; sbyte and ulong do not, so they fall through to the later
    /// rules. A boxed int? arrives as int, so nullable sources still qualify.
    /// </summary>
    private static bool IsNumeric(Type t) => t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte) || t == typeof(ushort)
        || t == typeof(uint) || t == typeof(double) || t == typeof(float) || t == typeof(decimal);

    /// <summary>
    /// Runs after Copy, so its two values replace whatever Copy put into IsSaved and
    /// CreatedLastModifiedText.
    /// </summary>
    private static T With<T>(T model, TimeZoneInfo? tz, DataEntity entity) where T : DataEntityModel
    {
        model.IsSaved = entity.IsSaved;
        // Unsaved entities and those whose Created is still the default get null text; tz is
        // passed through for the displayed times.
        model.CreatedLastModifiedText = entity.IsSaved && entity.Created != default ? entity.GetCreatedLastModifiedText(tz) : null;
        return model;
    }

    /// <summary>
    /// A null duration stays null instead of being formatted.
    /// </summary>
    private static string? Duration(double? ms) => ms.HasValue ? LanguageHelper.GetDuration(ms) : null;

    #endregion

    #region Business object to web

    public static ApiModel ApiToWeb(this Api api) => Copy(api, new ApiModel());
    public static AuditModel AuditToWeb(this Audit audit) => AuditToWeb(audit, null);
    public static AuditModel AuditToWeb(Audit audit, TimeZoneInfo? tz)
    {
        var model = Copy(audit, new AuditModel());
        // With no zone the stored time is shown unconverted; the fixed pattern year-month-day
        // hours:minutes:seconds in 24-hour form does not vary by culture.
        model.CreatedText = (tz == null ? audit.Created : TimeZoneInfo.ConvertTime(audit.Created, tz)).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        return model;
    }
    /// <summary>
    /// Differs from AuditToWeb only in leaving CreatedText unset.
    /// </summary>
    public static AuditModel AuditToWebApi(Audit audit) => Copy(audit, new AuditModel());
    public static ChannelRuleModel ChannelRuleToWeb(ChannelRule item) => Copy(item, new ChannelRuleModel());
    public static ChannelRuleModel SearchChannelRuleToWeb(ChannelRule item) => ChannelRuleToWeb(item);
    public static ConfigIssueModel ConfigIssueToWeb(ConfigIssue issue, object? context) => Copy(issue, new ConfigIssueModel());
    public static ControlSurfaceModel ControlSurfaceToWeb(ControlSurface surface) => Copy(surface, new ControlSurfaceModel());
    /// <summary>
    /// Detail variants pass through With to fill the saved state and created/modified text; the
    /// matching search variants below skip it.
    /// </summary>
    public static ControlValueModel ControlValueToWeb(TimeZoneInfo? tz, ControlValue item) => With(Copy(item, new ControlValueModel()), tz, item);
    public static ControlValueModel SearchControlValueToWeb(ControlValue item) => Copy(item, new ControlValueModel());
    public static CueModel CueToWeb(TimeZoneInfo? tz, Cue cue, object? context, object? soundInfo)
    {
        var model = With(Copy(cue, new CueModel()), tz, cue);
        return model;
    }
    public static SearchCueModel SearchCueToWeb(this Cue cue) => SearchCueToWeb(cue, null);
    public static SearchCueModel SearchCueToWeb(Cue cue, TimeZoneInfo? tz) => Copy(cue, new SearchCueModel());
    public static CueFadeMaskModel CueFadeMaskToWeb(TimeZoneInfo? tz, CueFadeMask mask) => With(Copy(mask, new CueFadeMaskModel()), tz, mask);
    public static CueFadeMaskModel SearchCueFadeMaskToWeb(CueFadeMask mask) => Copy(mask, new CueFadeMaskModel());
    public static CustomMenuItemWebModel CustomMenuToWeb(CustomMenu menu) => Copy(menu, new CustomMenuItemWebModel());
    public static CustomMenuItemWebModel CustomMenuListItemToWeb(CustomMenu menu, TimeZoneInfo? tz) => Copy(menu, new CustomMenuItemWebModel());
    public static CustomMenuEditWebModel CustomMenuEditToWeb(CustomMenu menu, TimeZoneInfo? tz, JsonSerializerSettings jsonSettings)
    {
        var model = Copy(menu, new CustomMenuEditWebModel());
        // Items is serialized with the caller's settings, so property naming and formatting of
        // ItemsJson follow jsonSettings.
        model.ItemsJson = JsonConvert.SerializeObject(menu.Items, jsonSettings);
        return model;
    }
    public static EffectModel EffectToWeb(TimeZoneInfo? tz, Effect effect, object? context) => With(Copy(effect, new EffectModel()), tz, effect);
    public static EffectModel SearchEffectToWeb(Effect effect, TimeZoneInfo? tz) => Copy(effect, new EffectModel());
    /// <summary>
    /// Favourites are built by hand because each source names its id differently (CueId, SoundId
    /// and so on); Type is the upper-case tag of the source kind.
    /// </summary>
    public static FavoriteModel FavoriteToWeb(Cue cue) => new() { Type = "CUE", Id = cue.CueId, Code = cue.Code, Name = cue.Name };
    public static FavoriteModel FavoriteToWeb(Sound sound) => new() { Type = "SOUND", Id = sound.SoundId, Code = sound.Code, Name = sound.Name };
    public static FavoriteModel FavoriteToWeb(Timeline timeline) => new() { Type = "TIMELINE", Id = timeline.TimelineId, Code = timeline.Code, Name = timeline.Name };
    public static FavoriteModel FavoriteToWeb(Preset preset) => new() { Type = "PRESET", Id = preset.PresetId, Code = preset.Code, Name = preset.Name };
    /// <summary>
    /// With no status data, Status and StatusText are null; the state enum is upper-cased as
    /// TryConvert does for enums.
    /// </summary>
    public static FavoriteModel FavoriteToWeb(Schedule schedule, ScheduleData? status) => new()
    {
        Type = "SCHEDULE", Id = schedule.ScheduleId, Code = schedule.Code, Name = schedule.Name, Enabled = schedule.Enabled,
        Status = status?.State.ToString().ToUpperInvariant(), StatusText = status?.StatusText
    };
    public static FixtureControlModel FixtureControlToWeb(FixtureInstance fixture, FixtureControlData data) => new()
    {
        Title = fixture.Name,
        SubTitle = data.Profile?.Name,
        Modifier = data.Modifier,
    };
    /// <summary>
    /// Each control-source enum is upper-cased; the modifier and multi-function lists are then
    /// filled from the personality.
    /// </summary>
    public static FixtureControlStatusItem FixtureControlStatusToWeb(FixtureControlData data, int fixtureInstanceId, ICollection<string>? hiddenFunctions)
    {
        // A null list hides nothing; functions are hidden by matching their Id.
        var hidden = hiddenFunctions ?? Array.Empty<string>();
        var item = new FixtureControlStatusItem
        {
            FixtureInstanceId = fixtureInstanceId,
            ModifierControlledBy = data.ModifierControlledBy.ToString().ToUpperInvariant(),
            ModifierPresetCode = data.ModifierPresetCode,
            IntensityControlledBy = data.IntensityControlledBy.ToString().ToUpperInvariant(),
            IntensityPresetCode = data.IntensityPresetCode,
            ColorControlledBy = data.ColorControlledBy.ToString().ToUpperInvariant(),
            ColorPresetCode = data.ColorPresetCode,
            CustomControlledBy = data.CustomControlledBy.ToString().ToUpperInvariant(),
            CustomPresetCode = data.CustomPresetCode,
            EffectControlledBy = data.EffectControlledBy.ToString().ToUpperInvariant(),
            EffectPresetCode = data.EffectPresetCode,
            SelectedEffectId = data.EffectId,
            EffectDimmer = data.EffectDimmer,
            MultiFunctions = new List<MultiFixtureFunctionModel>(),
        };
        // Without a personality only the control sources and effect fields are returned, with no
        // modifiers or multi functions.
        if (data.Personality == null) return item;
        // Fixtures that can be dimmed but have no intensity function of their own get a synthetic
        // INTENSITY modifier, placed ahead of the real functions and fed from Modifier.Intensity.
        if (data.Personality.CanBeDimmed && !data.Personality.HasIntensity)
            item.Modifiers.Add(new FixtureModifierModel { Id = "INTENSITY", Name = "Intensity", Type = "INTENSITY", Value = data.Modifier.Intensity });
        foreach (var function in data.Personality.GetSingleFunctions().Where(f => !hidden.Contains(f.Id)))
            item.Modifiers.Add(FixtureModifierToWeb(function, data.Modifier.GetValue(function) ?? 0));
        // Each visible multi function becomes one option per channel range whose Value is the
        // range start, e.g. a range 10 to 19 gives Value 10, Start 10, End 19; missing range names
        // fall back to the humanized function, and missing Continuous and Default flags count as
        // false.
        foreach (var multi in data.Personality.GetMultiFunctions().Where(f => !hidden.Contains(f.Id)))
            item.MultiFunctions.Add(new MultiFixtureFunctionModel
            {
                Id = multi.Id, Name = multi.Name ?? multi.Id, Value = data.Modifier.GetOther(multi.Id),
                Options = multi.ChannelRanges.Select(r => new MultiFixtureFunctionOptionModel
                {
                    Name = r.Range.Name ?? r.Function.Humanize(), Value = r.Range.Start, Start = r.Range.Start, End = r.Range.End,
                    Continuous = r.Range.Continuous ?? false, Default = r.Range.Default ?? false
                }).ToList()
            });
        return item;
    }
    public static FixtureInstanceModel FixtureInstanceToWeb(FixtureInstance fixture) => Copy(fixture, new FixtureInstanceModel());
    public static FixtureInstanceModel SearchFixtureInstanceToWeb(FixtureInstance fixture, string? profileName)
    {
        // Search variants add one caller-supplied field on top of the plain copy.
        var model = FixtureInstanceToWeb(fixture);
        model.ProfileName = profileName;
        return model;
    }
    public static FixtureInstanceModel SearchLightFixtureToWeb(FixtureInstance fixture, string? zoneCode)
    {
        var model = FixtureInstanceToWeb(fixture);
        model.ZoneCode = zoneCode;
        return model;
    }
    /// <summary>
    /// Type is the function's name upper-cased; without its own Name the label is Humanizer's
    /// readable form of that function.
    /// </summary>
    public static FixtureModifierModel FixtureModifierToWeb(SingleFixtureFunction function, double value) => new()
    {
        Id = function.Id,
        Name = function.Name ?? function.Function.Humanize(),
        Type = function.Function.ToString().ToUpperInvariant(),
        Value = value,
    };
    public static FixtureProfileModel FixtureProfileToWeb(FixtureProfile profile) => Copy(profile, new FixtureProfileModel());
    public static InputMappingModel InputMappingToWeb(StreamPortTypes protocol, InputMapping mapping)
    {
        var model = Copy(mapping, new InputMappingModel());
        // The universe label depends on the protocol, so the same mapping can read differently per
        // protocol.
        model.UniverseText = mapping.GetDisplayUniverse(protocol);
        return model;
    }
    public static InputMappingModel SearchInputMappingToWeb(StreamPortTypes protocol, InputMapping mapping) => InputMappingToWeb(protocol, mapping);
    public static InputTriggerModel InputTriggerToWeb(TimeZoneInfo? tz, InputTrigger trigger) => With(Copy(trigger, new InputTriggerModel()), tz, trigger);
    public static InputTriggerModel SearchInputTriggerToWeb(InputTrigger trigger) => Copy(trigger, new InputTriggerModel());
    public static MonitoredAttributeModel MonitoredAttributeToWeb(MonitoredAttributeInfo attribute) => Copy(attribute, new MonitoredAttributeModel());
    public static MonitoredDeviceModel MonitoredDeviceToWeb(MonitoredDeviceInfo device, IEnumerable<MonitoredAttributeInfo>? attributes)
    {
        var model = Copy(device, new MonitoredDeviceModel());
        // Without attributes the list stays as Copy left it; otherwise it is replaced by converted
        // attributes.
        if (attributes != null) model.Attributes = attributes.Select(MonitoredAttributeToWeb).ToList();
        return model;
    }
    public static OscClientModel OscClientToWeb(OscClient client) => Copy(client, new OscClientModel());
    public static OutputModel OutputToWeb(this Output output) => Copy(output, new OutputModel());
    /// <summary>
    /// Extension that turns a null output into a null model instead of calling OutputToWeb.
    /// </summary>
    public static OutputModel? ToWeb(this Output? output) => output == null ? null : OutputToWeb(output);
    public static SearchOutputModel ToSearchWeb(this Output output) => SearchOutputToWeb(output, null);
    public static SearchOutputModel SearchOutputToWeb(this Output output, object? status)
    {
        var model = Copy(output, new SearchOutputModel());
        // Any status object is shown via ToString; a null status gives null.
        model.Status = status?.ToString();
        return model;
    }
    public static OutputEventModel OutputEventToWeb(TimeZoneInfo? tz, OutputEvent item) => With(Copy(item, new OutputEventModel()), tz, item);
    public static OutputEventModel SearchOutputEventToWeb(OutputEvent item) => Copy(item, new OutputEventModel());
    public static PeripheralDeviceModel PeripheralDeviceToWeb(PeripheralDevice device) => Copy(device, new PeripheralDeviceModel());
    public static PresetModel PresetToWeb(TimeZoneInfo? tz, Preset preset) => With(Copy(preset, new PresetModel()), tz, preset);
    public static PresetModel SearchPresetToWeb(Preset preset) => Copy(preset, new PresetModel());
    public static ReleaseInfoModel ReleaseInfoToWeb(ReleaseInfo info, object? context, CultureInfo? culture)
    {
        var model = Copy(info, new ReleaseInfoModel());
        // The short date pattern follows the given culture, or the invariant
        // month/day/four-digit-year form when none is given; a missing date gives null.
        model.ReleaseDateText = info.ReleaseDate?.ToString("d", culture ?? CultureInfo.InvariantCulture);
        return model;
    }
    public static RestoreInfoModel RestoreInfoToWeb(BackupRestoreInfo info) => new()
    {
        Title = info.Title,
        Items = info.Items.Select(i => new RestoreItemModel { Type = i.type.ToString().ToUpperInvariant(), Id = i.item?.Id, Code = i.item?.Code, Name = i.item?.Name, Folder = i.item?.Folder }).ToList(),
    };
    public static RoleModel RoleToWeb(TimeZoneInfo? tz, Role role, object? context) => With(Copy(role, new RoleModel()), tz, role);
    public static RoleModel SearchRoleToWeb(Role role, TimeZoneInfo? tz) => Copy(role, new RoleModel());
    public static ScheduleModel ScheduleToWeb(TimeZoneInfo? tz, Schedule schedule) => With(Copy(schedule, new ScheduleModel()), tz, schedule);
    public static ScheduleModel SearchScheduleToWeb(Schedule schedule) => Copy(schedule, new ScheduleModel());
    public static ScriptModel ScriptToWeb(TimeZoneInfo? tz, Script script) => With(Copy(script, new ScriptModel()), tz, script);
    public static ScriptModel SearchScriptToWeb(Script script) => Copy(script, new ScriptModel());
    public static SoundModel SoundToWeb(TimeZoneInfo? tz, Sound sound, IEnumerable<SoundLink>? usage)
    {
        var model = With(Copy(sound, new SoundModel()), tz, sound);
        // The duration is read from the Milliseconds value; Usage is never null, an empty list
        // standing in for no usage.
        model.DurationText = Duration(sound.FileDurationMS?.Value);
        model.Usage = usage?.ToList() ?? new List<SoundLink>();
        return model;
    }
    public static SoundModel SearchSoundToWeb(this Sound sound) => Copy(sound, new SoundModel());
    public static TimelineModel TimelineToWeb(TimeZoneInfo? tz, Timeline timeline, object? context)
    {
        var model = With(Copy(timeline, new TimelineModel()), tz, timeline);
        model.DurationText = Duration(timeline.DurationMS);
        // Events are rebuilt after Copy so each gets its own duration text, replacing the list
        // Copy produced.
        model.Events = timeline.Events.Select(e => { var m = Copy(e, new TimelineEventModel()); m.DurationText = Duration(e.DurationMS); return m; }).ToList();
        return model;
    }
    public static TimelineModel SearchTimelineToWeb(Timeline timeline, TimeZoneInfo? tz)
    {
        var model = Copy(timeline, new TimelineModel());
        model.DurationText = Duration(timeline.DurationMS);
        // The search form carries no events at all.
        model.Events = null;
        return model;
    }
    public static UserModel UserToWeb(TimeZoneInfo? tz, User user, IEnumerable<UserToken>? tokens)
    {
        var model = With(Copy(user, new UserModel()), tz, user);
        // The PIN copied from the user is cleared, so this model never carries it.
        model.Pin = null;
        model.AuthMethod = user.WebAuthMethod.ToString().ToUpperInvariant();
        // Only whether a hash exists is exposed; each token's secret value is cleared after its
        // copy.
        model.HasPassword = !string.IsNullOrEmpty(user.PasswordHash);
        if (tokens != null) model.Tokens = tokens.Select(t => { var m = Copy(t, new UserTokenModel()); m.Token = null; return m; }).ToList();
        return model;
    }
    public static UserModel SearchUserToWeb(User user) => SearchUserToWeb(user, null);
    /// <summary>
    /// Goes through UserToWeb without tokens, so it still clears the PIN and fills the
    /// created/modified text.
    /// </summary>
    public static UserModel SearchUserToWeb(User user, TimeZoneInfo? tz) => UserToWeb(tz, user, null);
    public static UserFileModel UserFileToWeb(UserFile file) => new()
    {
        Filename = file.Filename,
        Size = file.Bytes,
        Description = file.IsFolder ? "Folder" : null,
        Actions = file.Actions.ToDictionary(a => a.ToString().ToUpperInvariant(), a => a.Humanize()),
    };
    public static ZoneModel ZoneToWeb(TimeZoneInfo? tz, Zone zone) => Copy(zone, new ZoneModel());
    public static ZoneModel SearchZoneToWeb(Zone zone) => Copy(zone, new ZoneModel());

    #endregion

    #region Web to business object

    /// <summary>
    /// Web-to-business methods copy into the given object or a new one; fields the model lacks, or
    /// whose values fail to convert, keep the target's values.
    /// </summary>
    public static Api Api(ApiModel model, Api? target) => Copy(model, target ?? new Api());
    public static ChannelRule ChannelRule(ChannelRuleModel model, ChannelRule? target) => Copy(model, target ?? new ChannelRule());
    /// <summary>
    /// Accepts any object; null gives null rather than an empty action.
    /// </summary>
    public static ContinuousAction? ContinuousAction(object? model) => model == null ? null : Copy(model, new ContinuousAction());
    public static ControlSurface ControlSurface(ControlSurfaceModel model, ControlSurface? target) => Copy(model, target ?? new ControlSurface());
    public static ControlValue ControlValue(ControlValueModel model, ControlValue? target) => Copy(model, target ?? new ControlValue());
    public static Cue Cue(CueModel model, Cue? target) => Copy(model, target ?? new Cue());
    public static CueFadeMask CueFadeMask(CueFadeMaskModel model, CueFadeMask? target) => Copy(model, target ?? new CueFadeMask());
    public static Effect Effect(EffectModel model, Effect? target) => Copy(model, target ?? new Effect());
    public static FixtureInstance FixtureInstance(FixtureInstanceModel model, FixtureInstance? target = null) => Copy(model, target ?? new FixtureInstance());
    public static InputMapping InputMapping(InputMappingModel model, InputMapping? target) => Copy(model, target ?? new InputMapping());
    public static InputTrigger InputTrigger(InputTriggerModel model, InputTrigger? target) => Copy(model, target ?? new InputTrigger());
    public static MonitoredDeviceInfo MonitoredDevice(MonitoredDeviceModel model, MonitoredDeviceInfo? target) => Copy(model, target ?? new MonitoredDeviceInfo());
    public static OscClient OscClient(OscClientModel model, OscClient? target) => Copy(model, target ?? new OscClient());
    public static OutputEvent OutputEvent(OutputEventModel model, OutputEvent? target) => Copy(model, target ?? new OutputEvent());
    public static Preset Preset(PresetModel model, Preset? target) => Copy(model, target ?? new Preset());
    public static Role Role(RoleModel model, Role? target) => Copy(model, target ?? new Role());
    public static Schedule Schedule(ScheduleModel model, Schedule? target) => Copy(model, target ?? new Schedule());
    public static Script Script(ScriptModel model, Script? target) => Copy(model, target ?? new Script());
    public static Timeline Timeline(TimelineModel model, Timeline? target)
    {
        var result = Copy(model, target ?? new Timeline());
        // Events are rebuilt as new TimelineEvent objects, each converted from a null target, so
        // existing event objects are not updated in place.
        if (model.Events != null) result.Events = model.Events.Select(e => TimelineEvent(e, null)).ToList();
        return result;
    }
    public static TimelineEvent TimelineEvent(TimelineEventModel model, TimelineEvent? target) => Copy(model, target ?? new TimelineEvent());

    /// <summary>Copies the editable user fields; a user editing itself cannot change its own role or enabled state.</summary>
    public static User User(UserModel model, bool isSelf, User? target)
    {
        var user = target ?? new User();
        // Role, enabled state and PIN are saved before Copy, because Copy overwrites same-named
        // properties.
        var role = user.RoleId;
        var enabled = user.Enabled;
        var pin = user.Pin;
        Copy(model, user);
        // The model's string is parsed case-insensitively because its name differs from
        // WebAuthMethod, so Copy cannot match it; an unknown value keeps the current method.
        if (Enum.TryParse<WebAuthMethods>(model.AuthMethod, true, out var method)) user.WebAuthMethod = method;
        // An empty PIN keeps the stored one; UserToWeb clears the PIN, so a save without a new PIN
        // does not erase it.
        if (string.IsNullOrEmpty(model.Pin)) user.Pin = pin;
        // Only an existing user editing itself is held back; a new user takes the model's role and
        // enabled state.
        if (isSelf && target != null)
        {
            user.RoleId = role;
            user.Enabled = enabled;
        }
        return user;
    }

    public static Zone Zone(ZoneModel model, Zone? target) => Copy(model, target ?? new Zone());
    /// <summary>
    /// These two need an existing target and never create a new one.
    /// </summary>
    public static Output Output(this OutputModel model, Output target) => Copy(model, target);
    public static Sound Sound(this SoundModel model, Sound target) => Copy(model, target);

    #endregion
}
