/*
 * Exposes the Symetrix connection to the plugin host as a control value backend named SYMETRIX.
 * Initialization registers the backend, a settings-change handler and a 10 second keepalive, then
 * starts a connection. Level, raw-value and registration calls go to the current connection and
 * are dropped while there is none. A changed server address or port disposes the old connection
 * before a new one starts.
 */
using JalneTec.PluginSdk;
using Microsoft.Extensions.Logging;

namespace RalriTia.SymetrixPlugin;

public partial class SymetrixPlugin : IPlugin, IPluginControlValueBackend
{
	public const string BackendName = "SYMETRIX";

	private const string ServerAddressKey = "server-address";
	private const string ServerPortKey = "server-port";

	/// <summary>
	/// Disposed during shutdown, so that the settings handler and keepalive stop before the
	/// connection is disposed.
	/// </summary>
	private readonly List<IDisposable> subscriptions = [];
	private IPluginHost? host;
	private IPluginControlValueBackendHandle? backendHandle;
	private SymetrixConnection? connection;
	private string? currentServer;
	private int currentPort;
	private IReadOnlyList<string> controlIds = Array.Empty<string>();

	public PluginInfo Info { get; } = new()
	{
		Id = PluginBuildInfo.Id,
		Name = PluginBuildInfo.Name,
		Version = PluginBuildInfo.Version,
		Description = "Control Value backend for Symetrix DSPs (Composer control protocol over TCP).",
		Settings =
		[
			new PluginSettingDescriptor { Key = ServerAddressKey, Label = "Server address", Type = PluginSettingType.String, Description = "IP address or host name of the Symetrix DSP" },
			new PluginSettingDescriptor { Key = ServerPortKey, Label = "Server port", Type = PluginSettingType.Integer, DefaultValue = SymetrixConnection.DefaultPort.ToString(), Description = "TCP control port of the DSP (48631 unless changed in Composer)" }
		]
	};

	/// <summary>
	/// These raw values are the two ends of the 0..65535 scale the connection uses.
	/// </summary>
	public string TrueValue => "65535";
	public string FalseValue => "0";

	public Task InitializeAsync(IPluginHost host, CancellationToken cancellationToken)
	{
		this.host = host;
		backendHandle = host.ControlValues.RegisterBackend(BackendName, this);
		subscriptions.Add(host.Settings.OnChanged(HandleSettingsChanged));
		// Runs every 10 s, but the connection only resubscribes after 30 s without a send.
		subscriptions.Add(host.SchedulePeriodic(TimeSpan.FromSeconds(10), KeepaliveAsync));
		StartConnection();
		return Task.CompletedTask;
	}

	public async Task ShutdownAsync(CancellationToken cancellationToken)
	{
		foreach (var subscription in subscriptions)
			subscription.Dispose();
		backendHandle?.Dispose();
		// The field is cleared before awaiting disposal, so calls arriving meanwhile find null and
		// do nothing.
		var currentConnection = connection;
		connection = null;
		if (currentConnection != null)
			await currentConnection.DisposeAsync();
		// host is set only in InitializeAsync, which must run first.
		host!.Logger.LogInformation("Symetrix plugin stopped");
	}

	public Task SetLevelAsync(string controlId, double level, CancellationToken cancellationToken)
	{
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
		// Kept even when there is no connection, in which case the registration is only stored
		// here.
		this.controlIds = controlIds;
		connection?.RegisterControlIds(controlIds);
		return Task.CompletedTask;
	}

	public PluginControlData? GetControlData(string controlId) => connection?.GetControlData(controlId);

	private async Task HandleSettingsChanged(CancellationToken cancellationToken)
	{
		var server = host!.Settings.GetString(ServerAddressKey);
		// An unset port falls back to the protocol default of 48631.
		var port = host.Settings.GetInteger(ServerPortKey) ?? SymetrixConnection.DefaultPort;
		// Unchanged settings leave the running connection alone.
		if (server == currentServer && port == currentPort)
			return;
		host.Logger.LogInformation("Symetrix server changed to {Server}:{Port}; reconnecting", server, port);
		var currentConnection = connection;
		connection = null;
		if (currentConnection != null)
			await currentConnection.DisposeAsync();
		StartConnection();
	}

	private async Task KeepaliveAsync(CancellationToken cancellationToken)
	{
		// A local copy, so a concurrent swap cannot null the field between the check and the call.
		var currentConnection = connection;
		if (currentConnection != null)
			await currentConnection.KeepaliveCheckAsync();
	}

	private void PushControlData(string controlId, PluginControlData data) => backendHandle?.PushControlData(controlId, data);
}
