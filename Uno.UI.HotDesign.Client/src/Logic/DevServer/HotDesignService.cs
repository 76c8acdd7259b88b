/*
 * Turns the dev server's connection and license state into a single Hot Design status, and turns
 * incoming server frames into Hot Design launch requests. Each time the remote control service
 * reports a change, the license flags and token are copied into the app features manager first,
 * and then a new status is derived from connection, initialization and license data. The status
 * setter logs the change, mirrors it to the app features manager, raises StatusChanged and records
 * analytics. Frames from the client proxy are unwrapped and, when they carry a tooling request,
 * raise LaunchHotDesign. Dispose detaches both subscriptions.
 */
using System;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl.HotReload.Messages;

namespace Uno.UI.HotDesign.Client.Logic.DevServer;

internal class HotDesignService : IHotDesignService, IDisposable
{
    private readonly IAppFeaturesManager _appFeaturesManager;
    private readonly IRemoteControlService _remoteControlService;
    private readonly IRemoteControlClientProxy _clientProxy;
    private bool _disposed;
    /// <summary>
    /// Backing field for Status; it changes only through the property setter so that the mirror,
    /// event and analytics always follow.
    /// </summary>
    private HotDesignStatus _status;

    public event EventHandler StatusChanged;

    /// <summary>
    /// Raised only for a tooling request whose option is InApp or External; any other option is
    /// ignored.
    /// </summary>
    public event EventHandler<ToolingOption> LaunchHotDesign;

    /// <summary>
    /// Raised when a disconnect is seen while the status was Ready or TrialPeriod.
    /// </summary>
    public event EventHandler ConnectionLost;

    public HotDesignStatus Status
    {
        get => _status;
        private set
        {
            // Assigning the current value again does nothing, so repeated updates with the same
            // outcome log nothing and raise no event.
            if (_status != value)
            {
                this.LogDebug()?.Debug("HotDesignService: Status changing from {OldStatus} to {NewStatus}", _status, value);
                _status = value;
                // The app features manager is updated before StatusChanged fires, so handlers that
                // read it already see the new value.
                _appFeaturesManager.Status = value;
                StatusChanged?.Invoke(this, EventArgs.Empty);

                // Track analytics events based on status changes
                if (value == HotDesignStatus.Ready)
                {
                    // Only Ready, Registered and Unlicensed send analytics; the trial, disabled
                    // and initializing statuses send none.
                    _remoteControlService.TrackAnalyticsEvent(AnalyticsEvent.HotDesignIsAvailable);
                }
                else if (value == HotDesignStatus.Registered)
                {
                    _remoteControlService.TrackAnalyticsEvent(AnalyticsEvent.HotDesignLicenseUnavailable);
                }
                else if (value == HotDesignStatus.Unlicensed)
                {
                    _remoteControlService.TrackAnalyticsEvent(AnalyticsEvent.HotDesignTrialExpired);
                }
            }
        }
    }

    /// <summary>
    /// These stay null until the service has LicenseInfo, and a null here keeps the derived status
    /// at Initializing.
    /// </summary>
    private bool? IsHDLicensed => _remoteControlService.LicenseInfo?.HasHotDesignLicense;

    private bool? IsHRLicensed => _remoteControlService.LicenseInfo?.HasHotReloadLicense;

    private bool? IsTrial => _remoteControlService.LicenseInfo?.IsTrial;

    private DateTimeOffset? TrialExpiration => _remoteControlService.LicenseInfo?.Expiration;

    public int TrialDaysLeft
    {
        get
        {
            if (!TrialExpiration.HasValue)
            {
                return 0;
            }
            // Whole calendar days only: an expiration five days ahead gives 5, one that passed
            // yesterday gives -1.
            var diff = TrialExpiration.Value.Date - DateTimeOffset.UtcNow.Date;
            return (int)diff.TotalDays;
        }
    }

    public bool IsReadyState => Status == HotDesignStatus.Ready || Status == HotDesignStatus.TrialPeriod;

    public HotDesignService(IAppFeaturesManager appFeaturesManager, IRemoteControlService remoteControlService)
    {
        this.LogTrace()?.Trace("Initializing HotDesignService");

        _appFeaturesManager = appFeaturesManager;
        _remoteControlService = remoteControlService;

        this.LogDebug()?.Debug($"HotDesignService: Subscribing to remoteControlService.StatusChanged");

        // Listen to remote control service status changes
        _remoteControlService.StatusChanged += OnRemoteControlServiceStatusChanged;

        // Get client proxy and listen to frames
        _clientProxy = remoteControlService.ClientProxy;
        this.LogTrace()?.Trace($"HotDesignService: Checking initial status");
        // The initial status is computed before FrameReceived is hooked, so it is set before any
        // caller could have subscribed to StatusChanged.
        UpdateHotDesignStatus();

        this.LogTrace()?.Trace($"HotDesignService: Registering FrameReceived handler");
        _clientProxy.FrameReceived += OnClientProxyFrameReceived;
        this.LogTrace()?.Trace("HotDesignService initialized");
    }

    private void OnRemoteControlServiceStatusChanged(object s, EventArgs e)
    {
        this.LogDebug()?.Debug($"HotDesignService: StatusChanged event handler called!");
        UpdateHotDesignStatus();
    }

    /// <summary>
    /// A null sender is replaced with this service before the frame is handled.
    /// </summary>
    private void OnClientProxyFrameReceived(object s, Frame e) => OnClientOnFrameReceived(s ?? this, e);

    private void OnClientOnFrameReceived(object sender, Frame frame)
    {
        this.LogTrace()?.Trace("HotDesignService.OnClientOnFrameReceived called with frame name: {FrameName}", frame.Name);
        var frameName = frame.Name;
        var frameContent = frame.Content;
        switch (frameName)
        {
            // A ForwardedMessage with a non-empty payload is unwrapped once, and its inner frame
            // is then handled as if it had arrived directly; an empty or unreadable wrapper falls
            // through unchanged.
            case nameof(ForwardedMessage)
                when Serializer.Deserialize<ForwardedMessage>(frameContent) is { FrameContent.Length: > 0 } forwardedMessage:
                frameName = forwardedMessage.FrameName;
                frameContent = forwardedMessage.FrameContent;
                break;
        }

        switch (frameName)
        {
            // Any frame that is not a SerializedMessage with content is ignored.
            case nameof(SerializedMessage)
                when Serializer.Deserialize<SerializedMessage>(frameContent) is {Content.Length: > 0} serializedMessage:

                this.LogTrace()?.Trace("HotDesignService: Received SerializedMessage of type {MessageType}", serializedMessage.MessageType);

                switch (serializedMessage)
                {
                    // Only a HotDesignToolingRequestMessage is acted on; other message types are
                    // dropped without logging.
                    case { MessageType: nameof(HotDesignToolingRequestMessage) }
                        when Serializer.Deserialize<HotDesignToolingRequestMessage>(serializedMessage.Content) is
                        {
                            Option:
                            ToolingOption.InApp or ToolingOption.External
                        } toolingOption:
                        this.LogDebug()?.Debug("HotDesignService: Received HotDesignToolingRequestMessage with option: {Option}", toolingOption.Option);
                        LaunchHotDesign?.Invoke(this, toolingOption.Option);

                        break;
                }

                break;
        }
    }

    private void UpdateLicenseStatus()
    {
        this.LogTrace()?.Trace("HotDesignService: UpdateLicenseStatus called, LicenseInfo available: {HasLicense}", _remoteControlService.LicenseInfo != null);

        // Each feature flag is only ever set to true here; a later license without a feature does
        // not turn that flag off.
        if (_remoteControlService.LicenseInfo is { } license)
        {
            if (license.HasToolboxTemplatesLicense)
            {
                _appFeaturesManager.ToolboxTemplates = true;
            }

            if (license.HasHotDesignPreviewsLicense)
            {
                _appFeaturesManager.HotDesignPreviews = true;
            }

            if (license.HasAIGenerationLicense)
            {
                _appFeaturesManager.AIXamlGeneration = true;
            }

            // Pass through the license token to the AppFeaturesManager
            var token = license.Token;
            // A null or empty token leaves any token stored earlier in place.
            if (!string.IsNullOrEmpty(token))
            {
                _appFeaturesManager.LicenseToken = token;
            }
        }
    }

    private void UpdateHotDesignStatus()
    {
        this.LogTrace()?.Trace($"HotDesignService: UpdateHotDesignStatus called");
        UpdateLicenseStatus();

        // Captured before Status changes so a lost connection can be detected after the new status
        // is assigned.
        var wasReady = IsReadyState;

        if (_remoteControlService.IsConnected)
        {
            this.LogDebug()?.Debug($"UpdateHotDesignStatus: IsConnected={_remoteControlService.IsConnected}, ServerInitialized={_remoteControlService.ServerInitialized}, IsHDLicensed={IsHDLicensed}, IsHRLicensed={IsHRLicensed}");

            // All three must be present; until the server is initialized and both license flags
            // are known, the status stays Initializing.
            if (_remoteControlService.ServerInitialized && IsHDLicensed != null && IsHRLicensed != null)
            {
                this.LogDebug()?.Debug($"All conditions met: ServerInitialized=true, IsHDLicensed={IsHDLicensed!.Value}, IsHRLicensed={IsHRLicensed!.Value}");

                var now = DateTimeOffset.UtcNow.Date;
                // True while a trial's expiration date is today or later, compared as UTC calendar
                // dates; the next check is the opposite case, an expiration before today.
                var isTrialExpired = IsTrial == true &&
                                     TrialExpiration is { } trialExpirationTrialVersion1 &&
                                     trialExpirationTrialVersion1.UtcDateTime.Date >= now;

                var isTrialExpiredNow = IsTrial == true &&
                                        TrialExpiration is { } trialExpirationTrialExpiredNow &&
                                        trialExpirationTrialExpiredNow.UtcDateTime.Date < now;

                // Trial state is checked first, so a trial license shows TrialPeriod or
                // TrialExpired even if the Hot Design flag is set; only without an active or past
                // trial do the flags choose Ready, Registered or Unlicensed.
                if (isTrialExpired)
                {
                    Status = HotDesignStatus.TrialPeriod;
                }
                else if (isTrialExpiredNow)
                {
                    Status = HotDesignStatus.TrialExpired;
                }
                else if (IsHDLicensed.Value)
                {
                    Status = HotDesignStatus.Ready;
                }
                else if (IsHRLicensed.Value)
                {
                    Status = HotDesignStatus.Registered;
                }
                else
                {
                    Status = HotDesignStatus.Unlicensed;
                }
            }
            else
            {
                this.LogDebug()?.Debug($"Not ready yet: ServerInitialized={_remoteControlService.ServerInitialized}, IsHDLicensed={IsHDLicensed}, IsHRLicensed={IsHRLicensed}");
                Status = HotDesignStatus.Initializing;
            }
        }
        else
        {
            this.LogDebug()?.Debug("HotDesignService: Not connected. ConnectionEndpointError={EndpointError}, ConnectionError={ConnError}", _remoteControlService.ConnectionEndpointError, _remoteControlService.ConnectionError);

            // An endpoint error takes precedence over a general connection error; with neither, a
            // disconnected service is treated as still initializing.
            if (_remoteControlService.ConnectionEndpointError)
            {
                Status = HotDesignStatus.DisabledEndpointError;
            }
            else if (_remoteControlService.ConnectionError)
            {
                Status = HotDesignStatus.Disabled;
            }
            else
            {
                Status = HotDesignStatus.Initializing;
            }

            // Because Status has just moved to a non-ready value, a second disconnected update
            // will not raise ConnectionLost again.
            if (wasReady)
            {
                this.LogDebug()?.Debug($"HotDesignService: Was in ready state, raising ConnectionLost event");
                ConnectionLost?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Tracks an analytics event with the DevServer.
    /// </summary>
    public void TrackAnalyticsEvent(AnalyticsEvent eventInfo)
    {
        _remoteControlService.TrackAnalyticsEvent(eventInfo);
    }

    /// <summary>
    /// Requests a license from the DevServer.
    /// </summary>
    public void RequestLicense()
    {
        _remoteControlService.RequestLicense();
    }

    public void Dispose()
    {
        // Repeated calls return early, so the handlers are removed once.
        if (_disposed)
        {
            return;
        }

        _disposed = true;

        // Unsubscribe from events
        _remoteControlService.StatusChanged -= OnRemoteControlServiceStatusChanged;
        // The proxy is only unsubscribed from here, not disposed; its lifetime belongs to whoever
        // created it.
        _clientProxy.FrameReceived -= OnClientProxyFrameReceived;
    }
}
