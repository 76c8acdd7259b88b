using System;

namespace Uno.UI.App.Mcp.Client;

/// <summary>
/// Runtime information about the running app.
/// </summary>
/// <param name="WindowTitle">Title or description of the current window.</param>
/// <param name="ProcessId">Operating-system process ID.</param>
/// <param name="Platform">Platform name.</param>
/// <param name="DotNetVersion">.NET version string.</param>
/// <param name="DeviceType">Device category.</param>
/// <param name="ProcessName">Process name.</param>
/// <param name="StartTime">Time when the process started.</param>
/// <param name="Uptime">Time elapsed since process start.</param>
/// <param name="OperatingSystem">Host operating-system name.</param>
internal readonly record struct RuntimeInfoResult(
    string WindowTitle,
    int ProcessId,
    string Platform,
    string DotNetVersion,
    string DeviceType,
    string ProcessName,
    DateTime StartTime,
    TimeSpan Uptime,
    string OperatingSystem);
