/*
 * Disposable contract over a remote control client. It has events for received frames, status
 * changes and failed sends, plus the current status, a transport flag, deferred callbacks and
 * asynchronous message sending.
 */
using System;
using System.Threading.Tasks;
using Uno.UI.RemoteControl;
using Uno.UI.RemoteControl.HotReload.Messages;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

/// <summary>
/// Wraps the remote control client
/// </summary>
internal interface IRemoteControlClientProxy : IDisposable
{
	event EventHandler<Frame>? FrameReceived;

	event EventHandler<RemoteControlStatus>? StatusChanged;

	event EventHandler<IMessage>? SendMessageFailed;

	RemoteControlStatus Status { get; }

	bool IsTransportActive { get; }

	void WhenAvailable(Action availableCallback);

	Task SendMessage(IMessage message);
}
