// Test host for the plug-ins (012, 017): settings from a dictionary, records what the plug-in reports.
using System.Net.Sockets;
using System.Text;
using JalneTec.PluginSdk;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace JalneTec.RalriTia.Tests.Plugins;

sealed class PluginTestHost(Dictionary<string, string> settings) : IPluginHost, IPluginSettings, IPluginControlValues, IPluginControlValueBackendHandle
{
	public TaskCompletionSource Connected { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);
	public TaskCompletionSource<(string Id, PluginControlData Data)> Pushed { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);
	public ILogger Logger => NullLogger.Instance;
	public IPluginSettings Settings => this;
	public IPluginControlValues ControlValues => this;
	public IDisposable SchedulePeriodic(TimeSpan interval, Func<CancellationToken, Task> callback) => this;
	public void ReportConnectionState(bool connected, string detail) { if (connected) Connected.TrySetResult(); }
	public string? GetString(string key) => settings.GetValueOrDefault(key);
	public int? GetInteger(string key) => settings.TryGetValue(key, out var v) ? int.Parse(v) : null;
	public IDisposable OnChanged(Func<CancellationToken, Task> handler) => this;
	public IPluginControlValueBackendHandle RegisterBackend(string name, IPluginControlValueBackend backend) => this;
	public void PushControlData(string controlId, PluginControlData data) => Pushed.TrySetResult((controlId, data));
	public void Dispose() { }

	/// <summary>Reads one line ended by CR or LF from the device side of the socket.</summary>
	public static async Task<string> ReadLineAsync(NetworkStream stream)
	{
		var line = new StringBuilder();
		var b = new byte[1];
		while (await stream.ReadAsync(b) == 1)
			if (b[0] is (byte)'\r' or (byte)'\n') { if (line.Length > 0) return line.ToString(); }
			else line.Append((char)b[0]);
		throw new IOException("closed");
	}
}
