/*
 * Keeps live state for every enabled control value loaded from storage and turns set, nudge,
 * toggle and fade requests into writes on the plugin backend each value names. Runtimes are
 * indexed by code for callers and by (upper-cased plugin, status control id) for backend updates,
 * which arrive through ControlDataUpdated subscriptions made lazily when a plugin manager is first
 * resolved. A 50ms timer advances fades, sends level writes held back by the per-value write
 * limit, and publishes statuses held back by the 100ms publish limit. Statuses go to an Rx
 * subject, which Initialize mirrors to OSC for levels, and to every SignalR client. One lock
 * guards the dictionaries and runtime fields; backend writes and publishing are done outside it.
 */
using System.Diagnostics;
using System.Globalization;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services
{
    /// <summary>
    /// Callers address values by code; bad codes, wrong kinds and unparsable input log a warning
    /// and return a completed task rather than throwing.
    /// </summary>
    public class ControlValueManager : IControlValueManager, IDisposable
    {
        /// <summary>
        /// Name of the SignalR client method that receives each published ControlValueStatus.
        /// </summary>
        public const string StatusSignalRName       = "ControlValueStatus";
        /// <summary>
        /// Minimum gap between level writes for one value, and also the flush timer period, so a
        /// held-back level goes out on a tick at or after the gap.
        /// </summary>
        private const int         WriteIntervalMS   = 50;
        /// <summary>
        /// Minimum gap between published statuses for one value; with the 50ms timer a held-back
        /// status goes out about 100 to 150ms after the previous one.
        /// </summary>
        private const int         PublishIntervalMS = 100;
        /// <summary>
        /// After an unmute is sent for a value, further unmute sends for it are skipped for this
        /// long, while the backend's mute state may still read as muted.
        /// </summary>
        private const int         UnmuteCooldownMS  = 500;

        /// <summary>
        /// Mutable per-value state, created fresh on every Reload; only RawValue and Position can
        /// carry over from the previous runtime.
        /// </summary>
        private class ControlValueRuntime
        {
            public ControlValue Definition              { get; set; }
            /// <summary>
            /// Value in backend units; levels store level * 65535 here, toggles the parsed
            /// true/false text.
            /// </summary>
            public double?      RawValue                { get; set; }
            /// <summary>
            /// Normalised 0..1 position used for levels and for the status Value of levels and
            /// selectors.
            /// </summary>
            public double?      Position                { get; set; }
            /// <summary>
            /// Not running until the first send, so the first level written to a value always goes
            /// out at once.
            /// </summary>
            public Stopwatch    LastLevelSend           { get; } = new();
            /// <summary>
            /// Latest level held back by the write limit; a newer one overwrites it, so only the
            /// last level inside a window reaches the backend.
            /// </summary>
            public double?      PendingLevel            { get; set; }
            public Stopwatch    LastPublish             { get; } = new();
            /// <summary>
            /// Set when a publish was suppressed by the publish limit; the flush timer sends it
            /// later.
            /// </summary>
            public bool         PendingPublish          { get; set; }
            /// <summary>
            /// Sticks from any backend-originated change until the next actual publish, which then
            /// reports External = true.
            /// </summary>
            public bool         PendingExternal         { get; set; }
            /// <summary>
            /// Only the flush timer ends a ramp on its own; CancelRamp and Reload also stop it.
            /// </summary>
            public bool         Ramping                 { get; set; }
            public double       RampStart               { get; set; }
            public double       RampTarget              { get; set; }
            /// <summary>
            /// Start time in Environment.TickCount64 milliseconds.
            /// </summary>
            public long         RampStartTicks          { get; set; }
            public double       RampDurationMs          { get; set; }
            public Stopwatch    LastUnmuteSend          { get; } = new();
        }

        private readonly ILogger                                                      log;
        private readonly IStorageManager                                              storageManager;
        private readonly IServiceProvider                                             serviceProvider;
        private readonly IHubContext<ConnectionHub>                                   hubContext;
        private readonly Timer                                                        flushTimer;
        /// <summary>
        /// Set before the first await so a repeated Initialize call returns at once.
        /// </summary>
        private          bool                                                         initialized;
        /// <summary>
        /// Guards byCode, byControlId, the plugin dictionaries and the runtime fields read by the
        /// timer; Monitor locks are re-entrant, so nested lookups under it are fine.
        /// </summary>
        private readonly object                                                       lockObject = new();
        private readonly ISubject<ControlValueStatus>                                 statusSubject = new Subject<ControlValueStatus>();
        /// <summary>
        /// Holds only enabled values, keyed case-insensitively by Code.
        /// </summary>
        private readonly Dictionary<string, ControlValueRuntime>                      byCode         = new(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Several values can share one backend control, so each key maps to a list and a backend
        /// update fans out to all of them; the control id part is compared case-sensitively.
        /// </summary>
        private readonly Dictionary<(string plugin, string controlId), List<ControlValueRuntime>> byControlId = new();
        /// <summary>
        /// Keyed by upper-cased plugin name; only successful resolutions are stored, so a missing
        /// backend is looked up again on next use.
        /// </summary>
        private readonly Dictionary<string, IExtCtrlManager>                          pluginManagers = new();
        /// <summary>
        /// The ControlDataUpdated subscription for each cached manager, kept so it can be disposed
        /// when that manager is dropped.
        /// </summary>
        private readonly Dictionary<string, IDisposable>                              pluginManagerSubscriptions = new();
        /// <summary>
        /// Subscriptions that live as long as this object and are disposed in Dispose.
        /// </summary>
        private readonly List<IDisposable>                                            subscriptions  = new();

        public ControlValueManager(ILogger<ControlValueManager> logger, IStorageManager storageManager, IServiceProvider serviceProvider, IHubContext<ConnectionHub> hubContext)
        {
            log             = logger;
            this.storageManager = storageManager;
            this.serviceProvider = serviceProvider;
            this.hubContext = hubContext;
            // The timer starts ticking here, before Initialize; while byCode is empty its
            // callbacks find no work.
            flushTimer      = new Timer(FlushTimerCallback, null, WriteIntervalMS, WriteIntervalMS);
        }

        /// <summary>
        /// AsObservable hides the subject so subscribers cannot push statuses themselves.
        /// </summary>
        public IObservable<ControlValueStatus> ControlValueUpdated => statusSubject.AsObservable();

        public async Task Initialize()
        {
            if (initialized)
                return;
            initialized = true;

            // Awaited before subscribing so runtimes exist before any change notification triggers
            // another Reload.
            await Reload();

            subscriptions.Add(
                storageManager.ControlValuesUpdated.Subscribe(_ =>
                {
                    // Fire-and-forget reload; only a faulted task is observed, and it is logged.
                    Reload().ContinueWith(t => log.LogError(t.Exception, "Failed to reload Control Values"), CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.Default);
                })
            );

            // Backends arrive after startup (for example WING management backend comes up much later);
            // rebuild after each registration so their Control Values resolve. Resolution itself is lazy.
            PluginControlValueRegistry pluginRegistry = serviceProvider.GetRequiredService<PluginControlValueRegistry>();
            
            subscriptions.Add(
                pluginRegistry.BackendRegistered.Subscribe(backendName =>
                {
                    // The cached manager is dropped first so Reload resolves the new backend
                    // instance and subscribes to its updates.
                    DropCachedPluginManager(backendName);
                    Reload().ContinueWith(t => log.LogError(t.Exception, "Failed to reload Control Values after backend registration"), CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.Default);
                })
            );

            // Unregistration only drops the cache; runtimes keep their last values and the next
            // use tries resolving the plugin again.
            subscriptions.Add(
                pluginRegistry.BackendUnregistered.Subscribe(backendName => DropCachedPluginManager(backendName))
            );

            // Mirror current values out as OSC when an OSC server is available.
            OscServer? oscServer = serviceProvider.GetService<OscServer>();
            // GetService returns null when no OscServer is registered, in which case no OSC
            // mirroring is set up.
            if (oscServer != null)
            {
                subscriptions.Add(
                    ControlValueUpdated.Subscribe(status =>
                    {
                        // Kind is the enum name upper-cased by GetStatus, so "LEVEL" matches level
                        // values; the 0..1 position is sent as a float.
                        if (status.Kind == "LEVEL" && status.HasValue)
                            oscServer.BroadcastControlValue(status.Code, (float)status.Value);
                    })
                );
            }
        }

        /// <summary>
        /// A backend signed on or off the bus. If it was already resolved, its IExtCtrlManager reference
        /// is now stale and must be re-resolved. Values whose backend is still missing simply retry on
        /// the next use, since GetPluginManager only caches successful resolutions.
        /// </summary>
        private void DropCachedPluginManager(string backendName)
        {
            // Upper-cased to match how every other caller keys pluginManagers.
            string name = backendName.ToUpper();
            lock (lockObject)
            {
                pluginManagers.Remove(name);
                // Disposing the old subscription stops updates from the stale manager reaching
                // OnControlDataUpdated.
                if (pluginManagerSubscriptions.Remove(name, out var sub))
                    sub.Dispose();
            }
        }

        public IList<ControlValueStatus> GetStatuses()
        {
            lock (lockObject)
            {
                // GetStatus re-enters the same lock for the mute lookup, which is allowed for
                // Monitor locks.
                return byCode.Values.Select(GetStatus).ToList();
            }
        }

        public Task ProcessOperation(string code, ControlValueOperation operation, string? setValue, double? fadeMs = null)
        {
            if (string.IsNullOrEmpty(code))
            {
                log.LogWarning("ControlValue action has no code");
                return Task.CompletedTask;
            }
            // Up and Down both go through Nudge with a direction; an unknown enum value throws,
            // unlike other invalid input, which only logs.
            switch (operation)
            {
                case ControlValueOperation.Set:
                    return Set(code, setValue, fadeMs);
                case ControlValueOperation.Up:
                    return Nudge(code, true);
                case ControlValueOperation.Down:
                    return Nudge(code, false);
                case ControlValueOperation.Toggle:
                    return Toggle(code);
                default:
                    throw new ArgumentOutOfRangeException(nameof(operation), operation, "Unknown ControlValue operation");
            }
        }

        private Task Set(string code, string? setValue, double? fadeMs = null)
        {
            // No kind filter here; the switch below handles each kind itself.
            var rt = FindRuntime(code);
            if (rt == null || setValue == null)
                return Task.CompletedTask;

            switch (rt.Definition.Kind)
            {
                case ControlValueKinds.Level:
                    // Trailing percent signs are trimmed before invariant parsing; "75%" gives 75,
                    // then 0.75 below, "50" gives 0.5, "0.5" stays 0.5, and "1" stays 1, meaning
                    // full rather than 1%.
                    if (double.TryParse(setValue.TrimEnd('%'), NumberStyles.Float, CultureInfo.InvariantCulture, out double lvl))
                    {
                        if (lvl > 1 || setValue.EndsWith('%'))
                            lvl /= 100.0;
                        // A positive fade goes through RampLevel, which looks the code up again; a
                        // null or non-positive fade sets the level directly.
                        if (fadeMs != null && fadeMs.Value > 0)
                            return RampLevel(code, Math.Clamp(lvl, 0, 1), fadeMs.Value);
                        // Cancelling first keeps the flush timer from overwriting this level with
                        // the next ramp step.
                        CancelRamp(rt);
                        ApplyLevel(rt, Math.Clamp(lvl, 0, 1));
                    }
                    else
                        log.LogWarning("Control Value {Code}: cannot parse level {Value}", rt.Definition.Code, setValue);
                    break;
                case ControlValueKinds.Selector:
                    return SetChoice(code, setValue);
                case ControlValueKinds.Toggle:
                    // Only "on", "true" (any case) or exactly "1" mean on; anything else, such as
                    // "yes" or "2", means off.
                    bool on = setValue.Equals("on", StringComparison.OrdinalIgnoreCase) || setValue.Equals("true", StringComparison.OrdinalIgnoreCase) || setValue == "1";
                    ApplyOn(rt, on);
                    break;
                default:
                    log.LogWarning("Control Value {Code} has unknown kind", rt.Definition.Code);
                    break;
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Ramps a LEVEL Control Value to target (0..1) over durationMs. The flush timer drives
        /// the ramp, so sender traffic is bounded by the same 50ms rate limit as direct sets.
        /// </summary>
        public Task RampLevel(string code, double target, double durationMs)
        {
            var rt = FindRuntime(code, ControlValueKinds.Level);
            if (rt == null)
                return Task.CompletedTask;
            // Clamped again because this method is public and can be called directly.
            target = Math.Clamp(target, 0, 1);
            if (durationMs <= 0)
            {
                CancelRamp(rt);
                ApplyLevel(rt, target);
                return Task.CompletedTask;
            }
            lock (lockObject)
            {
                // A running ramp is simply replaced: the new one starts from the current cached
                // position, falling back to the backend's position, then 0.
                rt.RampStart = rt.Position ?? GetBackendPosition(rt) ?? 0;
                rt.RampTarget = target;
                rt.RampStartTicks = Environment.TickCount64;
                rt.RampDurationMs = durationMs;
                rt.Ramping = true;
            }
            // Logged outside the lock, so the start value shown may already be superseded.
            log.LogDebug("Control Value {Code} ramp {From:F3} -> {To:F3} over {Duration}ms", rt.Definition.Code, rt.RampStart, target, durationMs);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Only the flag is cleared; a PendingLevel from earlier steps is still sent by the timer.
        /// </summary>
        private void CancelRamp(ControlValueRuntime rt)
        {
            lock (lockObject)
                rt.Ramping = false;
        }

        /// <summary>
        /// The Control Value's current level (0..1), or null if unknown or not a LEVEL value.
        /// </summary>
        public double? GetLevel(string code)
        {
            lock (lockObject)
            {
                // Unknown codes and non-level values return null without the warning FindRuntime
                // logs.
                if (!byCode.TryGetValue(code, out ControlValueRuntime? rt) || rt.Definition.Kind != ControlValueKinds.Level)
                    return null;
                // The cached position wins; the backend is asked only when nothing is cached, and
                // only through an already cached manager.
                return rt.Position ?? GetBackendPosition(rt);
            }
        }

        public Task SetLevel(string code, double level)
        {
            var rt = FindRuntime(code, ControlValueKinds.Level);
            if (rt == null)
                return Task.CompletedTask;
            CancelRamp(rt);
            ApplyLevel(rt, Math.Clamp(level, 0, 1));
            return Task.CompletedTask;
        }

        public Task Nudge(string code, bool up)
        {
            var rt = FindRuntime(code);
            if (rt == null)
                return Task.CompletedTask;

            // Harmless for selectors and toggles, which never have Ramping set.
            CancelRamp(rt);
            switch (rt.Definition.Kind)
            {
                case ControlValueKinds.Level:
                    double pos = rt.Position ?? GetBackendPosition(rt) ?? 0;
                    // Default step is 0.05; at position 0.98, Up gives 1.03, which is clamped to
                    // 1.
                    double step = rt.Definition.StepSize > 0 ? rt.Definition.StepSize : 0.05;
                    ApplyLevel(rt, Math.Clamp(pos + (up ? step : -step), 0, 1));
                    break;
                case ControlValueKinds.Selector:
                    var choices = rt.Definition.Choices;
                    if (choices == null || choices.Count == 0)
                    {
                        log.LogWarning("Control Value {Code} has no choices configured", rt.Definition.Code);
                        break;
                    }
                    // With no known current choice, Up yields -1 + 1 = 0, the first choice, and
                    // Down yields 0 - 1 = -1, which wraps to the last choice or clamps to the
                    // first.
                    int idx = (GetNearestChoiceIndex(rt) ?? (up ? -1 : 0)) + (up ? 1 : -1);
                    if (rt.Definition.WrapSelector)
                        idx = ((idx % choices.Count) + choices.Count) % choices.Count;
                    else
                        idx = Math.Clamp(idx, 0, choices.Count - 1);
                    // ApplyChoice sends nothing if the backend already reports that choice.
                    ApplyChoice(rt, idx);
                    break;
                case ControlValueKinds.Toggle:
                    ApplyOn(rt, up);
                    break;
                default:
                    log.LogWarning("Control Value {Code} has unknown kind", rt.Definition.Code);
                    break;
            }
            return Task.CompletedTask;
        }

        public Task SetChoice(string code, string nameOrIndex)
        {
            var rt = FindRuntime(code, ControlValueKinds.Selector);
            if (rt == null)
                return Task.CompletedTask;
            // Selector definitions are taken to have a Choices list; names are matched
            // case-insensitively and the first match wins.
            var choices = rt.Definition.Choices!;
            int index = -1;
            for (int i = 0; i < choices.Count; i++)
                if (string.Equals(choices[i].Name, nameOrIndex, StringComparison.OrdinalIgnoreCase))
                {
                    index = i;
                    break;
                }
            // A numeric string is used as an index only when no choice has that name, so a choice
            // named "2" takes precedence over index 2.
            if (index < 0 && int.TryParse(nameOrIndex, out int parsed) && parsed >= 0 && parsed < choices.Count)
                index = parsed;
            if (index < 0)
            {
                log.LogWarning("Control Value {Code} has no choice matching {Choice}", rt.Definition.Code, nameOrIndex);
                return Task.CompletedTask;
            }
            ApplyChoice(rt, index);
            return Task.CompletedTask;
        }

        public Task SetOn(string code, bool on)
        {
            var rt = FindRuntime(code, ControlValueKinds.Toggle);
            if (rt == null)
                return Task.CompletedTask;
            ApplyOn(rt, on);
            return Task.CompletedTask;
        }

        public Task Toggle(string code)
        {
            var rt = FindRuntime(code, ControlValueKinds.Toggle);
            if (rt == null)
                return Task.CompletedTask;
            // Cached value first, then the backend; any non-zero value counts as on, and an
            // unknown state (0) turns the value on.
            double currentRaw = rt.RawValue ?? GetBackendRaw(rt) ?? 0;
            ApplyOn(rt, currentRaw == 0);
            return Task.CompletedTask;
        }

        public void Dispose()
        {
            // Stops the timer first, then the lifetime subscriptions, then the per-manager
            // subscriptions under the lock.
            flushTimer.Dispose();
            foreach (var sub in subscriptions)
                sub.Dispose();
            lock (lockObject)
            {
                foreach (var sub in pluginManagerSubscriptions.Values)
                    sub.Dispose();
                pluginManagerSubscriptions.Clear();
            }
        }

        // private ------------------------------------

        private async Task Reload()
        {
            // Loaded before taking the lock, since an await cannot occur inside a lock block.
            IList<ControlValue> all = await storageManager.ListControlValues();
            lock (lockObject)
            {
                // Copy of the previous runtimes, so state can carry over after byCode is cleared.
                var old = new Dictionary<string, ControlValueRuntime>(byCode, StringComparer.OrdinalIgnoreCase);
                byCode.Clear();
                byControlId.Clear();
                // Disabled values get no runtime, which is why FindRuntime reports a missing code
                // as "doesn't exist or is disabled".
                foreach (var cv in all.Where(x => x.Enabled))
                {
                    var rt = new ControlValueRuntime { Definition = cv };
                    // Reuse previous state so a config edit doesn't reset faders until the next backend update
                    if (old.TryGetValue(cv.Code, out var prev) && prev.Definition.PluginName == cv.PluginName && prev.Definition.ControlId == cv.ControlId && StatusIdOf(prev.Definition) == StatusIdOf(cv))
                    {
                        // Carried over only when plugin, control id and status id are unchanged
                        // (plugin name compared case-sensitively); ramps, pending writes and
                        // timers always start fresh, so a running fade stops at reload.
                        rt.RawValue = prev.RawValue;
                        rt.Position = prev.Position;
                    }
                    byCode[cv.Code] = rt;
                    // Upper-cased plugin name plus the status id, matching the key
                    // OnControlDataUpdated looks up.
                    var key = (cv.PluginName.ToUpper(), StatusIdOf(cv));
                    if (!byControlId.TryGetValue(key, out var list))
                    {
                        list = new List<ControlValueRuntime>();
                        byControlId[key] = list;
                    }
                    list.Add(rt);
                }
            }

            // Backends with a mute control must keep it registered for status, even if they
            // don't show it in the client list
            foreach (var group in all.Where(x => x.Enabled).GroupBy(x => x.PluginName.ToUpper()))
            {
                // Called outside the lock because GetPluginManager takes it itself; a missing
                // plugin logs a warning and its values stay unseeded until a later reload.
                IExtCtrlManager? pm = GetPluginManager(group.Key);
                if (pm != null)
                {
                    // Status ids and mute ids of the group, de-duplicated, so the backend tracks
                    // every control this class reads.
                    var ids = group.Select(StatusIdOf).Concat(group.Where(x => !string.IsNullOrEmpty(x.MuteControlId)).Select(x => x.MuteControlId!)).Distinct().ToList();
                    pm.RegisterAdditionalControlIds(ids);
                }
            }

            // Seed state from backend (resolved lazily; backends may still be coming up)
            lock (lockObject)
            {
                // Only runtimes with nothing carried over are seeded, from managers cached by the
                // loop above; unresolved ones stay empty until a backend update arrives.
                foreach (var rt in byCode.Values.Where(x => x.RawValue == null))
                {
                    var data = GetBackendData(rt);
                    if (data != null)
                    {
                        rt.RawValue = data.Value;
                        rt.Position = data.Position;
                    }
                }
            }
            log.LogDebug("Loaded {Count} enabled Control Values", byCode.Count);
        }

        private IExtCtrlManager? GetPluginManager(string pluginName)
        {
            // Read-then-store instead of GetOrAdd so the event subscription is created
            // exactly once even when a backend is missing
            lock (lockObject)
            {
                if (pluginManagers.TryGetValue(pluginName, out var existing))
                    return existing;
            }
            // The registry lookup happens outside the lock; the result is checked again under the
            // lock below.
            IExtCtrlManager? pm = serviceProvider.GetRequiredService<PluginControlValueRegistry>().Get(pluginName);
            if (pm == null)
            {
                log.LogWarning("Control Value references unknown plugin {PluginName}", pluginName);
                return null;
            }
            lock (lockObject)
            {
                // If another thread cached a manager meanwhile, it is returned and this one is
                // discarded unsubscribed, so each cached manager has exactly one update
                // subscription.
                if (pluginManagers.TryGetValue(pluginName, out var existing))
                    return existing;
                pluginManagers[pluginName] = pm;
                // pluginName arrives upper-cased from every caller, matching the byControlId keys;
                // Item1 is the control id and Item2 its data.
                pluginManagerSubscriptions[pluginName] = pm.ControlDataUpdated.Subscribe(update => OnControlDataUpdated(pluginName, update.Item1, update.Item2));
            }
            return pm;
        }

        private void OnControlDataUpdated(string pluginName, string controlId, ExtCtrlControlData data)
        {
            List<ControlValueRuntime>? runtimes;
            lock (lockObject)
            {
                // Controls not used as a status id, such as mute controls, are ignored here, so a
                // mute change shows in Muted only at the next publish.
                if (!byControlId.TryGetValue((pluginName, controlId), out runtimes))
                    return;
                foreach (var rt in runtimes)
                {
                    // Overwrites locally written values too, and does not stop a running ramp,
                    // which keeps writing on later ticks.
                    rt.RawValue = data.Value;
                    rt.Position = data.Position;
                }
            }
            // Publishing happens outside the lock. Marking the change as external lets clients
            // tell hardware moves apart from changes JalneTec wrote itself.
            foreach (var rt in runtimes)
                PublishStatus(rt, external: true);
        }
        
        private ControlValueRuntime? FindRuntime(string code, ControlValueKinds? kind = null)
        {
            ControlValueRuntime? rt;
            // The lookup is under the lock; the kind check after it only reads the immutable
            // definition.
            lock (lockObject)
                byCode.TryGetValue(code, out rt);
            if (rt == null)
            {
                log.LogWarning("Control Value with code {Code} doesn't exist or is disabled", code);
                return null;
            }
            if (kind != null && rt.Definition.Kind != kind.Value)
            {
                log.LogWarning("Control Value {Code} is a {ActualKind}, not a {ExpectedKind}", code, rt.Definition.Kind, kind.Value);
                return null;
            }
            return rt;
        }

        private void ApplyLevel(ControlValueRuntime rt, double level)
        {
            // May resolve the plugin lazily; without a manager nothing is stored, sent or
            // published.
            IExtCtrlManager? pm = GetPluginManager(rt.Definition.PluginName.ToUpper());
            if (pm == null)
                return;
            // Unmuting is checked before the level is written.
            UnmuteIfNeeded(rt, pm);
            rt.Position = level;
            // Raw value in backend units, e.g. 0.5 gives 32767.5.
            rt.RawValue = level * 65535.0;
            lock (lockObject)
            {
                // Sets at 0, 10 and 30ms send the first at once and keep only the 30ms level
                // pending, which the timer sends once 50ms have passed since the first send.
                if (rt.LastLevelSend.IsRunning && rt.LastLevelSend.ElapsedMilliseconds < WriteIntervalMS)
                    rt.PendingLevel = level;
                else
                {
                    rt.PendingLevel = null;
                    rt.LastLevelSend.Restart();
                    pm.SetLevel(rt.Definition.ControlId, level);
                }
            }
            // Published even when the write was deferred, so clients see the new level right away,
            // subject to the publish limit.
            PublishStatus(rt);
        }

        /// <summary>
        /// Each failure is caught and logged, so no exception escapes the thread-pool timer
        /// callback.
        /// </summary>
        private void FlushTimerCallback(object? state)
        {
            try
            {
                // Gather ramp and send work under the lock, perform the (possibly network) I/O outside it
                List<(ControlValueRuntime rt, double level)>? ramping = null;
                List<(ControlValueRuntime rt, double level, IExtCtrlManager pm)>? toSend = null;
                List<ControlValueRuntime>? toPublish = null;
                lock (lockObject)
                {
                    foreach (var rt in byCode.Values)
                    {
                        if (rt.Ramping)
                        {
                            // Example: start 0.2, target 0.8, duration 1000ms, 250ms elapsed gives
                            // t = 0.25 and level 0.2 + 0.6 * 0.25 = 0.35.
                            long elapsedMs = Environment.TickCount64 - rt.RampStartTicks;
                            double t = rt.RampDurationMs > 0 ? Math.Clamp(elapsedMs / rt.RampDurationMs, 0, 1) : 1;
                            double level = rt.RampStart + (rt.RampTarget - rt.RampStart) * t;
                            (ramping ??= new List<(ControlValueRuntime, double)>()).Add((rt, level));
                            // The tick that reaches t = 1 applies the exact target and then stops
                            // the ramp.
                            if (t >= 1)
                                rt.Ramping = false;
                        }
                    }
                }
                if (ramping != null)
                    foreach (var (rt, level) in ramping)
                        ApplyLevel(rt, level);
                lock (lockObject)
                {
                    foreach (var rt in byCode.Values)
                    {
                        if (rt.PendingLevel != null && rt.LastLevelSend.ElapsedMilliseconds >= WriteIntervalMS)
                        {
                            // Only already cached managers are used here; if none is cached the
                            // level stays pending for a later tick.
                            IExtCtrlManager? pm = pluginManagers.GetValueOrDefault(rt.Definition.PluginName.ToUpper());
                            if (pm == null)
                                continue;
                            (toSend ??= new List<(ControlValueRuntime, double, IExtCtrlManager)>()).Add((rt, rt.PendingLevel.Value, pm));
                            // Cleared and restarted under the lock, so a concurrent ApplyLevel
                            // sees that a send is under way and defers its own level.
                            rt.PendingLevel = null;
                            rt.LastLevelSend.Restart();
                        }
                        if (rt.PendingPublish && rt.LastPublish.ElapsedMilliseconds >= PublishIntervalMS)
                        {
                            (toPublish ??= new List<ControlValueRuntime>()).Add(rt);
                            rt.PendingPublish = false;
                            rt.LastPublish.Restart();
                        }
                    }
                }
                // Backend writes and publishes happen after the lock is released, so slow I/O does
                // not block other callers.
                if (toSend != null)
                    foreach (var (rt, level, pm) in toSend)
                        pm.SetLevel(rt.Definition.ControlId, level);
                if (toPublish != null)
                    foreach (var rt in toPublish)
                        PublishStatusCore(rt);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Exception in Control Value flush timer: {Message}", ex.Message);
            }
        }

        private void ApplyChoice(ControlValueRuntime rt, int index)
        {
            IExtCtrlManager? pm = GetPluginManager(rt.Definition.PluginName.ToUpper());
            if (pm == null)
                return;
            // Compared against the backend's own value, not the cached one; if the backend value
            // is unknown the nearest index is null and the choice is always sent.
            if (NearestChoiceIndex(rt, GetBackendRaw(rt)) == index)
                return;
            var choice = rt.Definition.Choices![index];
            rt.RawValue = choice.Value;
            // Position is derived from the raw choice value on the 0..65535 scale.
            rt.Position = choice.Value / 65535.0;
            // The choice value is sent as text in the manager's SetValue format.
            pm.SetValue(rt.Definition.ControlId, choice.Value.ToString());
            PublishStatus(rt);
        }

        private void ApplyOn(ControlValueRuntime rt, bool on)
        {
            IExtCtrlManager? pm = GetPluginManager(rt.Definition.PluginName.ToUpper());
            if (pm == null)
                return;
            // Checks the backend's state; if it is unknown, the value is always sent.
            double? currentRaw = GetBackendRaw(rt);
            if (currentRaw != null && ((currentRaw != 0) == on))
                return; // Already in the desired state; avoids spamming sends on repeat button presses
            string text = on ? pm.TrueValue : pm.FalseValue;
            // The manager's true/false text is parsed with the current culture; if it is not
            // numeric, 1 or 0 is stored instead.
            rt.RawValue = double.TryParse(text, out double parsed) ? parsed : (on ? 1 : 0);
            rt.Position = on ? 1 : 0;
            pm.SetValue(rt.Definition.ControlId, text);
            PublishStatus(rt);
        }

        private void UnmuteIfNeeded(ControlValueRuntime rt, IExtCtrlManager manager)
        {
            // Only values with a mute control and UnmuteOnLevelChange set are ever unmuted.
            if (string.IsNullOrEmpty(rt.Definition.MuteControlId) || !rt.Definition.UnmuteOnLevelChange)
                return;
            ExtCtrlControlData? mute = manager.GetControlData(rt.Definition.MuteControlId);
            // A mute state of 0 means unmuted; an unknown mute state is treated as muted and an
            // unmute is sent.
            if (mute != null && mute.Value == 0)
                return; // Not muted: leave it alone
            if (rt.LastUnmuteSend.IsRunning && rt.LastUnmuteSend.ElapsedMilliseconds < UnmuteCooldownMS)
                return;
            rt.LastUnmuteSend.Restart();
            // The manager's FalseValue is written to the mute control to unmute it.
            manager.SetValue(rt.Definition.MuteControlId, manager.FalseValue);
        }

        /// <summary>
        /// The status control id, when set, is where the value is read back from; otherwise the
        /// control that is written is also the one read.
        /// </summary>
        private static string StatusIdOf(ControlValue cv) => string.IsNullOrWhiteSpace(cv.StatusControlId) ? cv.ControlId : cv.StatusControlId;

        private ExtCtrlControlData? GetBackendData(ControlValueRuntime rt)
        {
            IExtCtrlManager? pm;
            // Only already cached managers are consulted, so this never triggers plugin
            // resolution.
            lock (lockObject)
                pm = pluginManagers.GetValueOrDefault(rt.Definition.PluginName.ToUpper());
            return pm?.GetControlData(StatusIdOf(rt.Definition));
        }

        private double? GetBackendPosition(ControlValueRuntime rt) => GetBackendData(rt)?.Position;

        private double? GetBackendRaw(ControlValueRuntime rt) => GetBackendData(rt)?.Value;

        private int? GetNearestChoiceIndex(ControlValueRuntime rt)
        {
            // Uses the cached raw value, falling back to the backend.
            return NearestChoiceIndex(rt, rt.RawValue ?? GetBackendRaw(rt));
        }

        /// <summary>
        /// Picks the choice whose Value is closest to raw; with values 0, 100 and 200 and raw 150,
        /// the strict less-than keeps the earlier tie, giving index 1.
        /// </summary>
        private static int? NearestChoiceIndex(ControlValueRuntime rt, double? raw)
        {
            if (raw == null)
                return null;
            var choices = rt.Definition.Choices;
            if (choices == null || choices.Count == 0)
                return null;
            int index = 0;
            double best = double.MaxValue;
            for (int i = 0; i < choices.Count; i++)
            {
                double d = Math.Abs(choices[i].Value - raw.Value);
                if (d < best)
                {
                    best = d;
                    index = i;
                }
            }
            return index;
        }

        private ControlValueStatus GetStatus(ControlValueRuntime rt)
        {
            // HasValue is false only when neither raw nor position is known; Kind is the enum name
            // upper-cased.
            var status = new ControlValueStatus { Code = rt.Definition.Code, Kind = rt.Definition.Kind.ToString().ToUpper(), HasValue = rt.RawValue != null || rt.Position != null };
            switch (rt.Definition.Kind)
            {
                case ControlValueKinds.Level:
                    status.Value = rt.Position ?? 0;
                    if (!string.IsNullOrWhiteSpace(rt.Definition.MuteControlId))
                    {
                        IExtCtrlManager? pm;
                        lock (lockObject)
                            pm = pluginManagers.GetValueOrDefault(rt.Definition.PluginName.ToUpper());
                        // Muted is left at its default when the mute control's state is unknown.
                        ExtCtrlControlData? mute = pm?.GetControlData(rt.Definition.MuteControlId);
                        if (mute != null)
                            status.Muted = mute.Value != 0;
                    }
                    break;
                case ControlValueKinds.Toggle:
                    // Toggles report 1 for any non-zero raw value, else 0.
                    status.Value = (rt.RawValue ?? 0) != 0 ? 1 : 0;
                    break;
                case ControlValueKinds.Selector:
                    status.Value = rt.Position ?? 0;
                    // Selectors report the nearest configured choice, or no choice when the value
                    // or the list is unknown.
                    if (GetNearestChoiceIndex(rt) is { } idx)
                    {
                        status.ChoiceIndex = idx;
                        status.ChoiceName = rt.Definition.Choices![idx].Name;
                    }
                    break;
            }
            return status;
        }

        /// <summary>
        /// Publishes a status change, rate limited per value. external = true when the change came
        /// from the backend (an operator moved the fader); false when JalneTec wrote it (here or via OSC/HTTP).
        /// </summary>
        private void PublishStatus(ControlValueRuntime rt, bool external = false)
        {
            lock (lockObject)
            {
                // Recorded even when this publish is deferred, so the delayed status still reports
                // an external change.
                if (external)
                    rt.PendingExternal = true;
                // A stopwatch that has never run lets the first publish of a value go out
                // immediately.
                if (rt.LastPublish.IsRunning && rt.LastPublish.ElapsedMilliseconds < PublishIntervalMS)
                {
                    rt.PendingPublish = true;
                    return;
                }
                rt.PendingPublish = false;
                rt.LastPublish.Restart();
            }
            PublishStatusCore(rt);
        }

        private void PublishStatusCore(ControlValueRuntime rt)
        {
            bool external;
            lock (lockObject)
            {
                // Takes and clears the flag, so a status is marked external if any backend update
                // arrived since the last publish.
                external = rt.PendingExternal;
                rt.PendingExternal = false;
            }
            ControlValueStatus status = GetStatus(rt);
            status.External = external;
            // OnNext runs subscribers, including the OSC mirror, synchronously on the calling
            // thread.
            statusSubject.OnNext(status);
            // The SignalR send is not awaited; only a faulted send is observed, and it is logged.
            hubContext.Clients.All.SendAsync(StatusSignalRName, status).ContinueWith(t => log.LogWarning(t.Exception, "Failed to broadcast Control Value status over SignalR"), CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.Default);
        }
    }
}
