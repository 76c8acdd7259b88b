/*
 * Reply describing the running process and its environment, mostly as plain strings plus a start
 * time and an uptime; the constructor copies each argument unchanged to a read-only property and
 * passes the sequence id to the base.
 */
using System;
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestRuntimeInfoResponse : MCPResponseMessage, IMessage
{
	public const string Name = nameof(RequestRuntimeInfoResponse);

	public RequestRuntimeInfoResponse(
		int sequenceId,
		string windowTitle,
		int processId,
		string platform,
		string dotNetVersion,
		string deviceType,
		string processName,
		DateTime startTime,
		TimeSpan uptime,
		string operatingSystem) : base(sequenceId)
	{
		WindowTitle = windowTitle;
		ProcessId = processId;
		Platform = platform;
		DotNetVersion = dotNetVersion;
		DeviceType = deviceType;
		ProcessName = processName;
		// StartTime and Uptime are stored separately; nothing here checks that they agree or
		// derives one from the other.
		StartTime = startTime;
		Uptime = uptime;
		OperatingSystem = operatingSystem;
	}

	public string WindowTitle { get; }

	public int ProcessId { get; }

	public string Platform { get; }

	public string DotNetVersion { get; }

	public string DeviceType { get; }

	public string ProcessName { get; }

	public DateTime StartTime { get; }

	public TimeSpan Uptime { get; }

	public string OperatingSystem { get; }

	string IMessage.Name => Name;
}
