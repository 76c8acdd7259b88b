// Stored business objects that the server, data access and UI use (cues, sounds, zones, schedules, scripts, effects, APIs, ...).
using JalneTec.WelvaLio.Contract;
using Newtonsoft.Json;

namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// A stored cue: its content file metadata (hash, size, duration, in and out points), its DMX
/// channel span, a linked sound and its playback settings.
/// </summary>
public class Cue : DataEntity, IHasCode
{
    public int CueId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string? Description { get; set; }
    public string? ExternalId { get; set; }
    public CueTypes CueType { get; set; }
    public bool OnlyAdmin { get; set; }
    public bool Favorite { get; set; }
    public bool AvailableToGuests { get; set; }
    public string? ContentHash { get; set; }
    public long Bytes { get; set; }
    public Milliseconds? FileDurationMS { get; set; }
    public int? InPointMS { get; set; }
    public int? OutPointMS { get; set; }
    public Milliseconds? PeriodMS { get; set; }
    public bool Bounce { get; set; }
    public int? ChannelStart { get; set; }
    public int? ChannelEnd { get; set; }
    /// <summary>
    /// Universes (cosmos ids) the cue uses; starts as an empty list rather than null.
    /// </summary>
    public IList<int> UsedCosmosIds { get; set; } = new List<int>();
    public int? SoundId { get; set; }
    public int SoundOffsetMS { get; set; }
    public double SoundVolume { get; set; } = 1.0;
    public bool SoundLoop { get; set; }
    public bool RestartSoundAtLoop { get; set; }
    public int? PlaybackLayer { get; set; }
    public int? ZoneId { get; set; }
    public byte Priority { get; set; } = 100;
    public double Dimmer { get; set; } = 1.0;

    /// <summary>
    /// Empty when the file duration is unknown, otherwise the millisecond value formatted by
    /// LanguageHelper.
    /// </summary>
    public string DurationText => FileDurationMS.HasValue ? JalneTec.RalriTia.Common.LanguageHelper.GetDuration(FileDurationMS.Value.Value) : string.Empty;

    /// <summary>Content file name of a cue, whatever its type (a static cue's JSON too), as the backup restore and the cue-file cleanup read it.</summary>
    public static string GetCueFileName(int cueId, CueTypes cueType) => $"{cueId}.cap";

    /// <summary>
    /// Waveform peaks file named after the cue id, e.g. 12.peaks.
    /// </summary>
    public static string GetWaveformFileName(int cueId) => $"{cueId}.peaks";
}

/// <summary>
/// A stored sound with its file metadata and audio format; its file and waveform names are built
/// from SoundId.
/// </summary>
public class Sound : DataEntity, IHasCode
{
    public int SoundId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string? Description { get; set; }
    public SoundFileFormats FileFormat { get; set; }
    public bool OnlyAdmin { get; set; }
    public bool Favorite { get; set; }
    public bool AvailableToGuests { get; set; }
    public string? ContentHash { get; set; }
    public long Bytes { get; set; }
    public Milliseconds? FileDurationMS { get; set; }
    public int? InPointMS { get; set; }
    public int? OutPointMS { get; set; }
    public int Bits { get; set; }
    public int SampleRate { get; set; }
    public int Channels { get; set; }
    public double Volume { get; set; } = 1.0;

    /// <summary>
    /// The extension is the lower-cased enum name of the format, with wav for Unknown: sound 7 in
    /// Unknown format gives 7.wav.
    /// </summary>
    public static string GetSoundFileName(int soundId, SoundFileFormats fileFormat)
        => $"{soundId}.{(fileFormat == SoundFileFormats.Unknown ? "wav" : fileFormat.ToString().ToLowerInvariant())}";

    public static string GetWaveformFileName(int soundId) => $"{soundId}.peaks";
}

public class Zone : DataEntity, IHasCode
{
    public int ZoneId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; } = true;
}

/// <summary>
/// A stored schedule: the weekdays and date range it runs on, start and end times with their modes
/// and minute offsets, and the action it fires.
/// </summary>
public class Schedule : DataEntity, IHasCode
{
    public int ScheduleId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; } = true;
    public bool Favorite { get; set; }
    public bool Override { get; set; }
    public string? ExternalId { get; set; }
    /// <summary>Days of the week the schedule runs on.</summary>
    public HashSet<DayOfWeek> Days { get; set; } = new();
    public DateOnly StartDate { get; set; }
    public DateOnly? EndDate { get; set; }
    public TimeSpan StartTime { get; set; }
    public TimeSpan? EndTime { get; set; }
    public ScheduleTimeModes StartTimeMode { get; set; }
    public ScheduleTimeModes EndTimeMode { get; set; }
    public int StartTimeOffsetMinutes { get; set; }
    public int EndTimeOffsetMinutes { get; set; }
    /// <summary>
    /// Starts as a default action, so a new schedule has a non-null Action.
    /// </summary>
    public TriggerActionBase Action { get; set; } = new();
}

/// <summary>
/// A stored script: its optional Source text and StoreJson string, enabled by default.
/// </summary>
public class Script : DataEntity, IHasCode
{
    public int ScriptId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; } = true;
    public string? Source { get; set; }
    public string? StoreJson { get; set; }
}

public class Effect : DataEntity, IHasCode
{
    public int EffectId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool Favorite { get; set; }
    public EffectGenerator.GeneratorType Generator { get; set; }
    /// <summary>
    /// Named numeric settings that CreateGenerator passes to EffectGenerator.CreateEffect together
    /// with Generator and Colors.
    /// </summary>
    public Dictionary<string, double> Parameters { get; set; } = new();
    public List<string>? Colors { get; set; }

    /// <summary>
    /// Calls EffectGenerator.CreateEffect on each call; the returned generator is not stored on the
    /// entity.
    /// </summary>
    public EffectGenerator CreateGenerator() => EffectGenerator.CreateEffect(Generator, Parameters, Colors);
}

public class Api : DataEntity
{
    public int ApiId { get; set; }
    public string Name { get; set; }
    public string ApiKey { get; set; }
    public ApiTypes Type { get; set; } = ApiTypes.RemoteControl;
    public bool RemoteControl { get; set; }
    public bool Enabled { get; set; } = true;
}

/// <summary>
/// A stored timeline of events; AddEvent keeps DurationMS at least as long as the events added
/// through it.
/// </summary>
public class Timeline : DataEntity, IHasCode
{
    public int TimelineId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool OnlyAdmin { get; set; }
    public bool Favorite { get; set; }
    public bool AvailableToGuests { get; set; }
    /// <summary>
    /// Grows through AddEvent to cover the latest event end; otherwise it is a plain settable
    /// value.
    /// </summary>
    public double DurationMS { get; set; }
    /// <summary>
    /// Loop defaults to 1, as on TimelineEvent and TriggerActionBase.
    /// </summary>
    public int Loop { get; set; } = 1;
    public byte Priority { get; set; } = 100;
    public bool StopAtCompletion { get; set; }
    public double Dimmer { get; set; } = 1.0;
    public double FadeInDurationMS { get; set; }
    public double FadeOutDurationMS { get; set; }
    public List<TimelineEvent> Events { get; set; } = new();

    /// <summary>
    /// Cue and Preset events count as light events; Sound events are checked separately below.
    /// </summary>
    public bool HasLightEvents => Events.Any(e => e.Type is TimelineEventTypes.Cue or TimelineEventTypes.Preset);
    public bool HasSoundEvents => Events.Any(e => e.Type == TimelineEventTypes.Sound);

    /// <summary>
    /// Assigns the event to this timeline, appends it and stretches DurationMS to the event end
    /// when that lies later. With DurationMS 5000, an event at 4000 lasting 2000 gives 6000, and an
    /// event with no duration counts as ending at its timestamp. DurationMS never shrinks here, and
    /// the same event added twice appears twice.
    /// </summary>
    public void AddEvent(TimelineEvent timelineEvent)
    {
        timelineEvent.TimelineId = TimelineId;
        Events.Add(timelineEvent);
        DurationMS = Math.Max(DurationMS, timelineEvent.TimestampMS + (timelineEvent.DurationMS ?? 0));
    }
}

/// <summary>
/// One entry of a timeline; AddEvent sets TimelineId, and TimestampMS plus DurationMS decide how
/// far the event extends the timeline.
/// </summary>
public class TimelineEvent
{
    public int TimelineEventId { get; set; }
    public int TimelineId { get; set; }
    public int TrackId { get; set; }
    public string? Name { get; set; }
    public bool Enabled { get; set; } = true;
    public TimelineEventTypes Type { get; set; }
    /// <summary>The stored type name, kept when it is not a known type.</summary>
    public string? RawType { get; set; }
    public string? PlayCode { get; set; }
    public int TimestampMS { get; set; }
    public double? DurationMS { get; set; }
    public int? InPointMS { get; set; }
    public int? OutPointMS { get; set; }
    public double FadeInDurationMS { get; set; }
    public double FadeOutDurationMS { get; set; }
    public double Dimmer { get; set; } = 1.0;
    public double Pan { get; set; }
    public int Loop { get; set; } = 1;
    public bool CompleteLoopOnRelease { get; set; }
    public int? PlaybackLayer { get; set; }
    public ControlValueOperation ControlValueOperation { get; set; }
    public string? ControlValueSetValue { get; set; }
    public string? Extra { get; set; }
}

/// <summary>
/// Per-universe fade mask; the Bitmask starts with 512 clear flags, so every channel snaps until
/// flags are set.
/// </summary>
public class CueFadeMask : DataEntity
{
    public int CueFadeMaskId { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; } = true;
    public int CosmosId { get; set; }
    /// <summary>One flag per channel of the universe: a set flag fades, a clear one snaps.</summary>
    public bool[] Bitmask { get; set; } = new bool[512];
}

public class ChannelRule : DataEntity
{
    public int ChannelRuleId { get; set; }
    public string Name { get; set; }
    public string? Description { get; set; }
    public bool Enabled { get; set; } = true;
    public ChannelRuleTypes RuleType { get; set; }
    public int CosmosId { get; set; }
    public int ChannelStart { get; set; }
    public int ChannelEnd { get; set; }
    public int? DestinationCosmosId { get; set; }
    public int? DestinationChannelStart { get; set; }
    /// <summary>
    /// The limit is nullable, yet a new rule starts with a limit of 1.0.
    /// </summary>
    public double? Limit { get; set; } = 1.0;
}

public class ControlValue : DataEntity, IHasCode
{
    public int ControlValueId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; } = true;
    public ControlValueKinds Kind { get; set; }
    public string PluginName { get; set; }
    public string ControlId { get; set; }
    public string? MuteControlId { get; set; }
    public string? StatusControlId { get; set; }
    public double StepSize { get; set; } = 0.05;
    public bool UnmuteOnLevelChange { get; set; }
    public bool WrapSelector { get; set; }
    public string? ChoicesJson { get; set; }

    /// <summary>Selector choices from ChoicesJson, in declared order.</summary>
    [JsonIgnore]
    public List<ControlValueChoice>? Choices
    {
        // Deserializes ChoicesJson on every read, so editing the returned list changes nothing
        // until it is assigned back; a blank string gives null.
        get => string.IsNullOrWhiteSpace(ChoicesJson) ? null : JsonConvert.DeserializeObject<List<ControlValueChoice>>(ChoicesJson);
        // A null or empty list stores null, so reading it back gives null rather than an empty
        // list.
        set => ChoicesJson = value == null || value.Count == 0 ? null : JsonConvert.SerializeObject(value);
    }
}

/// <summary>A named position of a selector control value (raw 0-65535).</summary>
public class ControlValueChoice
{
    public string Name { get; set; }
    public int Value { get; set; }
}

/// <summary>
/// One logged event with who did it, where it came from and a JSON Details payload that GetTarget
/// reads.
/// </summary>
public class Audit
{
    public int AuditId { get; set; }
    public DateTimeOffset Created { get; set; }
    public AuditTypes Type { get; set; }
    public AuditSources Source { get; set; }
    public int? UserId { get; set; }
    public string? UserName { get; set; }
    public string? ClientIP { get; set; }
    public string? Details { get; set; }

    /// <summary>The audited entity as "Type #id" from the JSON details, or null.</summary>
    public string? GetTarget()
    {
        if (string.IsNullOrWhiteSpace(Details)) return null;
        // Details that are not a JSON object make Parse throw a JsonException, which is reported
        // as no target.
        try
        {
            var j = Newtonsoft.Json.Linq.JObject.Parse(Details);
            // The id comes from Id, else InternalId, else CueId; the name comes from Name, else
            // CueName.
            var id = j["Id"] ?? j["InternalId"] ?? j["CueId"];
            var name = j["Name"] ?? j["CueName"];
            // E.g. {"CueId":5,"CueName":"Intro"} gives "Intro #5". With only an id, the leading
            // space is trimmed to "#5"; with only a name it gives "Intro #"; with neither key the
            // result is null.
            return id == null && name == null ? null : $"{name} #{id}".Trim();
        }
        catch (JsonException) { return null; }
    }
}

public class UserToken : DataEntity
{
    public int UserTokenId { get; set; }
    public int UserId { get; set; }
    public string Name { get; set; }
    public bool Enabled { get; set; } = true;
    public string Token { get; set; }
}
