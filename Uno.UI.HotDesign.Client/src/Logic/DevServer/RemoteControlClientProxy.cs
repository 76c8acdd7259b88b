/*
 * Wraps the process-wide RemoteControlClient and re-raises its frame, status and send-failure
 * events with simpler arguments. Attaching happens in WhenAvailable: nested mode uses the client
 * that already exists, otherwise it waits for one to become available. AttachClient must run
 * before SendMessage has any effect, and Dispose removes the same handler instances it added.
 */
using System;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.RemoteControl;
using Uno.UI.RemoteControl.HotReload.Messages;

namespace Uno.UI.HotDesign.Client.Logic.DevServer;

internal sealed class RemoteControlClientProxy : IRemoteControlClientProxy, IDisposable
{
    private readonly bool _isNested;
    private RemoteControlClient? _client;
    /// <summary>
    /// Handler delegates are kept so Dispose can unsubscribe the exact instances added in
    /// AttachClient.
    /// </summary>
    private RemoteControlClient.RemoteControlFrameReceivedEventHandler? _onFrameReceived;
    private EventHandler<RemoteControlStatus>? _onStatusChanged;
    private RemoteControlClient.SendMessageFailedEventHandler? _onSendMessageFailed;

    public event EventHandler<Frame>? FrameReceived;
    public event EventHandler<RemoteControlStatus>? StatusChanged;
    public event EventHandler<IMessage>? SendMessageFailed;

    public RemoteControlStatus? Status { get; private set; }

    /// <summary>
    /// A transport is "active" when a RemoteControlClient exists (connecting or connected).
    /// Verify by checking RemoteControlClient.Instance matches the tracked client.
    /// </summary>
    public bool IsTransportActive => _client is not null && ReferenceEquals(RemoteControlClient.Instance, _client);

    public RemoteControlClientProxy(bool isNested)
    {
        _isNested = isNested;
    }

    public void WhenAvailable(Action availableCallback)
    {
        // Nested mode never waits: with no current instance the error is logged and the callback
        // is never invoked.
        if (_isNested)
        {
            var currentClient = RemoteControlClient.Instance;
            if (currentClient is not null)
            {
                AttachClient(currentClient, availableCallback);
            }
            else
            {
                this.LogError()?.Error("[RemoteControlClientProxy/Nested] No active RemoteControlClient found; cannot attach nested client");
            }
            return;
        }

        // Non-nested mode defers attaching until the library reports a client.
        RemoteControlClient.OnRemoteControlClientAvailable(client => AttachClient(client, availableCallback));
    }

    private void AttachClient(RemoteControlClient client, Action availableCallback)
    {
        _client = client;

        // Frames are passed on without the event-args wrapper.
        _onFrameReceived = (s, e) => FrameReceived?.Invoke(s, e.Frame);
        _onStatusChanged = (s, e) =>
        {
            Status = e;
            StatusChanged?.Invoke(s, e);
        };
        _onSendMessageFailed = (s, e) => SendMessageFailed?.Invoke(s, e.Message);

        client.FrameReceived += _onFrameReceived;
        client.StatusChanged += _onStatusChanged;
        client.SendMessageFailed += _onSendMessageFailed;

        // Sync current status
        try
        {
            // Any exception while reading the status is ignored, leaving Status at its previous
            // value until the next StatusChanged.
            Status = client.Status;
        }
        catch { }

        // Invoked after all handlers are attached, so the caller receives every event raised from
        // then on.
        availableCallback();
    }

    public Task SendMessage(IMessage message)
    {
        // Before a client is attached or after Dispose, the message is not sent and an already
        // completed task is returned.
        return _client?.SendMessage(message) ?? Task.CompletedTask;
    }

    public void Dispose()
    {
        if (_client is { } client)
        {
            if (_onFrameReceived != null)
                client.FrameReceived -= _onFrameReceived;
            if (_onStatusChanged != null)
                client.StatusChanged -= _onStatusChanged;
            if (_onSendMessageFailed != null)
                client.SendMessageFailed -= _onSendMessageFailed;

            _client = null;
        }

        // Status is cleared even when no client was attached, and calling Dispose again does
        // nothing more.
        Status = null;
    }
}
