/*
 * Connects the server to external protocols in both directions: incoming OSC, HTTP, MQTT, UDP,
 * TCP, TCP-client, DMX, digital input, Control Value and plugin signals fire input triggers, and
 * output events are sent over MQTT, UDP, TCP, OSC, HTTP, plugins or a digital output.
 * UpdateInputTriggerManagers empties every trigger registry and rebuilds it from the enabled
 * triggers. Each trigger gets a TriggerInstance whose Action either turns a value-mode payload
 * into a continuous action value, or passes boolean edges to the timeline hold coordinator, the
 * recorder and the storage manager's trigger actions. UpdateOutputEventManagers keeps TCP
 * connectors open for TCP output events, and ActivateOutputEvent sends one event. Both update
 * methods run under one semaphore and share reference-counted TCP connectors, while the Control
 * Value and plugin maps have their own locks because subscription callbacks and FirePluginTrigger
 * read them.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Reactive.Disposables;
using System.Text;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Haukcode.Reactive.Subjects;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Extensions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Linq;

namespace JalneTec.RalriTia.Services;

/// <summary>
/// The services wrapped in Lazy below are resolved from the service provider on first use rather
/// than at construction; the rest are injected directly.
/// </summary>
public class ExtConnManager(
    ILogger<ExtConnManager> logger,
    ILoggerFactory loggerFactory,
    PortOperationManager portOperationManager,
    IMqttManager mqttManager,
    IOutputManager outputManager,
    IRecordManager recordManager,
    UdpSender udpSender,
    IServiceProvider serviceProvider) : IExtConnManager, IAsyncDisposable
{
    /// <summary>
    /// Shared HTTP client for outbound HTTP output events (GET only). Static so the
    /// handler pool is shared across instances.
    /// </summary>
    private static readonly System.Net.Http.HttpClient outputEventHttpClient = new()
    {
        Timeout = TimeSpan.FromSeconds(10)
    };
    
    /// <summary>
    /// Structure used as dictionary key for IPv4/IPv6-safe TCP client caching
    /// </summary>
    private readonly record struct TcpEndpoint(string Address, int Port);
    
    /// <summary>
    /// Internal class to track TcpConnector instance with reference count
    /// </summary>
    private sealed class TcpClientInfo
    {
        /// <summary>
        /// Number of holders of the connector. Only GetOrCreateTcpClient and ReleaseEndpoint change
        /// it, and the two update methods call them while holding lockSemaphore, so plain
        /// increments are used.
        /// </summary>
        private int refCount;
        
        /// <summary>
        /// The count starts at 1 because the caller that creates the entry is its first holder.
        /// </summary>
        public TcpClientInfo(TcpConnector instance)
        {
            refCount = 1;
            Instance = instance;
        }
        
        public TcpConnector Instance { get; }
        
        public void Increment() => refCount++;
        
        /// <summary>
        /// Returns true once the last holder has gone, and the caller then disposes the connector.
        /// Example: with two holders the count is 2; the first release leaves 1 and returns false,
        /// the second leaves 0 and returns true.
        /// </summary>
        public bool Decrement() => --refCount <= 0;
    }
    
    private readonly ILogger log = logger;
    private readonly ILoggerFactory loggerFactory = loggerFactory;
    private readonly IMqttManager mqttManager = mqttManager;
    /// <summary>
    /// Lazy resolution: the service is looked up on the first .Value access, which here happens
    /// inside trigger actions, output events or the update methods.
    /// </summary>
    private readonly Lazy<IStorageManager> storageManager = new(() => serviceProvider.GetRequiredService<IStorageManager>());
    private readonly PortOperationManager portOperationManager = portOperationManager;
    private readonly IOutputManager outputManager = outputManager;
    private readonly IRecordManager recordManager = recordManager;
    private readonly UdpSender udpSender = udpSender;
    private readonly Lazy<IConfigManager> configManager = new(() => serviceProvider.GetRequiredService<IConfigManager>());
    private readonly Lazy<IControlSurfaceManager> controlSurfaceManager = new(() => serviceProvider.GetRequiredService<IControlSurfaceManager>());
    private readonly Lazy<IScriptManager> scriptManager = new(() => serviceProvider.GetRequiredService<IScriptManager>());
    private readonly Lazy<OscServer> oscServer = new(() => serviceProvider.GetRequiredService<OscServer>());
    private readonly Lazy<IControlValueManager> controlValueManager = new(() => serviceProvider.GetRequiredService<IControlValueManager>());
    private readonly Lazy<ITimelineHoldCoordinator> timelineHoldCoordinator = new(() => serviceProvider.GetRequiredService<ITimelineHoldCoordinator>());
    private readonly Lazy<PluginActionRegistry> pluginActionRegistry = new(() => serviceProvider.GetRequiredService<PluginActionRegistry>());
    /// <summary>
    /// The single Control Value subscription. Later trigger rebuilds keep it, because emptying
    /// controlValueTriggers is enough to make each callback return early. Only DisposeAsync ends
    /// it.
    /// </summary>
    private IDisposable? controlValueSubscription;
    
    /// <summary>
    /// Semaphore to protect access to shared data structures (triggerData, udpListeners, etc.) 
    /// from concurrent access by UpdateInputTriggerManagers, UpdateOutputEventManagers, 
    /// and protocol listener threads that call AddTrigger on UdpListener/TcpListener.
    /// </summary>
    private readonly Semaphore lockSemaphore = new(1, 1);
    /// <summary>
    /// Listeners keyed by port. An update reuses them by emptying their triggers, and disposes a
    /// listener only when no enabled trigger needs its port after the rebuild.
    /// </summary>
    private readonly Dictionary<int, UdpListener> udpListeners = [];
    /// <summary>
    /// Same port-keyed reuse and cleanup as udpListeners, for TCP server listeners.
    /// </summary>
    private readonly Dictionary<int, TcpListener> tcpListeners = [];
    /// <summary>
    /// Shared outbound TCP connectors, keyed by normalized address and port, each with a count of
    /// how many output events and TcpClient triggers hold it.
    /// </summary>
    private readonly Dictionary<TcpEndpoint, TcpClientInfo> tcpClients = [];
    // The references each update path holds on tcpClients, so each path releases only its own.
    private readonly List<TcpEndpoint> outputEventClients = [];
    /// <summary>
    /// Holds one entry per TcpClient input trigger, so duplicates are allowed. Each entry matches
    /// one Increment and is released once by ReleaseAllClients.
    /// </summary>
    private readonly List<TcpEndpoint> inputTriggerClients = [];
    
    // Store trigger data by InputTriggerId for state queries beyond OSC
    private readonly Dictionary<int, ISubjectWithValue<(bool isTriggered, object? triggerValue, DateTime? triggerTime)>> triggerData = [];
    
    // Control Value input triggers, indexed by Control Value code. Each entry carries an
    // edge detector so level / selector / toggle values fire Start / Stop transitions.
    private readonly Dictionary<string, List<(InputTrigger trigger, TriggerInstance instance, ControlValueEdgeDetector detector)>> controlValueTriggers
        = new(StringComparer.OrdinalIgnoreCase);

    // Plugin input triggers, indexed by trigger code. A trigger can be scoped to a
    // specific plugin (its PluginName) or fire for any plugin code.
    private readonly Dictionary<string, List<(string? pluginName, TriggerInstance instance)>> pluginTriggers
        = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Normalizes an address for use as a dictionary key. TCP connection keys are
    /// normalized by TcpConnector (trim/toLower) before lookup, so the keys stored
    /// here must be normalized the same way.
    /// </summary>
    private static string NormalizeAddress(string address) => (address ?? string.Empty).ToLowerInvariant().Trim();

    /// <summary>
    /// Extracts a numeric value from an incoming Continuous Action payload. Honors an
    /// optional JSON path ($.value) for JSON payloads; otherwise parses the raw payload
    /// as a number. Returns null when no number can be found.
    /// </summary>
    private static double? ParseNumericPayload(string payload, string? jsonPath)
    {
        // An empty or whitespace payload has no number, so the result is null.
        if (string.IsNullOrWhiteSpace(payload))
        {
            return null;
        }

        // Without a JSON path the trimmed payload itself is parsed as the number.
        var raw = payload.Trim();

        // With a path, the whole payload is parsed as JSON and the selected token's text is then
        // parsed. Example: payload {"value": 0.5} with path $.value gives token 0.5, text "0.5",
        // result 0.5.
        if (!string.IsNullOrWhiteSpace(jsonPath))
        {
            try
            {
                var token = Newtonsoft.Json.Linq.JToken.Parse(payload).SelectToken(jsonPath);
                if (token == null)
                {
                    // A path that matches nothing gives null; the code does not fall back to
                    // parsing the whole payload.
                    return null;
                }
                raw = token.ToString();
            }
            catch (Exception)
            {
                // Invalid JSON or an invalid path expression gives null instead of an exception,
                // so one bad message cannot break the trigger action.
                return null;
            }
        }

        // With invariant culture the decimal separator is '.' and ',' is a group separator.
        // NumberStyles.Any also allows signs and exponents, so "1,000" gives 1000 and "1e3" gives
        // 1000.
        return double.TryParse(raw, NumberStyles.Any, CultureInfo.InvariantCulture, out var parsed)
            ? parsed
            : null;
    }

    /// <summary>
    /// Maps an incoming value into 0..1 across the configured input min/max range.
    /// A degenerate range falls back to normalizing and clamping the raw value.
    /// </summary>
    private static double NormalizeInput(double raw, double inputMin, double inputMax)
    {
        // If min equals max, the division below would divide by zero. The raw value is clamped
        // instead: with min = max = 5, raw 0.7 stays 0.7 and raw 7 becomes 1.
        if (inputMax == inputMin)
        {
            return Math.Clamp(raw, 0, 1);
        }
        // Linear map clamped to 0..1. Example: min 0, max 127, raw 63.5 gives 0.5, and raw 200
        // gives 1. A reversed range also works: min 10, max 0, raw 2 gives (2 - 10) / (0 - 10) =
        // 0.8.
        return Math.Clamp((raw - inputMin) / (inputMax - inputMin), 0, 1);
    }
    
    /// <summary>
    /// Gets or creates a TcpConnector for the given address and port with reference counting.
    /// Uses a composite key internally to support IPv4 and IPv6 addresses safely.
    /// </summary>
    private TcpConnector GetOrCreateTcpClient(string address, int port, Action<byte[]>? payloadDebugLogger)
    {
        // A port of 0 or less throws. UpdateInputTriggerManagers catches this per trigger and logs
        // it. UpdateOutputEventManagers has no such handler, so there the exception reaches its
        // caller after the finally releases the semaphore.
        ArgumentOutOfRangeException.ThrowIfNegativeOrZero(port);
        
        // The key uses the normalized address so that differently cased or padded forms of one
        // endpoint share one connector. The connector itself still receives the address as given.
        var key = new TcpEndpoint(NormalizeAddress(address), port);
        
        // An existing connector keeps the payloadDebugLogger it was created with; the logger
        // passed on this call is not used.
        if (tcpClients.TryGetValue(key, out var existing))
        {
            existing.Increment();
            return existing.Instance;
        }
        
        // A new connector is built only when no holder exists for this key.
        var instance = new TcpConnector(loggerFactory.CreateLogger<TcpConnector>(), address, port, payloadDebugLogger: payloadDebugLogger);
        tcpClients[key] = new TcpClientInfo(instance);
        return instance;
    }
    
    /// <summary>
    /// Releases a reference to a TcpConnector. Disposes and removes it when no longer referenced.
    /// </summary>
    private void ReleaseEndpoint(TcpEndpoint key)
    {
        // Releasing a key that is not present does nothing, so an extra release cannot fail.
        if (!tcpClients.TryGetValue(key, out var info))
        {
            return;
        }
        
        // When the count reaches zero the connector is disposed and removed, and a later
        // GetOrCreateTcpClient for the same endpoint builds a new one.
        if (info.Decrement())
        {
            try
            {
                info.Instance.Dispose();
            }
            catch (Exception dex)
            {
                // A failed dispose is only logged at debug level; the entry is still removed
                // below.
                log.LogDebug(dex, "Error disposing TcpConnector {Address}:{Port}", key.Address, key.Port);
            }
            tcpClients.Remove(key);
        }
    }
    
    /// <summary>
    /// Clears the triggers on all TcpConnectors and releases the input triggers' references to them
    /// </summary>
    private void ReleaseAllClients()
    {
        // The snapshot lets ReleaseEndpoint remove entries while the loop runs. Only the input
        // triggers' references are dropped, so a connector an output event still uses survives.
        foreach (var kvp in tcpClients.ToList())
        {
            // For each endpoint, triggers are cleared first. The loop after the catch then removes
            // inputTriggerClients entries for that key one at a time, releasing once per entry:
            // two TcpClient triggers on one endpoint give two entries and two releases.
            try
            {
                // Triggers are cleared on every connector, including those held only by output
                // events, because the rebuild re-adds triggers to whichever connectors are still
                // needed.
                kvp.Value.Instance.ClearTriggers();
            }
            catch (Exception ex)
            {
                log.LogDebug(ex, "Error clearing triggers on TcpConnector {Address}:{Port}", kvp.Key.Address, kvp.Key.Port);
            }
            while (inputTriggerClients.Remove(kvp.Key)) ReleaseEndpoint(kvp.Key);
        }
    }

    /// <inheritdoc />
    public async Task UpdateOutputEventManagers(IList<OutputEvent> outputEvents)
    {
        // make exclusive access, wait semaphore
        lockSemaphore.WaitOne();

        // Everything up to the finally runs under the semaphore, which is released even if
        // GetOrCreateTcpClient throws.
        try
        {
            // These are TCP types
            outputEventClients.ForEach(ReleaseEndpoint);
            // Old references are dropped before new ones are taken. A connector also held by an
            // input trigger survives this. One held only by output events reaches zero, is
            // disposed, and is rebuilt below if its event is still configured.
            outputEventClients.Clear();

            foreach (var outputEvent in outputEvents)
            {
                // Only enabled TCP events need a standing connection; ActivateOutputEvent handles
                // the other types without one.
                if (outputEvent is { Enabled: true, Type: OutputEventTypes.TCP })
                {
                    var ip = outputEvent.GetDestinationAsIP();
                    // A destination that cannot be resolved to an IP is skipped without a
                    // connector or a warning.
                    if (ip != null)
                    {
                        // The returned connector is not kept here; ActivateOutputEvent finds it
                        // again through tcpClients.
                        GetOrCreateTcpClient(ip.ToString(), outputEvent.Port, null);
                        // The endpoint is recorded with the same normalization
                        // GetOrCreateTcpClient uses, so ReleaseEndpoint finds the entry on the
                        // next update.
                        outputEventClients.Add(new TcpEndpoint(NormalizeAddress(ip.ToString()), outputEvent.Port));
                    }
                }
            }
        }
        finally
        {
            // release semaphore
            lockSemaphore.Release();
        }
    }

    /// <inheritdoc />
    public async Task UpdateInputTriggerManagers(IList<InputTrigger> inputTriggers)
    {
        // Blocks the calling thread until UpdateOutputEventManagers or another rebuild has
        // finished with the shared dictionaries.
        lockSemaphore.WaitOne();

        try
        {
            // Clear data
            triggerData.Clear();
            DynamicUrlTriggerMiddleware.ClearTriggers();
            OscServer.ClearTriggers();
            mqttManager.ClearTriggers();
            // These two maps also take their own locks, because OnControlValueStatus and
            // FirePluginTrigger read them without the semaphore.
            lock (controlValueTriggers) controlValueTriggers.Clear();
            lock (pluginTriggers) pluginTriggers.Clear();
            
            // Clear triggers from UDP/TCP listeners and connectors before re-adding
            foreach (var udpListener in udpListeners.Values)
                {
                // Listeners are emptied but kept running, so their ports stay bound and can be
                // reused during the rebuild below.
                udpListener.ClearTriggers();
            }
            
            foreach (var tcpListener in tcpListeners.Values)
            {
                tcpListener.ClearTriggers();
            }
            
            // Drops only the input triggers' connector references; connectors that output events
            // still hold stay open.
            ReleaseAllClients();
            
            // Clear DMX triggers (OutputManager)
            outputManager.ClearTriggers();
            
            // Track which ports/endpoints are still needed (for proper disposal of unused ones)
            var neededUdpPorts = new HashSet<int>();
            // Ports collected here decide which listeners survive the cleanup after the loop.
            var neededTcpPorts = new HashSet<int>();
            
            foreach (var trigger in inputTriggers)
            {
                // A disabled trigger registers nothing and does not mark its port as needed, so a
                // listener used only by disabled triggers is disposed at the end.
                if (!trigger.Enabled)
                {
                    continue;
                }

                // Each trigger is registered inside its own try, so one failure is logged and the
                // loop continues. A duplicate InputTriggerId makes triggerData.Add throw here, and
                // that trigger is skipped.
                try
                {
                                    // Create trigger instance
                    var triggerSubject = new SubjectWithValue<(bool isTriggered, object? triggerValue, DateTime? triggerTime)>((false, null, null));
                    
                    // Store the trigger data by ID for state queries
                    triggerData.Add(trigger.InputTriggerId, triggerSubject);
                    
                    // The Action closure captures this trigger's configuration, and every protocol
                    // source below calls it with a bool edge or a string payload.
                    var instance = new TriggerInstance
                    {
                        Id = trigger.InputTriggerId,
                        Action = async (id, v) =>
                {
                    // v is true or false for start/stop edges, or a string payload for value-mode
                    // sources.
                    log.LogDebug("Input trigger id {Id} of type {TriggerType} triggered with value {TriggerValue}", 
                        id, trigger.Type, v);

                    // VALUE mode: turn the numeric payload into a normalized continuous
                    // action value instead of firing the trigger action.
                    if (trigger.Mode == TriggerModes.Value)
                    {
                        // Value mode needs a continuous action and a string payload. Any other
                        // value, including bool edges, is dropped by the return below.
                        if (trigger.ContinuousAction != null && v is string valuePayload)
                        {
                            var rawValue = ParseNumericPayload(valuePayload, trigger.InputJsonPath);
                            if (rawValue.HasValue)
                            {
                                // Example: payload "64" with InputMin 0 and InputMax 127
                                // normalizes to 64/127, about 0.504.
                                var normalized = NormalizeInput(rawValue.Value, trigger.InputMin, trigger.InputMax);
                                if (!string.IsNullOrEmpty(trigger.ValueTransformScriptCode))
                                {
                                    // The script receives the normalized value and the raw
                                    // payload. A null result drops this value entirely.
                                    var transformed = scriptManager.Value.TransformValue(trigger.ValueTransformScriptCode, normalized, valuePayload);
                                    if (!transformed.HasValue)
                                    {
                                        return;
                                    }
                                    normalized = transformed.Value;
                                }

                                log.LogDebug("Input trigger {Id} value payload '{Payload}' -> raw {Raw} -> normalized {Norm:F3}",
                                    id, valuePayload, rawValue.Value, normalized);
                                // Only the normalized, possibly transformed value reaches the
                                // control surface; the raw payload does not.
                                controlSurfaceManager.Value.ApplyContinuousActionValue(trigger.ContinuousAction, normalized);
                            }
                        }
                        // Value-mode triggers never reach the hold, recorder or action handling
                        // below.
                        return;
                    }

                    // Fires on both edges: Timeline triggers pre-hold on the leading
                    // edge and release remaining hold on the trailing edge (closes the
                    // "external trigger stayed on" gap). No-op for non-boolean values.
                    if (v is bool holdEdge)
                    {
                        // Runs for both true and false, before the recorder check, so the timeline
                        // sees edges even while the recorder is active.
                        timelineHoldCoordinator.Value.OnTriggerEdge(trigger.Code, holdEdge);
                    }

                    // The storage manager names one trigger as the recorder's switch. Its edges
                    // start or stop recording whatever the recorder's current state.
                    if (storageManager.Value.RecordInputTriggerId == id && v is bool isRecorded)
                    {
                        portOperationManager.TriggerRecorder(isRecorded);
                    }

                    // While the recorder is active, trigger actions and releases are not
                    // processed.
                    if (!recordManager.IsRecorderActive)
                    {
                        // Only a bool true counts as a start. A string payload is neither a start
                        // nor a bool, so it fires nothing here.
                        var isStarting = v switch
                        {
                            bool triggerValue => triggerValue,
                            _ => false
                        };
                        
                        if (isStarting)
                        {
                            // No specific runner is requested; null is passed through to
                            // ProcessTriggerAction.
                            int? targetRunner = null;

                            // Source is the trigger type in upper case, for example "MQTT", and
                            // TriggerCode is passed for script use.
                            await storageManager.Value.ProcessTriggerAction(trigger.Action, targetRunner,
                                new ScriptInvocation
                                {
                                    Source = trigger.Type.ToString().ToUpper(),
                                    TriggerCode = trigger.Code,
                                    Payload = v as string
                                });
                        }
                        else if (v is bool)
                        {
                            // A bool false releases what the matching start began.
                            await storageManager.Value.ProcessTriggerRelease(trigger.Action);
                        }
                    }
                }
                    };
                    
                    // Every ReceivedData item is stamped with UTC time and stored as the trigger's
                    // latest state for GetInputTriggerState.
                    instance.ReceivedData.Subscribe(v => triggerSubject.OnNext((v.Item1, v.Item2, DateTime.UtcNow)));

                    // Create trigger
                    switch (trigger.Type)
                    {
                        // Plugin triggers are not pushed to any listener; FirePluginTrigger looks
                        // them up by code.
                        case TriggerTypes.Plugin:
                        {
                            // A trigger with no code could never be fired, so it is not
                            // registered.
                            if (string.IsNullOrWhiteSpace(trigger.Code))
                            {
                                break;
                            }

                            lock (pluginTriggers)
                            {
                                // Buckets are keyed by trimmed code, matched ignoring case, and
                                // one code can hold several triggers.
                                if (!pluginTriggers.TryGetValue(trigger.Code.Trim(), out var bucket))
                                {
                                    bucket = new List<(string?, TriggerInstance)>();
                                    pluginTriggers[trigger.Code.Trim()] = bucket;
                                }
                                // Address serves as the plugin scope. A null, empty or whitespace
                                // Address ends up null or empty after trimming, which
                                // FirePluginTrigger treats as matching any plugin.
                                bucket.Add((trigger.Address?.Trim(), instance));
                            }
                            break;
                        }
                        // Address holds the Control Value code the trigger watches.
                        case TriggerTypes.ControlValue:
                        {
                            if (string.IsNullOrWhiteSpace(trigger.Address))
                            {
                                break;
                            }

                            var targetCode = trigger.Address.Trim();
                            // A value-mode trigger that writes the level of the same Control Value
                            // it reads would feed itself. Example: it reads "FADER1" and targets
                            // the level of "fader1", which match ignoring case. Such a trigger is
                            // reported as a config error and not registered.
                            if (trigger.Mode == TriggerModes.Value
                                && trigger.ContinuousAction?.Target == ContinuousActionTarget.ControlValueLevel
                                && string.Equals(trigger.ContinuousAction.TargetCode?.Trim(), targetCode, StringComparison.OrdinalIgnoreCase))
                            {
                                configManager.Value.AddConfigIssue(new ConfigIssue(
                                    $"CONTROL_VALUE_TRIGGER_LOOP_{trigger.InputTriggerId}",
                                    $"Input trigger {trigger.Name}",
                                    $"Input trigger '{trigger.Name}' reads Control Value {targetCode} and writes it back through its value target, which would loop. The trigger is disabled.",
                                    IssueSeverities.Error));
                                break;
                            }

                            // Each trigger gets its own detector, so several triggers on one code
                            // can use different thresholds and payloads.
                            var detector = new ControlValueEdgeDetector(trigger.Threshold, trigger.StartPayload, trigger.StopPayload);
                            lock (controlValueTriggers)
                            {
                                if (!controlValueTriggers.TryGetValue(targetCode, out var bucket))
                                {
                                    bucket = new List<(InputTrigger, TriggerInstance, ControlValueEdgeDetector)>();
                                    controlValueTriggers[targetCode] = bucket;
                                }
                                bucket.Add((trigger, instance, detector));
                            }

                            // One shared subscription, established once
                            EnsureControlValueSubscription();
                            // The subscription is created only once, even when many Control Value
                            // triggers are added.
                            break;
                        }
                        // OSC addresses are registered lower-cased and trimmed.
                        case TriggerTypes.OSC:
                        {
                            if (string.IsNullOrWhiteSpace(trigger.Address))
                            {
                                break;
                            }

                            // VALUE mode: feed the OSC argument straight into the trigger
                            // instance; the trigger action turns it into a continuous action.
                            if (trigger.Mode == TriggerModes.Value)
                            {
                                // Value-mode OSC triggers receive the argument itself instead of
                                // start/stop payload matching.
                                OscServer.AddValueTrigger(trigger.Address.ToLower().Trim(), instance);
                                break;
                            }

                            // Transition mode compares incoming payloads against StartPayload and
                            // StopPayload.
                            OscServer.AddTrigger(trigger.Address.ToLower().Trim(), trigger.StartPayload, trigger.StopPayload, instance);
                            break;
                        }
                        // HTTP routes are registered lower-cased and trimmed on the URL
                        // middleware.
                        case TriggerTypes.HTTP:
                        {
                            if (string.IsNullOrWhiteSpace(trigger.Address))
                            {
                                break;
                            }

                            // VALUE mode: the route feeds the request body into the
                            // trigger instance; the trigger action turns it into a continuous
                            // action.
                            if (trigger.Mode == TriggerModes.Value)
                            {
                                // In value mode the request body is passed to the instance.
                                DynamicUrlTriggerMiddleware.AddValueTrigger(trigger.Address.ToLower().Trim(), instance);
                                break;
                            }

                            // Transition-mode HTTP triggers take no start/stop payloads here.
                            DynamicUrlTriggerMiddleware.AddTrigger(trigger.Address.ToLower().Trim(), instance);
                            break;
                        }
                        // MQTT topics are registered lower-cased and trimmed.
                        case TriggerTypes.MQTT:
                        {
                            if (string.IsNullOrWhiteSpace(trigger.Address))
                            {
                                break;
                            }

                            // VALUE mode: feed the subscribed payload straight into the
                            // trigger instance; the trigger action turns it into a continuous
                            // action.
                            if (trigger.Mode == TriggerModes.Value)
                            {
                                // In value mode the subscribed payload is passed straight through.
                                mqttManager.AddValueTrigger(trigger.Address.ToLower().Trim(), instance);
                                break;
                            }

                            // Transition mode matches StartPayload and StopPayload on the topic.
                            mqttManager.AddTrigger(trigger.Address.ToLower().Trim(), trigger.StartPayload, trigger.StopPayload, instance);
                            break;
                        }
                        case TriggerTypes.UDP:
                        {
                            // Use existing UDP listener for the port, or create new one if needed
                            if (!udpListeners.TryGetValue(trigger.Port, out var udpListener) && trigger.Port > 0)
                            {
                                // A listener is created only for a positive port with no listener
                                // yet. With port 0 or less, udpListener stays null and the trigger
                                // is skipped.
                                udpListener = new UdpListener(loggerFactory.CreateLogger<UdpListener>(), trigger.Port);
                                // If binding fails, a config issue is raised and the listener is
                                // discarded. Nothing is stored for the port, so a later trigger on
                                // the same port tries to bind again.
                                if (!udpListener.Start())
                                {
                                    configManager.Value.AddConfigIssue(new ConfigIssue(
                                        $"UDP_TRIGGER_PORT_{trigger.Port}_IN_USE",
                                        $"UDP input trigger port {trigger.Port}",
                                        $"Unable to bind UDP port {trigger.Port} for input triggers. The port may already be in use by another application.",
                                        IssueSeverities.Error));
                                    udpListener.Dispose();
                                    udpListener = null;
                                }
                                else
                                {
                                    // Later triggers on this port reuse this listener.
                                    udpListeners[trigger.Port] = udpListener;
                                }
                            }
                            
                            // udpListener is null when the port was not positive or the bind
                            // failed.
                            if (udpListener != null)
                            {
                                // Marking the port keeps its listener out of the cleanup at the
                                // end.
                                neededUdpPorts.Add(trigger.Port);
                                
                                if (!string.IsNullOrWhiteSpace(trigger.StartPayload))
                                {
                                    // The default third argument registers this as the start
                                    // payload; the false below marks the stop payload.
                                    udpListener.AddTrigger(trigger.StartPayload, instance);
                                }
                                
                                if (!string.IsNullOrWhiteSpace(trigger.StopPayload))
                                {
                                    udpListener.AddTrigger(trigger.StopPayload, instance, false);
                                }
                            }
                            break;
                        }
                        case TriggerTypes.TCP:
                        {
                            // Use existing TCP listener for the port, or create new one if needed
                            if (!tcpListeners.TryGetValue(trigger.Port, out var tcpListener) && trigger.Port > 0)
                            {
                                // Raw bytes received by this listener are reported to the storage
                                // manager as TCP debug data.
                                tcpListener = new TcpListener(loggerFactory.CreateLogger<TcpListener>(), trigger.Port, payloadDebugLogger: v =>
                                {
                                    storageManager.Value.ReportInputTriggerDebugData(TriggerTypes.TCP, v);
                                });
                                // Same bind-failure handling as UDP: report the issue, dispose,
                                // and leave the trigger unregistered.
                                if (!tcpListener.Start())
                                {
                                    configManager.Value.AddConfigIssue(new ConfigIssue(
                                        $"TCP_TRIGGER_PORT_{trigger.Port}_IN_USE",
                                        $"TCP input trigger port {trigger.Port}",
                                        $"Unable to bind TCP port {trigger.Port} for input triggers. The port may already be in use by another application.",
                                        IssueSeverities.Error));
                                    tcpListener.Dispose();
                                    tcpListener = null;
                                }
                                else
                                {
                                    tcpListeners[trigger.Port] = tcpListener;
                                }
                            }
                            
                            if (tcpListener != null)
                            {
                                // Keeps this TCP listener from the end-of-update cleanup.
                                neededTcpPorts.Add(trigger.Port);
                                
                                if (!string.IsNullOrWhiteSpace(trigger.StartPayload))
                                {
                                    // true marks a start payload and false below marks a stop
                                    // payload, as with UDP.
                                    tcpListener.AddTrigger(trigger.StartPayload, instance, true);
                                }
                                
                                if (!string.IsNullOrWhiteSpace(trigger.StopPayload))
                                {
                                    tcpListener.AddTrigger(trigger.StopPayload, instance, false);
                                }
                            }
                            break;
                        }
                        case TriggerTypes.TcpClient:
                        {
                            // Connects out to Address:Port. A port of 0 or less throws inside
                            // GetOrCreateTcpClient and is caught by this trigger's try.
                            var client = GetOrCreateTcpClient(trigger.Address, trigger.Port, payloadDebugLogger: v =>
                            {
                                storageManager.Value.ReportInputTriggerDebugData(TriggerTypes.TcpClient, v);
                            });
                            // One entry per trigger, added only after the connector was obtained,
                            // so ReleaseAllClients releases exactly the references taken here.
                            inputTriggerClients.Add(new TcpEndpoint(NormalizeAddress(trigger.Address), trigger.Port));
                            
                            if (!string.IsNullOrWhiteSpace(trigger.StartPayload))
                            {
                                // Data arriving on the outbound connection is matched against
                                // these payloads, just as the listeners do.
                                client.AddTrigger(trigger.StartPayload, instance, true);
                            }
                        
                            if (!string.IsNullOrWhiteSpace(trigger.StopPayload))
                            {
                                client.AddTrigger(trigger.StopPayload, instance, false);
                            }
                            break;
                        }
                        case TriggerTypes.DmxSerial:
                        {
                            // DMX-style triggers go to the output manager with universe, channel,
                            // threshold and mode passed as configured. The output manager's
                            // ClearTriggers above removes them on the next rebuild.
                            outputManager.AddTrigger(StreamPortTypes.DmxSerial, instance, trigger.UniverseId, trigger.Channel, trigger.Threshold, trigger.DmxTriggerMode);
                            break;
                        }
                        case TriggerTypes.ArtNet:
                        {
                            outputManager.AddTrigger(StreamPortTypes.ArtNet, instance, trigger.UniverseId, trigger.Channel, trigger.Threshold, trigger.DmxTriggerMode);
                            break;
                        }
                        case TriggerTypes.sACN:
                        {
                            outputManager.AddTrigger(StreamPortTypes.sACN, instance, trigger.UniverseId, trigger.Channel, trigger.Threshold, trigger.DmxTriggerMode);
                            break;
                        }
                        case TriggerTypes.DigitalInput:
                        {
                            // Digital inputs are passed UniverseId and Threshold as configured; no
                            // channel or mode is used.
                            outputManager.AddTriggerDigitalInput(instance, trigger.UniverseId, trigger.Threshold);
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The trigger's triggerData entry was already added before the failure, so its
                    // state query returns the initial (false, null, null).
                    log.LogWarning(ex, "Failed to add input trigger for id {Id} of type {TriggerType}: {Message}", trigger.InputTriggerId, trigger.Type, ex.Message);
                }
            }
            
            // Cleanup: Dispose UDP listeners that are no longer needed
            foreach (var kvp in udpListeners.ToList())
            {
                // The snapshot from ToList allows removal while iterating. A port that no enabled
                // trigger bound in this rebuild has its listener disposed.
                if (!neededUdpPorts.Contains(kvp.Key))
                {
                    kvp.Value.Dispose();
                    udpListeners.Remove(kvp.Key);
                }
            }
            
            // Cleanup: Dispose TCP listeners that are no longer needed
            foreach (var kvp in tcpListeners.ToList())
            {
                // Same cleanup for TCP listeners whose port no enabled trigger used.
                if (!neededTcpPorts.Contains(kvp.Key))
                {
                    kvp.Value.Dispose();
                    tcpListeners.Remove(kvp.Key);
                }
            }
        }
        finally
        {
            // Released in finally, so a failure in the cleanup loops cannot block later updates.
            lockSemaphore.Release();
        }
    }

    /// <summary>
    /// Establishes the single shared subscription to Control Value status updates.
    /// Called once, when the first Control Value input trigger is added.
    /// </summary>
    private void EnsureControlValueSubscription()
    {
        // Once created, the subscription stays through every rebuild until DisposeAsync.
        if (controlValueSubscription != null)
        {
            return;
        }

        // Each status starts OnControlValueStatus without waiting for it, so statuses can overlap.
        controlValueSubscription = controlValueManager.Value.ControlValueUpdated
            .Subscribe(status =>
            {
                // The continuation runs only on failure and logs the exception, so an error in a
                // trigger action never reaches the ControlValueUpdated observable.
                OnControlValueStatus(status).ContinueWith(t =>
                    log.LogWarning(t.Exception, "Failed to process Control Value status for input triggers"),
                    CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.Default);
            });
    }

    /// <summary>
    /// Evaluates an incoming Control Value status against every input trigger bound to
    /// that Control Value's code. CONTINUOUS (VALUE mode) triggers stream every status;
    /// TRIGGER (TRANSITION mode) triggers fire Start / Stop only on crossing edges.
    /// </summary>
    private async Task OnControlValueStatus(ControlValueStatus status)
    {
        // A copy of the bindings for this status's code.
        List<(InputTrigger trigger, TriggerInstance instance, ControlValueEdgeDetector detector)> bindings;
        lock (controlValueTriggers)
        {
            if (!controlValueTriggers.TryGetValue(status.Code, out var found))
            {
                // A status for a code no trigger watches is ignored.
                return;
            }
            // Copying lets the actions below run outside the lock, while a concurrent rebuild
            // clears or refills the map.
            bindings = found.ToList();
        }

        // Human-readable value for OM triggers and the configuration preview
        var displayValue = status.Kind?.ToUpperInvariant() switch
        {
            "LEVEL" => $"{status.Value * 100.0:F0}%",
            "TOGGLE" => status.Value == 0 ? "Off" : "On",
            "SELECTOR" => status.ChoiceName ?? $"{status.Value:F3}",
            _ => $"{status.Value:F3}"
        };

        // displayValue is shown on each trigger's state. For example, LEVEL 0.456 shows "46%",
        // TOGGLE 0 shows "Off" and any other value "On", SELECTOR shows the choice name or the
        // value to three decimals, and a null or unknown Kind shows three decimals.
        foreach (var (trigger, instance, detector) in bindings)
        {
            // Value mode streams every qualifying status instead of detecting edges.
            if (trigger.Mode == TriggerModes.Value)
            {
                // Only statuses that carry a value and are marked External are forwarded. The
                // value is sent as invariant text with four decimals, so 0.5 becomes "0.5000",
                // which the trigger's Action parses back through ParseNumericPayload.
                if (status.HasValue && status.External)
                {
                    await instance.Action(instance.Id,
                        status.Value.ToString("F4", CultureInfo.InvariantCulture));
                }
                // The state flag is true only for statuses that were forwarded above.
                instance.InjectReceivedData.OnNext((status.HasValue && status.External, displayValue));
                continue;
            }

            // The detector keeps its own state between statuses and reports Start or Stop only
            // when its threshold or payload condition is crossed.
            var edge = detector.Evaluate(status);
            if (edge == ControlValueEdgeDetector.EdgeResults.Start)
            {
                // Start goes through the same Action as other sources, with true.
                await instance.Action(instance.Id, true);
            }
            else if (edge == ControlValueEdgeDetector.EdgeResults.Stop)
            {
                // Stop sends false, which releases the trigger action.
                await instance.Action(instance.Id, false);
            }

            // The state shows the detector's current on/off, even when no edge occurred.
            instance.InjectReceivedData.OnNext((detector.IsTriggered, displayValue));
        }
    }

    /// <summary>
    /// Builds the full outbound URL for an HTTP output event. The address may already be
    /// a complete http(s) URL; otherwise it is combined with the destination host/port.
    /// </summary>
    private static string? BuildHttpOutputEventUrl(OutputEvent outputEvent)
    {
        // A null Address is treated as empty.
        var address = outputEvent.Address?.Trim() ?? string.Empty;

        if (address.StartsWith("http://", StringComparison.OrdinalIgnoreCase)
            || address.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
        {
            // A full URL in the address wins, and Destination is ignored.
            return address;
        }

        var destination = outputEvent.Destination?.Trim() ?? string.Empty;
        if (destination.Length == 0)
        {
            // Without a full URL or a destination there is nothing to request, so the result is
            // null.
            return null;
        }

        if (!destination.StartsWith("http://", StringComparison.OrdinalIgnoreCase)
            && !destination.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
        {
            destination = "http://" + destination;
        }

        if (address.Length > 0 && !address.StartsWith('/'))
        {
            // Adds the path separator only when the address has none, so "/cue" and "cue" give the
            // same URL.
            address = "/" + address;
        }

        return destination + address;
    }
    
    /// <inheritdoc />
    /// <returns>An error message if the event could not be sent, otherwise null.</returns>
    public async Task<string?> ActivateOutputEvent(OutputEvent outputEvent)
    {
        // null means sent, or skipped without an error. Only the OSC, HTTP and Plugin branches set
        // an error.
        string? error = null;

        switch (outputEvent.Type)
        {
            case OutputEventTypes.MQTT:
                // Topic and payload are passed to the MQTT manager without checks here.
                await mqttManager.Publish(outputEvent.Address, outputEvent.Payload);
                break;
            case OutputEventTypes.UDP:
                var ip = outputEvent.GetDestinationAsIP();
                // An unresolvable IP, a missing port or an empty payload skips the send without an
                // error.
                if (ip == null || outputEvent.Port <= 0 || string.IsNullOrEmpty(outputEvent.Payload))
                {
                    break;
                }
                // The payload is sent as one UTF-8 datagram.
                udpSender.SendPacket(ip, outputEvent.Port, Encoding.UTF8.GetBytes(outputEvent.Payload));
                break;
            case OutputEventTypes.TCP:
            {
                var tcpIp = outputEvent.GetDestinationAsIP();
                if (tcpIp == null)
                {
                    break;
                }
                
                // Find existing client by composite key (already accounts for correct port)
                var key = new TcpEndpoint(tcpIp.ToString(), outputEvent.Port);
                // Uses only a connector already opened by UpdateOutputEventManagers or by a
                // TcpClient trigger on the same endpoint. If none exists, nothing is sent and no
                // error is returned.
                if (!tcpClients.TryGetValue(key, out var clientInfo))
                {
                    break;
                }
                
                var client = clientInfo.Instance;
                // Bytes go out on the shared connection, which TcpClient triggers on the same
                // endpoint may also be reading.
                client.SendData(Encoding.UTF8.GetBytes(outputEvent.Payload));
                break;
            }
            
            case OutputEventTypes.OSC:
            {
                // The address is the OSC path; without one there is nothing to send.
                if (string.IsNullOrWhiteSpace(outputEvent.Address))
                {
                    error = "OSC output event has no address";
                    log.LogWarning("OSC output event {OutputEventName} has no address", outputEvent.Name);
                    break;
                }

                IPEndPoint? oscEndpoint = null;
                if (IPEndPoint.TryParse(outputEvent.Destination ?? string.Empty, out var ipEndpoint)
                    && ipEndpoint.Port > 0)
                {
                    oscEndpoint = ipEndpoint;
                }
                else
                {
                    var oscIp = outputEvent.GetDestinationAsIP();
                    if (oscIp != null && outputEvent.Port > 0)
                    {
                        oscEndpoint = new IPEndPoint(oscIp, outputEvent.Port);
                    }
                }

                if (oscEndpoint == null)
                {
                    error = "OSC output event needs a destination in ip:port form";
                    log.LogWarning("OSC output event {OutputEventName} needs a destination in ip:port form",
                        outputEvent.Name);
                    break;
                }

                // Messages are sent through the OSC server, so nothing can go out while it is
                // stopped.
                if (!oscServer.Value.IsRunning)
                {
                    error = "The OSC server is not running (enable OSC in Remote Control settings)";
                    log.LogWarning(
                        "OSC output event {OutputEventName} not sent: the OSC server is not running (enable OSC in Remote Control settings)",
                        outputEvent.Name);
                    break;
                }

                var payload = outputEvent.Payload ?? string.Empty;
                var address = outputEvent.Address;

                // The [payload] placeholder puts the payload into the path and sends an empty
                // string argument. Example: "/cue/[payload]/go" with payload "3" sends to
                // "/cue/3/go".
                if (address.Contains("[payload]"))
                {
                    await oscServer.Value.SendToClient(
                        oscEndpoint,
                        address.Replace("[payload]", payload),
                        string.Empty);
                }
                else if (double.TryParse(payload, NumberStyles.Float, CultureInfo.InvariantCulture, out var numeric))
                {
                    // A numeric payload is sent as a float argument, so "0.75" becomes 0.75f.
                    // NumberStyles.Float allows no group separators, so "1,000" is sent as text.
                    await oscServer.Value.SendToClient(oscEndpoint, address, (float)numeric);
                }
                else
                {
                    // Anything else is sent as one string argument.
                    await oscServer.Value.SendToClient(oscEndpoint, address, payload);
                }
                break;
            }

            case OutputEventTypes.HTTP:
            {
                // Only GET requests are made, through the shared client with its 10-second
                // timeout.
                var url = BuildHttpOutputEventUrl(outputEvent);
                if (url == null)
                {
                    error = "HTTP output event needs a full URL in the address or a destination host";
                    log.LogWarning("HTTP output event {OutputEventName} needs a full URL in the address or a destination host",
                        outputEvent.Name);
                    break;
                }

                try
                {
                    // Any HTTP status code counts as sent and is only logged. Only exceptions,
                    // such as a connection failure or the timeout, produce an error.
                    using var response = await outputEventHttpClient.GetAsync(url);
                    log.LogDebug("HTTP output event {OutputEventName} GET {Url} -> {StatusCode}",
                        outputEvent.Name, url, (int) response.StatusCode);
                }
                catch (Exception ex)
                {
                    error = $"HTTP GET failed: {ex.Message}";
                    log.LogWarning(ex, "HTTP output event {OutputEventName} GET {Url} failed: {Error}",
                        outputEvent.Name, url, ex.Message);
                }
                break;
            }

            case OutputEventTypes.Plugin:
            {
                // For plugin events, Address holds the target name, and both it and the plugin
                // name are required.
                if (string.IsNullOrWhiteSpace(outputEvent.PluginName)
                    || string.IsNullOrWhiteSpace(outputEvent.Address))
                {
                    error = "Plugin output event needs a plugin and a target";
                    log.LogWarning("Plugin output event {OutputEventName} has no plugin/target configured",
                        outputEvent.Name);
                    break;
                }

                // Looks up the action provider registered under the plugin name. There is none
                // when the plugin is not running.
                var provider = pluginActionRegistry.Value.Get(outputEvent.PluginName);
                if (provider == null)
                {
                    error = $"Plugin {outputEvent.PluginName} is not running or has no action provider registered";
                    log.LogWarning(
                        "Plugin output event {OutputEventName} not sent: plugin {PluginName} has no action provider registered",
                        outputEvent.Name, outputEvent.PluginName);
                    break;
                }

                try
                {
                    // Payload is passed to the provider as is.
                    await provider.ExecuteAsync(outputEvent.Address, outputEvent.Payload);
                    log.LogDebug("Plugin output event {OutputEventName} executed {Target} via {PluginName}",
                        outputEvent.Name, outputEvent.Address, outputEvent.PluginName);
                }
                catch (Exception ex)
                {
                    // The error is prefixed with the provider's display name so it points to the
                    // plugin.
                    error = $"{provider.DisplayName}: {ex.Message}";
                    log.LogWarning(ex, "Plugin output event {OutputEventName} target {Target} via {PluginName} failed: {Error}",
                        outputEvent.Name, outputEvent.Address, outputEvent.PluginName, ex.Message);
                }
                break;
            }
            
            // Pulse by flipping a DIGITAL output on/off (not true hardware PWM)
            case OutputEventTypes.DigitalOutput:
                // Turns the output on at once. UniverseId, cast to byte, is the value passed to
                // SetDigitalOutput.
                portOperationManager.SetDigitalOutput((byte)outputEvent.UniverseId, true);
                // Switches off one second later without blocking the caller. Each activation has
                // its own timer: activations at 0 s and 0.5 s switch off at 1 s and 1.5 s, so the
                // output goes off at 1 s.
                _ = Task.Run(async () =>
                {
                    await Task.Delay(1000);
                    portOperationManager.SetDigitalOutput((byte)outputEvent.UniverseId, false);
                });
                break;
            
            
            // The DMX, Art-Net and sACN types send nothing here and return no error.
            case OutputEventTypes.DmxSerial:
                break;
                
            case OutputEventTypes.ArtNet:
                break;
                
            case OutputEventTypes.sACN:
                break;
                
            default:
                // An unknown type is logged and returns null.
                log.LogInformation("Unhandled output event type: {OutputEventType} for {OutputEventName}", outputEvent.Type, outputEvent.Name);
                break;
        }

        return error;
    }
    
    /// <summary>
    /// Gets the current state of an input trigger by its ID.
    /// </summary>
    /// <param name="inputTriggerId">The ID of the input trigger</param>
    /// <returns>A tuple containing the current trigger state (IsTriggered, TriggerValue, TriggerTime)</returns>
    public (bool isTriggered, object? triggerValue, DateTime? triggerTime) GetInputTriggerState(int inputTriggerId)
    {
        // Unknown or disabled IDs, and any ID before the first update, return the default state.
        // Each rebuild creates new subjects, so states reset after an update.
        if (triggerData.TryGetValue(inputTriggerId, out var triggerSubject))
        {
            // The most recent value pushed by the trigger's ReceivedData.
            return triggerSubject.Value;
        }
        
        return (false, null, null);
    }

    /// <summary>
    /// Fires every plugin input trigger bound to the given trigger code whose Plugin
    /// Name matches (or is unset, acting as a wildcard).
    /// </summary>
    /// <param name="pluginCode">The firing plugin's Plugin Code</param>
    /// <param name="triggerCode">The trigger code being fired</param>
    public async Task<bool> FirePluginTrigger(string? pluginCode, string triggerCode)
    {
        // A blank code can match no binding.
        if (string.IsNullOrWhiteSpace(triggerCode))
        {
            return false;
        }

        List<(string? pluginName, TriggerInstance instance)> bindings;
        lock (pluginTriggers)
        {
            // The lookup uses the trimmed code and ignores case, the same way the binding was
            // stored.
            if (!pluginTriggers.TryGetValue(triggerCode.Trim(), out var found))
            {
                return false;
            }
            // Wildcard bindings, with no plugin name, always match. Named bindings match the
            // firing plugin code ignoring case, so a null pluginCode matches only wildcards.
            bindings = found.Where(x => string.IsNullOrEmpty(x.pluginName)
                || string.Equals(x.pluginName, pluginCode, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        // false tells the caller that no trigger was bound to this code for this plugin.
        if (bindings.Count == 0)
        {
            return false;
        }

        foreach (var (_, instance) in bindings)
        {
            // A plugin fire is always a start edge; no release is sent.
            await instance.Action(instance.Id, true);
            // The state records which plugin fired the trigger.
            instance.InjectReceivedData.OnNext((true, $"Fired by {pluginCode}"));
        }
        // true once at least one bound trigger has fired.
        return true;
    }

    public async ValueTask DisposeAsync()
    {
        // Ending the subscription first stops Control Value callbacks before the listeners and
        // connectors go away.
        controlValueSubscription?.Dispose();
        controlValueSubscription = null;

        // Dispose all UDP listeners first
        foreach (var listener in udpListeners.Values)
        {
            // Listeners are disposed without emptying their triggers.
            listener.Dispose();
        }
        
        // Dispose all TCP listeners
        foreach (var listener in tcpListeners.Values)
        {
            listener.Dispose();
        }
        
        // Release all TCP clients (force dispose)
        foreach (var kvp in tcpClients.ToList())
        {
            try
            {
                // Connectors are disposed whatever their reference counts, and a dispose failure
                // is only logged so the remaining connectors are still closed.
                kvp.Value.Instance.Dispose();
            }
            catch (Exception ex)
            {
                log.LogDebug(ex, "Error disposing TcpConnector {Address}:{Port}", kvp.Key.Address, kvp.Key.Port);
            }
            tcpClients.Remove(kvp.Key);
        }
    }
}
