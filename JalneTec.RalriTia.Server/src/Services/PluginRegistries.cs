// Registries through which loaded plug-ins offer control-value backends, output protocols and output-event actions to the rest of the program.
using System.Collections.Concurrent;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using JalneTec.PluginSdk;
using JalneTec.RalriTia.Interfaces;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

/// <summary>Control-value backends by name (upper case); ControlValueManager resolves them lazily and reloads on (un)registration.</summary>
public class PluginControlValueRegistry(ILogger<PluginControlValueRegistry> log)
{
    /// <summary>
    /// Stored under upper-cased names, with the dictionary also ignoring case.
    /// </summary>
    private readonly ConcurrentDictionary<string, BackendManager> backends = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Consumers subscribe to these to learn when a backend name appears or disappears.
    /// </summary>
    private readonly Subject<string> registered = new(), unregistered = new();

    public IObservable<string> BackendRegistered => registered.AsObservable();
    public IObservable<string> BackendUnregistered => unregistered.AsObservable();

    public IReadOnlyList<string> GetNames() => backends.Keys.Order().ToList();

    /// <summary>
    /// Returns the adapter as IExtCtrlManager, or null for an unknown name.
    /// </summary>
    public IExtCtrlManager? Get(string name) => backends.TryGetValue(name, out var b) ? b : null;

    public IPluginControlValueBackendHandle Register(string name, IPluginControlValueBackend backend)
    {
        // Registering a name already in use replaces the earlier backend, and BackendRegistered
        // fires again.
        var manager = new BackendManager(name.ToUpperInvariant(), backend, log, this);
        backends[manager.Name] = manager;
        log.LogInformation("Control value backend {Backend} registered", manager.Name);
        registered.OnNext(manager.Name);
        return manager;
    }

    private void Unregister(BackendManager manager)
    {
        // The reference check stops a replaced handle from removing its successor. For example, if
        // one plug-in registers "dmx" and another then registers "DMX", disposing the first handle
        // leaves the second backend registered.
        if (backends.TryGetValue(manager.Name, out var current) && ReferenceEquals(current, manager) && backends.TryRemove(manager.Name, out _))
        {
            log.LogInformation("Control value backend {Backend} unregistered", manager.Name);
            unregistered.OnNext(manager.Name);
        }
    }

    /// <summary>Adapts a plug-in backend to IExtCtrlManager; writes run in the background and failures are logged.</summary>
    private sealed class BackendManager(string name, IPluginControlValueBackend backend, ILogger log, PluginControlValueRegistry owner)
        : IExtCtrlManager, IPluginControlValueBackendHandle
    {
        private readonly Subject<(string, ExtCtrlControlData)> updates = new();
        public string Name { get; } = name;
        public string TrueValue => backend.TrueValue;
        public string FalseValue => backend.FalseValue;
        public IObservable<(string, ExtCtrlControlData)> ControlDataUpdated => updates.AsObservable();

        /// <summary>
        /// Each write runs as its own thread-pool task, so callers return at once, writes have no
        /// guaranteed order, and failures are only logged.
        /// </summary>
        private void Run(Func<Task> action, string what, string controlId) =>
            Task.Run(action).ContinueWith(t => log.LogWarning(t.Exception, "Backend {Backend}: {What} {ControlId} failed", Name, what, controlId), TaskContinuationOptions.OnlyOnFaulted);

        public void SetLevel(string controlId, double level) => Run(() => backend.SetLevelAsync(controlId, level, CancellationToken.None), "set level", controlId);
        public void SetValue(string controlId, string value) => Run(() => backend.SetRawValueAsync(controlId, value, CancellationToken.None), "set value", controlId);
        /// <summary>
        /// The ids are joined only to label a failure in the log.
        /// </summary>
        public void RegisterAdditionalControlIds(IReadOnlyList<string> controlIds) => Run(() => backend.RegisterControlIdsAsync(controlIds, CancellationToken.None), "register", string.Join(",", controlIds));

        /// <summary>
        /// Converts the plug-in's data into the host type, giving null when the backend has nothing
        /// for that id.
        /// </summary>
        public ExtCtrlControlData? GetControlData(string controlId) =>
            backend.GetControlData(controlId) is { } d ? new ExtCtrlControlData(d.Value, d.Position, d.StringValue) : null;

        /// <summary>
        /// Sends the value to ControlDataUpdated subscribers on the caller's thread.
        /// </summary>
        public void PushControlData(string controlId, PluginControlData data) =>
            updates.OnNext((controlId, new ExtCtrlControlData(data.Value, data.Position, data.StringValue)));

        /// <summary>
        /// Disposing the handle unregisters this backend only if it is still the registered one.
        /// </summary>
        public void Dispose() => owner.Unregister(this);
    }
}

/// <summary>Output protocols offered by plug-ins, by protocol id.</summary>
public class PluginOutputRegistry
{
    public sealed record RegisteredProtocol(string PluginCode, IPluginOutputProtocol Protocol)
    {
        public PluginOutputProtocolDescriptor Descriptor => Protocol.Descriptor;
    }

    private readonly ConcurrentDictionary<string, RegisteredProtocol> protocols = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>A plug-in's fixture profile codes are scoped by its code so two plug-ins cannot collide.</summary>
    public static string ScopedProfileCode(string pluginCode, string profileCode) => $"{pluginCode}:{profileCode}".ToUpperInvariant();

    public IDisposable Register(string pluginCode, IPluginOutputProtocol protocol)
    {
        var entry = new RegisteredProtocol(pluginCode, protocol);
        // Keyed by descriptor id, so a later protocol with the same id replaces the earlier one.
        // The earlier one's disposal then leaves the newer entry in place.
        protocols[protocol.Descriptor.Id] = entry;
        return System.Reactive.Disposables.Disposable.Create(() =>
        {
            if (protocols.TryGetValue(protocol.Descriptor.Id, out var current) && ReferenceEquals(current, entry))
                protocols.TryRemove(protocol.Descriptor.Id, out _);
        });
    }

    public IReadOnlyList<RegisteredProtocol> ListProtocols() => protocols.Values.OrderBy(p => p.Descriptor.DisplayName).ToList();

    /// <summary>Destinations the protocol discovers; null when the protocol is unknown or does not discover.</summary>
    public async Task<IReadOnlyList<PluginDestinationOption>?> GetDestinationOptionsAsync(string protocolId, bool refresh, CancellationToken cancellationToken) =>
        protocols.TryGetValue(protocolId, out var p) && p.Descriptor.SupportsDestinationDiscovery
            ? await p.Protocol.GetDestinationOptionsAsync(refresh, cancellationToken)
            : null;
}

/// <summary>Action providers (targets for PluginAction output events) by plug-in name.</summary>
public class PluginActionRegistry
{
    public sealed record RegisteredActionProvider(string PluginName, IPluginActionProvider Provider)
    {
        public string DisplayName => Provider.DisplayName;
        public Task<IReadOnlyList<PluginActionTarget>> GetTargetsAsync(CancellationToken cancellationToken) => Provider.GetTargetsAsync(cancellationToken);
        /// <summary>
        /// The action always runs with CancellationToken.None.
        /// </summary>
        public Task ExecuteAsync(string targetId, string? payload) => Provider.ExecuteAsync(targetId, payload, CancellationToken.None);
    }

    private readonly ConcurrentDictionary<string, RegisteredActionProvider> providers = new(StringComparer.OrdinalIgnoreCase);

    public IDisposable Register(string pluginName, IPluginActionProvider provider)
    {
        var entry = new RegisteredActionProvider(pluginName, provider);
        // One provider per plug-in name, with a later one replacing the earlier. Disposal removes
        // the entry only while it is still this one.
        providers[pluginName] = entry;
        return System.Reactive.Disposables.Disposable.Create(() =>
        {
            if (providers.TryGetValue(pluginName, out var current) && ReferenceEquals(current, entry))
                providers.TryRemove(pluginName, out _);
        });
    }

    public RegisteredActionProvider? Get(string pluginName) => providers.TryGetValue(pluginName, out var p) ? p : null;

    /// <summary>
    /// Sorted by the provider's display name.
    /// </summary>
    public IReadOnlyList<RegisteredActionProvider> GetProviders() => providers.Values.OrderBy(p => p.DisplayName).ToList();
}
