/*
 * Appends an item to an immutable queue after taking out every queued item whose selector key
 * equals the new item's key. The other items keep their order, and the removed items are reported
 * back. The ref overload applies this as an atomic swap through ImmutableInterlocked.Update. It
 * then passes each removed item to an optional callback.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Uno.UI.HotDesign.Extensions;

internal static class ImmutableQueueExtensions
{
	public static TQ EnqueueWhileRemovingPreviousEquivalent<T, TQ, T2>(this TQ queue, T item, Func<T, T2> equivalenceSelector, out IReadOnlyCollection<T>? removed) where TQ : IImmutableQueue<T>
	{
		var itemToken = equivalenceSelector(item);

		var parsingQueue = queue as IImmutableQueue<T>;
		var found = false;
		// The first pass only checks whether any match exists, so the queue is rebuilt only when
		// needed.
		while (!parsingQueue.IsEmpty)
		{
			parsingQueue = parsingQueue.Dequeue(out var front);
			if (equivalenceSelector(front).Equals(itemToken))
			{
				found = true;
				break;
			}
		}

		removed = null;

		if (found)
		{
			// Remove all equivalent items before adding the new one.
			parsingQueue = queue.Clear();
			foreach (var queueItem in queue)
			{
				if (equivalenceSelector(queueItem).Equals(itemToken))
				{
					removed = removed is null ? [queueItem] : [.. removed, queueItem];
				}
				else
				{
					parsingQueue = parsingQueue.Enqueue(queueItem);
				}
			}

			queue = (TQ)parsingQueue;
		}

		return (TQ)queue.Enqueue(item);
	}

	public static void EnqueueWhileRemovingPreviousEquivalent<T, TQ, T2>(ref TQ queue, T item, Func<T, T2> equivalenceSelector, Action<T>? removal = default) where TQ : class, IImmutableQueue<T>
	{
		IReadOnlyCollection<T>? removed = null;
		// Update may run the lambda more than once under contention. Each run overwrites removed,
		// so it ends up holding the removals of the attempt that was stored.
		ImmutableInterlocked.Update(ref queue, (q, o) => q.EnqueueWhileRemovingPreviousEquivalent(o, equivalenceSelector, out removed), item);
		// Callbacks run only after the swap succeeds, outside the atomic update.
		if (removed is not null && removal is not null)
		{
			foreach (var remove in removed)
			{
				removal(remove);
			}
		}
	}
}
