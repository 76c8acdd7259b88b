// Plug-in SDK: the contract between the host (JalneTec.RalriTia.Server PluginManager) and a plug-in (RalriTia.SymetrixPlugin, RalriTia.QSysPlugin).
using Microsoft.Extensions.Logging;

namespace JalneTec.PluginSdk;

/// <summary>
/// InitializeAsync receives the IPluginHost through which the plug-in reaches logging, settings,
/// control values, scheduling and status reporting.
/// </summary>
public interface IPlugin
{
	PluginInfo Info { get; }
	Task InitializeAsync(IPluginHost host, CancellationToken cancellationToken);
	Task ShutdownAsync(CancellationToken cancellationToken);
}

public interface IPluginHost
{
	ILogger Logger { get; }
	IPluginSettings Settings { get; }
	IPluginControlValues ControlValues { get; }
	/// <summary>Runs the callback every interval until the returned handle is disposed.</summary>
	IDisposable SchedulePeriodic(TimeSpan interval, Func<CancellationToken, Task> callback);
	/// <summary>Reports the plug-in's device link for the host's runtime status (Connected, ConnectionDetail).</summary>
	void ReportConnectionState(bool connected, string detail);
}

/// <summary>
/// Both getters return nullable values, so callers pick their own fallback, as the connection start
/// does with a default port when GetInteger gives null.
/// </summary>
public interface IPluginSettings
{
	string? GetString(string key);
	int? GetInteger(string key);
	IDisposable OnChanged(Func<CancellationToken, Task> handler);
}

public interface IPluginControlValues
{
	/// <summary>
	/// Registering under a name returns a handle the plug-in keeps to push control data it receives
	/// from its device.
	/// </summary>
	IPluginControlValueBackendHandle RegisterBackend(string name, IPluginControlValueBackend backend);
}

/// <summary>
/// The host drives device controls through these members: levels, raw values, the control ids to
/// watch and cached data lookups.
/// </summary>
public interface IPluginControlValueBackend
{
	string TrueValue { get; }
	string FalseValue { get; }
	Task SetLevelAsync(string controlId, double level, CancellationToken cancellationToken);
	Task SetRawValueAsync(string controlId, string value, CancellationToken cancellationToken);
	Task RegisterControlIdsAsync(IReadOnlyList<string> controlIds, CancellationToken cancellationToken);
	/// <summary>
	/// Null when no data is known for the control.
	/// </summary>
	PluginControlData? GetControlData(string controlId);
}

/// <summary>Disposing unregisters the backend.</summary>
public interface IPluginControlValueBackendHandle : IDisposable
{
	void PushControlData(string controlId, PluginControlData data);
}

/// <summary>A control's raw value, its 0..1 position and its text.</summary>
public sealed record PluginControlData(double Value, double Position, string StringValue);

/// <summary>
/// The Settings and Triggers lists default to empty, never null, for plug-ins that declare none.
/// </summary>
public sealed class PluginInfo
{
	public required string Id { get; init; }
	public required string Name { get; init; }
	public required string Version { get; init; }
	public string? Description { get; init; }
	public IReadOnlyList<PluginSettingDescriptor> Settings { get; init; } = [];
	public IReadOnlyList<PluginTriggerDescriptor> Triggers { get; init; } = [];
}

/// <summary>
/// Only two kinds exist, matching the string and integer getters of IPluginSettings.
/// </summary>
public enum PluginSettingType { String, Integer }

public sealed class PluginSettingDescriptor
{
	public required string Key { get; init; }
	public string? Label { get; init; }
	public PluginSettingType Type { get; init; }
	public string? DefaultValue { get; init; }
	public string? Description { get; init; }
	public bool Secret { get; init; }
}

public sealed class PluginTriggerDescriptor
{
	public required string Code { get; init; }
	public string? Label { get; init; }
	public string? Description { get; init; }
}
