/*
 * Hosts Hot Design inside a running app window. It places an entry button in the diagnostics
 * overlay and listens to the Hot Design service for status, launch and connection-loss events. On
 * launch it wraps the window's content, or a supplied content root's content, in a client host
 * whose view model then activates Hot Design. The startup path waits for a license response and
 * either launches at once or sets a pending flag, which status-change handling later turns into a
 * launch queued on the dispatcher. Visibility of the button and overlay is recomputed from service
 * status and view-model state, and Dispose releases the collected subscriptions and the injected
 * services.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Uno.Diagnostics.UI;
using Uno.Extensions;
using Uno.UI.Dispatching;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.HotReload;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.Disposables;
using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Messages;
using System.Threading.Tasks;

namespace Uno.UI.HotDesign.Client.Logic.Hosting;

internal sealed partial class HostingService : IHostingService, IDisposable
{
	private Window _mainWindow;
	private IRemoteControlService _remoteControlService;
	private readonly CancellationTokenSource _disposeCts;
	private IAppFeaturesManager _appFeaturesManager;
	private EntryButton _entryButton;
	private IHotDesignSettingsManager _settingsManager;
	/// <summary>
	/// Null means the caller made no explicit request; LaunchHotDesignOnStartup then falls back to
	/// the saved settings.
	/// </summary>
	private bool? _launchHotDesignOnStart;
	private HotReloadStatusView _hotReloadStatusView;
	private HotDesignClientHost _host;
	private DiagnosticsOverlay _overlay;
	/// <summary>
	/// Set on the first activation so the view-model event handlers are attached only once, even
	/// though ActivateHotDesign runs on every launch.
	/// </summary>
	private bool _hostActivated;
	/// <summary>
	/// Guards RegisterLaunchMessageHandler, which can be called directly and again from
	/// AttachHotDesignLaunchButton, against subscribing the service events twice.
	/// </summary>
	private bool _eventHandlersRegistered;
	/// <summary>
	/// One-shot tooling choice. ActivateHotDesign applies it to the view model and then clears it,
	/// so a later launch without a new choice keeps the view model's current setting.
	/// </summary>
	private ToolingOption? _toolingOption;
	private bool _disposed;
	/// <summary>
	/// Last status seen by the StatusChanged handler, so the visual mode message is sent only when
	/// the status actually changes.
	/// </summary>
	private HotDesignStatus _previousStatus;
	// Startup launch deferred until the dev server transitions to a launchable state.
	private bool _pendingStartupLaunch;
	private WindowManager _windowManager;
	private CompositeDisposable _disposables;
	/// <summary>
	/// When supplied, the host wraps this control's content instead of the window content, and no
	/// WindowManager is attached.
	/// </summary>
	private ContentControl _contentRoot;

	internal enum StartupGateAction
	{
		None,				// no transition handling needed
		LaunchDeferred,		// fire the deferred startup launch
		ExitOnboarding,		// status dropped while Hot Design is active during onboarding
	}

	/// <summary>
	/// Only stores dependencies and creates the Hot Design service. No event is subscribed until
	/// RegisterLaunchMessageHandler or AttachHotDesignLaunchButton runs.
	/// </summary>
	public HostingService(Window mainWindow, IRemoteControlService remoteControlService, IAppFeaturesManager appFeaturesManager, IHotDesignSettingsManager settingsManager, bool? launchHotDesignOnStart, ContentControl contentRoot = null)
	{
		_mainWindow = mainWindow;
		_remoteControlService = remoteControlService;
		_appFeaturesManager = appFeaturesManager;
		_settingsManager = settingsManager;
		_launchHotDesignOnStart = launchHotDesignOnStart;
		_contentRoot = contentRoot;
		_disposeCts = new CancellationTokenSource();
		_disposables = new CompositeDisposable();

		HotDesignService = new HotDesignService(_appFeaturesManager, _remoteControlService);
	}

	/// <summary>
	/// False until the host and its view model both exist, so it is false before the first launch.
	/// </summary>
	public bool HotDesignIsActive => _host?.ViewModel?.HotDesignActive == true;

	private IHotDesignService HotDesignService { get; set; }

	/// <summary>
	/// Each subscription is paired with a matching unsubscription in _disposables, so Dispose
	/// detaches all three handlers.
	/// </summary>
	internal void RegisterLaunchMessageHandler()
	{
		this.Log().LogTrace("HostingService: RegisterLaunchMessageHandler called, already registered: {Registered}", _eventHandlersRegistered);
		if (!_eventHandlersRegistered)
		{
			_eventHandlersRegistered = true;

			HotDesignService.StatusChanged += HotDesignService_StatusChanged;
			_disposables.Add(() => HotDesignService.StatusChanged -= HotDesignService_StatusChanged);

			HotDesignService.LaunchHotDesign += HotDesignService_LaunchHotDesign;
			_disposables.Add(() => HotDesignService.LaunchHotDesign -= HotDesignService_LaunchHotDesign);

			HotDesignService.ConnectionLost += HotDesignService_ConnectionLost;
			_disposables.Add(() => HotDesignService.ConnectionLost -= HotDesignService_ConnectionLost);
			this.Log().LogTrace("HostingService: Event handlers registered successfully");
		}
	}

	internal async Task AttachHotDesignLaunchButton()
	{
		this.Log().LogTrace("HostingService: AttachHotDesignLaunchButton called, has content: {HasContent}", _mainWindow.Content != null);
		// Does nothing if the window has no content yet or that content is not yet attached to a
		// XamlRoot, because the overlay is obtained per root.
		if (_mainWindow.Content is { } content)
		{
			this.Log().LogTrace("HostingService: Content has XamlRoot: {HasXamlRoot}", content.XamlRoot != null);
			if (content.XamlRoot is { } root)
			{
				_overlay = DiagnosticsOverlay.Get(root);
				_overlay.Style = DiagnosticsOverlayHelper.GetDefaultStyle() ?? _overlay.Style;
				// Removing the handler before adding it keeps it from being attached twice when
				// this method runs again for the same overlay.
				_overlay.ManipulationDelta -= Overlay_ManipulationDelta;
				_overlay.ManipulationDelta += Overlay_ManipulationDelta;
				_disposables.Add(() => _overlay.ManipulationDelta -= Overlay_ManipulationDelta);

				// The element registered under "HotDesignId" marks that the button was already
				// added. On a repeat call, the button creation, handler registration and load wait
				// are all skipped.
				var isOverlayInitialized = _overlay.Find("HotDesignId");
				this.Log().LogTrace("HostingService: Existing overlay element found: {Exists}", isOverlayInitialized != null);
				if (isOverlayInitialized == null)
				{
					var settings = _settingsManager.Current;
					//If the user choses muliple display of app and Hot Design, he gets another window instance, so he maybe will need Uno Tools
					_toolingOption = settings.ShowToolingInApp ? ToolingOption.InApp : ToolingOption.External;

					// Create and add the entry button to the main UI
					//
					// Put the button inside a storage early to avoid the button to be removed when user clicks on it:
					// The Hot Design will perform a "refresh" which will remove the existing content, hence the button,
					// and loose those event subscriptions.
					var appFeatures = _appFeaturesManager.Current;
					_entryButton = new EntryButton(appFeatures, HotDesignService, this, _remoteControlService);
					_overlay.Add(
						"HotDesignId",
						"Hot Design",
						_entryButton,
						position: default
					);

					// Same remove-then-add pattern as the manipulation handler, for the same
					// reason.
					_overlay.Loaded -= Overlay_Loaded;
					_overlay.Loaded += Overlay_Loaded;
					_disposables.Add(() => _overlay.Loaded -= Overlay_Loaded);

					RegisterLaunchMessageHandler();

					UpdateVisibility();

					this.Log().LogTrace("HostingService: Entry button added, waiting for overlay to load");

					// The returned task completes only once the overlay is loaded, so awaiting
					// callers resume with the button in the visual tree. The local handler
					// unsubscribes itself after the first Loaded.
					var overlayLoaded = new TaskCompletionSource<bool>();
					if (_overlay.IsLoaded)
					{
						overlayLoaded.TrySetResult(true);
					}
					else
					{
						void OnDebugViewLoaded(object sender, RoutedEventArgs e)
						{
							_overlay.Loaded -= OnDebugViewLoaded;
							overlayLoaded.TrySetResult(true);
						}
						_overlay.Loaded += OnDebugViewLoaded;
					}
					await overlayLoaded.Task;
					this.Log().LogTrace("HostingService: Overlay loaded, AttachHotDesignLaunchButton complete");
				}
			}
		}
	}

	/// <summary>
	/// Launches Hot Design on startup if configured to do so and consent has been granted.
	/// </summary>
	public async Task LaunchHotDesignOnStartup()
	{
		this.Log().LogTrace("HostingService: LaunchHotDesignOnStartup called. launchHotDesignOnStart={LaunchOnStart}, HotDesignActive={HdActive}, FirstLaunchPromptDismissed={PromptDismissed}", _launchHotDesignOnStart, _settingsManager.HotDesignActive, _settingsManager.FirstLaunchPromptDismissed);
		// An explicit true always qualifies. Otherwise the saved HotDesignActive value decides; if
		// that is null, launch happens only while the first-launch prompt is not yet dismissed.
		// Example: argument null, setting null, prompt not dismissed gives a launch; the same with
		// the prompt dismissed gives a skip.
		if (_launchHotDesignOnStart == true || (_settingsManager.HotDesignActive ?? !_settingsManager.FirstLaunchPromptDismissed))
		{
			this.Log().LogTrace("HostingService: Conditions met for startup launch, waiting for license response");
			var canShowLaunchButton = false;
			try
			{
				// Dispose cancels and then disposes _disposeCts. Reading Token after that throws
				// ObjectDisposedException, and a wait in progress ends with
				// OperationCanceledException; both end this method quietly.
				var ct = _disposeCts.Token;
				canShowLaunchButton = await _remoteControlService.WaitForLicenseResponse(ct);
			}
			catch (OperationCanceledException)
			{
				this.Log().LogWarning("HostingService: Cancelled waiting for license response (service disposed).");
				return;
			}
			catch (ObjectDisposedException)
			{
				this.Log().LogWarning("HostingService: Disposed while preparing to wait for license response.");
				return;
			}
			this.Log().LogTrace("HostingService: License response received, ready={Ready}", canShowLaunchButton);
			if (canShowLaunchButton)
			{
				var nested = _appFeaturesManager.Current.IsNestedMode;
				var ready = HotDesignService.IsReadyState;
				// Nested mode launches immediately whatever the status; otherwise the service must
				// already be in a ready state, or the launch is deferred.
				if (ShouldLaunchOnStartupNow(nested, ready))
				{
					this.Log().LogDebug("HostingService: Launching Hot Design on startup");
					LaunchHotDesign();
				}
				else
				{
					// Reconciled at every qualifying StatusChanged event (on the dispatcher) rather than by
					// polling or a one-shot post, both of which lose events racing the gate/launch-handler window.
					_pendingStartupLaunch = true;
					this.Log().LogDebug("HostingService: Deferring startup launch; status is {Status}", HotDesignService.Status);
				}
			}
			else
			{
				this.Log().LogDebug("HostingService: Skipping startup launch because license response was unavailable");
			}
		}
		else
		{
			this.Log().LogTrace("HostingService: Conditions not met for startup launch, skipping");
		}
	}

	/// <summary>
	/// The overlay's hide rule depends on IsLoaded, so visibility is recomputed once loading
	/// completes.
	/// </summary>
	private void Overlay_Loaded(object sender, RoutedEventArgs e)
	{
		_host?.TopToolbar?.InitializeHotReloadStatusView();
		UpdateVisibility();
	}

	/// <summary>
	/// Any drag of the overlay closes an open hot-reload events flyout.
	/// </summary>
	private void Overlay_ManipulationDelta(object sender, ManipulationDeltaRoutedEventArgs e)
	{
		InitializeHotReloadStatusView(sender);

		if (_hotReloadStatusView is { IsHotReloadEventsFlyoutOpen: true })
		{
			_hotReloadStatusView.CloseHotReloadEventsFlyout();
		}
	}

	/// <summary>
	/// Lazily caches the status view found by name in the overlay. Until it is found, the lookup is
	/// retried on each manipulation.
	/// </summary>
	private void InitializeHotReloadStatusView(object sender)
	{
		if (_hotReloadStatusView == null)
		{
			if (sender is DiagnosticsOverlay overlay &&
				overlay.Find("HotReloadStatusView") is HotReloadStatusView statusView)
			{
				_hotReloadStatusView = statusView;
			}
		}
	}

	/// <summary>
	/// An async void event handler, so the catch keeps exceptions from escaping to the dispatcher.
	/// In nested mode it unsubscribes on the first event, so later launch requests from the service
	/// are ignored.
	/// </summary>
	private async void HotDesignService_LaunchHotDesign(object sender, ToolingOption option)
	{
		try
		{
			this.Log().LogDebug("HostingService: HotDesignService_LaunchHotDesign triggered with option: {Option}, isNested: {IsNested}", option, _appFeaturesManager.Current.IsNestedMode);
			if (_appFeaturesManager.Current.IsNestedMode)
			{
				HotDesignService.LaunchHotDesign -= HotDesignService_LaunchHotDesign;
			}

			// Stored before the connection check, so if the launch aborts here the option is still
			// pending and is applied by a later activation.
			_toolingOption = option;
			this.Log().LogTrace("HostingService: Ensuring connection before launch");
			var isConnected = await _remoteControlService.EnsureConnection();
			if (!isConnected)
			{
				this.Log().LogDebug("HostingService: Connection not available, aborting launch");
				return;
			}

			if (HotDesignService.IsReadyState)
			{
				this.Log().LogDebug("HostingService: Service is ready, launching Hot Design");
				LaunchHotDesign();
			}
			else
			{
				this.Log().LogDebug("HostingService: Service not in ready state ({Status}), skipping launch", HotDesignService.Status);
			}
		}
		catch (Exception e)
		{
			this.Log().LogWarning($"Error launching Hot Design: {e}");
		}
	}

	/// <summary>
	/// Only an active session is exited; a lost connection before launch changes nothing here.
	/// </summary>
	private void HotDesignService_ConnectionLost(object sender, EventArgs e)
	{
		this.Log().LogDebug("HostingService: Connection lost event received, HotDesignIsActive: {IsActive}", HotDesignIsActive);
		if (HotDesignIsActive)
		{
			this.Log().LogDebug("HostingService: Exiting Hot Design due to connection loss");
			ExitHotDesign();
		}
	}

	/// <summary>
	/// The _disposed check drops status events that arrive after Dispose has torn down the host and
	/// services.
	/// </summary>
	private void HotDesignService_StatusChanged(object sender, EventArgs e)
	{
		if (_disposed)
		{
			return;
		}

		try
		{
			var currentStatus = HotDesignService.Status;
			this.Log().LogTrace("HostingService: StatusChanged received, previous={Previous}, current={Current}, HotDesignIsActive={IsActive}", _previousStatus, currentStatus, HotDesignIsActive);

			// The visual mode is resent only while active, on a real status change, and only when
			// the new status is one that enables the entry button.
			if (HotDesignIsActive && _previousStatus != currentStatus && IsEnabledHotDesignServiceStatus)
			{
				this.Log().LogTrace("HostingService: Sending visual mode message due to status change");
				_host?.ViewModel?.SendVisualModeMessage(_settingsManager.Current.VisualMode);
			}

			// Handle startup-launch transition on the dispatcher (StatusChanged occurs off-thread).
			switch (DecideStartupGateAction(_pendingStartupLaunch, HotDesignService.IsReadyState, HotDesignIsActive, _settingsManager.FirstLaunchPromptDismissed))
			{
				// The pending flag is cleared before queuing, so a following status event cannot
				// queue a second launch. TryEnqueue returns false when the dispatcher queue no
				// longer accepts work.
				case StartupGateAction.LaunchDeferred:
					_pendingStartupLaunch = false;
					this.Log().LogDebug("HostingService: Firing deferred startup launch (status now {Status})", currentStatus);
					if (!_mainWindow.DispatcherQueue.TryEnqueue(LaunchHotDesign))
					{
						this.Log().LogDebug("HostingService: Could not enqueue deferred Hot Design launch; dispatcher unavailable (shutting down).");
					}
					break;
				case StartupGateAction.ExitOnboarding:
					this.Log().LogDebug("HostingService: Status {Status} lost during onboarding; exiting Hot Design", currentStatus);
					if (!_mainWindow.DispatcherQueue.TryEnqueue(ExitHotDesign))
					{
						this.Log().LogDebug("HostingService: Could not enqueue Hot Design exit; dispatcher unavailable (shutting down).");
					}
					break;
			}

			// Recorded after the decisions above, so the next event compares against this one.
			_previousStatus = currentStatus;
			// Button and overlay updates are queued to the dispatcher, because this handler may
			// run off the UI thread.
			UpdateHotDesignStatus();
		}
		catch (Exception ex)
		{
			this.Log().LogWarning(ex, "HostingService: Error handling status change.");
		}
	}
	/// <summary>
	/// Startup-launch gate: launch now in nested mode or when the service is already in a ready state.
	/// </summary>
	internal static bool ShouldLaunchOnStartupNow(bool isNestedMode, bool isReadyState)
		=> isNestedMode || isReadyState;

	/// <summary>
	/// Resolves the status transition action. A deferred startup launch dominates; a status that
	/// drops while Hot Design is active during onboarding exits Hot Design instead of leaving it alive.
	/// </summary>
	internal static StartupGateAction DecideStartupGateAction(bool pendingStartupLaunch, bool isReadyState, bool isActive, bool firstLaunchPromptDismissed)
	{
		// Traces: pending, ready, not active gives LaunchDeferred. Not pending, not ready, active,
		// prompt not dismissed gives ExitOnboarding. Active with the prompt already dismissed
		// gives None. The two actions need opposite readiness, so at most one can match.
		if (pendingStartupLaunch && isReadyState && !isActive)
		{
			return StartupGateAction.LaunchDeferred;
		}

		if (isActive && !isReadyState && !firstLaunchPromptDismissed)
		{
			return StartupGateAction.ExitOnboarding;
		}

		return StartupGateAction.None;
	}

	/// <summary>
	/// The TryEnqueue result is not checked here, so the update is skipped if the queue refuses it.
	/// </summary>
	private void UpdateHotDesignStatus()
	{
		_mainWindow.DispatcherQueue.TryEnqueue(UpdateStatus);
	}

	private void UpdateStatus()
	{
		_entryButton?.UpdateStatus();
		UpdateVisibility();
	}

	/// <summary>
	/// The host is created only on the first call; later calls reuse it and go straight to
	/// activation. If neither the content root nor the window has content, no host is created and
	/// nothing activates.
	/// </summary>
	public void LaunchHotDesign()
	{
		this.Log().LogDebug("HostingService: LaunchHotDesign called, host exists: {HostExists}, contentRoot: {HasContentRoot}", _host != null, _contentRoot != null);
		if (_host == null)
		{
			if ((_contentRoot ?? _mainWindow.Content) is { } content)
			{
				//Wrap the app window content by the host
				//	- Because the ViewModel may not be ready yet, we first check whether it is already "loaded":
				//			- If it is, we can continue immediately.
				//			- If it is not, we subscribe to the ViewModel's "loaded" event to continue once it's ready.
				var appContent = content;
				_host = new HotDesignClientHost(_mainWindow, DefaultObjectDescriptor.Default, HotDesignService, _appFeaturesManager, _settingsManager);
				// The original content becomes the host's wrapped and displayed content before the
				// host replaces it in the content root or window, so the app's UI stays inside the
				// host.
				var hostAppContent = _contentRoot != null ? _contentRoot.Content : appContent;
				_host.WrappedAppContent = hostAppContent;
				_host.Content = hostAppContent;
				if (_contentRoot != null)
				{
					_contentRoot.Content = _host;
				}
				else
				{
					_mainWindow.Content = _host;
				}

				// Use a faster show delay until Hot Design is actually activated.
				// Shows a quick tooltip as soon as the user hovers over a control in a puppeted window.
				Uno.UI.FeatureConfiguration.ToolTip.ShowDelay = 500;
				Uno.UI.FeatureConfiguration.ToolTip.ShowDuration = 2000;

				// Reset any open tooltips so they take effect on first hover
				ResetToolTipTimers();
			}
		}

		if (_host is not null)
		{
			// If the view model is not loaded yet, HostLoaded performs the activation when it
			// raises ViewModelLoaded.
			if (_host.ViewModelIsLoaded)
			{
				this.Log().LogTrace("HostingService: ViewModel already loaded, activating immediately");
				ActivateHotDesign();
			}
			else
			{
				this.Log().LogTrace("HostingService: Waiting for ViewModel to load before activating");
				_host.ViewModelLoaded += HostLoaded;
				_disposables.Add(() => _host.ViewModelLoaded -= HostLoaded);
			}
		}
	}

	/// <summary>
	/// Reset ToolTip open/close timers.
	/// Prevents any currently-visible tooltips from lingering with the old settings.
	/// </summary>
	private void ResetToolTipTimers()
	{
		// Reads non-public static fields by name through reflection. The null-conditional calls
		// make this a no-op if a field is not found; otherwise each timer is stopped and its field
		// cleared.
		var openTimerField = typeof(ToolTipService).GetField("m_OpenTimer", BindingFlags.Static | BindingFlags.NonPublic);
		if (openTimerField?.GetValue(null) is DispatcherTimer openTimer)
		{
			openTimer.Stop();
		}
		openTimerField?.SetValue(null, null);

		var closeTimerField = typeof(ToolTipService).GetField("m_CloseTimer", BindingFlags.Static | BindingFlags.NonPublic);
		if (closeTimerField?.GetValue(null) is DispatcherTimer closeTimer)
		{
			closeTimer.Stop();
		}
		closeTimerField?.SetValue(null, null);
	}

	/// <summary>
	/// A no-op when no host or view model exists yet.
	/// </summary>
	public void ExitHotDesign()
	{
		this.Log().LogDebug("HostingService: ExitHotDesign called");
		_host?.ViewModel?.StopHotDesign();
	}


	/// <summary>
	/// Runs on every change of the active state. The button is copied to a local so the queued
	/// callback keeps it even if Dispose clears the field meanwhile.
	/// </summary>
	private void ViewModel_HotDesignActiveChanged(object sender, EventArgs e)
	{
		UpdateStatus();

		// When Hot Design is closed and the intro flow asks for it, surface a teaching tip on the entry
		// button as a hint of the Hot Design affordance; it is shown only once.
		if (_host == null)
		{
			return;
		}

		if (!HotDesignIsActive && _host.ViewModel.HotDesignIntroViewModel.ShouldShowTeachingTip)
		{
			var entryButton = _entryButton;
			if (entryButton is not null)
			{
				_mainWindow.DispatcherQueue.TryEnqueue(async () =>
				{
					try
					{
						await entryButton.ShowEntryButtonTeachingTip();
						if (_host?.ViewModel?.HotDesignIntroViewModel is { } introViewModel)
						{
							// The flag is cleared only after the tip call completes without
							// throwing, so a failed attempt can be retried on the next close.
							introViewModel.ShouldShowTeachingTip = false;
						}
					}
					catch (Exception ex)
					{
						this.Log().LogWarning(ex, "Failed to show entry button teaching tip.");
					}
				});
			}
		}
	}

	/// <summary>
	/// The entry button shows only for enabled statuses. The overlay hides only when Hot Design is
	/// active, tools are shown in-app, and the overlay is loaded.
	/// </summary>
	private void UpdateVisibility()
	{
		if (_entryButton is not null)
		{
			_entryButton.Visibility = IsEnabledHotDesignServiceStatus ? Visibility.Visible : Visibility.Collapsed;
		}

		if (_overlay is { } o)
		{
			o.Visibility = ShouldHideOverlay(o)
				? Visibility.Collapsed
				: Visibility.Visible;
		}
	}

	/// <summary>
	/// Any status not listed here collapses the entry button.
	/// </summary>
	private bool IsEnabledHotDesignServiceStatus => HotDesignService.Status is
		HotDesignStatus.Ready
		or HotDesignStatus.Initializing
		or HotDesignStatus.TrialPeriod
		or HotDesignStatus.Unlicensed or HotDesignStatus.TrialExpired
		or HotDesignStatus.Registered;

	private bool ShouldHideOverlay(DiagnosticsOverlay ov)
	{
		return _host?.ViewModel?.HotDesignActive == true
			&& _host?.ViewModel?.ShowsToolsInApp == true
			&& ov.IsLoaded;
	}

	/// <summary>
	/// Unsubscribes itself so one ViewModelLoaded event activates once for this subscription.
	/// </summary>
	private void HostLoaded(object sender, EventArgs e)
	{
		if (_host != null)
		{
			_host.ViewModelLoaded -= HostLoaded;
			ActivateHotDesign();
		}
	}

	private void ActivateHotDesign()
	{
		this.Log().LogDebug("HostingService: ActivateHotDesign called, has ViewModel: {HasVm}", _host?.ViewModel != null);
		if (_host?.ViewModel is { } viewModel)
		{
			// Attach Hot Design to the main window when no content root was provided
			if (_contentRoot == null)
			{
				// The window manager is created once and reused, but the window is prepared again
				// on every activation.
				_windowManager ??= new WindowManager(_mainWindow, _settingsManager);
				_windowManager.PrepareWindowForHotDesign();

				_host.WindowManager = _windowManager;
			}

			if (!_hostActivated)
			{
				_hostActivated = true;

				viewModel.AppModeChanged += ViewModel_AppModeChanged;
				_disposables.Add(Disposable.Create(() => viewModel.AppModeChanged -= ViewModel_AppModeChanged));

				viewModel.ToolWindowsChanged += ViewModel_ToolWindowsChanged;
				_disposables.Add(Disposable.Create(() => viewModel.ToolWindowsChanged -= ViewModel_ToolWindowsChanged));

				viewModel.HotDesignActiveChanged += ViewModel_HotDesignActiveChanged;
				_disposables.Add(Disposable.Create(() => viewModel.HotDesignActiveChanged -= ViewModel_HotDesignActiveChanged));
			}

			// Consumed once: cleared after being applied so a later activation does not reapply a
			// stale choice.
			if (_toolingOption is { } option)
			{
				this.Log().LogTrace("HostingService: Setting tooling option to {Option}", _toolingOption);
				viewModel.ShowsToolsInApp = option == ToolingOption.InApp;

				_toolingOption = null;
			}

			this.Log().LogDebug("HostingService: Calling viewModel.LaunchHotDesign()");
			viewModel.LaunchHotDesign();
		}
	}

	private void ViewModel_ToolWindowsChanged(object sender, EventArgs e)
	{
		UpdateVisibility();
	}

	private void ViewModel_AppModeChanged(object sender, EventArgs e)
	{
		UpdateVisibility();
	}

	/// <summary>
	/// Repeat calls return early. The token is cancelled first so a pending license wait in
	/// LaunchHotDesignOnStartup ends, then the host and the injected services are disposed.
	/// </summary>
	public void Dispose()
	{
		if (_disposed)
		{
			return;
		}

		_disposed = true;

		_disposeCts.Cancel();
		_disposeCts.Dispose();

		_host?.Dispose();

		(HotDesignService as IDisposable)?.Dispose();
		_windowManager?.Dispose();
		_remoteControlService?.Dispose();
		(_appFeaturesManager as IDisposable)?.Dispose();
		(_settingsManager as IDisposable)?.Dispose();

		// Runs before the fields below are cleared, because the stored unsubscription actions read
		// _host and _overlay. Clearing those fields first would make those actions throw
		// NullReferenceException.
		_disposables.Dispose();

		_entryButton = null;
		_hotReloadStatusView = null;
		_host = null;
		_overlay = null;
		_windowManager = null;
	}
}
