/*
 * Mirrors a source message collection into a second collection, replaying each add and remove one
 * at a time with pauses in between. Collection-change events are turned into queued operations.
 * StartProcessing launches a single async loop, guarded by _isProcessing, that drains the queue.
 * Each add appears at once and is followed by a one-second wait. Each removal is flagged, waits
 * 700 ms, and is then removed. A reset empties both the queue and the mirror immediately.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Animation;
using Uno.Extensions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Chat;

internal sealed class AnimatedMessageManager
{
	private readonly ObservableCollection<ChatMessage> _messages;
	/// <summary>
	/// This is the collection consumers read; it lags behind _messages while queued operations are
	/// still waiting.
	/// </summary>
	private readonly ObservableCollection<ChatMessage> _animatedChatMessages;
	/// <summary>
	/// True while ProcessLoopAsync is draining the queue, so further events only enqueue work
	/// instead of starting a second loop.
	/// </summary>
	private bool _isProcessing;

	public ObservableCollection<ChatMessage> AnimatedChatMessages => _animatedChatMessages;

	private readonly Queue<AnimatedMessageOperation> _queue = new();

	public AnimatedMessageManager(ObservableCollection<ChatMessage> messages)
	{
		_messages = messages;
		_animatedChatMessages = new ObservableCollection<ChatMessage>();

		// Initialize with existing messages without animation
		foreach (var msg in messages)
		{
			_animatedChatMessages.Add(msg);
		}

		// Subscribing only after the copy keeps the initial messages from being queued again as
		// adds.
		_messages.CollectionChanged += OnMessagesCollectionChanged;
	}

	private void OnMessagesCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
	{
		try
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					if (e.NewItems is { Count: > 0 })
					{
						// A message added and then removed before the loop reaches it is still
						// added and then removed in turn, because both operations stay queued.
						foreach (ChatMessage msg in e.NewItems)
						{
							_queue.Enqueue(new AnimatedMessageOperation(AnimatedMessageOperationType.Add, msg));
						}
					}

					break;
				case NotifyCollectionChangedAction.Remove:
					if (e.OldItems is { Count: > 0 })
					{
						foreach (ChatMessage msg in e.OldItems)
						{
							_queue.Enqueue(new AnimatedMessageOperation(AnimatedMessageOperationType.Remove, msg));
						}
					}

					break;
				// The early return skips StartProcessing, since the queue was just emptied.
				case NotifyCollectionChangedAction.Reset:
					// For reset, remove all without animation
					_queue.Clear();
					_animatedChatMessages.Clear();
					return;
			}

			StartProcessing();
		}
		catch (Exception ex)
		{
			this.Log().LogWarning(ex, "CollectionChanged failed");
		}
	}

	private void StartProcessing()
	{
		if (_isProcessing)
		{
			return;
		}

		// The task is not awaited; the loop runs on its own and logs its own failures.
		ProcessLoopAsync();
	}

	private async Task ProcessLoopAsync()
	{
		if (_isProcessing)
		{
			return;
		}

		_isProcessing = true;

		try
		{
			while (_queue.Count > 0)
			{
				var op = _queue.Dequeue();

				switch (op.Type)
				{
					case AnimatedMessageOperationType.Add:
						await AnimateAddAsync(op.Message);
						break;
					case AnimatedMessageOperationType.Remove:
						await AnimateRemovalAsync(op.Message);
						break;
				}
			}
		}
		catch (Exception ex)
		{
			this.Log().LogWarning(ex, "AnimatedMessageManager loop failed");
		}
		finally
		{
			_isProcessing = false;
			// Restarts the loop when it ended early on an exception while operations were still
			// queued.
			if (_queue.Count > 0)
			{
				StartProcessing();
			}
		}
	}

	internal async Task AnimateAddAsync(ChatMessage message)
	{
		_animatedChatMessages.Add(message);

		// Only text messages get the text animation; it is started without awaiting, so it
		// overlaps the one-second pause.
		if (message.ChatViewMessage.Type is ChatMessageType.Text)
		{
			TriggerAnimateTextAsync(message);
		}

		await Task.Delay(1000);
	}

	internal async Task AnimateRemovalAsync(ChatMessage message)
	{
		// Skips messages that are not in the mirror, such as one removed after a reset already
		// cleared it.
		if (!_animatedChatMessages.Contains(message))
		{
			return;
		}

		try
		{
			// The flag is set while the message is still listed, so anything bound to it can react
			// before the item is removed.
			message.IsBeingRemoved = true;

			// Wait for the removal animation (600ms + buffer for animation to complete)
			await Task.Delay(700);

			// Actually remove the message from the collection after animation
			_animatedChatMessages.Remove(message);
		}
		catch (Exception e)
		{
			this.Log().LogWarning(e, "Failed animating message removal");
		}
	}

	internal async Task TriggerAnimateTextAsync(ChatMessage message)
	{
		try
		{
			await message.AnimateTextAsync(80);
		}
		catch (Exception e)
		{
			this.Log().LogWarning(e, "Failed animating message text");
		}
	}
}

/// <summary>
/// Pairs an operation kind with its message; operations are queued in the order their events
/// arrived.
/// </summary>
internal readonly record struct AnimatedMessageOperation(AnimatedMessageOperationType Type, ChatMessage Message);
