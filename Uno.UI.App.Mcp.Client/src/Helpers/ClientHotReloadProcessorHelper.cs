/*
 * Reads the window held by ClientHotReloadProcessor's non-public static CurrentWindow property
 * through reflection, and throws if that property cannot be found.
 */
using System;
using System.Reflection;
using Microsoft.UI.Xaml;
using Uno.UI.RemoteControl.HotReload;

namespace Uno.UI.App.Mcp.Client.Helpers;

internal static class ClientHotReloadProcessorHelper
{
	public static Window? GetCurrentWindow()
	{
		var currentWindowProperty = typeof(ClientHotReloadProcessor).GetProperty("CurrentWindow",
			BindingFlags.Static | BindingFlags.NonPublic);

		if (currentWindowProperty is null)
		{
			throw new InvalidOperationException("Could not find property 'CurrentWindow' on ClientHotReloadProcessor");
		}

		// This yields null when the property has no getter or its value is not a Window.
		return currentWindowProperty.GetMethod?.Invoke(null, null) as Window;
	}
}
