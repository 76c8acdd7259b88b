/*
 * Starts the designer inside a ContentControl rather than a whole window. UseStudio resolves the
 * launch flag first, then completes activation right away if the control already has a XamlRoot,
 * or else waits for its first Loaded event. Completion requires Window.Current and hands off to
 * WindowExtensions.CompleteActivation as a non-nested host, passing the control as the content
 * root.
 */
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Diagnostics.UI;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Client.Logic.Hosting;
using Uno.UI.HotDesign.Client.Logic.Settings;

namespace Uno.UI;

/// <summary>
/// Extension methods for initializing Hot Design according in content control pages.
/// </summary>
public static class ContentControlExtensions
{
	/// <summary>
	/// Starts the designer inside this control once it is loaded (its XamlRoot known).
	/// </summary>
	public static void UseStudio(this ContentControl hostControl, bool? launchHotDesignOnStart = null)
	{
		// The environment variable and assembly metadata override the argument, and the flag is
		// resolved once, before any waiting.
		var launch = WindowExtensions.GetEffectiveLaunchHotDesignOnStart(launchHotDesignOnStart);
		if (hostControl.XamlRoot is { } xamlRoot)
		{
			// The returned task is discarded, so the caller does not wait for activation to
			// finish.
			_ = CompleteContentControlActivation(hostControl, xamlRoot, launch);
			return;
		}

		RoutedEventHandler? onLoaded = null;
		onLoaded = (_, _) =>
		{
			// Unsubscribes first so the handler runs only once, even if the control loads again;
			// if XamlRoot is still null at that point, activation is skipped for good.
			hostControl.Loaded -= onLoaded;
			if (hostControl.XamlRoot is { } root)
			{
				_ = CompleteContentControlActivation(hostControl, root, launch);
			}
		};
		hostControl.Loaded += onLoaded;
	}

	private static async Task CompleteContentControlActivation(ContentControl hostControl, XamlRoot xamlRoot, bool? launchHotDesignOnStart)
	{
		var window = Window.Current
			?? throw new InvalidOperationException("Window.Current is not available. ContentControl.UseStudio() requires a valid Window.Current.");

		if (typeof(ContentControlExtensions).Log().IsEnabled(LogLevel.Debug))
		{
			typeof(ContentControlExtensions).Log().LogDebug("CompleteContentControlActivation: launchHotDesignOnStart={LaunchOnStart}, using Window.Current with ContentControl root", launchHotDesignOnStart);
		}

		// Passing the resolved flag explicitly makes it take precedence over the static flag that
		// a Window.UseStudio call may have stored.
		await WindowExtensions.CompleteActivation(window, xamlRoot, isNested: false, contentRoot: hostControl, launchHotDesignOnStart);
	}
}
