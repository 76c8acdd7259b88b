/*
 * Adapts QSysConnection to the plugin SDK as the "QSYS" control-value backend. InitializeAsync
 * registers the backend, a settings-change handler and a 10-second keepalive timer, then starts a
 * connection. Level, raw-value, registration and read calls are forwarded to the current
 * connection and do nothing while there is none. A change of server or port disposes the old
 * connection before a new one starts. ShutdownAsync removes the subscriptions and backend
 * registration before disposing the connection.
 */
using JalneTec.PluginSdk;
using Microsoft.Extensions.Logging;

namespace RalriTia.QSysPlugin;

public partial class QSysPlugin : IPlugin, IPluginControlValueBackend
{
    /// <summary>
    /// Settings offered to the host: the address has no default, and the port defaults to
    /// QSysConnection.DefaultPort.
    /// </summary>
    public PluginInfo Info { get; } = new()
    {
        Id = PluginBuildInfo.Id,
        Name = PluginBuildInfo.Name,
        Version = PluginBuildInfo.Version,
        Description = "Control Value backend for QSC Q-SYS Cores (External Control Protocol over TCP).",
        Settings =
        [
            new PluginSettingDescriptor
            {
                Key = ServerAddressKey,
                Label = "Server address",
                Type = PluginSettingType.String,
                Description = "IP address or host name of the Q-SYS Core",
            },
            new PluginSettingDescriptor
            {
                Key = ServerPortKey,
                Label = "Server port",
                Type = PluginSettingType.Integer,
                DefaultValue = QSysConnection.DefaultPort.ToString(),
                Description = "TCP external control port of the Core (1702 unless changed in the design)",
            },
        ],
    };

    public const string BackendName = "QSYS";
    public string TrueValue => "1";
    public string FalseValue => "0";
    private const string ServerAddressKey = "server-address";
    private const string ServerPortKey = "server-port";

    private IPluginHost? host;
    private IPluginControlValueBackendHandle? backendHandle;
    private QSysConnection? connection;
    /// <summary>
    /// Host registrations for the settings handler and the timer, disposed on shutdown.
    /// </summary>
    private readonly List<IDisposable> subscriptions = [];
    private IReadOnlyList<string> controlIds = [];
    private string? currentServer;
    private int currentPort;

    public Task InitializeAsync(IPluginHost host, CancellationToken cancellationToken)
    {
        this.host = host;

        backendHandle = host.ControlValues.RegisterBackend(BackendName, this);
        subscriptions.Add(host.Settings.OnChanged(HandleSettingsChanged));
        // The connection itself decides whether 30 s of idle have passed; this only triggers the
        // check.
        subscriptions.Add(host.SchedulePeriodic(TimeSpan.FromSeconds(10), KeepaliveAsync));

        StartConnection();
        return Task.CompletedTask;
    }

    public async Task ShutdownAsync(CancellationToken cancellationToken)
    {
        // Subscriptions go first, so neither the settings handler nor the timer can reach a
        // connection being disposed.
        foreach (var subscription in subscriptions)
            subscription.Dispose();
        backendHandle?.Dispose();

        var current = connection;
        // Cleared before awaiting disposal, so concurrent calls see no connection rather than a
        // disposing one.
        connection = null;
        if (current is not null)
            await current.DisposeAsync();

        // host! requires InitializeAsync to have run.
        host!.Logger.LogInformation("QSys plugin stopped");
    }

    public Task SetLevelAsync(string controlId, double level, CancellationToken cancellationToken)
    {
        // With no connection, e.g. during a reconnect after a settings change, the level is
        // silently dropped.
        connection?.SetLevel(controlId, level);
        return Task.CompletedTask;
    }

    public Task SetRawValueAsync(string controlId, string value, CancellationToken cancellationToken)
    {
        connection?.SetRawValue(controlId, value);
        return Task.CompletedTask;
    }

    public Task RegisterControlIdsAsync(IReadOnlyList<string> controlIds, CancellationToken cancellationToken)
    {
        // Kept on the plugin as well as handed to the current connection.
        this.controlIds = controlIds;
        connection?.RegisterControlIds(controlIds);
        return Task.CompletedTask;
    }

    public PluginControlData? GetControlData(string controlId) => connection?.GetControlData(controlId);

    private async Task HandleSettingsChanged(CancellationToken cancellationToken)
    {
        var server = host!.Settings.GetString(ServerAddressKey);
        // An unset port counts as 1702, so clearing a 1702 port with the address unchanged returns
        // without reconnecting.
        var port = host.Settings.GetInteger(ServerPortKey) ?? QSysConnection.DefaultPort;
        if (server == currentServer && port == currentPort)
            return;

        host.Logger.LogInformation("QSys server changed to {Server}:{Port}; reconnecting", server, port);

        var current = connection;
        // The old connection is fully disposed, its loop awaited, before StartConnection runs.
        connection = null;
        if (current is not null)
            await current.DisposeAsync();

        StartConnection();
    }

    private async Task KeepaliveAsync(CancellationToken cancellationToken)
    {
        // Copied to a local, so a concurrent swap to null between check and call cannot fault.
        if (connection is { } current)
            await current.KeepaliveCheckAsync();
    }

    private void PushControlData(string controlId, PluginControlData data)
    {
        // Does nothing once there is no backend handle.
        backendHandle?.PushControlData(controlId, data);
    }
}
