/*
 * Tracks the dev-server connection for the client. It waits for the remote control client proxy to
 * become available, then listens to its frames, status changes and failed sends. From these it
 * derives IsConnected, ServerInitialized, the error flags and the license info. Connection and
 * license readiness are held in TaskCompletionSource fields; ResetServerConnection swaps in new
 * ones and resolves the old ones with false, so each waiter sees the outcome of the attempt that
 * was current when it began waiting. RegisterProcessor waits for the client and a connection, then
 * sends a processor discovery request. The discovery reply decides ServerInitialized and leads to
 * a license request. StatusChanged is raised on the dispatcher thread captured in the constructor.
 */
#nullable enable
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.UI.Dispatching;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl;
using Uno.UI.RemoteControl.HotReload.Messages;
using Uno.UI.RemoteControl.Messages;

namespace Uno.UI.HotDesign.Client.Logic.DevServer;

internal sealed class RemoteControlService : IRemoteControlService, IDisposable
{
    private readonly IAppFeatures _appFeatures;
    private readonly IRemoteControlClientProxy _clientProxy;
    /// <summary>
    /// Captured from the constructing thread; RaiseStatusChanged uses it to raise StatusChanged on
    /// that thread.
    /// </summary>
    private readonly DispatcherQueue _dispatcherQueue;

    /// <summary>
    /// Resolved once by OnRemoteControlClientAvailable and never replaced, so after availability
    /// every RegisterProcessor call passes straight through its wait on it.
    /// </summary>
    private readonly TaskCompletionSource<bool> _clientAvailableCompletion = new();
    /// <summary>
    /// Replaced on each reset. It is resolved true on a Connected transition, false on a fatal
    /// error or a reset, and canceled by Dispose.
    /// </summary>
    private TaskCompletionSource<bool> _connectionCompletion = new();
    /// <summary>
    /// Replaced on each reset. It is resolved true when a LicenseResponseMessage frame arrives,
    /// false on a fatal error or a reset, and canceled by Dispose.
    /// </summary>
    private TaskCompletionSource<bool> _licenseCompletion = new();
    /// <summary>
    /// A 0/1 flag, changed with Interlocked, so only one RegisterProcessor runs at a time.
    /// ResetServerConnection clears it so its own registration can start while an older one is
    /// still waiting.
    /// </summary>
    private int _isRegisteringProcessor;

    private bool _disposed;
    /// <summary>
    /// Makes DetachEventHandlers run its body only once.
    /// </summary>
    private bool _isDetached;
    /// <summary>
    /// The exact delegates subscribed in OnRemoteControlClientAvailable are kept so
    /// DetachEventHandlers can unsubscribe them.
    /// </summary>
    private EventHandler<Frame>? _frameReceivedHandler;
    private EventHandler<RemoteControlStatus>? _statusChangedHandler;
    private EventHandler<IMessage>? _sendMessageFailedHandler;

    public IRemoteControlClientProxy ClientProxy => _clientProxy;

    public bool IsConnected { get; private set; }
    public bool ServerInitialized { get; private set; }
    /// <summary>
    /// Set from the proxy status at availability and cleared when a connection is established.
    /// </summary>
    public bool ConnectionEndpointError { get; private set; }
    /// <summary>
    /// Set on fatal disconnects, on resets after an initialized server or a hot reload license, and
    /// when RegisterProcessor's connection wait yields false. Cleared on connect.
    /// </summary>
    public bool ConnectionError { get; private set; }
    public LicenseResponseMessage? LicenseInfo { get; private set; }

    public RemoteControlService(
        IAppFeatures appFeatures,
        IRemoteControlClientProxy clientProxy)
    {
        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("Initializing RemoteControlService");
        }

        _appFeatures = appFeatures;
        _clientProxy = clientProxy;
        _dispatcherQueue = DispatcherQueue.GetForCurrentThread();

        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("Registering WhenAvailable callback for remote control client");
        }
        // Frames and status changes are not observed until this callback runs, because the
        // handlers are attached inside it.
        _clientProxy.WhenAvailable(() =>
        {
            OnRemoteControlClientAvailable();
        });

        // Starts the first registration with no delay. The task isn't awaited, so the constructor
        // returns while RegisterProcessor waits for client availability and a connection.
        ResetServerConnection(false);

        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("RemoteControlService initialized");
        }
    }

    public event EventHandler? StatusChanged;

    public Task SendMessage(IMessage message)
    {
        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("Sending message of type {MessageType}", message.GetType().Name ?? "Unknown");
        }

        return _clientProxy.SendMessage(message);
    }

    private void RaiseStatusChanged()
    {
        if (this.Log().IsEnabled(LogLevel.Debug))
        {
            this.Log().LogDebug($"RaiseStatusChanged invoked: IsConnected={IsConnected}, ServerInitialized={ServerInitialized}, LicenseInfo={LicenseInfo?.HasHotDesignLicense}");
        }
        
        // Runs handlers inline on the captured thread and queues them otherwise. The queued lambda
        // reads StatusChanged only when it runs, so it calls the handlers subscribed at that time.
        if (_dispatcherQueue.HasThreadAccess)
        {
            StatusChanged?.Invoke(this, EventArgs.Empty);
        }
        else
        {
            _dispatcherQueue.TryEnqueue(() => StatusChanged?.Invoke(this, EventArgs.Empty));
        }
    }

    private void OnRemoteControlClientAvailable()
    {
        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("OnRemoteControlClientAvailable called");
        }
        
        // Synchronously handle the status if already available
        var currentStatus = _clientProxy.Status;
        // Only the endpoint error is taken from the status current at availability. The connection
        // state itself is left to OnClientStatusChanged, which only sees changes made after the
        // handlers below are attached.
        if (currentStatus?.Error is RemoteControlStatus.ConnectionError.EndpointWithoutPort)
        {
            if (this.Log().IsEnabled(LogLevel.Trace))
            {
                this.Log().LogTrace("Endpoint without port error detected");
            }
            ConnectionEndpointError = true;
        }

        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("Registering event handlers for remote control client");
        }
        // A null sender is replaced with this service, and the failed message is wrapped in
        // SendMessageFailedEventArgs before it is handled.
        _frameReceivedHandler = (s, e) => OnClientOnFrameReceived(s ?? this, e);
        _statusChangedHandler = (s, e) => OnClientStatusChanged(s ?? this, e);
        _sendMessageFailedHandler = (s, e) => OnRemoteControlSendMessageFailed(s ?? this, new SendMessageFailedEventArgs(e));

        _clientProxy.FrameReceived += _frameReceivedHandler;
        _clientProxy.StatusChanged += _statusChangedHandler;
        _clientProxy.SendMessageFailed += _sendMessageFailedHandler;

        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("Setting client available completion");
        }
        // Releases any RegisterProcessor waiting for the client. TrySetResult makes a repeated
        // availability callback a no-op.
        _clientAvailableCompletion.TrySetResult(true);
    }

    private void OnClientOnFrameReceived(object sender, Frame frame)
    {
        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("OnClientOnFrameReceived called with frame name: {FrameName}", frame.Name);
        }

        var frameName = frame.Name;
        var frameContent = frame.Content;

        // A forwarded frame is unwrapped so the checks below see the inner name and content. If
        // the inner content is empty or missing, the name stays ForwardedMessage, which matches
        // none of the checks, and the frame is ignored.
        if (frameName == nameof(ForwardedMessage))
        {
            var fwdMessage = frameContent.Deserialize<ForwardedMessage>();
            if (fwdMessage is { FrameContent.Length: > 0 })
            {
                frameName = fwdMessage.FrameName;
                frameContent = fwdMessage.FrameContent;
            }
        }

        // Only a serialized LicenseResponseMessage with non-empty content is acted on; any other
        // serialized message type is ignored.
        if (frameName == nameof(SerializedMessage))
        {
            var serializedMessage = frameContent.Deserialize<SerializedMessage>();
            if (serializedMessage is { Content.Length: > 0 })
            {
                if (this.Log().IsEnabled(LogLevel.Trace))
                {
                    this.Log().LogTrace("Received SerializedMessage of type {MessageType}", serializedMessage.MessageType);
                }

                if (serializedMessage.MessageType == nameof(LicenseResponseMessage))
                {
                    var licenseResponse = serializedMessage.Content.Deserialize<LicenseResponseMessage>();
                    if (licenseResponse is not null)
                    {
                        if (this.Log().IsEnabled(LogLevel.Debug))
                        {
                            this.Log().LogDebug($"Deserialized and received LicenseResponseMessage: HasHotDesignLicense={licenseResponse.HasHotDesignLicense}, HasHotReloadLicense={licenseResponse.HasHotReloadLicense}");
                        }
                        // LicenseInfo is stored before the completion is resolved, so
                        // continuations of WaitForLicenseResponse find it set.
                        LicenseInfo = licenseResponse;
                        if (this.Log().IsEnabled(LogLevel.Trace))
                        {
                            this.Log().LogTrace("Setting license completion");
                        }
                        _licenseCompletion.TrySetResult(true);
                        RaiseStatusChanged();
                    }
                }
            }
        }

        if (frameName == nameof(ProcessorsDiscoveryResponse))
        {
            var discoveryResponse = frameContent.Deserialize<ProcessorsDiscoveryResponse>();
            if (discoveryResponse is not null)
            {
                if (this.Log().IsEnabled(LogLevel.Trace))
                {
                    this.Log().LogTrace("Received ProcessorsDiscoveryResponse with {ProcessorCount} processors", discoveryResponse.Processors.Count());
                }

                var previousServerInitialized = ServerInitialized;

                // True when any discovered processor type starts with the prefix, ignoring case.
                // For example, an empty processor list gives false.
                ServerInitialized = discoveryResponse.Processors.Any(p => p.Type.StartsWith("Uno.UI.HotDesign", StringComparison.OrdinalIgnoreCase));

                if (this.Log().IsEnabled(LogLevel.Trace))
                {
                    this.Log().LogTrace("ServerInitialized changed from {Previous} to {Current}", previousServerInitialized, ServerInitialized);
                }

                // Raised before a possible reset, so subscribers may briefly see ServerInitialized
                // false with the old license info still present.
                RaiseStatusChanged();

                // A drop from true to false means the server-side processor is gone. The reset
                // clears the state synchronously and re-registers after a delay, so the license
                // check below then sees ServerInitialized false.
                if (previousServerInitialized && !ServerInitialized)
                {
                    if (this.Log().IsEnabled(LogLevel.Trace))
                    {
                        this.Log().LogTrace("Server processor was unregistered, resetting connection");
                    }
                    ResetServerConnection(true);
                }

                // Requests the license only when no license info is held. Each discovery reply
                // that arrives before the license reply sends another request.
                if (ServerInitialized && LicenseInfo is null)
                {
                    if (this.Log().IsEnabled(LogLevel.Debug))
                    {
                        this.Log().LogDebug("ServerInitialized without license info. Sending LicenseRequestMessage...");
                    }
                    _ = SendMessage(SerializedMessage.Create(new LicenseRequestMessage()));
                }
            }
        }
    }

    private void OnClientStatusChanged(object sender, RemoteControlStatus e)
    {
        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("OnClientStatusChanged called with state: {ConnectionState}", e.State);
        }

        var newIsConnected = e.State == RemoteControlStatus.ConnectionState.Connected;

        // Only changes of the connected flag are handled. For example, an Error state that arrives
        // while already disconnected returns here without being examined or raising StatusChanged.
        if (IsConnected == newIsConnected)
        {
            if (this.Log().IsEnabled(LogLevel.Trace))
            {
                this.Log().LogTrace("Connection status unchanged, returning early");
            }
            return;
        }

        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("Updating connection status from {OldStatus} to {NewStatus}", IsConnected, newIsConnected);
        }

        IsConnected = newIsConnected;

        if (IsConnected)
        {
            if (this.Log().IsEnabled(LogLevel.Trace))
            {
                this.Log().LogTrace("Connection established, clearing error states");
            }
            ConnectionError = false;
            ConnectionEndpointError = false;
            // The shared broker flag follows the connection: it is set here and cleared by
            // ResetServerConnection.
            MessageBroker.RemoteControlInitialized = true;

            if (this.Log().IsEnabled(LogLevel.Trace))
            {
                this.Log().LogTrace("Setting connection completion");
            }
            // Releases RegisterProcessor's wait with true. If this completion was already
            // resolved, the call has no effect.
            _connectionCompletion.TrySetResult(true);
        }
        else
        {
            if (this.Log().IsEnabled(LogLevel.Trace))
            {
                this.Log().LogTrace("Connection lost with state: {State}, error: {Error}", e.State, e.Error);
            }

            // Endpoint and error states, or a protocol version mismatch, resolve both completions
            // with false and do not reset, so no automatic re-registration starts from this path.
            if (e.State is RemoteControlStatus.ConnectionState.EndpointWithoutPort or RemoteControlStatus.ConnectionState.Error || e.Error is RemoteControlStatus.ConnectionError.ProtocolVersionMismatch)
            {
                if (this.Log().IsEnabled(LogLevel.Trace))
                {
                    this.Log().LogTrace("Fatal connection error detected, setting connection completion to false");
                }
                ConnectionError = true;
                _connectionCompletion.TrySetResult(false);
                _licenseCompletion.TrySetResult(false);
            }
            else if (ServerInitialized || (LicenseInfo?.HasHotReloadLicense ?? false))
            {
                if (this.Log().IsEnabled(LogLevel.Trace))
                {
                    this.Log().LogTrace("Server was previously initialized, resetting connection");
                }
                ConnectionError = true;
                ResetServerConnection(true);
            }
        }

        RaiseStatusChanged();
    }

    private async Task ResetServerConnection(bool delayBeforeRegistering)
    {
        if (_disposed)
        {
            return;
        }

        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("ResetServerConnection called with delayBeforeRegistering: {Delay}", delayBeforeRegistering);
        }

        // Swap in fresh completions before resolving the old ones so that code
        // holding a reference to the retired TCS (e.g. RegisterProcessor) cannot
        // accidentally await the newly created replacement.
        var oldConnectionCompletion = _connectionCompletion;
        var oldLicenseCompletion = _licenseCompletion;

        _connectionCompletion = new TaskCompletionSource<bool>();
        _licenseCompletion = new TaskCompletionSource<bool>();

        oldConnectionCompletion.TrySetResult(false);
        oldLicenseCompletion.TrySetResult(false);
        // Clearing the flag lets the RegisterProcessor call at the end start even if an earlier
        // call is still waiting. That earlier call resumes with false from the retired completion.
        Interlocked.Exchange(ref _isRegisteringProcessor, 0);

        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("Resetting server state");
        }
        // Cleared before the delay so StatusChanged subscribers see the reset state at once.
        ServerInitialized = false;
        LicenseInfo = null;
        RaiseStatusChanged();
        MessageBroker.RemoteControlInitialized = false;

        if (delayBeforeRegistering)
        {
            if (this.Log().IsEnabled(LogLevel.Trace))
            {
                this.Log().LogTrace("Waiting 5 seconds before re-registering processor");
            }
            // Dispose during this pause doesn't stop the method, but RegisterProcessor checks
            // _disposed and returns early.
            await Task.Delay(TimeSpan.FromSeconds(5));
        }

        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("Calling RegisterProcessor after reset");
        }
        // A connection that stayed up after its Connected transition was handled raises no new
        // transition, so what that transition does is done here. A connection not yet handled
        // still reaches OnClientStatusChanged, which does it.
        if (IsConnected && _clientProxy.Status?.State == RemoteControlStatus.ConnectionState.Connected)
        {
            MessageBroker.RemoteControlInitialized = true;
            _connectionCompletion.TrySetResult(true);
        }
        // Awaited, so the reset task completes only after this registration finishes.
        await RegisterProcessor();
    }

    public async Task RegisterProcessor()
    {
        if (_disposed)
        {
            return;
        }

        // Dedup concurrent calls to RegisterProcessor (e.g. burst status events).
        if (Interlocked.CompareExchange(ref _isRegisteringProcessor, 1, 0) != 0)
        {
            if (this.Log().IsEnabled(LogLevel.Trace))
            {
                this.Log().LogTrace("RegisterProcessor already in progress, returning early");
            }
            return;
        }

        try
        {
            if (this.Log().IsEnabled(LogLevel.Trace))
            {
                this.Log().LogTrace("RegisterProcessor called");
            }

            // Raised before the waits so subscribers can refresh while registration is pending.
            RaiseStatusChanged();

            if (this.Log().IsEnabled(LogLevel.Trace))
            {
                this.Log().LogTrace("Waiting for client to be available");
            }
            await _clientAvailableCompletion.Task;
            if (this.Log().IsEnabled(LogLevel.Trace))
            {
                this.Log().LogTrace("Client is now available");
            }

            try
            {
                if (this.Log().IsEnabled(LogLevel.Trace))
                {
                    this.Log().LogTrace("Waiting for active connection");
                }
                // Awaits the completion current at this point. If a reset replaces it, this call
                // resumes with false. If Dispose cancels it, an exception ends in the catch below.
                IsConnected = await _connectionCompletion.Task;
                ConnectionError = !IsConnected;
                if (this.Log().IsEnabled(LogLevel.Trace))
                {
                    this.Log().LogTrace("Connection attempt result: {IsConnected}", IsConnected);
                }

                if (IsConnected)
                {
                    var path = _appFeatures.ServerProcessorPath;
                    var appId = _appFeatures.AppInstanceId;

                    if (this.Log().IsEnabled(LogLevel.Trace))
                    {
                        this.Log().LogTrace("Attempting to register processor with path: {ProcessorPath}, appId: {AppId}", path, appId);
                    }

                    // Discovery is sent only when the processor path is not blank. Its reply is
                    // handled in OnClientOnFrameReceived as a ProcessorsDiscoveryResponse frame,
                    // which sets ServerInitialized.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        if (this.Log().IsEnabled(LogLevel.Trace))
                        {
                            this.Log().LogTrace("Sending ProcessorsDiscovery message");
                        }
                        await _clientProxy.SendMessage(new ProcessorsDiscovery(path, appId));

                        if (this.Log().IsEnabled(LogLevel.Trace))
                        {
                            this.Log().LogTrace("Sending AppStarted analytics event");
                        }
                        await _clientProxy.SendMessage(
                            new AnalyticsEventMessage(AnalyticsEvent.AppStarted.ToString()));
                    }
                    else
                    {
                        if (this.Log().IsEnabled(LogLevel.Error))
                        {
                            this.Log().LogError("Unable to find ServerProcessor via attribute or reflection");
                        }

                        if (this.Log().IsEnabled(LogLevel.Trace))
                        {
                            this.Log().LogTrace("ServerProcessorPath is empty or whitespace");
                        }
                        ServerInitialized = false;
                    }
                }
                else
                {
                    if (this.Log().IsEnabled(LogLevel.Error))
                    {
                        this.Log().LogError("DevServer isn't able to connect");
                    }
                    if (this.Log().IsEnabled(LogLevel.Trace))
                    {
                        this.Log().LogTrace("Failed to establish connection, resetting server connection");
                    }
                    // Starts a delayed reset without awaiting it. The reset can register again
                    // because it clears the in-progress flag before its delay.
                    ResetServerConnection(true);
                }
            }
            catch (Exception e)
            {
                if (this.Log().IsEnabled(LogLevel.Error))
                {
                    this.Log().LogError("Unable to connect to DevServer {0}", e.Message);
                }
                if (this.Log().IsEnabled(LogLevel.Trace))
                {
                    this.Log().LogTrace("Exception occurred during RegisterProcessor, marking as not initialized");
                }
                ServerInitialized = false;
            }

            if (this.Log().IsEnabled(LogLevel.Trace))
            {
                this.Log().LogTrace("RegisterProcessor completed");
            }
            RaiseStatusChanged();
        }
        finally
        {
            // Cleared in finally so an exception cannot block later calls.
            Interlocked.Exchange(ref _isRegisteringProcessor, 0);
        }
    }

    public void TrackAnalyticsEvent(AnalyticsEvent eventInfo)
    {
        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("TrackAnalyticsEvent called with event: {EventName}", eventInfo);
        }
        // The returned send task is not awaited, so the caller continues without waiting for
        // delivery.
        _clientProxy.SendMessage(SerializedMessage.Create(new AnalyticsEventMessage(eventInfo.ToString())));
    }

    /// <summary>
    /// Neither send is awaited, and the license completion is left alone, so WaitForLicenseResponse
    /// still depends on a later LicenseResponseMessage frame.
    /// </summary>
    public void RequestLicense()
    {
        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("RequestLicense called");
        }

        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("Sending StudioAppLaunchedNotLicensed analytics event");
        }
        _clientProxy.SendMessage(SerializedMessage.Create(new AnalyticsEventMessage(AnalyticsEvent.StudioAppLaunchedNotLicensed.ToString())));

        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("Sending LaunchAuthenticationPortalMessage");
        }
        _clientProxy.SendMessage(SerializedMessage.Create(new LaunchAuthenticationPortalMessage()));
    }

    private void OnRemoteControlSendMessageFailed(object sender, SendMessageFailedEventArgs args)
    {
        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("OnRemoteControlSendMessageFailed called for message type: {MessageType}", args.Message?.GetType().Name ?? "Unknown");
        }

        if (!_clientProxy.IsTransportActive)
        {
            // The transport is no longer active: this instance is retired,
            // so detach all event handlers.
            if (this.Log().IsEnabled(LogLevel.Information))
            {
                this.Log().LogInformation("Connection transport is no longer available. This RemoteControlService instance is being retired — detaching all event handlers.");
            }
            DetachEventHandlers();
            return;
        }

        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("Resetting connection due to send failure");
        }
        // While the transport is still active, a failed send counts as a lost connection and
        // triggers a delayed reset and re-registration.
        _ = ResetServerConnection(true);
    }

    private void DetachEventHandlers()
    {
        if (_isDetached)
        {
            return;
        }

        // Set first, so later send failures on a dead transport return immediately.
        _isDetached = true;

        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("Detaching all event handlers from client proxy");
        }

        if (_frameReceivedHandler is not null)
        {
            _clientProxy.FrameReceived -= _frameReceivedHandler;
            _frameReceivedHandler = null;
        }

        if (_statusChangedHandler is not null)
        {
            _clientProxy.StatusChanged -= _statusChangedHandler;
            _statusChangedHandler = null;
        }

        if (_sendMessageFailedHandler is not null)
        {
            _clientProxy.SendMessageFailed -= _sendMessageFailedHandler;
            _sendMessageFailedHandler = null;
        }
    }

    public async Task<bool> EnsureConnection()
    {
        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("EnsureConnection called, waiting for connection completion");
        }
        // Waits on the completion current at call time. Cancellation by Dispose throws here.
        await _connectionCompletion.Task;
        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("EnsureConnection returning with IsConnected: {IsConnected}", IsConnected);
        }
        // Returns IsConnected, not the awaited value. For example, a reset resolves the old
        // completion with false but leaves IsConnected unchanged, so this can return true.
        return IsConnected;
    }

    public async Task<bool> WaitForLicenseResponse(CancellationToken cancellationToken = default)
    {
        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("WaitForLicenseResponse called");
        }

        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("Waiting for license completion with cancellation token");
        }
        // A canceled token throws from WaitAsync and leaves the completion itself unchanged.
        await _licenseCompletion.Task.WaitAsync(cancellationToken);
        if (this.Log().IsEnabled(LogLevel.Trace))
        {
            this.Log().LogTrace("WaitForLicenseResponse returning, LicenseInfo available: {HasLicense}", LicenseInfo is not null);
        }
        // Reports whether license info is present, not the completion's value. After a reset, both
        // the value and LicenseInfo give false.
        return LicenseInfo is not null;
    }

    public void Dispose()
    {
        if (_disposed)
        {
            return;
        }

        _disposed = true;

        // Waiters on the current completions throw. Proxy handlers remain subscribed; only
        // ResetServerConnection and RegisterProcessor check _disposed.
        _connectionCompletion.TrySetCanceled();
        _licenseCompletion.TrySetCanceled();
    }
}
