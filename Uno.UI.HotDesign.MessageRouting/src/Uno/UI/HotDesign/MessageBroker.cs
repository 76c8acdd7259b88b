#nullable enable

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;
using Uno.UI.RemoteControl.Messages;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.RemoteControl.HotReload.Messages;
using System.Runtime.InteropServices;
using System.Diagnostics.Tracing;
using System.Reflection;
using Uno.UI.HotDesign.Messaging.Diagnostics;

namespace Uno.UI.HotDesign;

/// <summary>
/// Distributes messages to registered handlers.
/// </summary>
internal sealed partial class MessageBroker
{
	private static readonly TimeSpan MessageProcessingWarningTimeout = TimeSpan.FromSeconds(5);
	private static readonly TimeSpan MessageProcessingErrorTimeout = TimeSpan.FromSeconds(10);

	internal static MessageBroker Instance { get; } = new MessageBroker();

	/// <summary>
	/// A dedicated MessageBroker instance for nested remote control communication (AULUI embedded scenarios).
	/// This allows a nested AULUI runtime to communicate with its server independently.
	/// </summary>
	private static MessageBroker? _nestedInstance;

	/// <summary>
	/// A dedicated MessageBroker instance for nested remote control communication (AULUI embedded scenarios).
	/// This allows a nested AULUI runtime to communicate with its server independently.
	/// </summary>
	public static MessageBroker? NestedInstance => _nestedInstance;

	private static RemoteControlClient? _nestedRemoteControlClient;

	public static RemoteControlClient? NestedRemoteControlClient
	{
		get => _nestedRemoteControlClient;
		set
		{
			// Every non-null assignment replaces the nested broker with a new one that has no
			// handlers. Handlers registered on the previous nested broker stop receiving messages.
			_nestedRemoteControlClient = value;
			if (value != null)
			{
				// If we're setting a nested client, a nested instance must exist and the server must be provided at creation time
				_nestedInstance = new MessageBroker(isNestedInstance: true);
			}
			else
			{
				_nestedInstance = null;
			}
		}
	}

	/// <summary>
	/// Creates a nested instance for testing purposes without a RemoteControlClient.
	/// </summary>
	internal static void CreateNestedInstanceForTesting()
	{
		_nestedInstance = new MessageBroker(isNestedInstance: true);
	}

	/// <summary>
	/// Gets the message registration manager for this message broker instance.
	/// </summary>
	internal MessageRegistrationManager RegistrationManager => _registrationManager;

	/// <summary>
	/// Gets or sets a value indicating whether messages are always sent to the server.
	/// </summary>
	public bool AlwaysSendToServer { get; set; }
	private static TaskCompletionSource<bool> _remoteControlInitializedTcs = new();
	private static TaskCompletionSource<bool> _nestedRemoteControlInitializedTcs = new();

	private readonly Dictionary<string, List<HandlerQueue>> _handlers = new(StringComparer.Ordinal);
	private readonly RemoteControlClient? _remoteControlClient;
	private readonly bool _isNestedInstance;
	private readonly HandlerQueue _sendToServerQueue;
	private bool _hasSubscribedForFrameReceived;
	private static bool _remoteControlInitialized;
	private static bool _nestedRemoteControlInitialized;
	private ToolingOption _currentToolingOption = ToolingOption.InApp;
	private bool _toolingTrackerRegistered;

	/// <summary>
	/// For testing purposes only.
	/// When set, all message processing queues will use this dispatcher instead of obtaining one from DispatcherQueue.GetForCurrentThread().
	/// </summary>
	internal static IDispatcher? DispatcherOverride { get; set; }

	/// <summary>
	/// Initializes a new instance of the <see cref="MessageBroker"/> class.
	/// </summary>
	/// <param name="isNestedInstance">Whether this instance uses the nested remote control client.</param>
	private MessageBroker(bool isNestedInstance = false)
	{
		_isNestedInstance = isNestedInstance;

		// Determine which RemoteControlClient to use
		_remoteControlClient = isNestedInstance ? _nestedRemoteControlClient : RemoteControlClient.Instance;

		// The server queue has no dispatcher, so ProcessItem always runs it inline on the queue's
		// own thread. Its id is the client's hash code, or -1 when there is no client. Only
		// PassMessageToHandlers filters on HandlerId, and this queue is never added to _handlers.
		_sendToServerQueue = new HandlerQueue(_remoteControlClient?.GetHashCode() ?? -1, new SendToServerHandler(_remoteControlClient),dispatcher: null);

		// Initialize the registration manager
		_registrationManager = new MessageRegistrationManager();

		// Create and store own registration for IHotDesignMessageBroker interface support
		var ownRegistration = new MessageBrokerRegistration(this, _registrationManager);

		// Route registration messages to the registration manager
		AttachRegistrationHandler(ownRegistration, _registrationManager, DispatcherOverride);

		// Set the own registration on the registration manager
		_registrationManager.SetOwnRegistration(ownRegistration);
	}

	/// <summary>
	/// A single queue is shared by every message name the handler supports. All of its messages are
	/// therefore processed in order, one at a time.
	/// </summary>
	private void AttachRegistrationHandler(IMessageBrokerRegistration registration, IHotDesignMessageHandler handler, IDispatcher? dispatcher)
	{
		// Create queue with the appropriate dispatcher
		var queue = new HandlerQueue(registration.GetHashCode(), handler, dispatcher);

		foreach (var messageName in handler.SupportedMessageNames)
		{
			if (_handlers.TryGetValue(messageName, out var queueForMessage))
			{
				queueForMessage.Add(queue);
			}
			else
			{
				_handlers.Add(messageName, new() { queue });
			}
		}
	}

	/// <summary>
	/// Write-only access lets a fresh, uncompleted source be swapped in for the next wait.
	/// </summary>
	internal static TaskCompletionSource<bool> NestedRemoteControlInitializedTcs
	{
		set => _nestedRemoteControlInitializedTcs = value;
	}

	internal static TaskCompletionSource<bool> RemoteControlInitializedTcs
	{
		set => _remoteControlInitializedTcs = value;
	}

	/// <summary>
	/// Gets or sets a value indicating whether the remote control is initialized.
	/// </summary>
	public static bool RemoteControlInitialized
	{
		get => _remoteControlInitialized;
		set
		{
			_remoteControlInitialized = value;
			if (value)
			{
				// TrySetResult makes repeated true assignments harmless. Setting the value back to
				// false does not reset the completed task.
				_remoteControlInitializedTcs.TrySetResult(true);
			}
		}
	}

	public static bool IsNestedRemoteControlClientReady
	{
		get => _nestedRemoteControlInitialized;
		set
		{
			_nestedRemoteControlInitialized = value;
			if (value)
			{
				_nestedRemoteControlInitializedTcs.TrySetResult(true);
			}
		}
	}

	public static Task WaitForRemoteControlInitializedAsync()
		=> _remoteControlInitializedTcs.Task;

	public static Task NestedRemoteControlClientIsReadyAsync()
		=> _nestedRemoteControlInitializedTcs.Task;

	private void EnsureToolingTrackerRegistered()
	{
		if (!_toolingTrackerRegistered)
		{
			_toolingTrackerRegistered = true;

			// Register an internal handler to track tooling option changes
			var toolingTracker = new ToolingOptionTracker(this);
			RegisterHandler(toolingTracker, isHostedTool: false);
		}
	}

	/// <summary>
	/// Registers a new handler to the message broker.
	/// </summary>
	/// <param name="senderName">The name of the sender. Must be non-null and non-empty.</param>
	public static IMessageBrokerRegistration RegisterSender(string senderName, bool useNestedRemoteControl, bool isHostedTool)
		=> RegisterHandler(new SenderOnlyRegistration { HotDesignHandlerName = senderName }, useNestedRemoteControl, isHostedTool);

	/// <summary>
	/// Registers a new handler to the message broker.
	/// </summary>
	public static IMessageBrokerRegistration RegisterHandler(IHotDesignMessageHandler handler, bool useNestedRemoteControl, bool isHostedTool)
	{
		// A nested request falls back to the main broker while no nested instance exists.
		var broker = useNestedRemoteControl ? (NestedInstance ?? Instance) : Instance;
		return broker.RegisterHandler(handler, isHostedTool);
	}

	private IMessageBrokerRegistration RegisterHandler(IHotDesignMessageHandler handler, bool isHostedTool)
	{
		var registration = new MessageBrokerRegistration(this, handler);

		// Hosted tools are not tracked by the registration manager. They still get a queue below
		// and receive messages.
		if (!isHostedTool)
		{
			_registrationManager.Track(registration);
		}

		var dispatcher = DispatcherOverride;
		try
		{
			// DispatcherQueue.GetForCurrentThread returns null off a UI thread. The handler then
			// gets no dispatcher and runs on the queue's thread.
			dispatcher ??= Microsoft.UI.Dispatching.DispatcherQueue.GetForCurrentThread() is { } d
				? new DispatcherQueueWrapper(d)
				: null;

		}
		catch (Exception e)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(e, "Unable to retrieve dispatcher {Message}", e.Message);
			}
		}

		if (this.Log().IsEnabled(LogLevel.Trace))
		{
			this.Log().LogTrace("Registering handler: '{Handler}'", handler.GetFullName());
		}

		// Creates a HandlerQueue for this handler.
		AttachRegistrationHandler(registration, handler, dispatcher);

		return registration;
	}

	private bool RegisterForFrames()
	{
		var client = _remoteControlClient;
		var isReady = _isNestedInstance ? IsNestedRemoteControlClientReady : RemoteControlInitialized;

		if (client is null || !isReady)
		{
			return false;
		}

		if (!_hasSubscribedForFrameReceived)
		{
			client.FrameReceived += OnFrameReceived;
			_hasSubscribedForFrameReceived = true;
		}

		return true;
	}

	private bool SendMessage(IMessage message, int senderId)
	{
		// Register tooling option tracker on first send
		EnsureToolingTrackerRegistered();

		try
		{
			if (message is IHotDesignMessage hotDesignMessage)
			{
				hotDesignMessage.SenderId = senderId;

				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug(
						"Sending message: {MessageType} (Scope: {Scope}, SenderId: {SenderId}, MessageId: {MessageId})",
						hotDesignMessage.Name,
						hotDesignMessage.Scope,
						senderId,
						hotDesignMessage.MessageId);
				}

				PassMessageToHandlers(hotDesignMessage);

				// Mark the message as processed if we have a sender
				// This will prevent the same message from looping
				hotDesignMessage.ProcessSenderId = GetHashCode();

				if (HotDesignTracingProvider.Instance.IsEnabled())
				{
					HotDesignTracingProvider.Instance.SendMessageFrame($"{hotDesignMessage.Scope}:{hotDesignMessage.Name}");
				}
			}

			var client = _remoteControlClient;
			var isReady = _isNestedInstance ? IsNestedRemoteControlClientReady : RemoteControlInitialized;

			if (client is null || !isReady)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning(
						"Cannot send message '{MessageType}': RemoteControlClient is {Status}",
						message.Name,
						client is null ? "null" : "not initialized");
				}

				return false;
			}

			// RegisterForFrames subscribes to FrameReceived once, on the first send made after the
			// client is ready. Until then, frames from the server are not received.
			if (!RegisterForFrames())
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning(
						"Cannot send message '{MessageType}': Failed to register for frames",
						message.Name);
				}

				return false;
			}

			// A hot-design message has already gone to local handlers above. The checks below only
			// decide whether it also travels to the server; other messages go straight to the
			// client.
			if (message is IHotDesignMessage hotDesignMsg)
			{
				// Only send HotDesign messages to the server if:
				// - AlwaysSendToServer is true, OR
				// - ToolingOption is DevServer, OR
				// - Message explicitly requires server processing
				// Otherwise, the message is only processed in-app and not sent over the wire
				bool shouldSendToServer =
					AlwaysSendToServer ||
					_currentToolingOption == ToolingOption.External ||
					hotDesignMsg.RequiresServerProcessing;

				if (shouldSendToServer)
				{
					_sendToServerQueue.Enqueue(hotDesignMsg);
				}
				else if (this.Log().IsEnabled(LogLevel.Trace))
				{
					this.Log().LogTrace(
						"Message skipped server transmission: {MessageType} (In-app processing only)",
						hotDesignMsg.Name);
				}
			}
			else
			{
				// For non-HotDesign messages, send them via the remote control client
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug(
						"Sending non-HotDesign message: {MessageType} (Scope: {Scope}, SenderId: {SenderId})",
						message.Name,
						message.Scope,
						senderId);
				}

				if (HotDesignTracingProvider.Instance.IsEnabled())
				{
					HotDesignTracingProvider.Instance.SendMessageFrame($"{message.Scope}:{message.Name}");
				}

				client.SendMessage(message);
			}

			return true;
		}
		catch (Exception e)
		{
			if (this.Log().IsEnabled(LogLevel.Error))
			{
				this.Log().LogError(e,
					"Error sending message: '{messageName}/{messageScope}'",
					message.Name,
					message.Scope);
			}

			return false;
		}
	}

	private static SerializedMessage SerializeMessage(IHotDesignMessage message)
	{
		return SerializedMessage.Create(message);
	}

	/// <summary>
	/// Unregisters a message handler from the message broker.
	/// </summary>
	/// <param name="handler">The handler to unregister.</param>
	private void UnregisterMessageHandler(MessageBroker targetBroker, IHotDesignMessageHandler handler)
	{
		// The handler should be going away at this point so no need to Cancel it, that would only prolong the removal
		foreach (var messageKvp in targetBroker._handlers)
		{
			foreach (var kvp in messageKvp.Value)
			{
				// The inner loop stops after the first match, so each message-name list loses one
				// queue per call. Empty lists stay in the dictionary.
				if (kvp.Handler == handler)
				{
					messageKvp.Value.Remove(kvp);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Passes a message to all registered handlers.
	/// </summary>
	/// <param name="message">The message to pass.</param>
	private void PassMessageToHandlers(IHotDesignMessage message)
	{
		if (_handlers.TryGetValue(message.Name, out var handlerQueueForMessageType))
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug(
					"Passing message to {HandlerCount} handler(s): {MessageType} (MessageId: {MessageId})",
					handlerQueueForMessageType.Count,
					message.Name,
					message.MessageId);
			}

			foreach (var handlerQueue in handlerQueueForMessageType)
			{
				// Don't pass the message to the handler that sent it
				// Don't use the MessageBrokerRegistration.GetHashCode as defined in MessageBrokerRegistration, because a different
				// MessageBrokerRegistration instance may be used for sending the message than receiving it
				if (message.SenderId != handlerQueue.HandlerId)
				{
					// Enqueue the message to go to the current processor. This
					// will make sure all subsequent messages are processed when
					// the current ProcessItem method finishes
					handlerQueue.Enqueue(message);
				}
			}
		}
		else if (this.Log().IsEnabled(LogLevel.Trace))
		{
			this.Log().LogTrace("No handlers registered for message: {MessageType}", message.Name);
		}
	}

	/// <summary>
	/// Called when a frame is received from the remote control.
	/// </summary>
	/// <param name="sender">The sender.</param>
	/// <param name="args">The frame event arguments.</param>
	private void OnFrameReceived(object? sender, ReceivedFrameEventArgs args)
	{
		if (TryExtractMessageFromFrame(args.Frame, GetHashCode(), out var hdMessage))
		{
			this.PassMessageToHandlers(hdMessage);
		}
	}

	internal static bool TryExtractMessageFromFrame(Frame frame, int senderId, [NotNullWhen(true)] out IHotDesignMessage? hdMessage)
	{
		var frameScope = frame.Scope;
		var fName = frame.Name;
		var fContent = frame.Content;

		hdMessage = null;

		try
		{
			var logger = Instance.Log();

			// Filter out keepalive messages early (including "Scope: KeepAliveMessage-Sender")
			if (frame.Name.Equals("KeepAliveMessage", StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}

			IMessage? message;
			if (fName == "ForwardedMessage")
			{
				var fm = Serializer.Deserialize<ForwardedMessage>(fContent);

				if (fm is null)
				{
					if (logger.IsEnabled(LogLevel.Warning))
					{
						logger.LogWarning("Invalid forwarded message");
					}

					return false;
				}

				// If we're the sender of the forwarded message, we don't forward it
				// to prevent a looping effect.
				bool isSender = fm.ProcessSenderId == senderId;
				if (isSender)
				{
					return false; // We have already seen this message, ignore it
				}

				fName = fm.FrameName;
				fContent = fm.FrameContent;
			}

			if (fName == "SerializedMessage")
			{
				var sm = Serializer.Deserialize<SerializedMessage>(fContent);

				if (sm is not null)
				{
					fName = sm.MessageType;
					fContent = sm.Content;

					var isSender = sm.ProcessSenderId == senderId;
					if (isSender)
					{
						return false; // We have already seen this message, ignore it
					}
				}
				else
				{
					if (logger.IsEnabled(LogLevel.Warning))
					{
						// The content is cut to at most 100 characters for the log, and the
						// Math.Min guard keeps the range valid for shorter content. For example,
						// 40 characters of content logs all 40.
						logger.LogWarning("Unable to deserialize message: '{name}' > {content}", fName, fContent[..Math.Min(fContent.Length, 100)]);
					}

					return false;
				}
			}

			message = DeserializeMessage(fName, fContent);

			if (message is null)
			{
				return false;
			}

			hdMessage = message as IHotDesignMessage;

			if (hdMessage is null)
			{
				if (logger.IsEnabled(LogLevel.Trace))
				{
					logger.LogTrace("Non-HotDesign Message: '{fName}' ", message.Name);
				}

				// For messages that aren't IHotDesignMessage, we can't pass them to handlers
				// This is consistent with the pattern - HotDesign messages use PassMessageToHandlers
				return false;
			}

			// A bare message that this broker stamped is ignored when the server echoes it back.
			if (hdMessage.ProcessSenderId == senderId)
			{
				hdMessage = null;
				// Ignore the messages we are sending, not required to issue a message
				return false;
			}

			return hdMessage is not null;
		}
		finally
		{
			if (HotDesignTracingProvider.Instance.IsEnabled())
			{
				if (hdMessage is not null)
				{
					HotDesignTracingProvider.Instance.ReceiveMessageFrame(hdMessage.Name+$"#{hdMessage.MessageId}", fContent.Length);
				}
				else
				{
					// The frame name is shown in parentheses only when a wrapper was unwrapped.
					// For example, "SerializedMessage" around "Foo" gives
					// "Foo(SerializedMessage)"; otherwise the form is "scope:name".
					var messageInfo = (frame.Name != fName ? $"{fName}({frame.Name})" : $"{frameScope}:{fName}");
					HotDesignTracingProvider.Instance.ReceiveMessageFrame(messageInfo, fContent.Length);
					if (hdMessage is UserInformationMessage uim)
					{
						HotDesignTracingProvider.Instance.UserInfoMessage("CLT:" + uim.Level.ToString(), uim.Message);
					}
				}
			}
		}

	}

	private static IMessage? DeserializeMessage(string fName, string fContent)
	{
		var messageAssembly = typeof(IHotDesignMessage).Assembly;

		Type? type;
		if (fName == "ProcessorsDiscoveryResponse")
		{
			type = typeof(ProcessorsDiscoveryResponse);
		}
		else
		{
			// Any other name is resolved by type name inside the message assembly's namespace. If
			// no type matches, null is returned, so an unknown message is silently dropped.
			type = messageAssembly.GetType("Uno.UI.HotDesign.Messages." + fName);
		}

		if (type is not null)
		{
			var message = Serializer.Deserialize(fContent, type) as IMessage;

			if (message is not null)
			{
				return message;
			}
			if (Instance.Log().IsEnabled(LogLevel.Warning))
			{
				Instance.Log().LogWarning("Unable to deserialize message {fName}: '{fContent}' ", fName, fContent);
			}
		}

		return null;
	}

	private record MessageBrokerRegistration(MessageBroker Broker, IHotDesignMessageHandler? Handler = null) : IMessageBrokerRegistration
	{
		/// <summary>
		/// Disposes of the registration, removing the handler from the message broker.
		/// </summary>
		public void Dispose()
		{
			if (Handler is not null)
			{
				Broker.UnregisterMessageHandler(Broker, Handler);
			}
		}

		/// <summary>
		/// Sends a message from the handler.
		/// </summary>
		/// <param name="message">The message to send.</param>
		/// <returns>True if the message was sent successfully, false otherwise.</returns>
		public bool Send(IMessage message)
		{
			if (this.Log().IsEnabled(LogLevel.Trace))
			{
				var senderId1 = Handler is not null ? Handler.HotDesignHandlerName : "[SenderOnly]";
				this.Log().LogTrace("{Sender} sending message: '{Msg}'", senderId1, message.Name);
			}

			return Broker.SendMessage(message, this.GetHashCode());
		}
	}

	/// <summary>
	/// Represents a queue for processing messages in a message handler.
	/// </summary>
	private sealed class HandlerQueue : ThrottlingAsyncQueueProcessor<IHotDesignMessage>
	{
		private readonly IDispatcher? _dispatcher;

		/// <summary>
		/// Initializes a new instance of the <see cref="HandlerQueue"/> class.
		/// </summary>
		internal HandlerQueue(int handlerId, IHotDesignMessageHandler handler, IDispatcher? dispatcher)
		{
			HandlerId = handlerId;
			Handler = handler;
			_dispatcher = dispatcher;
		}

		/// <summary>
		/// Gets the identifier of the registration that owns this queue.
		/// </summary>
		internal int HandlerId { get; }

		/// <summary>
		/// Gets the handler for this queue.
		/// </summary>
		internal IHotDesignMessageHandler Handler { get; }

		/// <summary>
		/// Processes a message in the queue.
		/// </summary>
		/// <param name="message">The message to process.</param>
		protected override async Task ProcessItem(IHotDesignMessage message)
		{
			if (_dispatcher is null || _dispatcher.HasThreadAccess)
			{
				if (HotDesignTracingProvider.Instance.IsEnabled())
				{
					HotDesignTracingProvider.Instance.MessageStart(message.Name, message.MessageId);
					if (message is UserInformationMessage uim)
					{
						HotDesignTracingProvider.Instance.UserInfoMessage($"CLT:{uim.Level}", uim.Message);
					}
				}

				var startTime = Stopwatch.GetTimestamp();
				try
				{
					await Handler.ProcessMessage(message);
				}
				finally
				{
					if (HotDesignTracingProvider.Instance.IsEnabled())
					{
						var elapsed = Stopwatch.GetElapsedTime(startTime).TotalMilliseconds;
						HotDesignTracingProvider.Instance.MessageStop(message.Name, message.MessageId, (int)elapsed);
					}
				}

				return;
			}

			var tcs = new TaskCompletionSource();
			// When the handler lives on another thread, the work is posted to its dispatcher and
			// tcs makes this queue wait until that work ends. The next message of the same handler
			// therefore never overlaps the current one.
			var enqueued = _dispatcher.TryEnqueue(() => _ = ProcessOnDispatcher());

			if (!enqueued)
			{
				// If the post fails, the task is canceled instead of hanging forever. The await
				// below then throws TaskCanceledException, which reaches ProcessException.
				tcs.TrySetCanceled();
			}

			await tcs.Task;

			async Task ProcessOnDispatcher()
			{
				try
				{
					// Skip processing if the handler is no longer active and message doesn't request otherwise
					if (Handler.IsActive || message.AlwaysProcess)
					{
						await Handler.ProcessMessage(message);
					}
				}
				finally
				{
					// The result is set in finally, so a throwing or skipped handler still
					// releases the queue. A handler exception is not passed back through tcs.
					tcs.TrySetResult();
				}
			}
		}

		/// <summary>
		/// Processes an exception that occurs during message processing.
		/// </summary>
		/// <param name="item">The message being processed.</param>
		/// <param name="ex">The exception that occurred.</param>
		/// <returns>True if the exception was handled, false otherwise.</returns>
		protected override bool ProcessException(IHotDesignMessage item, Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Error))
			{
				this.Log().LogError(ex, "Error processing message: '{Message}'", item.Name);
			}

			// Returning true treats the exception as handled after logging it, so one failing
			// message does not halt the queue.
			return true;
		}

		protected override TimeSpan? GetThrottleTime(IHotDesignMessage item)
		{
			return item.ThrottleTime;
		}

		/// <summary>
		/// Two pending items count as equivalent when their names match. Within a throttle window,
		/// a newer message of the same name is treated as the same pending item as an older one.
		/// </summary>
		protected override bool AreThrottledItemsEquivalent(IHotDesignMessage existingItem, IHotDesignMessage newItem)
		{
			var equivalent = existingItem.Name == newItem.Name;
			return equivalent;
		}
	}
}
