using Uno.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Analytics;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;

internal abstract partial class BaseToolWindowViewModel : ObservableObject, IHotDesignMessageHandler, IDisposable
{
	/// <summary>
	/// Completed only once, after the first successful registration.
	/// </summary>
	private readonly TaskCompletionSource<bool> _registrationCompletion;

	[ObservableProperty]
	private IAppFeatures _appFeatures = ApplicationFeatures.Default;

	[ObservableProperty]
	private IHotDesignSettings? _hotDesignSettings;

	private bool _isRegistered;
	private bool _pendingReInitialize; // set by AppUnloadedMessage, consumed by ClientReadyMessage

	/// <summary>
	/// Tracks whether we've already applied interactivity state in this activation cycle.
	/// Used to skip the stale ClientStateResponseMessage when an InteractivityMessage arrives first.
	/// </summary>
	private bool _interactivityReceived;

	[ObservableProperty]
	private IAnalyticsService? _analytics;

	[ObservableProperty]
	private bool _isActive;

	/// <summary>
	/// Changing Interactivity raises change notifications for the two computed properties that
	/// depend on it.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsInteractivityDisabled))]
	[NotifyPropertyChangedFor(nameof(IsOverlayVisible))]
	private InteractivityTarget _interactivity;

	protected BaseToolWindowViewModel(bool isExternalWindow, bool isHostedTool)
	{
		// Completed only by CompleteRegistration and never reset, so a second ClientReadyMessage
		// after completion sends no state request.
		_registrationCompletion = new TaskCompletionSource<bool>();
		IsExternalWindow = isExternalWindow;
		IsHostedTool = isHostedTool;
		SupportedMessageNames =
		[
			nameof(AppFeaturesChangedMessage),
			nameof(HotDesignSettingsChangedMessage),
			nameof(ClientReadyMessage),
			nameof(ClientStateResponseMessage),
			nameof(InteractivityMessage),
			nameof(HotDesignVisualStateResponseMessage),
			nameof(AppUnloadedMessage)
		];
	}

	/// <summary>
	/// The tool id that this view model is provided for.
	/// </summary>
	protected abstract Tools Tool { get; }

	/// <summary>
	/// Is this view model provided for an external window?
	/// </summary>
	public bool IsExternalWindow { get; }

	/// <summary>
	/// Is this view model provided for an Hot Design tool (that is in the same window as the application)?
	/// </summary>
	public bool IsHostedTool { get; }

	/// <summary>
	/// The broker registration used by this view model.
	/// </summary>
	internal IMessageBrokerRegistration? BrokerRegistration { get; private set; }

	/// <summary>
	/// The Hot Design nested handler name.
	/// </summary>
	public string HotDesignHandlerName => GetType().Name;

	/// <summary>
	/// The list of messages supported by this view model (i.e. the messages that will be sent to this view model).
	/// </summary>
	public virtual string[] SupportedMessageNames { get; }

	/// <summary>
	/// The InteractivityTarget flag corresponding to this view model's tool.
	/// Used to determine if this tool is allowed or disabled by the current interactivity state.
	/// </summary>
	private InteractivityTarget ToolInteractivity =>
		Tool switch
		{
			Tools.Inspector => InteractivityTarget.Inspector,
			Tools.LiveTree => InteractivityTarget.ApplicationTree,
			Tools.Resources => InteractivityTarget.ApplicationResources,
			Tools.States => InteractivityTarget.ApplicationStates,
			Tools.Properties => InteractivityTarget.ApplicationProperties,
			Tools.Documents => InteractivityTarget.Documents,
			_ => InteractivityTarget.None
		};

	/// <summary>
	/// Is interactivity disabled for this tool.
	/// </summary>
	public bool IsInteractivityDisabled
		=> !Interactivity.HasFlag(ToolInteractivity);

	/// <summary>
	/// Is the overlay visible for the tool. Actually this is the same situation as for IsInteractivityDisabled.
	/// </summary>
	public bool IsOverlayVisible
		=> IsInteractivityDisabled;

	/// <summary>
	/// Asks the app to return to visual mode None; it does nothing when the view model is not
	/// registered with the broker yet.
	/// </summary>
	[RelayCommand]
	private void DisableOverlayTapped()
	{
		// Reset the client to non-dragging mode (mode 'None')
		// This will stop any ongoing drag operation in the client
		BrokerRegistration?.SendMessage(new HotDesignVisualStateChangeMessage(VisualMode: VisualMode.None, AppMode: null, OverlayMode: null));
	}

	/// <summary>
	/// Always completes synchronously; message types not listed in SupportedMessageNames fall
	/// through unchanged.
	/// </summary>
	public virtual Task ProcessMessage(IHotDesignMessage message)
	{
		switch (message)
		{
			case AppFeaturesChangedMessage featuresChanged:
				AppFeatures = featuresChanged.Features;
				break;

			case HotDesignSettingsChangedMessage settingsChanged:
				HotDesignSettings = settingsChanged.Settings;
				break;

			case ClientReadyMessage ready:
				AppFeatures = ready.Features;
				HotDesignSettings = ready.Settings;

				// Re-requests state when the client becomes ready before registration finished, so
				// a request sent before the client could answer is not lost.
				if (!_registrationCompletion.Task.IsCompleted && BrokerRegistration != null)
				{
					BrokerRegistration.SendMessage(new ClientStateRequestMessage(Tool));
				}

				// After an app unload, a hosted tool re-runs Initialize() once when the new client
				// is ready, because ActivateAsync will not run again.
				if (IsHostedTool && _pendingReInitialize)
				{
					_pendingReInitialize = false;
					Initialize();
				}
				break;

			// Only hosted tools track unloads; for other tools this message matches no case and is
			// ignored.
			case AppUnloadedMessage when IsHostedTool:
				_pendingReInitialize = true;
				_interactivityReceived = false; // reset so the next ClientStateResponseMessage is applied as fallback
				break;

			// Features and settings are always taken from the response, but interactivity only
			// when no InteractivityMessage has been seen since the last app unload.
			case ClientStateResponseMessage response:
				AppFeatures = response.Features;
				HotDesignSettings = response.Settings;

				// Only apply from ClientStateResponseMessage if InteractivityMessage hasn't
				// already been received. The response from a prior state may be dispatched
				// after the initial negotiation's InteractivityMessage and would overwrite it.
				if (!_interactivityReceived)
				{
					if (this.Log().IsEnabled(LogLevel.Debug))
					{
						this.Log().LogDebug("{Tool}: ClientStateResponseMessage applying AllowedInteractivity={Allowed} (no prior InteractivityMessage)", Tool, response.AllowedInteractivity);
					}

					ApplyInteractivity(response.AllowedInteractivity);
				}
				else if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("{Tool}: ClientStateResponseMessage skipped — InteractivityMessage already received (current={Current})", Tool, Interactivity);
				}

				CompleteRegistration();
				break;

			// Marks interactivity as authoritative so a later ClientStateResponseMessage cannot
			// overwrite it with older flags.
			case InteractivityMessage interactivity:
				_interactivityReceived = true;
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("{Tool}: InteractivityMessage received — AllowedInteractivity={Allowed}, ToolInteractivity={ToolFlag}, IsDisabled={Disabled}", Tool, interactivity.AllowedInteractivity, ToolInteractivity, !interactivity.AllowedInteractivity.HasFlag(ToolInteractivity));
				}

				ApplyInteractivity(interactivity.AllowedInteractivity);
				break;
		}

		return Task.CompletedTask;
	}

	/// <summary>
	/// Updates the <see cref="Interactivity"/> property.
	/// </summary>
	/// <param name="allowedInteractivity">The interactivity flags allowed by the client.</param>
	private void ApplyInteractivity(InteractivityTarget allowedInteractivity)
	{
		Interactivity = allowedInteractivity;
	}

	/// <summary>
	/// Completes the registration process if both registration mechanisms are done.
	/// </summary>
	private void CompleteRegistration()
	{
		// Registration completes only when both sides are done: ActivateAsync has started
		// registering and a response has supplied non-null settings. A response with null settings
		// leaves the task pending until a later response or the timeout.
		if (HotDesignSettings is { } && _isRegistered)
		{
			_registrationCompletion?.TrySetResult(true);
			OnRegistrationCompleted();
		}
	}

	/// <summary>
	/// Invoked when the view model registration to Remote Control and the client is completed.
	/// </summary>
	protected virtual void OnRegistrationCompleted()
	{
	}

	protected virtual void OnAnalyticsChanged()
	{
	}

	protected virtual void OnApplicationFeaturesChanged()
	{
	}

	protected virtual void OnHotDesignSettingsChanged()
	{
	}

	internal async Task ActivateAsync()
	{
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("{Tool}: ActivateAsync entered — _isRegistered={IsRegistered}, IsHostedTool={IsHostedTool}", Tool, _isRegistered, IsHostedTool);
		}

		// NOTE: RemoteControlClient needs be initialized before calling ActivateAsync()
		// using RemoteControlClient.Initialize(..) initially then using RemoteControlClientBase.Current
		if (!_isRegistered && Tool != Tools.None)
		{
			// Set before the awaits so a second IsActive change during activation sees the flag
			// and skips, sending only one registration and one state request; it is never reset,
			// so activation runs once per instance.
			_isRegistered = true;

			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("{Tool}: ActivateAsync — awaiting broker readiness before registering (IsHostedTool={IsHostedTool})", Tool, IsHostedTool);
			}

			// Hosted tools wait for the nested client to be ready, other tools wait for
			// Remote Control to be initialized, before BrokerRegistration is assigned.
			if (IsHostedTool)
			{
				await MessageBroker.NestedRemoteControlClientIsReadyAsync();
			}
			else
			{
				await MessageBroker.WaitForRemoteControlInitializedAsync();
			}

			// ??= keeps an existing registration, so the nested handler is never registered twice
			// for this instance.
			BrokerRegistration ??= MessageBrokerRegistrar.Default.RegisterNested(this, IsHostedTool);

			// Register a dedicated nested channel for analytics.
			var analyticsRegistration = MessageBrokerRegistrar.Default.RegisterNested($"{GetType().Name}-Analytics", IsHostedTool);
			// Analytics is assigned only if unset, but a new analytics channel registration is
			// still created on each pass through this block.
			Analytics ??= new AnalyticsService(analyticsRegistration);

			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("{Tool}: ActivateAsync — client ready, sending ClientStateRequestMessage", Tool);
			}

			BrokerRegistration.SendMessage(new ClientStateRequestMessage(Tool));

			// Waits at most 5 seconds for ClientStateResponseMessage to complete registration; on
			// timeout activation still proceeds to Initialize() with whatever features, settings
			// and interactivity were received so far.
			var completed = await Task.WhenAny(_registrationCompletion.Task, Task.Delay(5000));
			if (completed != _registrationCompletion.Task)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("{Tool}: ActivateAsync — registration timed out after 5 seconds (IsHostedTool={IsHostedTool})", Tool, IsHostedTool);
				}
			}
			else
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("{Tool}: ActivateAsync — registration completed successfully", Tool);
				}
			}

			Initialize();

			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("{Tool}: ActivateAsync — Initialize() called, activation complete", Tool);
			}
		}
		else
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("{Tool}: ActivateAsync — skipped (_isRegistered={IsRegistered}, Tool={ToolValue})", Tool, _isRegistered, Tool);
			}
		}
	}

	/// <summary>
	/// This methods is invoked by <see cref="ActivateAsync"/>. Use it instead of overriding <see cref="ActivateAsync"/>.
	/// </summary>
	protected virtual void Initialize()
	{
	}

	/// <summary>
	/// Disposes the main broker registration only; the analytics registration is not disposed here.
	/// </summary>
	public void Dispose()
	{
		BrokerRegistration?.Dispose();
		OnDispose();
	}

	protected virtual void OnDispose()
	{
	}

	partial void OnAppFeaturesChanged(IAppFeatures oldValue, IAppFeatures newValue)
		=> OnApplicationFeaturesChanged();

	partial void OnHotDesignSettingsChanged(IHotDesignSettings? value)
		=> OnHotDesignSettingsChanged();

	partial void OnAnalyticsChanged(IAnalyticsService? value)
		=> OnAnalyticsChanged();

	/// <summary>
	/// async void, so exceptions from ActivateAsync are not observed by the property setter.
	/// Deactivation does nothing; registration stays in place until Dispose.
	/// </summary>
	async partial void OnIsActiveChanged(bool value)
	{
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("{Tool}: OnIsActiveChanged value={Value}, _isRegistered={IsRegistered}, IsHostedTool={IsHostedTool}", Tool, value, _isRegistered, IsHostedTool);
		}

		if (value)
		{
			await ActivateAsync();
		}
	}
}
