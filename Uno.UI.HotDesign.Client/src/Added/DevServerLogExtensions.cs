// Added: the level-gated logging calls of the dev-server classes (`this.LogDebug()?.Debug(...)`), over Microsoft.Extensions.Logging.
using Microsoft.Extensions.Logging;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Client.Logic.DevServer;

internal static class DevServerLogExtensions
{
	/// <summary>
	/// Gives back the logger only when the level is enabled. With LogDebug()?.Debug(...), the whole
	/// call, including its arguments, is skipped below that level.
	/// </summary>
	private static ILogger? At(object o, LogLevel level) => o.Log() is { } l && l.IsEnabled(level) ? l : null;

	public static ILogger? LogTrace(this object o) => At(o, LogLevel.Trace);
	public static ILogger? LogDebug(this object o) => At(o, LogLevel.Debug);
	public static ILogger? LogError(this object o) => At(o, LogLevel.Error);

	/// <summary>
	/// The message is a template whose placeholders args fill in order.
	/// </summary>
	public static void Trace(this ILogger l, string message, params object?[] args) => l.Log(LogLevel.Trace, message, args);
	public static void Debug(this ILogger l, string message, params object?[] args) => l.Log(LogLevel.Debug, message, args);
	public static void Error(this ILogger l, string message, params object?[] args) => l.Log(LogLevel.Error, message, args);
}
