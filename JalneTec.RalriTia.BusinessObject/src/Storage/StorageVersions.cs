// Versioned storage formats: saved system state, fixture state and the exported cue/sound/preset/effect/timeline files.
using Newtonsoft.Json;

namespace JalneTec.RalriTia.BusinessObject.Storage;

/// <summary>
/// One OSC sender last heard from, kept in the saved state's ConnectedOscClients list.
/// </summary>
public class OscConnectedClient
{
    public string SourceIp { get; set; }
    public int SourcePort { get; set; }
    public DateTime LastSeenUtc { get; set; }
}

/// <summary>Envelope of system_state.json: the format version and the state.</summary>
public class SystemStateRoot
{
    /// <summary>
    /// Selects the format of State: State is typed as object, so this number is the only field here
    /// that tells which state class its content belongs to.
    /// </summary>
    public int SerializationVersion { get; set; }
    public object? State { get; set; }
}

public class SystemStateVersion1
{
    /// <summary>
    /// Not written to JSON, so the version lives only in the envelope; it is the constant 1 for
    /// this class.
    /// </summary>
    [JsonIgnore]
    public int Version => 1;
    /// <summary>
    /// Defaults to construction time; a file lacking the value keeps the load time instead of the
    /// save time.
    /// </summary>
    public DateTime SavedAtUtc { get; set; } = DateTime.UtcNow;
    /// <summary>
    /// Saves converted from the first format put their fixture state here.
    /// </summary>
    public FixtureStateVersion2? FixtureState2 { get; set; }
    /// <summary>Fixture state of older saves (read only when FixtureState2 is absent).</summary>
    public FixtureStateVersion2? FixtureState { get; set; }
    /// <summary>
    /// The defaults below are nullable, so a save without a value stays null and can be told apart
    /// from a stored zero.
    /// </summary>
    public int? DefaultFadeDurationMS { get; set; }
    public int? DefaultEffectFadeDurationMS { get; set; }
    public int? DefaultCueFadeInDurationMS { get; set; }
    public int? DefaultCueFadeOutDurationMS { get; set; }
    public int? DefaultSoundFadeInDurationMS { get; set; }
    public int? DefaultSoundFadeOutDurationMS { get; set; }
    public int? DefaultLoop { get; set; }
    public int? DefaultSoundLoop { get; set; }
    public int? RecordInputTriggerId { get; set; }
    public bool LivePreview { get; set; }
    public string? RecordInputType { get; set; }
    public double? MasterDimmer { get; set; }
    public double? MasterVolume { get; set; }
    public double? MetronomeBpm { get; set; }
    public double? MetronomeLatencyMs { get; set; }
    public string? AudioAnalysisSource { get; set; }
    public double? AudioSensitivity { get; set; }
    public Dictionary<int, int>? ControlSurfaceActiveBanks { get; set; }
    public List<OscConnectedClient>? ConnectedOscClients { get; set; }
}

/// <summary>The first system state format: ids instead of codes.</summary>
public class SystemStateVersion0
{
    public FixtureStateVersion0? FixtureState { get; set; }
    /// <summary>
    /// Plain values rather than nullable ones: a file without a field reads as zero or false, or as
    /// 1.0 (full) for the two masters.
    /// </summary>
    public int DefaultFadeDurationMS { get; set; }
    public int DefaultLoop { get; set; }
    public bool LivePreview { get; set; }
    public double MasterDimmer { get; set; } = 1.0;
    public double MasterVolume { get; set; } = 1.0;

    /// <summary>
    /// Builds the current format from this one; the three lookups turn stored ids into codes, and
    /// every field of the new format not set below stays null or false.
    /// </summary>
    public SystemStateVersion1 GetSystemState(Func<int, string?> presetIdToCode, Func<int, string?> fixtureInstanceIdToCode, Func<int, string?> zoneIdToCode)
    {
        // The lookups are passed on in another order than this method takes them (fixture, zone,
        // preset), so each must land in its matching parameter.
        var state = FixtureState?.GetFixtureState(fixtureInstanceIdToCode, zoneIdToCode, presetIdToCode);
        // FixtureState2 is null when this save had no fixture state.
        return new SystemStateVersion1
        {
            FixtureState2 = state == null ? null : new FixtureStateVersion2(state),
            DefaultFadeDurationMS = DefaultFadeDurationMS,
            DefaultLoop = DefaultLoop,
            LivePreview = LivePreview,
            MasterDimmer = MasterDimmer,
            MasterVolume = MasterVolume,
        };
    }
}

/// <summary>The first fixture state format: modifiers keyed by fixture/zone id.</summary>
public class FixtureStateVersion0
{
    public double? MasterDimmer { get; set; }
    /// <summary>
    /// Keys are fixture instance ids; the preset dictionaries map fixture id to preset id, and
    /// ZoneDimmers is keyed by zone id.
    /// </summary>
    public Dictionary<int, LightIntensityModifier>? IntensityModifiers { get; set; }
    public Dictionary<int, ColorModifier>? ColorModifiers { get; set; }
    public Dictionary<int, int>? IntensityPresetIds { get; set; }
    public Dictionary<int, int>? ColorPresetIds { get; set; }
    public Dictionary<int, double>? ZoneDimmers { get; set; }

    /// <summary>
    /// Rekeys every dictionary from ids to codes: null dictionaries stay null, entries whose id has
    /// no code are dropped, and preset codes are filled in only when a preset lookup is given.
    /// </summary>
    public FixtureState GetFixtureState(Func<int, string?> fixtureInstanceIdToCode, Func<int, string?> zoneIdToCode, Func<int, string?>? presetIdToCode = null)
    {
        // Example: {5: a, 7: b}, with 5 giving "F1" and 7 giving null, yields {"F1": a}; two ids
        // with the same code leave the later value.
        static Dictionary<string, T>? Map<T>(Dictionary<int, T>? source, Func<int, string?> toCode)
        {
            if (source == null) return null;
            var result = new Dictionary<string, T>();
            foreach (var kv in source)
                if (toCode(kv.Key) is { } code) result[code] = kv.Value;
            return result;
        }
        var state = new FixtureState
        {
            MasterDimmer = MasterDimmer,
            IntensityModifiers = Map(IntensityModifiers, fixtureInstanceIdToCode),
            ColorModifiers = Map(ColorModifiers, fixtureInstanceIdToCode),
        };
        // Without the preset lookup both preset code properties are left untouched.
        if (presetIdToCode != null)
        {
            // Two steps: the preset id value is turned into a code first, still keyed by fixture
            // id, then Map rekeys by fixture code; a preset id without a code keeps its entry,
            // with a null value.
            state.IntensityPresetCodes = Map(IntensityPresetIds?.ToDictionary(kv => kv.Key, kv => presetIdToCode(kv.Value)!), fixtureInstanceIdToCode);
            state.ColorPresetCodes = Map(ColorPresetIds?.ToDictionary(kv => kv.Key, kv => presetIdToCode(kv.Value)!), fixtureInstanceIdToCode);
        }
        // When the old state has no zone dimmers, the property keeps whatever a new FixtureState
        // starts with.
        if (ZoneDimmers != null) state.ZoneDimmers = Map(ZoneDimmers, zoneIdToCode)!;
        return state;
    }
}

/// <summary>Current fixture state format: the fixture state keyed by codes.</summary>
public class FixtureStateVersion2
{
    /// <summary>
    /// A wrapper built without arguments holds a new, empty state rather than null.
    /// </summary>
    public FixtureState State { get; set; } = new();

    public FixtureStateVersion2() { }

    /// <summary>
    /// Keeps the given object itself, not a copy: later changes to it show through the wrapper.
    /// </summary>
    public FixtureStateVersion2(FixtureState state) { State = state; }

    public FixtureState GetFixtureState() => State;
}

/// <summary>Exported cue metadata (the content file travels beside it).</summary>
public class CueVersion1
{
    public int CueId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string? Description { get; set; }
    public JalneTec.WelvaLio.Contract.CueTypes CueType { get; set; }
    public bool OnlyAdmin { get; set; }
    public string? ContentHash { get; set; }
    public double? DurationMS { get; set; }
    public int? InPointMS { get; set; }
    public int? OutPointMS { get; set; }
    public double? PeriodMS { get; set; }
    public bool Bounce { get; set; }
    public int? ChannelStart { get; set; }
    public int? ChannelEnd { get; set; }
    public IList<int> UsedCosmosIds { get; set; } = new List<int>();
    public bool SoundLoop { get; set; }
    public bool RestartSoundAtLoop { get; set; }

    public CueVersion1() { }

    /// <summary>
    /// Copies the cue's stored fields; the two duration values are unwrapped and stay null when
    /// their source is null, and UsedCosmosIds shares the cue's list rather than copying it.
    /// </summary>
    public CueVersion1(Cue cue)
    {
        CueId = cue.CueId; Code = cue.Code; Name = cue.Name; Description = cue.Description; CueType = cue.CueType;
        OnlyAdmin = cue.OnlyAdmin; ContentHash = cue.ContentHash; DurationMS = cue.FileDurationMS?.Value; InPointMS = cue.InPointMS; OutPointMS = cue.OutPointMS;
        PeriodMS = cue.PeriodMS?.Value; Bounce = cue.Bounce; ChannelStart = cue.ChannelStart; ChannelEnd = cue.ChannelEnd; UsedCosmosIds = cue.UsedCosmosIds;
        SoundLoop = cue.SoundLoop; RestartSoundAtLoop = cue.RestartSoundAtLoop;
    }
}

public class SoundVersion1
{
    public int SoundId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string? Description { get; set; }
    /// <summary>Format name, e.g. "WAV".</summary>
    public string FileFormat { get; set; }
    public bool OnlyAdmin { get; set; }
    public string? ContentHash { get; set; }
    public double? DurationMS { get; set; }
    public int? InPointMS { get; set; }
    public int? OutPointMS { get; set; }
    public int Bits { get; set; }
    public int SampleRate { get; set; }
    public int Channels { get; set; }
    /// <summary>
    /// Defaults to 1.0, so a file without a volume reads at full level.
    /// </summary>
    public double Volume { get; set; } = 1.0;

    public SoundVersion1() { }

    /// <summary>
    /// FileFormat is written as the source format's name in upper case; the rest is copied field by
    /// field.
    /// </summary>
    public SoundVersion1(Sound sound)
    {
        SoundId = sound.SoundId; Code = sound.Code; Name = sound.Name; Description = sound.Description; FileFormat = sound.FileFormat.ToString().ToUpperInvariant(); OnlyAdmin = sound.OnlyAdmin;
        ContentHash = sound.ContentHash; DurationMS = sound.FileDurationMS?.Value; InPointMS = sound.InPointMS; OutPointMS = sound.OutPointMS;
        Bits = sound.Bits; SampleRate = sound.SampleRate; Channels = sound.Channels; Volume = sound.Volume;
    }
}

public class PresetVersion1
{
    public string Name { get; set; }
    public Preset Preset { get; set; }

    public PresetVersion1() { }

    /// <summary>
    /// Name is copied beside the preset; GetPreset returns only the held preset, so the outer Name
    /// is never applied back to it.
    /// </summary>
    public PresetVersion1(Preset preset) { Name = preset.Name; Preset = preset; }

    public Preset GetPreset() => Preset;
}

public class EffectVersion1
{
    public string Name { get; set; }
    public Effect Effect { get; set; }

    public EffectVersion1() { }

    public EffectVersion1(Effect effect) { Name = effect.Name; Effect = effect; }

    public Effect GetEffect() => Effect;
}

public class TimelineVersion1
{
    public string Name { get; set; }
    public Timeline Timeline { get; set; }

    public TimelineVersion1() { }

    public TimelineVersion1(Timeline timeline) { Name = timeline.Name; Timeline = timeline; }

    public Timeline GetTimeline() => Timeline;
}
