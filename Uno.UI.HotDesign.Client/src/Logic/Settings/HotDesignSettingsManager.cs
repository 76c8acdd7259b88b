/*
 * Holds the HotDesign application settings. Each setting is read from ApplicationDataSettings on
 * first access and cached in a nullable field. A setter that changes a value writes it back to
 * storage, rebuilds an immutable HotDesignSettings snapshot under a lock, and sends it through a
 * lazily registered message broker. Current returns that snapshot and creates it on the first
 * read. Per-editor design settings go straight to storage without caching or broadcast.
 */
using System;
using System.Drawing;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.Settings;

/// <summary>
/// Unified implementation of <see cref="IHotDesignSettingsManager"/> that manages
/// all HotDesign application settings and broadcasts changes via message broker.
/// Design settings (per-editor layout) remain in <see cref="ApplicationDataSettings"/>.
/// </summary>
internal sealed class HotDesignSettingsManager : IHotDesignSettingsManager, IDisposable
{
	private readonly IAppFeaturesProvider _appFeaturesProvider;
	/// <summary>
	/// Registration waits until the first broadcast, so a manager whose settings never change never
	/// registers. Dispose checks IsValueCreated to match this.
	/// </summary>
	private readonly Lazy<IMessageBrokerRegistration> _broker;
	private readonly object _lock = new();

	// Lazy cache — null means not yet loaded
	private bool? _showToolingInApp;
	private VisualMode? _visualMode;
	private VisiblePanel? _visiblePanels;
	private bool? _hotDesignActive;
	private bool? _firstLaunchPromptDismissed;
	private Size? _windowSizeBeforeHotDesign;
	private bool? _windowWasMaximizedBeforeHotDesign;
	private Size? _hotDesignWindowSize;
	private bool? _hotDesignWindowWasMaximized;

	// Authoritative snapshot — lock-protected write
	private HotDesignSettings _current;

	public HotDesignSettingsManager(IAppFeaturesProvider appFeaturesProvider)
	{
		_appFeaturesProvider = appFeaturesProvider;
		_broker = new Lazy<IMessageBrokerRegistration>(() =>
			MessageBrokerRegistrar.Default.Register("HotDesignSettingsManager"));
	}

	public IHotDesignSettings Current
	{
		get
		{
			// The field is checked once outside the lock and again inside through ??=, so
			// concurrent first reads build only one snapshot. Later reads skip the lock.
			if (_current is null)
			{
				lock (_lock)
				{
					_current ??= CreateSnapshot();
				}
			}
			return _current;
		}
	}

	#region Per-setting properties (lazy read, invalidate snapshot on write)

	public bool ShowToolingInApp
	{
		get
		{
			_showToolingInApp ??= LoadShowToolingInApp();
			return _showToolingInApp.Value;
		}
		set
		{
			// Before the first read the cache is null, so the first assignment always persists and
			// broadcasts, even when it equals the stored value.
			if (_showToolingInApp != value)
			{
				_showToolingInApp = value;
				ApplicationDataSettings.Set("ShowToolsInApp", value);
				UpdateAndBroadcast();
			}
		}
	}

	public VisualMode VisualMode
	{
		get
		{
			_visualMode ??= LoadVisualMode();
			return _visualMode.Value;
		}
		set
		{
			if (_visualMode != value)
			{
				// VisualMode.None is not persisted — callers should filter before setting.
				// Guard here as defense-in-depth so the stored value is always a valid panel.
				if (value == VisualMode.None)
				{
					return;
				}

				_visualMode = value;
				ApplicationDataSettings.Set("VisualMode", (int)value);
				UpdateAndBroadcast();
			}
		}
	}

	public VisiblePanel VisiblePanels
	{
		get
		{
			_visiblePanels ??= LoadVisiblePanels();
			return _visiblePanels.Value;
		}
		set
		{
			if (_visiblePanels != value)
			{
				_visiblePanels = value;
				ApplicationDataSettings.Set("VisiblePanels", value);
				UpdateAndBroadcast();
			}
		}
	}

	public bool? HotDesignActive
	{
		// ??= assigns only when the field is null, so a stored null is never cached. Each read
		// goes back to ApplicationDataSettings until a non-null value is set.
		get => _hotDesignActive ??= ApplicationDataSettings.Get<bool?>("HotDesignActive");
		set
		{
			if (_hotDesignActive != value)
			{
				_hotDesignActive = value;
				ApplicationDataSettings.Set("HotDesignActive", value);
				UpdateAndBroadcast();
			}
		}
	}

	public bool FirstLaunchPromptDismissed
	{
		get
		{
			_firstLaunchPromptDismissed ??= ApplicationDataSettings.Get<bool>("FirstLaunchPromptDismissed");
			return _firstLaunchPromptDismissed.Value;
		}
		set
		{
			if (_firstLaunchPromptDismissed != value)
			{
				_firstLaunchPromptDismissed = value;
				ApplicationDataSettings.Set("FirstLaunchPromptDismissed", value);
				UpdateAndBroadcast();
			}
		}
	}

	public Size? WindowSizeBeforeHotDesign
	{
		get => _windowSizeBeforeHotDesign ??= ApplicationDataSettings.Get<Size?>("WindowSizeBeforeHotDesign");
		set
		{
			if (_windowSizeBeforeHotDesign != value)
			{
				_windowSizeBeforeHotDesign = value;
				ApplicationDataSettings.Set("WindowSizeBeforeHotDesign", value);
				UpdateAndBroadcast();
			}
		}
	}

	public bool? WindowWasMaximizedBeforeHotDesign
	{
		get => _windowWasMaximizedBeforeHotDesign ??= ApplicationDataSettings.Get<bool?>("WindowWasMaximizedBeforeHotDesign");
		set
		{
			if (_windowWasMaximizedBeforeHotDesign != value)
			{
				_windowWasMaximizedBeforeHotDesign = value;
				ApplicationDataSettings.Set("WindowWasMaximizedBeforeHotDesign", value);
				UpdateAndBroadcast();
			}
		}
	}

	public Size? HotDesignWindowSize
	{
		get => _hotDesignWindowSize ??= ApplicationDataSettings.Get<Size?>("HotDesignWindowSize");
		set
		{
			if (_hotDesignWindowSize != value)
			{
				_hotDesignWindowSize = value;
				ApplicationDataSettings.Set("HotDesignWindowSize", value);
				UpdateAndBroadcast();
			}
		}
	}

	public bool? HotDesignWindowWasMaximized
	{
		get => _hotDesignWindowWasMaximized ??= ApplicationDataSettings.Get<bool?>("HotDesignWindowWasMaximized");
		set
		{
			if (_hotDesignWindowWasMaximized != value)
			{
				_hotDesignWindowWasMaximized = value;
				ApplicationDataSettings.Set("HotDesignWindowWasMaximized", value);
				UpdateAndBroadcast();
			}
		}
	}

	#endregion

	#region Design-time settings (not broadcasted, per-editor)

	/// <summary>
	/// Stored under the editor key itself, in the same store as the named settings above.
	/// </summary>
	public UIDesignSettings GetDesignSettings(string editorKey)
		=> ApplicationDataSettings.Get<UIDesignSettings>(editorKey);

	public void SetDesignSettings(string editorKey, UIDesignSettings settings)
		=> ApplicationDataSettings.Set(editorKey, settings);

	#endregion

	#region Private Helpers

	private bool LoadShowToolingInApp()
	{
		var saved = ApplicationDataSettings.Get<bool?>("ShowToolsInApp");
		// A stored value takes priority over the feature default, so the default applies only
		// until the setting is first written.
		return saved ?? _appFeaturesProvider.Current.DefaultShowToolingInApp;
	}

	private VisualMode LoadVisualMode()
	{
		var saved = ApplicationDataSettings.Get<int?>("VisualMode");
		// Falls back to Design when nothing is stored, when the number names no member, or when it
		// is None. None, which the setter refuses to persist, therefore never comes back from
		// storage either.
		return saved is { } val && Enum.IsDefined(typeof(VisualMode), val) && val != (int)VisualMode.None
			? (VisualMode)val
			: VisualMode.Design;
	}

	private VisiblePanel LoadVisiblePanels()
	{
		var saved = ApplicationDataSettings.Get<VisiblePanel?>("VisiblePanels");
		// With nothing stored, the panels follow the tooling setting: all when tooling is shown in
		// the app, none otherwise.
		return saved ?? (LoadShowToolingInApp() ? VisiblePanel.All : VisiblePanel.None);
	}

	/// <summary>
	/// Reads through the public getters, so building a snapshot also loads and caches any setting
	/// that has not been read yet.
	/// </summary>
	private HotDesignSettings CreateSnapshot()
		=> new(
			ShowToolingInApp: ShowToolingInApp,
			VisualMode: VisualMode,
			VisiblePanels: VisiblePanels,
			HotDesignActive: HotDesignActive,
			FirstLaunchPromptDismissed: FirstLaunchPromptDismissed,
			WindowSizeBeforeHotDesign: WindowSizeBeforeHotDesign,
			WindowWasMaximizedBeforeHotDesign: WindowWasMaximizedBeforeHotDesign,
			HotDesignWindowSize: HotDesignWindowSize,
			HotDesignWindowWasMaximized: HotDesignWindowWasMaximized);

	/// <summary>
	/// The snapshot is built and published under the same lock as Current, so the two don't
	/// interleave. The send happens after the lock is released, so broker handlers do not run
	/// inside it.
	/// </summary>
	private void UpdateAndBroadcast()
	{
		HotDesignSettings settingsToBroadcast;
		lock (_lock)
		{
			settingsToBroadcast = CreateSnapshot();
			_current = settingsToBroadcast;
		}
		BroadcastChange(settingsToBroadcast);
	}

	private void BroadcastChange(HotDesignSettings settings)
	{
		// Listeners get the change message first. A ClientReadyMessage pairing the settings with
		// the features follows, but only when the provider's features are an ApplicationFeatures
		// instance.
		var msg = new HotDesignSettingsChangedMessage(settings);
		_broker.Value.Send(msg);

		// Also send ClientReady with features context
		if (_appFeaturesProvider.Current is ApplicationFeatures features)
		{
			_broker.Value.Send(new ClientReadyMessage(features, settings));
		}
	}

	#endregion

	#region Disposal

	public void Dispose()
	{
		// Disposes the registration only if a broadcast created it; reading Value here would
		// register just to dispose.
		if (_broker.IsValueCreated)
		{
			_broker.Value.Dispose();
		}
	}

	#endregion
}
