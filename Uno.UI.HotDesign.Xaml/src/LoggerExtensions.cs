/*
 * Gets loggers for a type through LogExtensionPoint and finds the lowest level a logger has
 * enabled.
 */
using Microsoft.Extensions.Logging;
using Uno;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Xaml;

internal static class LoggerExtensions
{
	public static ILogger Logger<T>(this T instance) => LogExtensionPoint.Log<T>(instance);
	public static ILogger Logger<T>() => LogExtensionPoint.Log<T>(default);
	public static LogLevel LogLevel(this ILogger logger)
	{
		// Probes levels from Trace upward, so the first enabled one is the minimum; if no level is
		// enabled, None is returned.
		for (var level = Microsoft.Extensions.Logging.LogLevel.Trace; level < Microsoft.Extensions.Logging.LogLevel.None; level++)
		{
			if (logger.IsEnabled(level))
			{
				return level;
			}
		}

		return Microsoft.Extensions.Logging.LogLevel.None;
	}
}
