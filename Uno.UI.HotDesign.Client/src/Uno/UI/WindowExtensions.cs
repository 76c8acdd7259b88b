/*
 * Wires the designer into a window. UseStudio resolves the launch flag into a static field,
 * checking the environment variable first, then assembly metadata, then the argument. It also
 * subscribes a one-shot handler to the window's first Activated event. That handler waits for the
 * content's XamlRoot, using the Loaded event if needed, and calls CompleteActivation, which
 * ContentControlExtensions also uses. CompleteActivation builds the app features manager, remote
 * control proxy and service, settings and hosting service, tracks them with an AppLifetimeManager,
 * and then either launches the designer or attaches a launch button.
 */
using System.Reflection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Diagnostics.UI;
using Uno.Extensions;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Client.Logic.Hosting;
using Uno.UI.HotDesign.Client.Logic.Settings;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI;

/// <summary>
/// Extension methods for initializing Hot Design according in a specific window/page.
/// </summary>
public static partial class WindowExtensions
{
	/// <summary>
	/// Subscribes to Window.Activated on construction and unsubscribes after the first call, so the
	/// callback runs at most once. Until then, the event's delegate keeps the instance reachable.
	/// </summary>
	private class ActivationWrapper : IDisposable
	{
		private Window Window { get; }
		private Action<object, WindowActivatedEventArgs> Callback { get; }

		public ActivationWrapper(Window window, Action<object, WindowActivatedEventArgs> callback)
		{
			Window = window;
			Callback = callback;

			Window.Activated += OnActivated;
		}

		private void OnActivated(object sender, WindowActivatedEventArgs e)
		{
			Callback(sender, e);
			// Detaching here makes the wrapper one-shot; the instance created by UseStudio has no
			// other owner.
			Dispose();
		}

		public void Dispose() => Window.Activated -= OnActivated;
	}

	/// <summary>
	/// Holds the flag resolved by the most recent Window.UseStudio call and is shared by all
	/// windows. CompleteActivation falls back to it when no explicit flag is passed.
	/// </summary>
	private static bool? _launchHotDesignOnStart;

	/// <summary>
	/// Gets the effective launch flag. If an environment variable is set,
	/// it takes priority over the value computed from MSBuild or hardcoded flags.
	/// </summary>
	internal static bool? GetEffectiveLaunchHotDesignOnStart(bool? launchHotDesignOnStart)
	{
		// Any non-blank value decides the outcome: for example "1" gives true, and "yes" gives
		// false, because ParseBooleanValue maps unrecognised text to false.
		var envValue = Environment.GetEnvironmentVariable("UNO_HOTDESIGN_LAUNCH");
		if (!string.IsNullOrWhiteSpace(envValue))
		{
			return ParseBooleanValue(envValue);
		}

		// Returns null when no assembly carries the metadata, in which case the argument is used.
		var msbuildValue = GetMSBuildPropertyValue();
		if (!string.IsNullOrWhiteSpace(msbuildValue))
		{
			return ParseBooleanValue(msbuildValue);
		}

		// May be null, meaning no explicit preference.
		return launchHotDesignOnStart;
	}

	/// <summary>
	/// Gets the UnoHotDesignLaunch value from assembly metadata attributes.
	/// </summary>
	internal static string GetMSBuildPropertyValue()
	{
		try
		{
			// Scans every assembly the provider returns and takes the first
			// AssemblyMetadataAttribute keyed UnoHotDesignLaunch, so the provider's assembly order
			// decides which one wins if several define it.
			var metadata = HotDesign.Client.Logic.AssemblyProviders.AllAssembliesProvider.Default
				.GetAssemblies()
				.Select(asm => (asm, attributes: asm.GetCustomAttributes(typeof(AssemblyMetadataAttribute), false).OfType<AssemblyMetadataAttribute>()))
				.SelectMany(a => a.attributes, (a, attr) => (a.asm, attr))
				.Where(a => a.attr.Key == "UnoHotDesignLaunch")
				.Select(a => a.attr)
				.FirstOrDefault();
			if (metadata != null)
			{
				return metadata.Value;
			}
		}
		catch
		{
		}

		// Reached when no attribute matches or when the scan throws, since the catch swallows
		// every exception.
		return null;
	}

	/// <summary>
	/// Parses a boolean-like string value ("true", "false", "1", "0").
	/// </summary>
	internal static bool ParseBooleanValue(string value)
	{
		// bool.TryParse accepts "True" or "false" in any letter case and ignores surrounding
		// whitespace.
		if (bool.TryParse(value, out var result))
		{
			return result;
		}

		// Also accept "1" and "0" as booleans
		if (value.Equals("1", StringComparison.Ordinal))
		{
			return true;
		}

		if (value.Equals("0", StringComparison.Ordinal))
		{
			return false;
		}

		// Any other text, such as "2", counts as false.
		return false;
	}

	/// <summary>
	/// Starts the designer for this window on its first activation (call before Window.Activate, in debug builds).
	/// </summary>
	public static void UseStudio(this Window window, bool isNested = false, bool? launchHotDesignOnStart = null)
	{
		// Overwrites the shared static flag, so a later call for another window changes the
		// default for any window still awaiting activation.
		_launchHotDesignOnStart = GetEffectiveLaunchHotDesignOnStart(launchHotDesignOnStart);
		// The wrapper is discarded here, but its Activated subscription keeps it alive until the
		// first activation.
		_ = new ActivationWrapper(window, (sender, e) => Window_Activated(sender, e, isNested));
	}

	[Obsolete("Renamed to UseStudio")]
	public static void EnableHotDesign(this Window window)
		=> window.UseStudio(isNested: true);

	/// <summary>
	/// Declared async void to fit the event callback signature, so nothing awaits its completion.
	/// </summary>
	private static async void Window_Activated(object sender, WindowActivatedEventArgs e, bool isNested)
	{
		if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Trace))
		{
			typeof(ActivationWrapper).Log().LogTrace("Window_Activated called, sender is Window: {IsWindow}, isNested: {IsNested}", sender is Window, isNested);
		}

		if (sender is not Window window)
		{
			// The wrapper unsubscribes once this handler returns, so any early return means the
			// designer is not started for this window.
			return;
		}

		var content = window.Content;
		if (content is null)
		{
			if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Debug))
			{
				typeof(ActivationWrapper).Log().LogDebug("Window_Activated: Window has no content, cannot proceed");
			}
			return;
		}

		// If XamlRoot is null and the content is not a FrameworkElement, the method ends without
		// activating.
		var xamlRoot = content.XamlRoot;

		if (xamlRoot is not null)
		{
			if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Trace))
			{
				typeof(ActivationWrapper).Log().LogTrace("Window_Activated: XamlRoot available, completing activation");
			}
			await CompleteActivation(window, xamlRoot, isNested);
			return;
		}

		// The content is not yet loaded, so its XamlRoot is still null.
		// Wait for the content to be loaded before completing activation.
		if (content is FrameworkElement element)
		{
			if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Trace))
			{
				typeof(ActivationWrapper).Log().LogTrace("Window_Activated: XamlRoot not available yet, waiting for Loaded event");
			}
			RoutedEventHandler? onLoaded = null;
			onLoaded = async (s, _) =>
			{
				// Detaches before checking, so this runs once; if XamlRoot is still null after
				// loading, activation ends silently.
				element.Loaded -= onLoaded;
				if (content.XamlRoot is { } loadedXamlRoot)
				{
					if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Trace))
					{
						typeof(ActivationWrapper).Log().LogTrace("Window_Activated: Element loaded, XamlRoot now available, completing activation");
					}
					await CompleteActivation(window, loadedXamlRoot, isNested);
				}
			};
			element.Loaded += onLoaded;
		}
	}

	/// <summary>
	/// contentRoot is non-null only when called from ContentControlExtensions, and in that case its
	/// explicit launchHotDesignOnStart overrides the static flag.
	/// </summary>
	internal static async Task CompleteActivation(Window window, XamlRoot xamlRoot, bool isNested, ContentControl? contentRoot = null, bool? launchHotDesignOnStart = null)
	{
		if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Debug))
		{
			typeof(ActivationWrapper).Log().LogDebug("CompleteActivation starting, isNested={IsNested}", isNested);
		}

		if (!isNested)
		{
			// Hot Reload must always be initialized.
			if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Trace))
			{
				typeof(ActivationWrapper).Log().LogTrace("CompleteActivation: Showing HotReloadStatusView on DiagnosticsOverlay");
			}
			// Nested hosts skip this overlay.
			DiagnosticsOverlay
				.Get(xamlRoot)
				.Show("HotReloadStatusView");
		}

		if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Trace))
		{
			typeof(ActivationWrapper).Log().LogTrace("CompleteActivation: Creating AppFeaturesManager");
		}
		var appFeaturesManager = new AppFeaturesManager(HotDesign.Client.AssemblyProviders.ExternalAssembliesProvider.Default, HotDesign.Client.ToolboxItemProviders.LocalAssembliesProvider.Default)
		{
			IsNestedMode = isNested
		};

		var appFeatures = appFeaturesManager.Current;

		if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Trace))
		{
			typeof(ActivationWrapper).Log().LogTrace("CompleteActivation: Creating RemoteControlClientProxy and RemoteControlService (isNested={IsNested})", isNested);
		}
		var rcProxy = new RemoteControlClientProxy(isNested);
		var rcs = new RemoteControlService(appFeatures, rcProxy);

		if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Trace))
		{
			typeof(ActivationWrapper).Log().LogTrace("CompleteActivation: Initializing ApplicationDataSettings");
		}
		await ApplicationDataSettings.Initialize();
		var settings = new HotDesignSettingsManager(appFeaturesManager);

		// Nested mode must not be affected by global settings
		if (isNested)
		{
			settings.VisualMode = VisualMode.None;
			settings.VisiblePanels = VisiblePanel.All;
		}

		if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Trace))
		{
			typeof(ActivationWrapper).Log().LogTrace("CompleteActivation: Creating HostingService");
		}
		// The explicit flag wins over the static one. ContentControl callers pass their own flag,
		// while Window_Activated passes none.
		var hostingService = new HostingService(window, rcs, appFeaturesManager, settings, launchHotDesignOnStart ?? _launchHotDesignOnStart, contentRoot);
		var manager = new AppLifetimeManager();
		manager.Track(hostingService);
		manager.Track(rcs);
		manager.Track(rcProxy);
		manager.Track(appFeaturesManager);
		manager.Track(settings);
		manager.Register(window);

		if (contentRoot is not null)
		{
			if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Debug))
			{
				typeof(ActivationWrapper).Log().LogDebug("CompleteActivation: ContentControl mode, launching Hot Design via startup flow");
			}
			// The ContentControl path registers the launch message handler and always calls
			// LaunchHotDesignOnStartup, whatever the flag says, and attaches no launch button.
			hostingService.RegisterLaunchMessageHandler();
			await hostingService.LaunchHotDesignOnStartup();
		}
		else
		{
			if (appFeatures.IsNestedMode)
			{
				if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Trace))
				{
					typeof(ActivationWrapper).Log().LogTrace("CompleteActivation: Entering nested mode path");
				}
				// Nested mode marks the first-launch prompt as dismissed and the designer as
				// active before launching, and it ignores the launch flag.
				settings.FirstLaunchPromptDismissed = true;
				settings.HotDesignActive = true;

				if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Trace))
				{
					typeof(ActivationWrapper).Log().LogTrace("CompleteActivation: Calling LaunchHotDesignOnStartup");
				}
				await hostingService.LaunchHotDesignOnStartup();
				if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Trace))
				{
					typeof(ActivationWrapper).Log().LogTrace("CompleteActivation: LaunchHotDesignOnStartup returned");
				}
			}
			else
			{
				if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Trace))
				{
					typeof(ActivationWrapper).Log().LogTrace("CompleteActivation: Attaching Hot Design launch button");
				}
				// The launch button is attached before the flag is checked, so it appears even
				// when startup launch is skipped.
				await hostingService.AttachHotDesignLaunchButton();

				var effectiveLaunch = launchHotDesignOnStart ?? _launchHotDesignOnStart;
				// Only an explicit false skips the launch: null and true both go on to
				// LaunchHotDesignOnStartup.
				if (effectiveLaunch.HasValue && !effectiveLaunch.Value)
				{
					if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Debug))
					{
						typeof(ActivationWrapper).Log().LogDebug("CompleteActivation: launchHotDesignOnStart is false, skipping startup launch");
					}
					return;
				}

				if (typeof(ActivationWrapper).Log().IsEnabled(LogLevel.Debug))
				{
					typeof(ActivationWrapper).Log().LogDebug("CompleteActivation: Calling LaunchHotDesignOnStartup");
				}
				await hostingService.LaunchHotDesignOnStartup();
			}
		}
	}
}
