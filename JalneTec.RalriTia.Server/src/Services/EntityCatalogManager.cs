/*
 * Builds a catalog of addressable entities for an external-plugin host, routes commands sent to
 * those entities onto storage and Control Value operations, and feeds per-entity state back to
 * subscribers. Nothing runs until the first public call, when EnsureStarted seeds state from the
 * current server state, operation status and Control Value statuses, then subscribes to their
 * change streams. Each feed compares its input with cached last values and sends only changes
 * through PushState. PushState records the latest state for GetState and throttles handler
 * delivery per entity. Catalog-affecting storage signals refresh the zone id-to-code map and raise
 * a debounced catalog-changed notification.
 */
using System.Reactive.Linq;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using JalneTec.PluginSdk;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using PluginOperationStatus = JalneTec.WelvaLio.Contract.OperationStatus;
using Timeline = JalneTec.RalriTia.BusinessObject.Timeline;
namespace JalneTec.RalriTia.Services;

/// <summary>
/// The automation-facing entity catalog. Projects Presets, Cues, Timelines, Schedules, Zones,
/// Control Values and the rack master controls into one addressable catalog for the
/// external-plugin host. Every command goes through the existing StorageManager and
/// ControlValueManager entry points.
/// </summary>
public class EntityCatalogManager : IEntityCatalogManager, IDisposable
{
    #region Fixed System Entities

    /// <summary>Fixed rack-level entities.</summary>
    private const string SystemMasterDimmer = "system.masterdimmer";
    /// <summary>
    /// Execute lowercases the text after "system." and matches it against literal suffixes in
    /// ExecuteSystem, so renaming any of these codes means changing the matching case there too.
    /// </summary>
    private const string SystemVolume = "system.volume";
    private const string SystemMute = "system.mute";
    private const string SystemOutputMute = "system.outputmute";
    /// <summary>
    /// Stop Playback accepts only the Execute command; any other command type falls to the mismatch
    /// log.
    /// </summary>
    private const string SystemStop = "system.stop";
    /// <summary>
    /// Now Playing is read-only: ExecuteSystem has no case for "nowplaying", so every command sent
    /// to it is logged as a mismatch.
    /// </summary>
    private const string SystemNowPlaying = "system.nowplaying";

    #endregion

    /// <summary>Per-entity coalescing window: the first change is pushed at once, later changes
    /// within the window are delivered as the latest one when it closes.</summary>
    private static readonly TimeSpan CoalesceInterval = TimeSpan.FromMilliseconds(150);

    /// <summary>The catalog-changed debounce window.</summary>
    private static readonly TimeSpan CatalogDebounceInterval = TimeSpan.FromMilliseconds(500);

    private readonly ILogger log;
    private readonly IServiceProvider serviceProvider;
    /// <summary>
    /// Guards lastStates, coalesceEntries, both handler lists, started and catalogNotifyPending,
    /// which are touched from caller threads, subscription callbacks and the background delay
    /// tasks.
    /// </summary>
    private readonly object stateLock = new();
    /// <summary>
    /// Holds the most recent state of every entity that has ever been pushed; it is the only source
    /// for GetState, and lookups ignore case.
    /// </summary>
    private readonly Dictionary<string, PluginEntityState> lastStates = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// One entry per entity code, created on that code's first push and kept afterwards, carrying
    /// its coalescing window state.
    /// </summary>
    private readonly Dictionary<string, CoalesceEntry> coalesceEntries = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Handlers are copied out under the lock before being invoked, so a handler may subscribe or
    /// unsubscribe without disturbing the delivery in progress.
    /// </summary>
    private readonly List<Action<PluginEntityState>> stateHandlers = [];
    private readonly List<Action> catalogHandlers = [];
    /// <summary>
    /// Stream subscriptions made in EnsureStarted, released in Dispose.
    /// </summary>
    private readonly List<IDisposable> subscriptions = [];
    /// <summary>
    /// Set once under the lock, so only the first caller of any public method performs seeding.
    /// </summary>
    private bool started;
    /// <summary>
    /// True while a debounced catalog notification is waiting to fire; further signals in that
    /// window add nothing.
    /// </summary>
    private bool catalogNotifyPending;

    /// <summary>Current zone id to zone code, from the startup load and the catalog-changed
    /// signal; the dimmer feed keys by id, the entity catalog keys by code.</summary>
    private Dictionary<int, string> zoneIdToCode = [];

    /// <summary>Last-known enabled state per schedule entity code, for the schedule state
    /// projection.</summary>
    private readonly Dictionary<string, bool> scheduleEnabledCache = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Last-known level per zone id for the dimmer state feed.</summary>
    private Dictionary<int, double> lastZoneDimmers = [];
    /// <summary>
    /// Starts as null, so the first operation status pushes Now Playing even when its text is
    /// empty, because "" differs from null.
    /// </summary>
    private string? lastNowPlaying;
    /// <summary>
    /// Stays false until the first server state arrives, so that feed pushes every known zone level
    /// and not just changed ones.
    /// </summary>
    private bool zonesSeeded;
    /// <summary>
    /// The master values are nullable so the first comparison with a real value is always unequal
    /// and each master entity gets an initial push.
    /// </summary>
    private double? lastMasterDimmer;
    private double? lastMasterVolume;
    private bool? lastMasterMute;
    private bool? lastOutputMute;

    /// <summary>
    /// Does no work beyond storing dependencies; all seeding and subscribing is deferred to
    /// EnsureStarted.
    /// </summary>
    public EntityCatalogManager(ILogger<EntityCatalogManager> logger, IServiceProvider serviceProvider)
    {
        log = logger;
        this.serviceProvider = serviceProvider;
    }

    #region Resolved services

    /// <summary>Services are resolved on demand from the container rather than
    /// constructor-injected.</summary>
    private IStorageManager StorageManager => serviceProvider.GetRequiredService<IStorageManager>();
    private IControlValueManager ControlValueManager => serviceProvider.GetRequiredService<IControlValueManager>();
    private IConfigManager ConfigManager => serviceProvider.GetRequiredService<IConfigManager>();
    private PortOperationManager PortOperationManager => serviceProvider.GetRequiredService<PortOperationManager>();

    #endregion

    #region Lifecycle

    /// <summary>Seeds the projection from the current system, zone, schedule and Control Value
    /// states and subscribes to their changes. Runs once, on the first public call.</summary>
    private void EnsureStarted()
    {
        lock (stateLock)
        {
            // The flag is set before seeding starts, so a concurrent second caller returns at once
            // and may find states not yet populated.
            if (started) return;
            started = true;
        }
        // If seeding or subscribing throws, the error is logged and started stays true, so later
        // calls do not seed again.
        try
        {
            // The zone map is loaded before DiffServerState runs, because that diff iterates only
            // the zones in this map.
            zoneIdToCode = new Dictionary<int, string>(StorageManager.GetZoneIdToCode());
            DiffServerState(StorageManager.CurrentServerState);
            DiffOperationStatus(PortOperationManager.OperationStatus.Value);
            // Control Values are seeded from the manager's current statuses.
            foreach (var status in ControlValueManager.GetStatuses())
                OnControlValueStatus(status);

            // Subscriptions are added after the initial seeding, so current values have already
            // been pushed once through the same diff methods the streams use.
            subscriptions.Add(StorageManager.CurrentStateChanged.Subscribe(DiffServerState));
            subscriptions.Add(PortOperationManager.OperationStatus.Subscribe(DiffOperationStatus));
            subscriptions.Add(ControlValueManager.ControlValueUpdated.Subscribe(OnControlValueStatus));
            // Catalog-affecting storage signals reload the zone map and notify catalog subscribers.
            subscriptions.Add(StorageManager.EntityCatalogUpdated.Subscribe(_ => NotifyCatalogChanged()));
            // Both catalog signals go through one debounced path, so a burst of preset and Control
            // Value changes yields a single catalog notification.
            subscriptions.Add(StorageManager.ControlValuesUpdated.Subscribe(_ => NotifyCatalogChanged()));
            log.LogInformation("Entity catalog manager started");
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to start the entity catalog manager: {Message}", ex.Message);
        }
    }

    #endregion

    #region IEntityCatalogManager

    /// <summary>
    /// Rebuilds the list from storage on every call: the six fixed system entities first, then
    /// presets, cues, timelines, schedules, zones and enabled Control Values, each code prefixed
    /// with the namespace that Execute later splits off.
    /// </summary>
    public async Task<IReadOnlyList<PluginEntity>> GetCatalog()
    {
        EnsureStarted();
        var result = new List<PluginEntity>
        {
            new() {Code = SystemMasterDimmer, Name = "Master Dimmer", Kind = PluginEntityKind.Level},
            new() {Code = SystemVolume, Name = "Audio Volume", Kind = PluginEntityKind.Level},
            new() {Code = SystemMute, Name = "Audio Mute", Kind = PluginEntityKind.Switch},
            new() {Code = SystemOutputMute, Name = "Output Mute", Kind = PluginEntityKind.Switch},
            new() {Code = SystemStop, Name = "Stop Playback", Kind = PluginEntityKind.Trigger},
            new() {Code = SystemNowPlaying, Name = "Now Playing", Kind = PluginEntityKind.TextValue}
        };

        // Presets, cues and timelines all project as Scene entities, which Execute routes to
        // ExecuteScene and which only accept Execute.
        foreach (Preset p in await StorageManager.ListPresets(true))
            result.Add(new PluginEntity {Code = "preset." + p.Code, Name = p.Name, Kind = PluginEntityKind.Scene});
        foreach (Cue c in await StorageManager.ListCues(true))
            result.Add(new PluginEntity {Code = "cue." + c.Code, Name = c.Name, Kind = PluginEntityKind.Scene});
        foreach (Timeline t in await StorageManager.ListTimelines(true))
            result.Add(new PluginEntity {Code = "timeline." + t.Code, Name = t.Name, Kind = PluginEntityKind.Scene});
        foreach (Schedule s in await StorageManager.ListSchedules())
            result.Add(new PluginEntity {Code = "schedule." + s.Code, Name = s.Name, Kind = PluginEntityKind.Switch});
        foreach (Zone z in await StorageManager.ListZones())
            result.Add(new PluginEntity {Code = "zone." + z.Code, Name = z.Name, Kind = PluginEntityKind.Level});
        foreach (ControlValue cv in await StorageManager.ListControlValues())
        {
            // Disabled Control Values are left out of the catalog.
            if (!cv.Enabled) continue;
            PluginEntityKind kind;
            IReadOnlyList<string> choices = [];
            switch (cv.Kind)
            {
                case ControlValueKinds.Level:
                    kind = PluginEntityKind.Level;
                    break;
                case ControlValueKinds.Toggle:
                    kind = PluginEntityKind.Switch;
                    break;
                case ControlValueKinds.Selector:
                    kind = PluginEntityKind.Selector;
                    // Selector entities expose their choice names, and SetChoice commands are
                    // later passed the same name text.
                    choices = cv.Choices.Select(x => x.Name).ToList();
                    break;
                default:
                    // This continue applies to the enclosing foreach, so an unrecognised kind
                    // skips the Control Value without adding an entry.
                    continue; // an unknown Control Value kind has no catalog projection
            }
            result.Add(new PluginEntity {Code = "cv." + cv.Code, Name = cv.Name, Kind = kind, Choices = choices});
        }

        return result;
    }

    /// <summary>
    /// Returns the cached last state, or null when nothing has been pushed for that code; scene
    /// entities never receive pushed state here, so they always return null.
    /// </summary>
    public PluginEntityState? GetState(string entityCode)
    {
        EnsureStarted();
        lock (stateLock)
            return lastStates.TryGetValue(entityCode, out PluginEntityState? state) ? state : null;
    }

    public async Task Execute(string entityCode, PluginEntityCommand command)
    {
        EnsureStarted();
        ArgumentException.ThrowIfNullOrWhiteSpace(entityCode);
        ArgumentNullException.ThrowIfNull(command);

        // Splits at the first dot only: "preset.Intro" gives prefix "preset" and code "Intro", and
        // "cv.a.b" gives prefix "cv" and code "a.b". A missing dot ("abc", dot -1), a leading dot
        // (".x", dot 0) or a trailing dot ("preset.", dot 6 of length 7) is rejected.
        int dot = entityCode.IndexOf('.');
        // A malformed entity code is logged and ignored.
        if (dot <= 0 || dot == entityCode.Length - 1)
        {
            log.LogWarning("Entity command for malformed code {EntityCode} ignored", entityCode);
            return;
        }
        // The namespace is matched case-insensitively, while the code after it keeps its case for
        // the storage and Control Value lookups.
        string prefix = entityCode[..dot].ToLowerInvariant();
        string code = entityCode[(dot + 1)..];
        switch (prefix)
        {
            case "preset":
                await ExecuteScene(entityCode, command, TriggerActionTypes.Preset, code);
                break;
            case "cue":
                await ExecuteScene(entityCode, command, TriggerActionTypes.Cue, code);
                break;
            case "timeline":
                await ExecuteScene(entityCode, command, TriggerActionTypes.Timeline, code);
                break;
            case "schedule":
                await ExecuteSchedule(entityCode, command, code);
                break;
            case "cv":
                await ExecuteControlValue(entityCode, command, code);
                break;
            case "zone":
                ExecuteZone(entityCode, command, code);
                break;
            case "system":
                // System codes are lowercased here so "System.MasterDimmer" matches the
                // "masterdimmer" case.
                await ExecuteSystem(entityCode, command, code.ToLowerInvariant());
                break;
            default:
                log.LogWarning("Entity command for unknown namespace {EntityCode} ignored", entityCode);
                break;
        }
    }

    /// <summary>
    /// The handler is called only for states pushed after it is added; the current state of each
    /// entity is not replayed to it. Disposing the returned object removes it.
    /// </summary>
    public IDisposable SubscribeStateChanged(Action<PluginEntityState> handler)
    {
        ArgumentNullException.ThrowIfNull(handler);
        EnsureStarted();
        lock (stateLock) stateHandlers.Add(handler);
        return new ActionDisposable(() =>
        {
            lock (stateLock) stateHandlers.Remove(handler);
        });
    }

    /// <summary>
    /// Catalog handlers take no arguments; subscribers call GetCatalog again to see what changed.
    /// </summary>
    public IDisposable SubscribeCatalogChanged(Action handler)
    {
        ArgumentNullException.ThrowIfNull(handler);
        EnsureStarted();
        lock (stateLock) catalogHandlers.Add(handler);
        return new ActionDisposable(() =>
        {
            lock (stateLock) catalogHandlers.Remove(handler);
        });
    }

    #endregion

    /// <summary>
    /// Only Execute applies to a scene; the code is handed on as the play code of a trigger action
    /// of the given type.
    /// </summary>
    private async Task ExecuteScene(string entityCode, PluginEntityCommand command, TriggerActionTypes actionType, string code)
    {
        // A scene has no off command; it can only be triggered.
        if (command.Type != PluginEntityCommandType.Execute)
        {
            LogCommandMismatch(entityCode, command);
            return;
        }
        await StorageManager.ProcessTriggerAction(new TriggerActionBase {Type = actionType, PlayCode = code});
    }

    /// <summary>Turn On, Turn Off and Toggle set the schedule's enabled flag and save it through
    /// StorageManager.SaveSchedule.</summary>
    private async Task ExecuteSchedule(string entityCode, PluginEntityCommand command, string code)
    {
        Schedule? schedule = await StorageManager.GetScheduleByCode(code);
        if (schedule is null)
        {
            log.LogWarning("Entity command for unknown schedule {EntityCode} ignored", entityCode);
            return;
        }
        // Toggle is resolved against the Enabled value just loaded from storage, not against the
        // cached projection.
        bool? target = command.Type switch
        {
            PluginEntityCommandType.TurnOn => true,
            PluginEntityCommandType.TurnOff => false,
            PluginEntityCommandType.Toggle => !schedule.Enabled,
            _ => null
        };
        if (target is null)
        {
            LogCommandMismatch(entityCode, command);
            return;
        }
        // A command that would leave the flag unchanged returns without saving.
        if (schedule.Enabled == target.Value) return;
        schedule.Enabled = target.Value;
        await StorageManager.SaveSchedule(schedule);
    }

    /// <summary>Maps commands onto the Control Value manager's level, on/off, toggle and choice
    /// entry points.</summary>
    private async Task ExecuteControlValue(string entityCode, PluginEntityCommand command, string code)
    {
        switch (command.Type)
        {
            // A SetLevel without a Level value falls to the mismatch branch. Levels are clamped to
            // 0..1, so 1.4 is sent as 1 and -0.2 as 0.
            case PluginEntityCommandType.SetLevel when command.Level is not null:
                await ControlValueManager.SetLevel(code, Math.Clamp(command.Level.Value, 0d, 1d));
                break;
            case PluginEntityCommandType.TurnOn:
                await ControlValueManager.SetOn(code, true);
                break;
            case PluginEntityCommandType.TurnOff:
                await ControlValueManager.SetOn(code, false);
                break;
            case PluginEntityCommandType.Toggle:
                await ControlValueManager.Toggle(code);
                break;
            // A SetChoice with an empty or whitespace choice is treated as a mismatch rather than
            // passed on.
            case PluginEntityCommandType.SetChoice when !string.IsNullOrWhiteSpace(command.Choice):
                await ControlValueManager.SetChoice(code, command.Choice);
                break;
            default:
                LogCommandMismatch(entityCode, command);
                break;
        }
    }

    /// <summary>A zone command sets the zone dimmer level.</summary>
    private void ExecuteZone(string entityCode, PluginEntityCommand command, string code)
    {
        // Zones accept only SetLevel carrying a value; any other command is logged and ignored.
        if (command.Type != PluginEntityCommandType.SetLevel || command.Level is null)
        {
            LogCommandMismatch(entityCode, command);
            return;
        }
        Zone? zone = StorageManager.GetZoneFromCode(code);
        if (zone is null)
        {
            log.LogWarning("Entity command for unknown zone {EntityCode} ignored", entityCode);
            return;
        }
        // The zone code from the entity is mapped to its numeric id because the dimmer is set by
        // id.
        StorageManager.SetZoneDimmer(zone.ZoneId, Math.Clamp(command.Level.Value, 0d, 1d));
    }

    /// <summary>The four rack master controls and the fixed Stop Playback control.</summary>
    private async Task ExecuteSystem(string entityCode, PluginEntityCommand command, string code)
    {
        switch (code)
        {
            // The when clauses mean that sending, for example, TurnOn to masterdimmer skips this
            // case and reaches the default mismatch log.
            case "masterdimmer" when command.Type == PluginEntityCommandType.SetLevel && command.Level is not null:
                StorageManager.MasterDimmer = Math.Clamp(command.Level.Value, 0d, 1d);
                break;
            case "volume" when command.Type == PluginEntityCommandType.SetLevel && command.Level is not null:
                StorageManager.MasterVolume = Math.Clamp(command.Level.Value, 0d, 1d);
                break;
            case "mute":
            {
                // Resolve the target against the current state and assign it.
                CurrentServerState state = StorageManager.CurrentServerState;
                // Toggle is resolved against the current mute flag, so a mute currently true
                // becomes false; the new value is then assigned to the state object's property.
                bool? target = ResolveSwitchTarget(command, state.MasterMute);
                if (target is null) { LogCommandMismatch(entityCode, command); return; }
                state.MasterMute = target.Value;
                break;
            }
            case "outputmute":
            {
                CurrentServerState state = StorageManager.CurrentServerState;
                bool? target = ResolveSwitchTarget(command, state.OutputMute);
                if (target is null) { LogCommandMismatch(entityCode, command); return; }
                state.OutputMute = target.Value;
                break;
            }
            // Stop is sent as a StopPlayback trigger action with no play code.
            case "stop" when command.Type == PluginEntityCommandType.Execute:
                await StorageManager.ProcessTriggerAction(new TriggerActionBase {Type = TriggerActionTypes.StopPlayback});
                break;
            default:
                LogCommandMismatch(entityCode, command);
                break;
        }
    }

    /// <summary>
    /// Shared by the two mute switches: TurnOn and TurnOff give fixed targets, Toggle inverts the
    /// current value, and any other command gives null for the caller to log.
    /// </summary>
    private static bool? ResolveSwitchTarget(PluginEntityCommand command, bool current) =>
        command.Type switch
        {
            PluginEntityCommandType.TurnOn => true,
            PluginEntityCommandType.TurnOff => false,
            PluginEntityCommandType.Toggle => !current,
            _ => null
        };

    /// <summary>Commands that do not apply to an entity are logged and ignored.</summary>
    private void LogCommandMismatch(string entityCode, PluginEntityCommand command) =>
        log.LogWarning("Entity command {CommandType} does not apply to {EntityCode}; ignored", command.Type, entityCode);

    #region State projection

    /// <summary>Diffs the server state against the last snapshot and pushes each changed
    /// master value and zone dimmer level.</summary>
    private void DiffServerState(CurrentServerState state)
    {
        try
        {
            // The comparison is between a nullable and a plain value, so on the first call null
            // differs from any level and the value is pushed.
            if (lastMasterDimmer != state.MasterDimmer)
            {
                lastMasterDimmer = state.MasterDimmer;
                PushState(new PluginEntityState {Code = SystemMasterDimmer, Level = state.MasterDimmer});
            }
            if (lastMasterVolume != state.MasterVolume)
            {
                lastMasterVolume = state.MasterVolume;
                PushState(new PluginEntityState {Code = SystemVolume, Level = state.MasterVolume});
            }
            if (lastMasterMute != state.MasterMute)
            {
                lastMasterMute = state.MasterMute;
                PushState(new PluginEntityState {Code = SystemMute, IsOn = state.MasterMute});
            }
            if (lastOutputMute != state.OutputMute)
            {
                lastOutputMute = state.OutputMute;
                PushState(new PluginEntityState {Code = SystemOutputMute, IsOn = state.OutputMute});
            }

            // The first feed pushes every zone level; later feeds push only changed ones.
            bool firstFeed = !zonesSeeded;
            // Set before the loop, so only this one call counts as the first feed even if a later
            // zone fails.
            zonesSeeded = true;
            Dictionary<int, double> dimmers = state.GetZoneDimmers();
            foreach (KeyValuePair<int, string> zone in zoneIdToCode)
            {
                // A zone absent from the dimmer map reads as level 1, and a zone absent from the
                // previous snapshot also defaults to 1, so a missing zone that stays missing
                // produces no push after the first feed.
                double level = dimmers.TryGetValue(zone.Key, out double d) ? d : 1d;
                double before = lastZoneDimmers.TryGetValue(zone.Key, out double b) ? b : 1d;
                if (firstFeed || level != before)
                    PushState(new PluginEntityState {Code = "zone." + zone.Value, Level = level});
            }
            // The whole new map replaces the snapshot; zones present in it but not in zoneIdToCode
            // are stored but never pushed.
            lastZoneDimmers = dimmers;
        }
        catch (Exception ex)
        {
            log.LogWarning(ex, "Failed to process server state for the entity catalog: {Message}", ex.Message);
        }
    }

    /// <summary>Diffs operation status against the last now-playing text and the per-schedule
    /// enabled states.</summary>
    private void DiffOperationStatus(PluginOperationStatus status)
    {
        try
        {
            // The now-playing text follows the host setting for display names versus codes; a null
            // result becomes empty text.
            string text = status.GetOutputDetails(ConfigManager.CurrentHostConfig.DisplayNameInsteadOfCode, out _)
                          ?? string.Empty;
            if (lastNowPlaying != text)
            {
                lastNowPlaying = text;
                PushState(new PluginEntityState {Code = SystemNowPlaying, Text = text});
            }

            foreach (ScheduleData schedule in status.Schedules.Values)
            {
                // Schedules without a code cannot be addressed in the catalog and are skipped.
                if (string.IsNullOrEmpty(schedule.Code)) continue;
                // Every state but Disabled reads as enabled.
                bool enabled = schedule.State != ScheduleStates.Disabled;
                string code = "schedule." + schedule.Code;
                // A schedule seen for the first time is always pushed; after that it is pushed
                // only when its enabled reading flips.
                if (!scheduleEnabledCache.TryGetValue(code, out bool cached) || cached != enabled)
                {
                    scheduleEnabledCache[code] = enabled;
                    PushState(new PluginEntityState {Code = code, IsOn = enabled});
                }
            }
        }
        catch (Exception ex)
        {
            log.LogWarning(ex, "Failed to process operation status for the entity catalog: {Message}", ex.Message);
        }
    }

    /// <summary>Projects a Control Value status into its catalog state by kind: Level carries
    /// the clamped value, Toggle the on flag, Selector the selected choice name.</summary>
    private void OnControlValueStatus(ControlValueStatus status)
    {
        // Statuses without a value produce no state and leave any earlier cached state unchanged.
        if (!status.HasValue)
            return;
        string code = "cv." + status.Code;
        // The kind is compared case-insensitively; a null or unknown kind yields null and nothing
        // is pushed. For Toggle, any non-zero value reads as on, so 0.5 is on and 0 is off.
        PluginEntityState? state = status.Kind?.ToUpperInvariant() switch
        {
            "LEVEL" => new PluginEntityState {Code = code, Level = Math.Clamp(status.Value, 0d, 1d)},
            "TOGGLE" => new PluginEntityState {Code = code, IsOn = status.Value != 0},
            "SELECTOR" => new PluginEntityState {Code = code, Choice = status.ChoiceName},
            _ => null
        };
        if (state is not null) PushState(state);
    }

    /// <summary>Stores the per-entity last state (the <see cref="GetState"/> value) and coalesces
    /// the handler push per entity code: the first change pushes immediately, subsequent changes
    /// record the latest and a trailing loop delivers it once per <see cref="CoalesceInterval"/>.</summary>
    private void PushState(PluginEntityState state)
    {
        CoalesceEntry entry;
        lock (stateLock)
        {
            // The cache is updated on every call, even when delivery is deferred, so GetState
            // always returns the newest value.
            lastStates[state.Code] = state;
            if (!coalesceEntries.TryGetValue(state.Code, out entry!))
            {
                entry = new CoalesceEntry();
                coalesceEntries[state.Code] = entry;
            }
            // While a window is open only the newest pending state is kept; earlier pending ones
            // are overwritten and never delivered.
            if (entry.TimerRunning)
            {
                entry.Pending = state;
                return;
            }
            entry.TimerRunning = true;
        }
        // Delivery happens outside the lock so handlers cannot block other pushes or state reads.
        Dispatch(state);
        // The trailing loop runs only while the window is open: it delivers the latest pending
        // state once per interval and ends when no further change arrived.
        _ = Task.Run(async () =>
        {
            while (true)
            {
                // For changes at 0, 50 and 100 ms, the 0 ms state goes out at once, the 100 ms
                // state is delivered at about 150 ms and the 50 ms state is dropped; at about 300
                // ms nothing is pending, so TimerRunning is cleared and the next change pushes
                // immediately again.
                await Task.Delay(CoalesceInterval);
                PluginEntityState? next;
                lock (stateLock)
                {
                    next = entry.Pending;
                    entry.Pending = null;
                    if (next is null)
                    {
                        entry.TimerRunning = false;
                        break;
                    }
                }
                Dispatch(next);
            }
        });
    }

    /// <summary>
    /// Invokes every current state handler in turn; one that throws is logged and the rest still
    /// run.
    /// </summary>
    private void Dispatch(PluginEntityState state)
    {
        List<Action<PluginEntityState>> handlers;
        lock (stateLock)
        {
            if (stateHandlers.Count == 0) return;
            // Copies the handler list so handlers run without the lock held.
            handlers = [..stateHandlers];
        }
        foreach (Action<PluginEntityState> handler in handlers)
        {
            try { handler(state); }
            catch (Exception ex) { log.LogWarning(ex, "Entity state handler failed: {Message}", ex.Message); }
        }
    }

    /// <summary>Storage signaled a catalog-affecting change: refresh the zone map now and
    /// debounce the catalog-changed notification.</summary>
    private void NotifyCatalogChanged()
    {
        // The zone map is replaced on every signal, without waiting for the debounce, so zone
        // dimmer pushes use new codes straight away; a failed refresh keeps the old map.
        try { zoneIdToCode = new Dictionary<int, string>(StorageManager.GetZoneIdToCode()); }
        catch (Exception ex)
        {
            log.LogDebug(ex, "Failed to refresh zone map: {Message}", ex.Message);
        }
        lock (stateLock)
        {
            // Signals at 0, 200 and 400 ms produce one notification at about 500 ms; a signal at
            // 600 ms starts a new window and fires again at about 1100 ms.
            if (catalogNotifyPending) return;
            catalogNotifyPending = true;
        }
        _ = Task.Run(async () =>
        {
            await Task.Delay(CatalogDebounceInterval);
            List<Action> handlers;
            lock (stateLock)
            {
                catalogNotifyPending = false;
                // The flag is cleared and handlers are copied at firing time, so handlers added
                // during the window are notified and a signal arriving now opens a new window.
                handlers = [..catalogHandlers];
            }
            foreach (Action handler in handlers)
            {
                try { handler(); }
                catch (Exception ex) { log.LogWarning(ex, "Entity catalog handler failed: {Message}", ex.Message); }
            }
        });
    }

    #endregion

    /// <summary>
    /// Disposes the storage and status stream subscriptions; an exception from any one is swallowed
    /// so the remaining ones are still released.
    /// </summary>
    public void Dispose()
    {
        foreach (IDisposable subscription in subscriptions)
        {
            try { subscription.Dispose(); } catch { /* container teardown must proceed */ }
        }
        subscriptions.Clear();
    }

    /// <summary>
    /// Per-entity coalescing state, read and written only under stateLock: TimerRunning marks an
    /// open window and Pending holds the latest undelivered state.
    /// </summary>
    private sealed class CoalesceEntry
    {
        public PluginEntityState? Pending;
        public bool TimerRunning;
    }

    /// <summary>
    /// Wraps the removal action returned from the subscribe methods; repeated Dispose calls run it
    /// only once.
    /// </summary>
    private sealed class ActionDisposable : IDisposable
    {
        private Action? action;
        private bool disposed;

        public ActionDisposable(Action action)
        {
            this.action = action;
        }

        public void Dispose()
        {
            // The disposed flag makes a second Dispose a no-op, so a handler is not removed twice.
            if (disposed) return;
            disposed = true;
            action!();
        }
    }
}
