/*
 * Lists an assembly's exported types without passing type-load failures on to the caller. On a
 * partial load it keeps the types that did load and logs the loader messages at debug level; any
 * other exception yields an empty collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using Uno.Extensions;

namespace Uno.UI.HotDesign;

internal static partial class AssemblyExtensions
{
	internal static IReadOnlyCollection<Type> GetTypesSafe(this Assembly assembly)
	{
		IReadOnlyCollection<Type>? types = null;
		try
		{
            // Assembly.ExportedTypes can throw ReflectionTypeLoadException, so we need to handle it.
			types = [.. assembly.ExportedTypes];
		}
		catch (ReflectionTypeLoadException ex)
		{
			// ex.Types holds null for each type that failed to load, so those entries are dropped;
			// a null array gives an empty collection.
			types = [.. ex.Types?.Where(t => t is not null).Cast<Type>() ?? []];

			// The check skips building the message when debug logging is off.
			if (assembly.Log().IsEnabled(LogLevel.Debug))
			{
				assembly.Log().LogDebug($"Partial type load from assembly '{assembly.GetName().Name}': {types.Count} types loaded. " +
					$"LoaderExceptions: {string.Join(", ", ex.LoaderExceptions?.Select(e => e?.Message) ?? [])}");
			}
		}
		catch (Exception e)
		{
			if (assembly.Log().IsEnabled(LogLevel.Debug))
			{
				assembly.Log().LogDebug($"Failed to load types from assembly '{assembly.GetName().Name}': {e.Message}");
			}

			return types ?? [];
		}

		return types ?? [];
	}
}
