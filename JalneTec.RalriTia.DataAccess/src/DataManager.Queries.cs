// The rest of DataManager: the queries behind IDataManager, one per call, with soft deletes where the table has Deleted.
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Text;
using JalneTec.RalriTia.BusinessObject;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using DM = JalneTec.RalriTia.DataModel;

namespace JalneTec.RalriTia.DataAccess;

public partial class DataManager
{
    /// <summary>
    /// Fallback audit context shared by every async flow. Its Source is System, and its ClientIP is
    /// whatever AuditInfo defaults to, since nothing sets it here. The two-argument AddAudit reads
    /// it whenever the current flow has no audit info of its own or leaves a field null.
    /// </summary>
    private readonly AuditInfo localAuditInfo = new AuditInfo { Source = AuditSources.System };
    /// <summary>
    /// AsyncLocal gives each async flow its own value, and a value set by a caller carries into the
    /// calls it awaits. Value is null in a flow where nothing was assigned, and AddAudit then falls
    /// back to localAuditInfo.
    /// </summary>
    private readonly AsyncLocal<AuditInfo> currentAuditInfo = new AsyncLocal<AuditInfo>();
    private static readonly int[] KeyDigital8ButtonIds = { 1, 2, 3, 4, 5, 6, 7, 8 };
    // Stream Deck MK.2: 3 rows of 5 keys, id = row * 10 + column
    private static readonly int[] StreamDeckButtonIds = Enumerable.Range(1, 3).SelectMany(r => Enumerable.Range(1, 5).Select(c => r * 10 + c)).ToArray();

    // ---- generic helpers over any entity type: key = "{Entity}Id", soft delete through "Deleted" ----

    private static string Key<TE>() => typeof(TE).Name + "Id";

    /// <summary>
    /// Reflection check for a public property by name on the entity's CLR type. Live uses it to
    /// decide whether to filter on Deleted, and SoftDelete uses it to choose between a soft delete
    /// and a hard delete.
    /// </summary>
    private static bool Has<TE>(string property) => typeof(TE).GetProperty(property) != null;

    /// <summary>
    /// Entity types with a Deleted property are narrowed to rows whose Deleted is null. Other types
    /// pass through unfiltered. EF.Property lets the same generic filter translate to SQL for any
    /// entity type, because the column is named by string rather than through a typed lambda.
    /// </summary>
    private static IQueryable<TE> Live<TE>(IQueryable<TE> q) where TE : class
        => Has<TE>("Deleted") ? q.Where(x => EF.Property<DateTimeOffset?>(x, "Deleted") == null) : q;

    /// <summary>
    /// Lists the live rows, ANDed with the optional filter, in ascending order of the integer key
    /// column named "{Entity}Id" (DM.Zone sorts by ZoneId). Mapping to business objects happens in
    /// memory after ToListAsync. An entity whose key is not named by that pattern makes the OrderBy
    /// fail when the query runs.
    /// </summary>
    private async Task<IList<TBo>> ListLive<TE, TBo>(Expression<Func<TE, bool>>? filter = null) where TE : class where TBo : new()
    {
        using var db = GetDbContext(true);
        var q = Live(db.Set<TE>());
        if (filter != null) q = q.Where(filter);
        return (await q.OrderBy(x => EF.Property<int>(x, Key<TE>())).ToListAsync()).Select(x => Transform.ToBo<TBo>(x)).ToList();
    }

    /// <summary>
    /// No Live filter here, so a soft-deleted row is still returned by id. SingleAsync throws when
    /// no row has that id.
    /// </summary>
    private async Task<TBo> GetById<TE, TBo>(int id) where TE : class where TBo : new()
    {
        using var db = GetDbContext(true);
        return Transform.ToBo<TBo>(await db.Set<TE>().SingleAsync(x => EF.Property<int>(x, Key<TE>()) == id));
    }

    /// <summary>
    /// Only live rows are searched. FirstOrDefault without an OrderBy means that if several live
    /// rows share a code, which one comes back is not fixed. Returns null when none match.
    /// </summary>
    private async Task<TBo?> GetByCode<TE, TBo>(string code) where TE : class where TBo : class, new()
    {
        using var db = GetDbContext(true);
        var item = await Live(db.Set<TE>()).FirstOrDefaultAsync(x => EF.Property<string>(x, "Code") == code);
        return item == null ? null : Transform.ToBo<TBo>(item);
    }

    private async Task<int> CountLive<TE>() where TE : class
    {
        using var db = GetDbContext(true);
        return await Live(db.Set<TE>()).CountAsync();
    }

    // The next free numeric code: one above the highest numeric code ever given (deleted rows included)
    private async Task<string> NextCode<TE>() where TE : class
    {
        // Codes are read from every row, deleted ones included, so a code is never handed out
        // twice even after its row was soft-deleted.
        using var db = GetDbContext(true);
        // All codes are pulled into memory because the numeric parse cannot be translated to SQL.
        var codes = await db.Set<TE>().Select(x => EF.Property<string>(x, "Code")).ToListAsync();
        // Non-numeric or null codes count as 0. For example, codes "3", "12" and "A7" give max 12
        // and the result "13". With no rows, DefaultIfEmpty(0) gives "1".
        return ((codes.Select(c => int.TryParse(c, out int n) ? n : 0).DefaultIfEmpty(0).Max()) + 1).ToString();
    }

    // Insert (key 0) or update one business object; the new key is written back into it
    private async Task<SaveData> SaveBo<TE>(object value, Action<DM.MainDbContext, TE>? extra = null) where TE : class, new()
    {
        // Opened without the true argument that the read helpers pass, because this context
        // writes.
        using var db = GetDbContext();
        // The business object must expose a property named like the entity key (CueId for DM.Cue).
        // If it is missing, the null-forgiving GetProperty result throws on GetValue.
        // Convert.ToInt32 turns a null key into 0, which counts as new.
        var keyProp = value.GetType().GetProperty(Key<TE>())!;
        int id = Convert.ToInt32(keyProp.GetValue(value));
        TE item;
        if (id != 0)
        {
            // An update needs the row to exist, and SingleAsync throws otherwise. There is no Live
            // filter, so a soft-deleted row can be updated too. SetIf only stamps LastModified
            // when the entity has such a property of a matching type.
            item = await db.Set<TE>().SingleAsync(x => EF.Property<int>(x, Key<TE>()) == id);
            SetIf(item, "LastModified", (DateTimeOffset?)DateTimeOffset.UtcNow);
        }
        else
        {
            // A key of 0 means insert. Created and CreatedUserId are stamped only when the entity
            // declares them, and the row is added before the mapping fills it.
            item = new TE();
            SetIf(item, "Created", DateTimeOffset.UtcNow);
            SetIf(item, "CreatedUserId", AuditUserId);
            db.Set<TE>().Add(item);
        }
        // Mapping runs after the stamps. The optional extra callback runs after mapping, so it
        // sees the mapped entity and the same context, and everything is committed by the single
        // SaveChangesAsync.
        Transform.ToDb(value, item);
        extra?.Invoke(db, item);
        await db.SaveChangesAsync();
        var entry = db.Entry(item);
        // The key is read back from the change tracker after saving because a new row's key only
        // exists once the database has generated it. For example, a new cue saved with CueId 0
        // comes back with its generated id, and a later save of the same object then becomes an
        // update.
        id = (int)entry.Property(Key<TE>()).CurrentValue!;
        keyProp.SetValue(value, id);
        // Created and LastModified go back into the business object only where it has those
        // properties with compatible types. Get returns default for members the entity lacks.
        SetIf(value, "Created", Get<DateTimeOffset>(item, "Created"));
        SetIf(value, "LastModified", Get<DateTimeOffset?>(item, "LastModified"));
        return new SaveData { Id = id, Code = Get<string>(item, "Code"), Created = Get<DateTimeOffset>(item, "Created"), LastModified = Get<DateTimeOffset?>(item, "LastModified") };
    }

    /// <summary>
    /// The row is fetched whatever its deleted state, and SingleAsync throws when the id is
    /// unknown.
    /// </summary>
    private async Task SoftDelete<TE>(int id) where TE : class
    {
        using var db = GetDbContext();
        var item = await db.Set<TE>().SingleAsync(x => EF.Property<int>(x, Key<TE>()) == id);
        // Types without Deleted are removed for good. For the others, Deleted is stamped only the
        // first time, so a repeated delete keeps the original time that DeleteSoftDeleted later
        // compares against its cut.
        if (!Has<TE>("Deleted")) db.Set<TE>().Remove(item);
        else if (Get<DateTimeOffset?>(item, "Deleted") == null) SetIf(item, "Deleted", (DateTimeOffset?)DateTimeOffset.UtcNow);
        await db.SaveChangesAsync();
    }

    /// <summary>
    /// Reflection setter that silently does nothing when the property is absent or read-only, or
    /// when the value's type does not fit. For example, an int passed for a string property is
    /// skipped.
    /// </summary>
    private static void SetIf(object target, string property, object? value)
    {
        var p = target.GetType().GetProperty(property);
        // A null value is always passed through. The last test lets a boxed DateTimeOffset go into
        // a DateTimeOffset? property by comparing it with the nullable's underlying type.
        if (p != null && p.CanWrite && (value == null || p.PropertyType.IsInstanceOfType(value) || Nullable.GetUnderlyingType(p.PropertyType) == value.GetType())) p.SetValue(target, value);
    }

    /// <summary>
    /// Reflection getter. A missing property, a null value or a value of another type all give
    /// default(T). For example, Get&lt;DateTimeOffset&gt;(item, "Created") on an entity without
    /// Created gives default(DateTimeOffset), and Get&lt;string&gt; gives null.
    /// </summary>
    private static T Get<T>(object target, string property)
    {
        var v = target.GetType().GetProperty(property)?.GetValue(target);
        return v is T t ? t : default!;
    }

    /// <summary>
    /// A null, empty or whitespace pattern leaves the query unchanged. Otherwise a row matches when
    /// its Name contains the pattern or its Code equals it exactly. Pattern "12" finds the name
    /// "Scene 12" and the code "12", but not the code "112" unless that row's name also contains
    /// "12".
    /// </summary>
    private static IQueryable<TE> Search<TE>(IQueryable<TE> q, string? searchPattern) where TE : class
        => string.IsNullOrWhiteSpace(searchPattern) ? q : q.Where(x => EF.Property<string>(x, "Name").Contains(searchPattern) || EF.Property<string>(x, "Code") == searchPattern);

    /// <summary>
    /// SHA-256 over the UTF-8 bytes, as 64 uppercase hex characters. A null input is hashed as the
    /// empty string, so null and "" give the same hash. The result is stored as ContentHash and
    /// compared with BackupContentHash to decide whether a setting still needs a backup.
    /// </summary>
    private static string Hash(string? value) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(value ?? string.Empty)));

    // ---- Cues, sounds, timelines ----

    public Task<string> GetNextCueCode() => NextCode<DM.Cue>();
    public Task<int> GetCueCount() => CountLive<DM.Cue>();
    /// <summary>
    /// True when at least one live cue exists, based on the same count GetCueCount returns.
    /// </summary>
    public async Task<bool> HasAnyCues() => await GetCueCount() > 0;
    /// <summary>
    /// GetCue goes through GetById, so it also finds deleted cues and throws for an unknown id.
    /// GetCueByCode sees only live cues and returns null instead.
    /// </summary>
    public Task<Cue> GetCue(int cueId) => GetById<DM.Cue, Cue>(cueId);
    public Task<Cue?> GetCueByCode(string code) => GetByCode<DM.Cue, Cue>(code);
    public Task<SaveData> SaveCue(Cue value) => SaveBo<DM.Cue>(value);

    /// <summary>
    /// The extra filter is ANDed after the live filter and the search, and results are ordered by
    /// Name. ListSounds and ListTimelines follow the same pattern for their tables.
    /// </summary>
    public async Task<IList<Cue>> ListCues(string? searchPattern, Expression<Func<DM.Cue, bool>>? extraFilter = null)
    {
        using var db = GetDbContext(true);
        var q = Search(Live(db.Cue), searchPattern);
        if (extraFilter != null) q = q.Where(extraFilter);
        return (await q.OrderBy(x => x.Name).ToListAsync()).Select(x => Transform.ToBo<Cue>(x)).ToList();
    }

    public Task<string> GetNextSoundCode() => NextCode<DM.Sound>();
    public Task<int> GetSoundCount() => CountLive<DM.Sound>();
    public async Task<bool> HasAnySounds() => await GetSoundCount() > 0;
    public Task<Sound> GetSound(int soundId) => GetById<DM.Sound, Sound>(soundId);
    public Task<Sound?> GetSoundByCode(string code) => GetByCode<DM.Sound, Sound>(code);
    public Task<SaveData> SaveSound(Sound value) => SaveBo<DM.Sound>(value);

    public async Task<IList<Sound>> ListSounds(string? searchPattern, Expression<Func<DM.Sound, bool>>? extraFilter = null)
    {
        using var db = GetDbContext(true);
        var q = Search(Live(db.Sound), searchPattern);
        if (extraFilter != null) q = q.Where(extraFilter);
        return (await q.OrderBy(x => x.Name).ToListAsync()).Select(x => Transform.ToBo<Sound>(x)).ToList();
    }

    // Cues that play the sound, timelines with an event that plays it, actions that name it
    public async Task<IList<SoundLink>> GetSoundUsage(int soundId)
    {
        using var db = GetDbContext(true);
        // The sound is fetched even when deleted, and an unknown id throws. Its Code is needed
        // because most references below name sounds by code.
        var sound = await db.Sound.SingleAsync(x => x.SoundId == soundId);
        var ret = new List<SoundLink>();
        // Cues are matched by the SoundId foreign key. Only live cues are listed.
        foreach (var cue in await Live(db.Cue).Where(x => x.SoundId == soundId).ToListAsync())
            ret.Add(new SoundLink { Type = "Cue", Id = cue.CueId, Code = cue.Code, Name = cue.Name });
        // Timelines are matched by an event of type "SOUND" whose PlayCode equals the sound's
        // current code, so an event that names the sound by some other code is not found.
        foreach (var tl in await Live(db.Timeline).Where(x => x.Events.Any(e => e.Type == "SOUND" && e.PlayCode == sound.Code)).ToListAsync())
            ret.Add(new SoundLink { Type = "Timeline", Id = tl.TimelineId, Code = tl.Code, Name = tl.Name });
        // Input triggers and schedules reference the sound only through their TriggerAction. Rows
        // without an action are excluded, and the results come grouped as cues, timelines,
        // triggers, then schedules.
        foreach (var it in await Live(db.InputTrigger).Where(x => x.TriggerAction != null && x.TriggerAction.Type == "SOUND" && x.TriggerAction.PlayCode == sound.Code).ToListAsync())
            ret.Add(new SoundLink { Type = "InputTrigger", Id = it.InputTriggerId, Code = it.Code, Name = it.Name });
        foreach (var s in await Live(db.Schedule).Where(x => x.TriggerAction != null && x.TriggerAction.Type == "SOUND" && x.TriggerAction.PlayCode == sound.Code).ToListAsync())
            ret.Add(new SoundLink { Type = "Schedule", Id = s.ScheduleId, Code = s.Code, Name = s.Name });
        return ret;
    }

    public Task<string> GetNextTimelineCode() => NextCode<DM.Timeline>();
    public Task<int> GetTimelineCount() => CountLive<DM.Timeline>();
    public async Task<bool> HasAnyTimelines() => await GetTimelineCount() > 0;
    public Task<Timeline> GetTimeline(int timelineId) => GetById<DM.Timeline, Timeline>(timelineId);
    public Task<Timeline?> GetTimelineByCode(string code) => GetByCode<DM.Timeline, Timeline>(code);

    public async Task<IList<Timeline>> ListTimelines(string? searchPattern, Expression<Func<DM.Timeline, bool>>? extraFilter = null)
    {
        using var db = GetDbContext(true);
        var q = Search(Live(db.Timeline), searchPattern);
        if (extraFilter != null) q = q.Where(extraFilter);
        return (await q.OrderBy(x => x.Name).ToListAsync()).Select(x => Transform.ToBo<Timeline>(x)).ToList();
    }

    // The events are kept in the timeline's JSON and mirrored as TimelineEvent rows for queries
    public Task<SaveData> SaveTimeline(Timeline value) => SaveBo<DM.Timeline>(value, (db, item) =>
    {
        // On update, the timeline's existing TimelineEvent rows are queued for removal before the
        // new ones are added, so the mirrored rows match value.Events after the save. A new
        // timeline (id 0) has nothing to remove. A null Events list leaves no event rows.
        if (item.TimelineId != 0) db.TimelineEvent.RemoveRange(db.TimelineEvent.Where(x => x.TimelineId == item.TimelineId));
        foreach (var ev in value.Events ?? new List<TimelineEvent>())
            item.Events.Add(Transform.Copy(ev, new DM.TimelineEvent(), "TimelineEventId", "TimelineId", "Parent"));
    });

    // ---- Presets, effects, zones ----

    public Task<string> GetNextPresetCode() => NextCode<DM.Preset>();
    public Task<int> GetPresetCount() => CountLive<DM.Preset>();
    public async Task<bool> HasAnyPresets() => await GetPresetCount() > 0;
    public Task<Preset> GetPreset(int presetId) => GetById<DM.Preset, Preset>(presetId);
    public Task<Preset?> GetPresetByCode(string code) => GetByCode<DM.Preset, Preset>(code);
    public Task<SaveData> SavePreset(Preset value) => SaveBo<DM.Preset>(value);
    public Task DeletePreset(int presetId) => SoftDelete<DM.Preset>(presetId);

    public async Task<IList<Preset>> ListPresets(string? searchPattern, bool includeContent)
    {
        using var db = GetDbContext(true);
        // Live presets matching the search, ordered by Name.
        var list = (await Search(Live(db.Preset), searchPattern).OrderBy(x => x.Name).ToListAsync()).Select(x => Transform.ToBo<Preset>(x)).ToList();
        // With includeContent false, the entries are still loaded and mapped, and are then
        // replaced by an empty list on each returned preset.
        if (!includeContent) list.ForEach(x => x.Entries = new List<PresetEntry>());
        return list;
    }

    public async Task<bool> HasAnyFavorites()
    {
        using var db = GetDbContext(true);
        // The six tables are checked one after another on the same context, and the || stops at
        // the first table with a live favorite. Awaiting each in turn keeps the context from
        // running two operations at once, which EF does not allow.
        return await Live(db.Cue).AnyAsync(x => x.Favorite) || await Live(db.Sound).AnyAsync(x => x.Favorite) || await Live(db.Timeline).AnyAsync(x => x.Favorite)
            || await Live(db.Preset).AnyAsync(x => x.Favorite) || await Live(db.Effect).AnyAsync(x => x.Favorite) || await Live(db.Schedule).AnyAsync(x => x.Favorite);
    }

    // Fixture-scoped preset entries that still name a fixture by its id get the fixture's code
    public async Task UpdatePresetsWithFixtureCodes()
    {
        // The live fixtures are loaded once and reused for every preset.
        var fixtures = await ListFixtureInstances();
        // Presets are loaded with their content, since the entries are what get inspected.
        foreach (var preset in await ListPresets(null, true))
        {
            bool changed = false;
            // Only fixture-scoped entries whose ScopeCode is not already a live fixture's code are
            // candidates, so entries that already carry a code are left alone.
            foreach (var entry in preset.Entries.Where(x => x.ScopeType == PresetScopeType.Fixture && x.ScopeCode != null && !fixtures.Any(f => f.Code == x.ScopeCode)))
            {
                // A candidate whose ScopeCode parses as an int is read as a FixtureInstanceId. For
                // example, with no fixture coded "7" and fixture id 7 coded "F12", ScopeCode "7"
                // becomes "F12". Entries matching no fixture keep their text.
                var fixture = int.TryParse(entry.ScopeCode, out int id) ? fixtures.FirstOrDefault(f => f.FixtureInstanceId == id) : null;
                if (fixture != null) { entry.ScopeCode = fixture.Code; changed = true; }
            }
            // Only presets with at least one rewritten entry are saved, each through SavePreset in
            // its own context.
            if (changed) await SavePreset(preset);
        }
    }

    /// <summary>
    /// Effects, like zones below, are listed live and in key order rather than by name.
    /// </summary>
    public Task<IList<Effect>> ListEffects() => ListLive<DM.Effect, Effect>();
    public Task<Effect> GetEffect(int effectId) => GetById<DM.Effect, Effect>(effectId);
    public Task<Effect?> GetEffectByCode(string code) => GetByCode<DM.Effect, Effect>(code);
    public Task<string> GetNextEffectCode() => NextCode<DM.Effect>();
    public Task<SaveData> SaveEffect(Effect value) => SaveBo<DM.Effect>(value);
    public Task DeleteEffect(int effectId) => SoftDelete<DM.Effect>(effectId);

    public Task<IList<Zone>> ListZones() => ListLive<DM.Zone, Zone>();
    public Task<Zone> GetZone(int zoneId) => GetById<DM.Zone, Zone>(zoneId);
    public Task<Zone?> GetZoneByCode(string code) => GetByCode<DM.Zone, Zone>(code);
    public Task<string> GetNextZoneCode() => NextCode<DM.Zone>();
    public Task<SaveData> SaveZone(Zone value) => SaveBo<DM.Zone>(value);
    public Task DeleteZone(int zoneId) => SoftDelete<DM.Zone>(zoneId);

    // ---- Outputs, output events, input triggers and mappings ----

    public async Task<bool> AnyOutputs() => await CountLive<DM.Output>() > 0;
    public Task<IList<Output>> ListOutputs() => ListLive<DM.Output, Output>();
    public Task<Output> GetOutput(int outputId) => GetById<DM.Output, Output>(outputId);
    public Task<Output?> GetOutputByCode(string code) => GetByCode<DM.Output, Output>(code);
    public Task<string> GetNextOutputCode() => NextCode<DM.Output>();
    public Task<SaveData> SaveOutput(Output value) => SaveBo<DM.Output>(value);

    public Task<IList<OutputEvent>> ListOutputEvents() => ListLive<DM.OutputEvent, OutputEvent>();
    public Task<OutputEvent> GetOutputEvent(int outputEventId) => GetById<DM.OutputEvent, OutputEvent>(outputEventId);
    public Task<OutputEvent?> GetOutputEventByCode(string code) => GetByCode<DM.OutputEvent, OutputEvent>(code);
    public Task<string> GetNextOutputEventCode() => NextCode<DM.OutputEvent>();
    public Task<int> GetOutputEventCount() => CountLive<DM.OutputEvent>();
    public async Task<bool> HasAnyOutputEvents() => await GetOutputEventCount() > 0;
    public Task<SaveData> SaveOutputEvent(OutputEvent value) => SaveBo<DM.OutputEvent>(value);
    public Task DeleteOutputEvent(int outputEventId) => SoftDelete<DM.OutputEvent>(outputEventId);

    /// <summary>
    /// A null action maps to null. The same pass-through applies to the other three action helpers.
    /// </summary>
    private static TriggerActionBase? ActionToBo(DM.TriggerAction? a) => a == null ? null : Transform.ToBo<TriggerActionBase>(a);

    /// <summary>
    /// The currently loaded action entity is handed to Transform.ToDb with the new values. A null
    /// business action returns null, and the save callbacks assign that, clearing the trigger's
    /// action reference.
    /// </summary>
    private static DM.TriggerAction? ActionToDb(TriggerActionBase? a, DM.TriggerAction? existing) => a == null ? null : Transform.ToDb(a, existing);

    private static ContinuousAction? ContinuousToBo(DM.ContinuousAction? a) => a == null ? null : Transform.ToBo<ContinuousAction>(a);

    private static DM.ContinuousAction? ContinuousToDb(ContinuousAction? a, DM.ContinuousAction? existing) => a == null ? null : Transform.ToDb(a, existing);

    /// <summary>
    /// The actions live in navigation entities, so they are mapped separately after the general
    /// mapping. Both read sites Include them first, and without that Include they would read as
    /// null.
    /// </summary>
    private static InputTrigger InputTriggerToBo(DM.InputTrigger x)
    {
        var bo = Transform.ToBo<InputTrigger>(x);
        bo.Action = ActionToBo(x.TriggerAction);
        bo.ContinuousAction = ContinuousToBo(x.ContinuousAction);
        return bo;
    }

    public async Task<IList<InputTrigger>> ListInputTriggers()
    {
        using var db = GetDbContext(true);
        // Live triggers with both actions loaded, ordered by id.
        return (await Live(db.InputTrigger).Include(x => x.TriggerAction).Include(x => x.ContinuousAction).OrderBy(x => x.InputTriggerId).ToListAsync()).Select(InputTriggerToBo).ToList();
    }

    public async Task<InputTrigger> GetInputTrigger(int inputTriggerId)
    {
        using var db = GetDbContext(true);
        // Includes deleted triggers, and an unknown id throws.
        return InputTriggerToBo(await db.InputTrigger.Include(x => x.TriggerAction).Include(x => x.ContinuousAction).SingleAsync(x => x.InputTriggerId == inputTriggerId));
    }

    public Task<string> GetNextInputTriggerCode() => NextCode<DM.InputTrigger>();
    public Task<int> GetInputTriggerCount() => CountLive<DM.InputTrigger>();
    public async Task<bool> HasAnyInputTriggers() => await GetInputTriggerCount() > 0;
    public Task DeleteInputTrigger(int inputTriggerId) => SoftDelete<DM.InputTrigger>(inputTriggerId);

    public Task<SaveData> SaveInputTrigger(InputTrigger value) => SaveBo<DM.InputTrigger>(value, (db, item) =>
    {
        // The callback runs after mapping and before the save. It loads the trigger's current
        // action rows so the existing entities reach ActionToDb together with the new values.
        db.Entry(item).Reference(x => x.TriggerAction).Load();
        db.Entry(item).Reference(x => x.ContinuousAction).Load();
        item.TriggerAction = ActionToDb(value.Action, item.TriggerAction);
        item.ContinuousAction = ContinuousToDb(value.ContinuousAction, item.ContinuousAction);
    });

    public Task<IList<InputMapping>> ListInputMappings() => ListLive<DM.InputMapping, InputMapping>();
    public Task<InputMapping> GetInputMapping(int inputMappingId) => GetById<DM.InputMapping, InputMapping>(inputMappingId);
    public Task<SaveData> SaveInputMapping(InputMapping value) => SaveBo<DM.InputMapping>(value);
    public Task DeleteInputMapping(int inputMappingId) => SoftDelete<DM.InputMapping>(inputMappingId);

    public Task<IList<CueFadeMask>> ListCueFadeMasks() => ListLive<DM.CueFadeMask, CueFadeMask>();
    public Task<CueFadeMask> GetCueFadeMask(int cueFadeMaskId) => GetById<DM.CueFadeMask, CueFadeMask>(cueFadeMaskId);
    public Task<SaveData> SaveCueFadeMask(CueFadeMask value) => SaveBo<DM.CueFadeMask>(value);
    public Task DeleteCueFadeMask(int cueFadeMaskId) => SoftDelete<DM.CueFadeMask>(cueFadeMaskId);

    public Task<IList<ChannelRule>> ListChannelRules() => ListLive<DM.ChannelRule, ChannelRule>();
    public Task<ChannelRule> GetChannelRule(int channelRuleId) => GetById<DM.ChannelRule, ChannelRule>(channelRuleId);
    public Task<SaveData> SaveChannelRule(ChannelRule value) => SaveBo<DM.ChannelRule>(value);
    public Task DeleteChannelRule(int channelRuleId) => SoftDelete<DM.ChannelRule>(channelRuleId);

    // ---- Schedules ----

    private static Schedule ScheduleToBo(DM.Schedule x)
    {
        // The action comes from the included TriggerAction navigation, so callers must Include it,
        // as the three readers below do.
        var bo = Transform.ToBo<Schedule>(x);
        bo.Action = ActionToBo(x.TriggerAction);
        return bo;
    }

    public async Task<IList<Schedule>> ListSchedules()
    {
        using var db = GetDbContext(true);
        return (await Live(db.Schedule).Include(x => x.TriggerAction).OrderBy(x => x.ScheduleId).ToListAsync()).Select(ScheduleToBo).ToList();
    }

    public async Task<Schedule> GetSchedule(int scheduleId)
    {
        using var db = GetDbContext(true);
        // Unlike GetScheduleByCode, this finds deleted schedules, and an unknown id throws.
        return ScheduleToBo(await db.Schedule.Include(x => x.TriggerAction).SingleAsync(x => x.ScheduleId == scheduleId));
    }

    public async Task<Schedule?> GetScheduleByCode(string code)
    {
        using var db = GetDbContext(true);
        var item = await Live(db.Schedule).Include(x => x.TriggerAction).FirstOrDefaultAsync(x => x.Code == code);
        return item == null ? null : ScheduleToBo(item);
    }

    public Task<string> GetNextScheduleCode() => NextCode<DM.Schedule>();
    public Task DeleteSchedule(int scheduleId) => SoftDelete<DM.Schedule>(scheduleId);

    public Task<SaveData> SaveSchedule(Schedule value) => SaveBo<DM.Schedule>(value, (db, item) =>
    {
        // The current action is loaded so ActionToDb receives the existing entity, and a null
        // Action clears it.
        db.Entry(item).Reference(x => x.TriggerAction).Load();
        item.TriggerAction = ActionToDb(value.Action, item.TriggerAction);
    });

    public async Task AddSnoozedSchedule(DateTime until)
    {
        using var db = GetDbContext();
        // Each call adds a new snooze row and leaves older ones in place. GetScheduleSnooze then
        // takes the latest end still ahead.
        db.ScheduleSnooze.Add(new DM.ScheduleSnooze { Until = until, Created = DateTimeOffset.UtcNow, CreatedUserId = AuditUserId });
        await db.SaveChangesAsync();
    }

    public async Task ResumeSnoozedSchedules()
    {
        using var db = GetDbContext();
        // Every undeleted snooze is marked deleted with the same timestamp, including ones whose
        // Until has already passed.
        foreach (var snooze in await db.ScheduleSnooze.Where(x => x.Deleted == null).ToListAsync())
            snooze.Deleted = DateTimeOffset.UtcNow;
        await db.SaveChangesAsync();
    }

    // The latest snooze end still ahead of now, if any
    public async Task<DateTime?> GetScheduleSnooze(DateTime now)
    {
        using var db = GetDbContext(true);
        // The cast to DateTime? makes MaxAsync return null when no row qualifies instead of
        // throwing. For example, with snoozes until 10:00 and 12:00, now = 11:00 gives 12:00, and
        // now = 13:00 gives null.
        return await db.ScheduleSnooze.Where(x => x.Deleted == null && x.Until > now).MaxAsync(x => (DateTime?)x.Until);
    }

    // ---- Fixtures ----

    public async Task<int?> GetFixtureProfileIdFromExternalId(string externalId)
    {
        using var db = GetDbContext(true);
        // The cast to int? makes an unmatched external id give null rather than 0. Only live
        // profiles are searched, and the first match wins.
        return await Live(db.FixtureProfile).Where(x => x.ExternalId == externalId).Select(x => (int?)x.FixtureProfileId).FirstOrDefaultAsync();
    }

    public Task<FixtureProfile> GetFixtureProfile(int fixtureProfileId) => GetById<DM.FixtureProfile, FixtureProfile>(fixtureProfileId);
    public Task<IList<FixtureProfile>> ListFixtureProfiles() => ListLive<DM.FixtureProfile, FixtureProfile>();
    public Task<SaveData> SaveFixtureProfile(FixtureProfile value) => SaveBo<DM.FixtureProfile>(value);
    public Task DeleteFixtureProfile(int fixtureProfileId) => SoftDelete<DM.FixtureProfile>(fixtureProfileId);

    public Task<FixtureInstance> GetFixtureInstance(int fixtureInstanceId) => GetById<DM.FixtureInstance, FixtureInstance>(fixtureInstanceId);
    public Task<string> GetNextFixtureInstanceCode() => NextCode<DM.FixtureInstance>();
    public Task<IList<FixtureInstance>> ListFixtureInstances() => ListLive<DM.FixtureInstance, FixtureInstance>();
    /// <summary>
    /// Under EF Core's default C# null semantics, a null zoneId selects the fixtures that have no
    /// zone.
    /// </summary>
    public Task<IList<FixtureInstance>> ListFixtureInstancesInZone(int? zoneId) => ListLive<DM.FixtureInstance, FixtureInstance>(x => x.ZoneId == zoneId);
    public Task<int> GetFixtureCount() => CountLive<DM.FixtureInstance>();
    public Task<SaveData> SaveFixtureInstance(FixtureInstance value) => SaveBo<DM.FixtureInstance>(value);
    public Task DeleteFixtureInstance(int fixtureInstanceId) => SoftDelete<DM.FixtureInstance>(fixtureInstanceId);

    // ---- Users, roles, API keys ----

    private static User UserToBo(DM.User x)
    {
        // Role is mapped only from the included navigation and stays null when the user has none.
        var bo = Transform.ToBo<User>(x);
        bo.Role = x.Role == null ? null : Transform.ToBo<Role>(x.Role);
        return bo;
    }

    /// <summary>
    /// Live users with their Role loaded. GetUser, AuthenticatePin and ListUsers build on it.
    /// </summary>
    private IQueryable<DM.User> LiveUsers(DM.MainDbContext db) => Live(db.User).Include(x => x.Role);

    // A live, enabled user, or null
    public async Task<User> GetUser(int userId)
    {
        using var db = GetDbContext(true);
        // The user must be live and enabled. Otherwise the result is null despite the non-nullable
        // return type, so callers must check for it.
        var user = await LiveUsers(db).FirstOrDefaultAsync(x => x.UserId == userId && x.Enabled);
        return user == null ? null! : UserToBo(user);
    }

    // Any stored user, for user management
    public async Task<User> GetFullUser(int userId)
    {
        using var db = GetDbContext(true);
        // Deleted and disabled users are returned too, and an unknown id throws.
        return UserToBo(await db.User.Include(x => x.Role).SingleAsync(x => x.UserId == userId));
    }

    public async Task<User?> GetUserFromToken(string token)
    {
        using var db = GetDbContext(true);
        // Live only filters the token table, so the user's own enabled state and Deleted are
        // checked explicitly. The token must match exactly.
        var t = await Live(db.UserToken).Include(x => x.User).ThenInclude(x => x.Role)
            .FirstOrDefaultAsync(x => x.Token == token && x.Enabled && x.User.Enabled && x.User.Deleted == null);
        return t == null ? null : UserToBo(t.User);
    }

    public async Task<User?> AuthenticatePin(string pin)
    {
        // A null or empty PIN returns null before any query, so an empty input cannot match a user
        // stored with an empty PIN.
        if (string.IsNullOrEmpty(pin)) return null;
        using var db = GetDbContext(true);
        // The first live, enabled user with exactly this PIN. If two users share a PIN, no order
        // decides which one is returned.
        var user = await LiveUsers(db).FirstOrDefaultAsync(x => x.Enabled && x.Pin == pin);
        return user == null ? null : UserToBo(user);
    }

    // The users offered on a login screen: enabled ones with their PINs, which the device checks (the web route's model drops them), without password hashes
    public async Task<IList<User>> ListLoginUsers()
    {
        // ListUsers already excludes deleted users, and the enabled filter is applied in memory.
        var users = (await ListUsers()).Where(x => x.Enabled).ToList();
        // Only the returned, freshly mapped objects lose the hash. Nothing is saved.
        users.ForEach(x => x.PasswordHash = null);
        return users;
    }

    public async Task<IList<User>> ListUsers()
    {
        using var db = GetDbContext(true);
        // Disabled users are included, ordered by SortOrder and then Name.
        return (await LiveUsers(db).OrderBy(x => x.SortOrder).ThenBy(x => x.Name).ToListAsync()).Select(UserToBo).ToList();
    }

    public Task<SaveData> SaveUser(User value) => SaveBo<DM.User>(value);
    public Task DeleteUser(int userId) => SoftDelete<DM.User>(userId);

    public async Task SetNewPin(int userId, string newPin)
    {
        using var db = GetDbContext();
        // Any stored user can be changed, including deleted ones, and an unknown id throws. The
        // PIN is stored as given, which is what AuthenticatePin compares against.
        var user = await db.User.SingleAsync(x => x.UserId == userId);
        user.Pin = newPin;
        // CredentialsChanged and LastModified get the same timestamp.
        user.CredentialsChanged = user.LastModified = DateTimeOffset.UtcNow;
        await db.SaveChangesAsync();
    }

    public async Task SetNewPassword(int userId, string newPasswordHash)
    {
        using var db = GetDbContext();
        var user = await db.User.SingleAsync(x => x.UserId == userId);
        // Stores the hash it is given, so hashing happens before this call.
        user.PasswordHash = newPasswordHash;
        user.CredentialsChanged = user.LastModified = DateTimeOffset.UtcNow;
        await db.SaveChangesAsync();
    }

    // A PIN set by the system itself (start-up, command line), recorded in the audit log
    public async Task SystemSetNewPin(int userId, string newPin, AuditSources source)
    {
        // The PIN is saved first and the audit row is written afterwards in a separate context. If
        // the audit write fails, the new PIN remains.
        await SetNewPin(userId, newPin);
        await AddAudit(AuditTypes.ChangePin, source, userId, null, "PIN reset by the system");
    }

    // Gives the first admin user (or a new "Administrator") the PIN; false when there is no admin role
    public async Task<bool> ResetAdminLogin(string newPin, AuditSources auditSource)
    {
        // Takes the first admin role in RoleId order, since ListRoles orders by key.
        var adminRole = (await ListRoles()).FirstOrDefault(x => x.IsAdmin);
        if (adminRole is null) return false;
        // Takes the first live user with that role by SortOrder and then Name, whether enabled or
        // not.
        var admin = (await ListUsers()).FirstOrDefault(x => x.RoleId == adminRole.RoleId);
        if (admin is null)
        {
            // SaveUser writes the generated UserId back into admin, so the audit below gets the
            // new user's id.
            admin = new User { Name = "Administrator", RoleId = adminRole.RoleId, Pin = newPin };
            await SaveUser(admin);
        }
        else
        {
            await SetNewPin(admin.UserId, newPin);
            if (!admin.Enabled) { admin.Enabled = true; await SaveUser(admin); }
        }
        // Both paths are audited with the chosen user's id and the caller's source.
        await AddAudit(AuditTypes.ResetAdminLogin, auditSource, admin.UserId, null, null);
        return true;
    }

    public Task<Role> GetRole(int roleId) => GetById<DM.Role, Role>(roleId);
    public Task<IList<Role>> ListRoles() => ListLive<DM.Role, Role>();
    public Task<SaveData> SaveRole(Role value) => SaveBo<DM.Role>(value);
    public Task DeleteRole(int roleId) => SoftDelete<DM.Role>(roleId);

    /// <summary>
    /// A null remoteControl lists every live API account. Otherwise only accounts whose
    /// RemoteControl equals it are listed.
    /// </summary>
    public Task<IList<Api>> ListApis(bool? remoteControl) => ListLive<DM.Api, Api>(x => remoteControl == null || x.RemoteControl == remoteControl);
    public Task<Api> GetApi(int apiId) => GetById<DM.Api, Api>(apiId);
    // A new account gets its key here
    public Task<SaveData> SaveApi(Api value)
    {
        // Only a new account with no key gets one: 32 bytes from the cryptographic RNG, written as
        // 64 uppercase hex characters. A key set by the caller is kept.
        if (value.ApiId == 0 && string.IsNullOrEmpty(value.ApiKey)) value.ApiKey = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
        return SaveBo<DM.Api>(value);
    }
    public Task DeleteApi(int apiId) => SoftDelete<DM.Api>(apiId);

    public async Task<Api?> AuthenticateApi(string apiKey)
    {
        // An empty or null key returns null without a query. Otherwise the key must exactly match
        // a live, enabled account.
        if (string.IsNullOrEmpty(apiKey)) return null;
        using var db = GetDbContext(true);
        var api = await Live(db.Api).FirstOrDefaultAsync(x => x.Enabled && x.ApiKey == apiKey);
        return api == null ? null : Transform.ToBo<Api>(api);
    }

    // ---- OSC clients, control values, scripts ----

    public Task<IList<OscClient>> ListOscClients() => ListLive<DM.OscClient, OscClient>();
    /// <summary>
    /// Deleted clients are found too, and an unknown id throws.
    /// </summary>
    public Task<OscClient> GetOscClient(int oscClientId) => GetById<DM.OscClient, OscClient>(oscClientId);

    public Task<IList<ControlValue>> ListControlValues() => ListLive<DM.ControlValue, ControlValue>();
    public async Task<ControlValue?> GetControlValue(int controlValueId)
    {
        using var db = GetDbContext(true);
        // Unlike GetById, an unknown id gives null. Deleted rows are still returned.
        var item = await db.ControlValue.FirstOrDefaultAsync(x => x.ControlValueId == controlValueId);
        return item == null ? null : Transform.ToBo<ControlValue>(item);
    }
    public Task<ControlValue?> GetControlValueByCode(string code) => GetByCode<DM.ControlValue, ControlValue>(code);
    public Task<string> GetNextControlValueCode() => NextCode<DM.ControlValue>();
    public Task<SaveData> SaveControlValue(ControlValue value) => SaveBo<DM.ControlValue>(value);
    public Task DeleteControlValue(int controlValueId) => SoftDelete<DM.ControlValue>(controlValueId);

    public Task<IList<Script>> ListScripts() => ListLive<DM.Script, Script>();
    public async Task<Script?> GetScript(int scriptId)
    {
        using var db = GetDbContext(true);
        // Like GetControlValue, this returns null for an unknown id and includes deleted scripts.
        var item = await db.Script.FirstOrDefaultAsync(x => x.ScriptId == scriptId);
        return item == null ? null : Transform.ToBo<Script>(item);
    }
    public Task<Script?> GetScriptByCode(string code) => GetByCode<DM.Script, Script>(code);
    public Task<string> GetNextScriptCode() => NextCode<DM.Script>();
    public Task<SaveData> SaveScript(Script value) => SaveBo<DM.Script>(value);
    public Task DeleteScript(int scriptId) => SoftDelete<DM.Script>(scriptId);

    public async Task<string?> GetScriptStoreJson(int scriptId)
    {
        using var db = GetDbContext(true);
        // Only the StoreJson column is read. The result is null both for an unknown script and for
        // a script with no stored JSON.
        return await db.Script.Where(x => x.ScriptId == scriptId).Select(x => x.StoreJson).FirstOrDefaultAsync();
    }

    public async Task SaveScriptStoreJson(int scriptId, string json)
    {
        // Writes only StoreJson, with no LastModified stamp. An unknown id throws.
        using var db = GetDbContext();
        (await db.Script.SingleAsync(x => x.ScriptId == scriptId)).StoreJson = json;
        await db.SaveChangesAsync();
    }

    // ---- Installed plug-ins (by code) ----

    private async Task UpdatePlugin(string code, Action<DM.InstalledPlugin> change)
    {
        using var db = GetDbContext();
        // Exactly one live row must have the code, and SingleAsync throws for none or several.
        // After DeleteInstalledPlugin, every update for that code throws until
        // RegisterInstalledPlugin brings the row back.
        var item = await Live(db.InstalledPlugin).SingleAsync(x => x.Code == code);
        change(item);
        // Stamped after the change so every update path records it.
        item.LastModified = DateTimeOffset.UtcNow;
        await db.SaveChangesAsync();
    }

    // Adds the plug-in, or updates the row of the same code (a deleted one comes back)
    public async Task<InstalledPlugin> RegisterInstalledPlugin(InstalledPlugin value)
    {
        using var db = GetDbContext();
        // Ordering by Deleted != null puts live rows (false) before deleted ones (true). A deleted
        // row is reused only when no live row has the code.
        var item = await db.InstalledPlugin.Where(x => x.Code == value.Code).OrderBy(x => x.Deleted != null).FirstOrDefaultAsync();
        if (item == null)
        {
            item = new DM.InstalledPlugin { Created = DateTimeOffset.UtcNow, CreatedUserId = AuditUserId };
            db.InstalledPlugin.Add(item);
        }
        else
        {
            // Reviving clears Deleted before the new values are mapped over the row.
            item.Deleted = null;
            item.LastModified = DateTimeOffset.UtcNow;
        }
        Transform.ToDb(value, item);
        await db.SaveChangesAsync();
        // Mapped after the save, so the result carries the generated id for a new row.
        return Transform.ToBo<InstalledPlugin>(item);
    }

    public Task<IList<InstalledPlugin>> ListInstalledPlugins() => ListLive<DM.InstalledPlugin, InstalledPlugin>();

    public async Task<string?> GetInstalledPluginSettingsJson(string code)
    {
        using var db = GetDbContext(true);
        // Null when no live plug-in has the code or its settings are null.
        // GetInstalledPluginStateJson behaves the same for state.
        return await Live(db.InstalledPlugin).Where(x => x.Code == code).Select(x => x.SettingsJson).FirstOrDefaultAsync();
    }

    public async Task<string?> GetInstalledPluginStateJson(string code)
    {
        using var db = GetDbContext(true);
        return await Live(db.InstalledPlugin).Where(x => x.Code == code).Select(x => x.StateJson).FirstOrDefaultAsync();
    }

    public Task SaveInstalledPluginSettingsJson(string code, string json) => UpdatePlugin(code, x => x.SettingsJson = json);
    public Task SaveInstalledPluginStateJson(string code, string json) => UpdatePlugin(code, x => x.StateJson = json);
    public Task SetInstalledPluginAvailableVersion(string code, string availableVersion) => UpdatePlugin(code, x => x.AvailableVersion = availableVersion);
    public Task SetInstalledPluginAutoUpdate(string code, bool? autoUpdate) => UpdatePlugin(code, x => x.AutoUpdate = autoUpdate);
    public Task SetInstalledPluginEnabled(string code, bool enabled) => UpdatePlugin(code, x => x.Enabled = enabled);
    public Task DeleteInstalledPlugin(string code) => UpdatePlugin(code, x => x.Deleted = DateTimeOffset.UtcNow);

    // ---- Settings kept as values (plug-in settings, custom menus), with their cloud backup state ----

    private const string PluginKeyPrefix = "plugin-", MenuKeyPrefix = "custommenu-";

    public async Task<GenericValueSetting?> GetPluginSetting(string pluginName)
    {
        using var db = GetDbContext(true);
        // Plug-in settings are looked up by name with no deleted filter.
        var item = await db.PluginSetting.FirstOrDefaultAsync(x => x.PluginName == pluginName);
        return item == null ? null : new GenericValueSetting { Id = item.PluginSettingId, Value = item.Value, ContentHash = item.ContentHash };
    }

    public async Task<SaveData> SavePluginSetting(string pluginName, string value)
    {
        using var db = GetDbContext();
        var item = await db.PluginSetting.FirstOrDefaultAsync(x => x.PluginName == pluginName);
        // Inserts or updates by plug-in name. Created is stamped only on insert and LastModified
        // only on update.
        if (item == null) db.PluginSetting.Add(item = new DM.PluginSetting { PluginName = pluginName, Created = DateTimeOffset.UtcNow });
        else item.LastModified = DateTimeOffset.UtcNow;
        item.Value = value;
        // The hash is recomputed on every save, while BackupContentHash is left alone. A changed
        // value therefore becomes pending for backup, while saving the same value again gives the
        // same hash and keeps an already backed-up setting off the pending list.
        item.ContentHash = Hash(value);
        await db.SaveChangesAsync();
        return new SaveData { Id = item.PluginSettingId, Created = item.Created, LastModified = item.LastModified };
    }

    private static CustomMenuSettingData MenuToBo(DM.CustomMenuSetting x)
    {
        var bo = Transform.ToBo<CustomMenuSettingData>(x);
        // The key is copied into Id explicitly, since the business object names it differently
        // from the entity.
        bo.Id = x.CustomMenuSettingId;
        return bo;
    }

    public async Task<IList<CustomMenuSettingData>> ListCustomMenuSettings()
    {
        using var db = GetDbContext(true);
        return (await Live(db.CustomMenuSetting).OrderBy(x => x.CustomMenuSettingId).ToListAsync()).Select(MenuToBo).ToList();
    }

    // The list is the whole set of menus: rows not in it are deleted
    public async Task<IList<SaveData>> SaveCustomMenuSettings(IList<CustomMenuSettingData> values)
    {
        using var db = GetDbContext();
        // All live menus are loaded once and stay tracked in this context, so the edits and
        // deletions below are saved together.
        var existing = await Live(db.CustomMenuSetting).ToListAsync();
        var saved = new List<DM.CustomMenuSetting>();
        foreach (var value in values)
        {
            // An Id of 0 never matches. An Id that is not among the live rows (for example a
            // deleted row's id) also produces a new row.
            var item = existing.FirstOrDefault(x => x.CustomMenuSettingId == value.Id && value.Id != 0);
            // LastModified is stamped only when one of the five compared fields differs. The
            // mapping below still copies every value.
            if (item == null) db.CustomMenuSetting.Add(item = new DM.CustomMenuSetting { Created = DateTimeOffset.UtcNow, CreatedUserId = AuditUserId });
            else if (item.Value != value.Value || item.Code != value.Code || item.Enabled != value.Enabled || item.OnlyAdmin != value.OnlyAdmin || item.AvailableToGuests != value.AvailableToGuests)
                item.LastModified = DateTimeOffset.UtcNow;
            Transform.ToDb(value, item);
            // The hash is always recomputed from the stored Value, so ListPendingBackupSettings
            // sees the change.
            item.ContentHash = Hash(item.Value);
            saved.Add(item);
        }
        // Except compares the tracked entities by reference. For example, live ids 1, 2 and 3
        // saved with values of ids 1, 3 and 0 update 1 and 3, add a new row and soft-delete 2. An
        // empty list deletes every menu.
        foreach (var gone in existing.Except(saved))
            gone.Deleted = DateTimeOffset.UtcNow;
        await db.SaveChangesAsync();
        // Read after saving so new rows report their generated ids, in the order of values.
        return saved.Select(x => new SaveData { Id = x.CustomMenuSettingId, Created = x.Created, LastModified = x.LastModified }).ToList();
    }

    // Settings whose content changed since their last cloud backup, keyed by their backup file name
    public async Task<IList<(string, GenericValueSetting)>> ListPendingBackupSettings()
    {
        using var db = GetDbContext(true);
        var ret = new List<(string, GenericValueSetting)>();
        // A setting is pending when its content hash differs from the last backed-up hash or it
        // was never backed up. Plug-in settings are not filtered by deletion, while menus are
        // limited to live rows.
        foreach (var p in await db.PluginSetting.Where(x => x.ContentHash != x.BackupContentHash || x.BackupContentHash == null).ToListAsync())
            ret.Add((PluginKeyPrefix + p.PluginName, new GenericValueSetting { Id = p.PluginSettingId, Value = p.Value, ContentHash = p.ContentHash }));
        foreach (var m in await Live(db.CustomMenuSetting).Where(x => x.ContentHash != x.BackupContentHash || x.BackupContentHash == null).ToListAsync())
            ret.Add((MenuKeyPrefix + m.Code, new GenericValueSetting { Id = m.CustomMenuSettingId, Value = m.Value, ContentHash = m.ContentHash }));
        return ret;
    }

    public async Task SetGenericValueSettingBackup(string key, int id, string contentHash)
    {
        using var db = GetDbContext();
        // The prefix picks the table, and the id must exist there or SingleAsync throws. Passing
        // the hash that was actually backed up keeps a setting pending if it changed again in the
        // meantime, because its ContentHash then differs.
        if (key.StartsWith(PluginKeyPrefix))
            (await db.PluginSetting.SingleAsync(x => x.PluginSettingId == id)).BackupContentHash = contentHash;
        else if (key.StartsWith(MenuKeyPrefix))
            (await db.CustomMenuSetting.SingleAsync(x => x.CustomMenuSettingId == id)).BackupContentHash = contentHash;
        else
            throw new ArgumentException($"Unknown setting key {key}");
        await db.SaveChangesAsync();
    }

    // ---- Audit log ----

    public async Task<int> AddAudit(AuditTypes type, AuditSources source, int? userId, string? clientIP, string? details)
    {
        using var db = GetDbContext();
        // Enum names are stored in upper case, so AuditTypes.ChangePin becomes "CHANGEPIN".
        var item = new DM.Audit { Type = type.ToString().ToUpperInvariant(), Source = source.ToString().ToUpperInvariant(), UserId = userId, ClientIP = clientIP, Details = details, Created = DateTimeOffset.UtcNow };
        db.Audit.Add(item);
        await db.SaveChangesAsync();
        // Read after saving, when the generated id is known.
        return item.AuditId;
    }

    // Who and where come from the audit info of the current flow (or the shared fallback)
    public async Task<int?> AddAudit(AuditTypes type, string? details = null)
    {
        // Source and ClientIP fall back to the shared info separately. For example, a flow whose
        // info has a Source but a null ClientIP gets the local ClientIP. The user always comes
        // from AuditUserId.
        var info = currentAuditInfo.Value;
        return await AddAudit(type, info?.Source ?? localAuditInfo.Source, AuditUserId, info?.ClientIP ?? localAuditInfo.ClientIP, details);
    }

    /// <summary>
    /// The audit model is serialized with Newtonsoft.Json's default settings and stored as the
    /// details text.
    /// </summary>
    public Task<int?> AddAudit(AuditTypes type, BusinessObject.AuditModels.IAuditModel auditModel) => AddAudit(type, JsonConvert.SerializeObject(auditModel));

    public async Task<IList<Audit>> ListAudits(int take)
    {
        using var db = GetDbContext(true);
        // The newest rows first, by descending AuditId, limited to take.
        var audits = (await db.Audit.OrderByDescending(x => x.AuditId).Take(take).ToListAsync()).Select(x => Transform.ToBo<Audit>(x)).ToList();
        // User names are fetched in one query for the distinct user ids. Deleted users still
        // supply names, since the User table is read without Live.
        var ids = audits.Where(x => x.UserId != null).Select(x => x.UserId!.Value).Distinct().ToList();
        var names = await db.User.Where(x => ids.Contains(x.UserId)).ToDictionaryAsync(x => x.UserId, x => x.Name);
        // An audit without a user, or whose user id has no row, gets a null UserName.
        audits.ForEach(x => x.UserName = x.UserId != null && names.TryGetValue(x.UserId.Value, out var name) ? name : null);
        return audits;
    }

    public async Task<int> GetAuditCount()
    {
        using var db = GetDbContext(true);
        return await db.Audit.CountAsync();
    }

    // Removes for good the rows soft-deleted before the date (SQLite can't compare DateTimeOffset, so the cut is made here)
    public async Task<int> DeleteSoftDeleted(DateTime deleteBefore)
    {
        using var db = GetDbContext();
        // An Unspecified deleteBefore is read as UTC, while a Local or Utc value keeps its kind
        // when converted to an offset.
        var cut = new DateTimeOffset(DateTime.SpecifyKind(deleteBefore, deleteBefore.Kind == DateTimeKind.Unspecified ? DateTimeKind.Utc : deleteBefore.Kind));
        int count = 0;
        async Task Purge<TE>(DbSet<TE> set) where TE : class
        {
            // The not-null test runs in SQL, and the strict less-than against the cut runs in
            // memory. A row deleted exactly at the cut is kept.
            var rows = (await set.Where(x => EF.Property<DateTimeOffset?>(x, "Deleted") != null).ToListAsync()).Where(x => Get<DateTimeOffset?>(x, "Deleted") < cut).ToList();
            // RemoveRange only marks the rows. Nothing leaves the database until the single save
            // at the end.
            set.RemoveRange(rows);
            count += rows.Count;
        }
        // Only the tables listed here are purged, and count adds up the rows marked across all of
        // them.
        await Purge(db.UserToken); await Purge(db.User); await Purge(db.Role); await Purge(db.Api);
        await Purge(db.Cue); await Purge(db.Sound); await Purge(db.Timeline); await Purge(db.Preset); await Purge(db.Effect); await Purge(db.Zone);
        await Purge(db.FixtureInstance); await Purge(db.FixtureProfile); await Purge(db.Output); await Purge(db.OutputEvent); await Purge(db.InputTrigger);
        await Purge(db.Schedule); await Purge(db.ScheduleSnooze); await Purge(db.Script); await Purge(db.ChannelRule); await Purge(db.CueFadeMask);
        await Purge(db.OscClient); await Purge(db.ControlSurface); await Purge(db.Satellite); await Purge(db.InstalledPlugin); await Purge(db.CustomMenuSetting);
        await Purge(db.MonitoredDevice); await Purge(db.MonitoredAttribute);
        // One SaveChangesAsync commits every removal together, so a failure removes none of them.
        await db.SaveChangesAsync();
        return count;
    }

    // ---- Device details (one-wire ids) ----

    public async Task<DeviceDetails> GetDeviceDetails(string deviceId)
    {
        using var db = GetDbContext(true);
        // Null when the device id is unknown, despite the non-nullable return type.
        var item = await db.DeviceDetails.FirstOrDefaultAsync(x => x.DeviceId == deviceId);
        return item == null ? null! : Transform.ToBo<DeviceDetails>(item);
    }

    public async Task UpdateDeviceDetails(DeviceDetails details)
    {
        using var db = GetDbContext();
        // Inserts or updates by DeviceId. Created is stamped on insert and LastModified on update,
        // both before the mapping copies the details.
        var item = await db.DeviceDetails.FirstOrDefaultAsync(x => x.DeviceId == details.DeviceId);
        if (item == null) db.DeviceDetails.Add(item = new DM.DeviceDetails { Created = DateTimeOffset.UtcNow });
        else item.LastModified = DateTimeOffset.UtcNow;
        Transform.ToDb(details, item);
        await db.SaveChangesAsync();
    }
}
