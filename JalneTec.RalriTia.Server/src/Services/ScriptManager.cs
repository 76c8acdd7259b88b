// Runs user scripts (JavaScript, Jint) one at a time per script: manual or triggered runs, event handlers (onStartup, onScheduleFired, ...)
// and value-transform scripts. A script sees `payload`, `source`, `store` (kept between runs), `log(text)`, `run(actionType, code)`,
// `ctx` (trigger source, time) and `dmx`, the API the new-script template shows (cues, presets, master dimmer, fixtures, control values).
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using Jint;
using Jint.Native;
using Jint.Native.Object;
using Jint.Runtime.Interop;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

/// <summary>
/// Runs each script on its own Jint engine. The latest status of each script id is kept in runs,
/// and its store is loaded before a run and saved after it.
/// </summary>
public class ScriptManager(ILogger<ScriptManager> log, IStorageManager storageManager, IFixtureManager fixtureManager,
    IControlValueManager controlValueManager, PortOperationManager portOperationManager) : IScriptManager
{
    /// <summary>
    /// Jint aborts any run longer than this, and such a run ends as ERROR rather than CANCELLED
    /// because cts is not cancelled by it.
    /// </summary>
    private static readonly TimeSpan RunTimeout = TimeSpan.FromSeconds(30);
    /// <summary>
    /// Entries are replaced by the next run of the same script and never removed, so GetStatus
    /// keeps showing the last finished run.
    /// </summary>
    private readonly ConcurrentDictionary<int, (ScriptRunStatus Status, CancellationTokenSource Cts)> runs = new();
    /// <summary>
    /// The cached list used by code lookups, FireEvent and TransformValue. It is replaced wholesale
    /// whenever storage reports a scripts update.
    /// </summary>
    private IList<Script> scripts = [];

    public async Task Initialize()
    {
        scripts = await storageManager.ListScripts();
        storageManager.ScriptsUpdated.Subscribe(async _ => scripts = await storageManager.ListScripts());
        log.LogInformation("{Count} scripts loaded", scripts.Count);
    }

    private Engine CreateEngine(Script script, ScriptInvocation invocation, CancellationToken ct, string? storeJson)
    {
        // The cancellation token lets CancelRun stop the engine. The 64,000,000-byte memory limit
        // applies to each engine.
        var engine = new Engine(o => o.TimeoutInterval(RunTimeout).LimitMemory(64_000_000).CancellationToken(ct)
            .SetTypeResolver(new TypeResolver { MemberNameComparer = StringComparer.OrdinalIgnoreCase }));
        // Shared by log() and dmx.log, so both produce lines tagged with the script code.
        var logText = new Action<object>(text => log.LogInformation("Script {Code}: {Text}", script.Code, text));
        engine.SetValue("payload", invocation.Payload);
        engine.SetValue("source", invocation.Source);
        engine.SetValue("triggerCode", invocation.TriggerCode);
        engine.SetValue("log", logText);
        engine.SetValue("dmx", new ScriptDmxApi(storageManager, fixtureManager, controlValueManager, portOperationManager, logText, ct));
        engine.SetValue("run", new Action<string, string>((type, code) =>
        {
            // The action type name is matched without regard to case. An unknown name throws into
            // the script, and the run ends as ERROR.
            if (!Enum.TryParse<TriggerActionTypes>(type, true, out var actionType)) throw new ArgumentException($"Unknown action type {type}");
            // The call blocks the script thread until storage finishes the action.
            storageManager.ProcessTriggerAction(new TriggerActionBase { Type = actionType, PlayCode = code }).GetAwaiter().GetResult();
        }));
        // The saved JSON text becomes the initial value of store before the script's own code
        // runs. A null or blank store gives {}.
        engine.Execute($"var store = {(string.IsNullOrWhiteSpace(storeJson) ? "{}" : storeJson)};");
        // ctx.now is taken when the engine is created, not when the script reads it.
        engine.Execute("var ctx = { trigger: { source: source }, now: { iso: new Date().toISOString() } };");
        return engine;
    }

    private async Task<ScriptRunStatus> Run(Script script, ScriptInvocation invocation, string? function, object?[] args)
    {
        // This same object is stored in runs and updated in place, so GetStatus sees it change
        // from RUNNING to its final state.
        var status = new ScriptRunStatus { ScriptId = script.ScriptId, Code = script.Code, Source = invocation.Source, State = "RUNNING", StartedUtc = DateTime.UtcNow };
        var cts = new CancellationTokenSource();
        // A second run of a script that is still RUNNING returns a BUSY status and leaves the
        // existing entry alone. Different scripts can run at the same time.
        if (runs.TryGetValue(script.ScriptId, out var previous) && previous.Status.State == "RUNNING")
        {
            status.State = "BUSY";
            return status;
        }
        // The entry is written before the first await, so QueueRun can read it as soon as Run
        // returns its task.
        runs[script.ScriptId] = (status, cts);
        try
        {
            var store = await storageManager.GetScriptStoreJson(script.ScriptId);
            var engine = CreateEngine(script, invocation, cts.Token, store);
            await Task.Run(() =>
            {
                // The top-level code runs first. If the named function is then undefined, or none
                // was named, the global `result` is reported instead. For example, a script with
                // `var result = 4;` reports "4".
                engine.Execute(script.Source ?? string.Empty);
                var fn = function == null ? JsValue.Undefined : engine.GetValue(function);
                var result = fn.IsUndefined() ? engine.GetValue("result") : engine.Invoke(fn, args);
                status.Result = result.IsUndefined() ? null : result.ToString();
            }, cts.Token);
            // The store is saved only after a successful run. A failed or cancelled run keeps the
            // previously saved store.
            await storageManager.SaveScriptStoreJson(script.ScriptId, engine.Evaluate("JSON.stringify(store)").AsString());
            status.State = "COMPLETED";
        }
        catch (Exception ex)
        {
            // CANCELLED only when CancelRun set the token. Every other failure is ERROR.
            status.State = cts.IsCancellationRequested ? "CANCELLED" : "ERROR";
            status.Error = ex.Message;
            log.LogWarning("Script {Code} failed: {Message}", script.Code, ex.Message);
        }
        status.FinishedUtc = DateTime.UtcNow;
        return status;
    }

    public Task<ScriptRunStatus> QueueRunByCode(string code, ScriptInvocation invocation)
    {
        // The lookup is case-insensitive and uses only the cached list. QueueRunById also falls
        // back to storage.
        var script = scripts.FirstOrDefault(s => string.Equals(s.Code, code, StringComparison.OrdinalIgnoreCase));
        return script == null ? throw new ArgumentException($"Script {code} not found") : QueueRun(script, invocation);
    }

    public async Task<ScriptRunStatus> QueueRunById(int scriptId, ScriptInvocation invocation)
    {
        var script = scripts.FirstOrDefault(s => s.ScriptId == scriptId) ?? await storageManager.GetScript(scriptId)
                     ?? throw new ArgumentException($"Script {scriptId} not found");
        return await QueueRun(script, invocation);
    }

    /// <summary>Starts the run in the background and answers with its status right away.</summary>
    private Task<ScriptRunStatus> QueueRun(Script script, ScriptInvocation invocation)
    {
        // A disabled script throws instead of returning a status.
        if (!script.Enabled) throw new InvalidOperationException($"Script {script.Code} is disabled");
        var run = Run(script, invocation, null, []);
        // A BUSY answer comes back as an already completed task and is returned as it is.
        // Otherwise the caller gets the RUNNING entry just stored in runs.
        return run.IsCompleted ? run : Task.FromResult(runs.TryGetValue(script.ScriptId, out var r) ? r.Status : new ScriptRunStatus { ScriptId = script.ScriptId, Code = script.Code });
    }

    public ScriptRunStatus? GetStatus(int scriptId) => runs.TryGetValue(scriptId, out var r) ? r.Status : null;

    public void CancelRun(int scriptId)
    {
        // Signals the token that both the engine and dmx.sleep observe.
        if (runs.TryGetValue(scriptId, out var r)) r.Cts.Cancel();
    }

    /// <summary>Calls on&lt;Event&gt;(code) in every enabled script that defines it.</summary>
    public void FireEvent(ScriptEventTypes eventType, string? code = null)
    {
        // The handler is named "on" followed by the enum name, and the invocation Source is that
        // name in upper case.
        var function = "on" + eventType;
        // This is a plain text match, so a script that only mentions the name still runs and then
        // reports its `result`. Runs are not awaited, and a script that is still busy skips the
        // event.
        foreach (var script in scripts.Where(s => s.Enabled && (s.Source ?? "").Contains(function)))
            _ = Run(script, new ScriptInvocation { Source = eventType.ToString().ToUpperInvariant(), TriggerCode = code }, function, [code]);
    }

    /// <summary>Runs transform(value, raw) of the script (or its `result`); a non-number result drops the value.</summary>
    public double? TransformValue(string scriptCode, double normalized, string rawPayload)
    {
        var script = scripts.FirstOrDefault(s => s.Enabled && string.Equals(s.Code, scriptCode, StringComparison.OrdinalIgnoreCase));
        // An unknown or disabled script code passes the value through unchanged.
        if (script == null) return normalized;
        try
        {
            // Transforms run on the caller's thread with a one-second limit. They are not tracked
            // in runs, start with store as {} and never save it.
            using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(1));
            var engine = CreateEngine(script, new ScriptInvocation { Source = "TRANSFORM", Payload = rawPayload }, cts.Token, null);
            engine.SetValue("value", normalized);
            engine.Execute(script.Source ?? string.Empty);
            var fn = engine.GetValue("transform");
            var result = fn.IsUndefined() ? engine.GetValue("result") : engine.Invoke(fn, normalized, rawPayload);
            // Only a numeric result is used. For example, a string "0.5" drops the value, just as
            // an exception does.
            return result.IsNumber() ? result.AsNumber() : null;
        }
        catch (Exception ex)
        {
            log.LogWarning("Transform script {Code} failed: {Message}", scriptCode, ex.Message);
            return null;
        }
    }
}

/// <summary>The scripts' `dmx` object (members are matched without regard to case, so `dmx.playCue` calls PlayCue); each member calls the program's managers.</summary>
public class ScriptDmxApi(IStorageManager storageManager, IFixtureManager fixtureManager, IControlValueManager controlValueManager,
    PortOperationManager portOperationManager, Action<object> log, CancellationToken ct)
{
    /// <summary>
    /// Exposed to scripts as dmx.controlValue.set(code, value).
    /// </summary>
    public ScriptControlValueApi ControlValue { get; } = new(controlValueManager);

    /// <summary>playCue(code, { fadeIn, loop }): fadeIn in ms, loop as the cue's loop count.</summary>
    public void PlayCue(string code, JsValue? options = null)
    {
        // Async manager calls are waited on synchronously because Jint calls these members
        // synchronously. An unknown code throws into the script.
        var cue = storageManager.GetCueByCode(code).GetAwaiter().GetResult() ?? throw new ArgumentException($"Cue {code} not found");
        // A loop option such as 2.7 is truncated to 2. An option that is missing or not a number
        // is passed as null.
        storageManager.PlayCue(cue.CueId, (int?)Option(options, "loop"), Milliseconds.FromMS(Option(options, "fadeIn"))).GetAwaiter().GetResult();
    }

    public void FadeToPreset(string code, double ms = 0)
    {
        var preset = storageManager.GetPresetByCode(code).GetAwaiter().GetResult() ?? throw new ArgumentException($"Preset {code} not found");
        storageManager.FadeToPreset(preset.PresetId, Milliseconds.FromMS(ms)).GetAwaiter().GetResult();
    }

    public void MasterDimmer(double level, double ms = 0) => storageManager.FadeMasterDimmer(Milliseconds.FromMS(ms), level).GetAwaiter().GetResult();

    /// <summary>setFixture(code, { red, intensity, ... }): the named modifier values (0-1) of the fixture, as the fixture-control page sets them.</summary>
    public void SetFixture(string code, JsValue values)
    {
        var instance = storageManager.GetFixtureInstanceFromCode(code) ?? throw new ArgumentException($"Fixture {code} not found");
        // Starts from a copy of the fixture's current modifier, or an empty one, so values not
        // named in the object keep their current values.
        var modifier = new FixtureModifier(fixtureManager.GetFixtureControlData(instance.FixtureInstanceId)?.Modifier ?? new FixtureModifier());
        // Each property name is matched without regard to case. An unknown name throws before
        // anything is applied, because the update comes after the loop.
        foreach (var (key, value) in values.AsObject().GetOwnProperties())
            (typeof(FixtureModifier).GetProperty(key.ToString(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
                ?? throw new ArgumentException($"Unknown fixture value {key}")).SetValue(modifier, value.Value.AsNumber());
        storageManager.UpdateFixtureControl(instance.FixtureInstanceId, modifier, nameof(ScriptManager));
    }

    /// <summary>
    /// Reads the current operation status snapshot, matching by cue code.
    /// </summary>
    public bool IsPlaying(string code) => portOperationManager.OperationStatus.Value.IsPlaying(PlayingDataTypes.Cue, code);

    /// <summary>Fades out the playing sound and cue, as a stop-output trigger does.</summary>
    public void FadeOut(double ms = 0)
    {
        // Sound is faded before the cue, both over the same duration.
        storageManager.FadeOutSound(Milliseconds.FromMS(ms)).GetAwaiter().GetResult();
        storageManager.FadeOutCue(Milliseconds.FromMS(ms)).GetAwaiter().GetResult();
    }

    /// <summary>Waits, ending early when the run is cancelled.</summary>
    public void Sleep(double ms) => ct.WaitHandle.WaitOne(TimeSpan.FromMilliseconds(ms));

    /// <summary>
    /// Writes through the shared logText action, tagged with the script code.
    /// </summary>
    public void Log(object text) => log(text);

    /// <summary>
    /// A property counts only when it is a JS number. Any other value becomes null.
    /// </summary>
    static double? Option(JsValue? options, string name) => options is ObjectInstance o && o.Get(name).IsNumber() ? o.Get(name).AsNumber() : null;
}

/// <summary>
/// Exposed to scripts as dmx.controlValue.
/// </summary>
public class ScriptControlValueApi(IControlValueManager controlValueManager)
{
    public void Set(string code, object value) =>
        controlValueManager.ProcessOperation(code, ControlValueOperation.Set, Convert.ToString(value, CultureInfo.InvariantCulture)).GetAwaiter().GetResult();
}
