using System;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Uno.UI.HotDesign;

/// <summary>
/// Items with a positive throttle time wait in a side list for their delay before reaching the base
/// queue. An equivalent item arriving meanwhile is dropped and restarts the waiting item's delay.
/// </summary>
internal abstract class ThrottlingAsyncQueueProcessor<T> : AsyncQueueProcessor<T>
{
	private record WaitingItem(T Item, CancellationTokenSource Cts, TimeSpan Delay);

	/// <summary>
	/// ImmutableInterlocked.Update may run its delegate more than once under contention. The
	/// delegates only set locals, and the side effects happen after the update.
	/// </summary>
	private IImmutableList<WaitingItem> _waiting = ImmutableList<WaitingItem>.Empty;
	private long _itemsDropped;

	protected abstract TimeSpan? GetThrottleTime(T item);

	/// <summary>
	/// Gets a value indicating whether two throttled items are considered equivalent.
	/// When true, the newer item is dropped and the existing one is delayed again before being enqueued.
	/// (for getting a snapshot of files to process, the new item is not considered equivalent as it must be executed imediatlly
	///  which would not happen if the item was delayed)
	/// </summary>
	/// <param name="existingItem">The currently waiting item.</param>
	/// <param name="newItem">The new item being enqueued.</param>
	/// <returns>True if the new item should be merged into the existing one; false to enqueue independently.</returns>
	protected abstract bool AreThrottledItemsEquivalent(T existingItem, T newItem);

	/// <summary>
	/// Counts items whose delay has ended but which are not yet in the base queue, so waiters do
	/// not see an empty list too early.
	/// </summary>
	private long _itemsInTransition;
	private TaskCompletionSource? _onEmptyTcs;

	/// <summary>
	/// Gets the number of items dropped during throttling.
	/// </summary>
	public long ItemsDropped => Interlocked.Read(ref _itemsDropped);

	/// <summary>
	/// Called when an item is dropped during throttling.
	/// </summary>
	/// <param name="droppedItem">The item that was dropped.</param>
	protected virtual void OnItemDropped(T droppedItem)
	{
	}

	public override void Enqueue(T item)
	{
		var throttle = GetThrottleTime(item);
		// A null, zero or negative throttle skips the side list entirely.
		if (throttle is null or { TotalMilliseconds: <= 0 })
		{
			base.Enqueue(item);
			return;
		}

		var droppedThisCall = false;
		WaitingItem? updatedItem = null;
		CancellationTokenSource? ctsToCancel = null;

		var localCts = new CancellationTokenSource();

		ImmutableInterlocked.Update(
			ref _waiting,
			currentList =>
			{
				var idx = FindIndex(currentList, wi => AreThrottledItemsEquivalent(wi.Item, item));
				if (idx < 0)
				{
					// Not found -> add & schedule
					droppedThisCall = false;
					ctsToCancel = null;
					return currentList.Add(new WaitingItem(item, localCts, throttle.Value));
				}

				var wi = currentList[idx];

				// Found -> cancel existing timer, swap CTS out
				var newCts = new CancellationTokenSource();
				// The original item and delay are kept. For example, with a 500 ms delay and an
				// equivalent item at 300 ms, the original is enqueued about 800 ms after it first
				// arrived.
				var replacement = wi with { Cts = newCts };

				// Remember to cancel outside the lock
				ctsToCancel = wi.Cts;

				updatedItem = replacement;
				droppedThisCall = true;

				return currentList.SetItem(idx, replacement);
			});

		if (droppedThisCall)
		{
			// We didn’t need our new localCts, because we replaced in the list
			localCts.Dispose();

			// Safe to cancel outside the lock
			try
			{
				ctsToCancel?.Cancel();
			}
			catch (ObjectDisposedException)
			{
				// The timer for the replaced entry already completed and disposed it.
			}
			ctsToCancel?.Dispose();

			Interlocked.Increment(ref _itemsDropped);
			OnItemDropped(item);

			// Schedule using the newly stored CTS
			if (updatedItem is not null)
			{
				_ = ScheduleEnqueue(
					updatedItem.Item,
					updatedItem.Delay,
					updatedItem.Cts);
			}
		}
		else
		{
			// Normal path: use the locally created localCts
			_ = ScheduleEnqueue(item, throttle.Value, localCts);
		}
	}

	public override async Task<bool> WaitForEmptyQueue()
	{
		while ((_waiting.Count > 0 || Interlocked.Read(ref _itemsInTransition) > 0) &&
				// Bail out early if we've already been cancelled.
				!IsCancellationRequested)
		{
			// Wake the processor, in case any items just became due.
			WakeProcessor();

			// Prepare a TCS for the next "empty" notification.
			var newTcs = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
			// All concurrent waiters share one TCS; a waiter reuses it if one is already
			// published.
			var existing = Interlocked.CompareExchange(ref _onEmptyTcs, newTcs, null);
			var tcsToUse = existing ?? newTcs;

			// Double-check the immediate condition. If we are actually empty
			// now, use an interlockedCAS to remove the TCS and complete it.
			if (_waiting.Count == 0 && Interlocked.Read(ref _itemsInTransition) == 0)
			{
				Interlocked.CompareExchange(ref _onEmptyTcs, null, tcsToUse);
				tcsToUse.TrySetResult();
				break;
			}

			// Otherwise, wait until the TCS fires. Then loop again.
			await tcsToUse.Task.ConfigureAwait(false);

			// Yield to allow continuation propagation (for testability)
			await Task.Yield();
		}

		// Once nothing is throttled, the base queue must still drain.
		return await base.WaitForEmptyQueue().ConfigureAwait(false);
	}

	private async Task ScheduleEnqueue(
		T item,
		TimeSpan delay,
		CancellationTokenSource cts)
	{
		try
		{
			await Task.Delay(delay, cts.Token).ConfigureAwait(false);

			// Increment our in-transition count so WaitForEmptyQueue waits
			Interlocked.Increment(ref _itemsInTransition);
			var actuallyRemoved = false;

			try
			{
				ImmutableInterlocked.Update(
					ref _waiting,
					currentList =>
					{
						// Matching is by CTS, not by item. A superseded timer no longer finds its
						// entry and so enqueues nothing.
						var idxA = FindIndex(currentList, wi => wi.Cts == cts);
						if (idxA < 0)
						{
							return currentList;
						}

						actuallyRemoved = true;
						return currentList.RemoveAt(idxA);
					});

				// Dispose the CTS that just timed out
				cts.Dispose();

				// Now that it's removed from the waiting list, enqueue to the main queue
				if (actuallyRemoved)
				{
					base.Enqueue(item);
				}
			}
			finally
			{
				// Decrement in-transition regardless of whether we succeeded or threw
				Interlocked.Decrement(ref _itemsInTransition);
			}

			// Now that we've updated both _waiting and _itemsInTransition,
			// check if we are now officially "empty" and signal any waiters.
			if (actuallyRemoved)
			{
				// This ensures "wait for empty" reliably sees the final state.
				var waiterTcs = Interlocked.Exchange(ref _onEmptyTcs, null);
				if (waiterTcs != null)
				{
					// Complete the waiting Task on the ThreadPool
					waiterTcs.TrySetResult();

					// Yield to allow the waiter to actually run
					// (and potentially check the condition)
					await Task.Yield();
				}
			}
		}
		catch (OperationCanceledException)
		{
			ImmutableInterlocked.Update(
				ref _waiting,
				currentList =>
				{
					var idx = FindIndex(currentList, wi => wi.Cts == cts);
					if (idx >= 0)
					{
						return currentList.RemoveAt(idx);
					}

					return currentList;
				});

			// Dispose the CTS that just timed out
			cts.Dispose();

			// If we might now be "empty," signal any waiters
			if (_waiting.Count == 0)
			{
				var waiterTcs = Interlocked.Exchange(ref _onEmptyTcs, null);
				waiterTcs?.TrySetResult();
			}
		}
	}

	private static int FindIndex(IImmutableList<WaitingItem> list, Func<WaitingItem, bool> predicate)
	{
		for (var i = 0; i < list.Count; i++)
		{
			if (predicate(list[i]))
			{
				return i;
			}
		}

		return -1;
	}
}
