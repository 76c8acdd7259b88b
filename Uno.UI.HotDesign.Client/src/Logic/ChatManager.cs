using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic;

/// <summary>
/// Manages chat messages for the chat panel
/// </summary>
internal sealed class ChatManager
{
	private const string DefaultSessionId = "default-session";

	private readonly IMessageBrokerRegistration _messageBroker;
	private readonly ILogger<ChatManager> _logger;
	private readonly List<ChatMessageEntry> _messages = new();
	private readonly object _lock = new();

	// Tracks the current generation request ID to prevent messages from previous generation threads
	private Guid? _currentGenerationRequestId;

	/// <summary>
	/// Gets the current generation request ID
	/// </summary>
	public Guid? CurrentGenerationRequestId => _currentGenerationRequestId;

	/// <summary>
	/// Creates a new GenerationRequestId for tracking a new generation request
	/// </summary>
	public Guid CreateNewGeneration()
	{
		_currentGenerationRequestId = Guid.NewGuid();
		LogDebug("New generation created: GenerationRequestId={GenerationRequestId}", _currentGenerationRequestId);
		return _currentGenerationRequestId.Value;
	}

	public ChatManager(IMessageBrokerRegistration messageBroker, ILogger<ChatManager> logger)
	{
		_messageBroker = messageBroker ?? throw new ArgumentNullException(nameof(messageBroker));
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));
	}

	/// <summary>
	/// Adds a chat message and broadcasts it to all subscribers
	/// When Type is Processing, removes System messages for the same GenerationRequestId
	/// </summary>
	public void AddMessageAndBroadcast(ChatViewMessage chatViewMessage, MessageSender sender)
	{
		if (chatViewMessage is null)
		{
			throw new ArgumentNullException(nameof(chatViewMessage));
		}

		// Filter out messages from previous generations
		if (chatViewMessage.GenerationRequestId.HasValue)
		{
			var messageGenerationRequestId = chatViewMessage.GenerationRequestId.Value;

			if (_currentGenerationRequestId.HasValue)
			{
				var currentId = _currentGenerationRequestId.Value;

				if (messageGenerationRequestId != currentId)
				{
					LogDebug(
						"Ignoring message from previous generation: MessageType={MessageType}, Current={CurrentId}, Previous={PreviousId}",
						chatViewMessage.Type, currentId, messageGenerationRequestId);
					return;
				}
			}
			// No current generation: allow message from Processing if GenerationRequestId becomes set
			// This handles the rare edge case where messages arrive after a new request starts
			else if (chatViewMessage.Type != ChatMessageType.Processing)
			{
				LogDebug(
					"Ignoring message from previous generation (no current ID): MessageType={MessageType}, MessageId={MessageId}",
					chatViewMessage.Type, messageGenerationRequestId);
				return;
			}
		}

		// Update current generation tracking when Processing starts a new generation
		if (chatViewMessage.Type == ChatMessageType.Processing &&
			chatViewMessage.GenerationRequestId.HasValue)
		{
			_currentGenerationRequestId = chatViewMessage.GenerationRequestId.Value;
		}

		// Check for duplicate Welcome message
		if (chatViewMessage.Type == ChatMessageType.Welcome)
		{
			lock (_lock)
			{
				if (_messages.Any(e => e.ChatViewMessage.Type == ChatMessageType.Welcome))
				{
					LogDebug("Duplicate welcome message prevented");
					return;
				}
			}
		}

		lock (_lock)
		{
			// Remove Welcome message if adding a non-Welcome message
			if (chatViewMessage.Type != ChatMessageType.Welcome)
			{
				var welcomeMessages = _messages.Where(e => e.ChatViewMessage.Type == ChatMessageType.Welcome).ToList();
				if (welcomeMessages.Any())
				{
					foreach (var welcome in welcomeMessages)
					{
						_messages.Remove(welcome);
					}
					LogDebug("Welcome message(s) removed when adding non-Welcome message");

					// Broadcast the removal
					BroadcastRemoveMessage(ChatMessageType.Welcome, null);
				}
			}

			// Remove System messages when Processing message arrives with same GenerationRequestId
			if (chatViewMessage.Type == ChatMessageType.Processing &&
				chatViewMessage.GenerationRequestId.HasValue)
			{
				RemoveSystemMessages(chatViewMessage.GenerationRequestId.Value);
			}

			// Also remove System messages when other message types arrive with same GenerationRequestId
			if ((chatViewMessage.Type == ChatMessageType.AssistantQuestion ||
				 chatViewMessage.Type == ChatMessageType.Completed ||
				 chatViewMessage.Type == ChatMessageType.Error) &&
				chatViewMessage.GenerationRequestId.HasValue)
			{
				RemoveSystemMessages(chatViewMessage.GenerationRequestId.Value);
			}

			// Set Text to null for Processing messages with empty string
			if (chatViewMessage.Type == ChatMessageType.Processing && string.IsNullOrEmpty(chatViewMessage.Text))
			{
				chatViewMessage = chatViewMessage with { Text = null };
			}

			// Replace Text with message number for Completed messages
			if (chatViewMessage.Type == ChatMessageType.Completed)
			{
				var completedMessageCount = _messages.Count(e => e.ChatViewMessage.Type == ChatMessageType.Completed) + 1;
				chatViewMessage = chatViewMessage with { Text = $"#{completedMessageCount}" };
			}

			// Update System message if it exists with the same GenerationRequestId
			if (chatViewMessage.Type == ChatMessageType.System &&
				chatViewMessage.GenerationRequestId.HasValue)
			{
				var requestId = chatViewMessage.GenerationRequestId.Value;
				var existingSystemMessage = _messages.FirstOrDefault(e =>
					e.ChatViewMessage.Type == ChatMessageType.System &&
					e.ChatViewMessage.GenerationRequestId == requestId);

				if (existingSystemMessage != null)
				{
					// Update existing System message
					var updatedEntry = existingSystemMessage with
					{
						ChatViewMessage = existingSystemMessage.ChatViewMessage with { Text = chatViewMessage.Text }
					};
					var index = _messages.IndexOf(existingSystemMessage);
					if (index >= 0)
					{
						_messages[index] = updatedEntry;
						LogDebug(
							"System message updated: Id={MessageId}, GenerationRequestId={GenerationRequestId}, NewText={NewText}",
							existingSystemMessage.Id, requestId, chatViewMessage.Text);
						BroadcastMessage(updatedEntry.ChatViewMessage);
						return;
					}
				}
			}

			// Every stored entry gets a fresh id and the fixed session id; the id never reaches
			// the views, since only the ChatViewMessage is broadcast.
			var messageId = Guid.NewGuid();
			var sessionId = DefaultSessionId;
			var messageEntry = new ChatMessageEntry(messageId, sessionId, chatViewMessage, DateTime.UtcNow, sender);
			_messages.Add(messageEntry);
			LogDebug("Chat message added: Id={MessageId}, Type={MessageType}, Sender={Sender}", messageId, chatViewMessage.Type, sender);

			// Broadcast the message to all subscribers
			BroadcastMessage(chatViewMessage);
		}
	}

	/// <summary>
	/// Starts a new chat session by clearing all messages and resetting generation request ID
	/// </summary>
	public void StartNewChat()
	{
		// Reset generation request ID first, outside of the lock
		_currentGenerationRequestId = null;

		lock (_lock)
		{
			_messages.Clear();
		}

		LogInformation("Starting new chat session - messages cleared and GenerationRequestId reset");

		// Create the Welcome message and add it under lock
		var welcomeMessage = CreateWelcomeMessageEntry();
		lock (_lock)
		{
			_messages.Add(welcomeMessage);
			LogDebug("Welcome message added for new chat session");
		}

		// Broadcast to subscribers
		BroadcastAllMessages();
	}

	/// <summary>
	/// Gets all chat messages
	/// </summary>
	public IReadOnlyList<ChatViewMessage> GetAllMessages()
	{
		// Returns a new list, so callers can keep it while the history keeps changing.
		lock (_lock)
		{
			var messages = new List<ChatViewMessage>(_messages.Count);
			foreach (var entry in _messages)
			{
				messages.Add(entry.ChatViewMessage);
			}

			LogDebug("Retrieved {MessageCount} chat messages", messages.Count);
			return messages;
		}
	}

	/// <summary>
	/// Broadcasts a ChatMessagesResponseMessage with all current chat messages to all subscribers
	/// </summary>
	public void BroadcastAllMessages()
	{
		var allMessages = GetAllMessages();
		LogInformation("Broadcasting {MessageCount} chat messages to subscribers", allMessages.Count);

		var responseMessage = new ChatMessagesResponseMessage(allMessages);
		_messageBroker.SendMessage(responseMessage);
	}

	/// <summary>
	/// Clears all chat messages
	/// </summary>
	public void ClearAllMessages()
	{
		// Unlike StartNewChat, this keeps the current request id, adds no welcome entry and sends
		// nothing to the views.
		lock (_lock)
		{
			_messages.Clear();
		}
		LogInformation("All chat messages cleared");
	}

	private void BroadcastMessage(ChatViewMessage chatViewMessage)
	{
		var responseMessage = new ChatMessageResponseMessage(chatViewMessage);
		_messageBroker.SendMessage(responseMessage);
		LogDebug("Chat message broadcasted: Type={MessageType}", chatViewMessage.Type);
	}

	/// <summary>
	/// Broadcasts a request to remove chat messages of the specified type and optional GenerationRequestId
	/// </summary>
	private void BroadcastRemoveMessage(ChatMessageType type, Guid? generationRequestId)
	{
		var removeMessage = new ChatMessageRemoveMessage(type, generationRequestId);
		_messageBroker.SendMessage(removeMessage);
		LogDebug("Chat message removal broadcasted: Type={MessageType}, GenerationRequestId={GenerationRequestId}", type, generationRequestId);
	}

	/// <summary>
	/// Creates a Welcome message entry for a new chat session
	/// </summary>
	private ChatManager.ChatMessageEntry CreateWelcomeMessageEntry()
	{
		var welcomeMessage = new ChatViewMessage(
			Type: ChatMessageType.Welcome,
			GenerationRequestId: null,
			GenerationThreadId: null,
			Text: null,
			XAML: null,
			ExceptionMessage: null,
			AgentContextOptions: null,
			XamlGenerationOptions: null,
			BitmapBytes: null,
			PixelWidth: null,
			PixelHeight: null);

		var messageId = Guid.NewGuid();
		var sessionId = DefaultSessionId;
		return new ChatManager.ChatMessageEntry(messageId, sessionId, welcomeMessage, DateTime.UtcNow, MessageSender.Assistant);
	}

	/// <summary>
	/// Removes System messages with the specified GenerationRequestId
	/// Must be called within a lock
	/// </summary>
	private void RemoveSystemMessages(Guid generationRequestId)
	{
		var systemMessages = _messages.Where(e =>
			e.ChatViewMessage.Type == ChatMessageType.System &&
			e.ChatViewMessage.GenerationRequestId == generationRequestId).ToList();

		if (systemMessages.Any())
		{
			foreach (var systemMessage in systemMessages)
			{
				_messages.Remove(systemMessage);
			}
			LogDebug("System message(s) removed for GenerationRequestId={GenerationRequestId}", generationRequestId);

			// Broadcast the removal
			BroadcastRemoveMessage(ChatMessageType.System, generationRequestId);
		}
	}

	/// <summary>
	/// Updates the thumbnail of a message by its GenerationThreadId
	/// </summary>
	public void UpdateMessageThumbnail(Guid generationThreadId, byte[] bitmapBytes, int pixelWidth, int pixelHeight)
	{
		lock (_lock)
		{
			// Only the first Completed entry of the thread is updated; one with no match is logged
			// and skipped, with nothing broadcast.
			var entry = _messages.FirstOrDefault(e =>
				e.ChatViewMessage.Type == ChatMessageType.Completed &&
				e.ChatViewMessage.GenerationThreadId == generationThreadId);

			if (entry == null)
			{
				LogDebug("No message found to update thumbnail for GenerationThreadId={GenerationThreadId}", generationThreadId);
				return;
			}

			var updatedMessage = entry.ChatViewMessage with
			{
				BitmapBytes = bitmapBytes,
				PixelWidth = pixelWidth,
				PixelHeight = pixelHeight
			};

			// The id, session, timestamp and sender are kept so the entry stays in its place and
			// keeps its identity.
			var updatedEntry = new ChatMessageEntry(
				entry.Id,
				entry.SessionId,
				updatedMessage,
				entry.Timestamp,
				entry.Sender);

			var index = _messages.IndexOf(entry);
			if (index >= 0)
			{
				_messages[index] = updatedEntry;
				LogDebug("Message thumbnail updated: GenerationThreadId={GenerationThreadId}", generationThreadId);
				BroadcastMessage(updatedMessage);
			}
		}
	}

	/// <summary>
	/// Gets all messages that can regenerate thumbnails (Completed messages with XAML)
	/// </summary>
	public IReadOnlyList<(Guid GenerationThreadId, string XAML)> GetMessagesForThumbnailRegeneration()
	{
		// Entries with empty XAML or no thread id are left out, because a thumbnail is looked up
		// by thread id and built from the XAML.
		lock (_lock)
		{
			var messages = _messages
				.Where(e =>
					e.ChatViewMessage.Type == ChatMessageType.Completed &&
					e.ChatViewMessage.GenerationThreadId.HasValue &&
					!string.IsNullOrEmpty(e.ChatViewMessage.XAML))
				.Select(e => (e.ChatViewMessage.GenerationThreadId!.Value, e.ChatViewMessage.XAML!))
				.ToList();

			LogDebug("Retrieved {MessageCount} messages for thumbnail regeneration", messages.Count);
			return messages;
		}
	}

	/// <summary>
	/// Logs a debug message if debug logging is enabled
	/// </summary>
	private void LogDebug(string message, params object?[] args)
	{
		// The check skips building the argument array when the level is off.
		if (_logger.IsEnabled(LogLevel.Debug))
		{
			_logger.LogDebug(message, args);
		}
	}

	/// <summary>
	/// Logs an information message if information logging is enabled
	/// </summary>
	private void LogInformation(string message, params object?[] args)
	{
		if (_logger.IsEnabled(LogLevel.Information))
		{
			_logger.LogInformation(message, args);
		}
	}

	private sealed record ChatMessageEntry(
		Guid Id,
		string SessionId,
		ChatViewMessage ChatViewMessage,
		DateTime Timestamp,
		MessageSender Sender);
}
