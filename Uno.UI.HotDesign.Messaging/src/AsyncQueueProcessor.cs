using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

#nullable enable

namespace Uno.UI.HotDesign;

/// <summary>
/// A single background loop, started by the constructor, takes items in FIFO order and awaits each
/// one before starting the next.
/// </summary>
internal abstract class AsyncQueueProcessor<T> : IDisposable
{
	private readonly ConcurrentQueue<T> _queue = new();
	/// <summary>
	/// The count is a wake signal, not an item count. Each wake drains the whole queue, so several
	/// enqueues can share one release.
	/// </summary>
	private readonly SemaphoreSlim _semaphore = new(0, int.MaxValue);
	private readonly CancellationTokenSource _cts = new();
	private readonly Task _processingTask;
	private readonly ConcurrentQueue<TaskCompletionSource<bool>> _emptyWaiters = new();
	private long _itemsProcessed;
	private long _itemsEnqueued;
	private long _batchesProcessed;
	private volatile bool _stopped;

	protected abstract Task ProcessItem(T item);
	/// <summary>
	/// Return true to go on with the next item. Return false to end the loop for good; waiters
	/// still pending then get false if items remain.
	/// </summary>
	protected abstract bool ProcessException(T item, Exception ex);

	/// <summary>
	/// Initializes a new instance of the <see cref="AsyncQueueProcessor{T}"/>
	/// </summary>
	protected AsyncQueueProcessor()
	{
		// Start the background task in the constructor
		_processingTask = Task.Run(RunAsync);
	}

	/// <summary>
	/// Gets the number of items that have been processed.
	/// </summary>
	public long ItemsProcessed => Interlocked.Read(ref _itemsProcessed);

	/// <summary>
	/// Gets the number of items that have been enqueued.
	/// </summary>
	public long ItemsEnqueued => Interlocked.Read(ref _itemsEnqueued);

	/// <summary>
	/// Gets the number of batches that have been processed.
	/// </summary>
	public long BatchesProcessed => Interlocked.Read(ref _batchesProcessed);

	public virtual void Enqueue(T item)
	{
		_queue.Enqueue(item);
		// The counter is raised after the item is queued. WaitForEmptyQueue compares it with
		// ItemsProcessed to catch an item that is dequeued but still running.
		Interlocked.Increment(ref _itemsEnqueued);
		WakeProcessor();
	}

	private async Task RunAsync()
	{
		try
		{
			while (!_cts.IsCancellationRequested)
			{
				// Asynchronously wait if there’s no work
				await _semaphore.WaitAsync(_cts.Token).ConfigureAwait(false);

				if (_cts.IsCancellationRequested)
				{
					break;
				}

				var processedAny = false;

				// Process all pending messages
				while (_queue.TryDequeue(out var item))
				{
					processedAny = true;
					try
					{
						await ProcessItem(item).ConfigureAwait(false);
						Interlocked.Increment(ref _itemsProcessed);
					}
					catch (Exception ex)
					{
						if (!ProcessException(item, ex))
						{
							// If the exception is not handled, stop processing.
							return;
						}
					}
				}

				if (processedAny)
				{
					Interlocked.Increment(ref _batchesProcessed);
				}

				// If queue is now empty, signal all waiters.
				if (_queue.IsEmpty)
				{
					// Drain the entire waiters queue and signal each.
					while (_emptyWaiters.TryDequeue(out var waiter))
					{
						waiter.TrySetResult(true);
					}
				}
			}
		}
		finally
		{
			// Waiters left at shutdown get false when items were never processed, so callers can
			// tell a full drain from an abandoned one.
			_stopped = true;
			var isEmpty = _queue.IsEmpty;
			while (_emptyWaiters.TryDequeue(out var waiter))
			{
				waiter.TrySetResult(isEmpty);
			}
		}
	}

	/// <summary>
	/// Returns a task that completes when the queue is empty.
	/// </summary>
	public virtual Task<bool> WaitForEmptyQueue()
	{
		// Return immediately if cancellation has been requested.
		if (_cts.IsCancellationRequested)
		{
			return Task.FromResult(true);
		}

		// If the queue is already empty, return a completed task.
		var itemsProcessed = Interlocked.Read(ref _itemsProcessed);
		var itemsEnqueued = Interlocked.Read(ref _itemsEnqueued);

		// An empty queue alone is not enough: an item already dequeued but still inside
		// ProcessItem leaves processed below enqueued.
		if (_queue.IsEmpty && itemsProcessed >= itemsEnqueued)
		{
			return Task.FromResult(true);
		}

		// Create a TaskCompletionSource that runs continuations asynchronously,
		// so the awaiter's continuation does not run inline on the processor.
		var tcs = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
		_emptyWaiters.Enqueue(tcs);

		// The loop has ended for good, so nothing would complete this waiter.
		if (_stopped)
		{
			tcs.TrySetResult(_queue.IsEmpty);
		}

		// Wake the processor in case it is waiting.
		WakeProcessor();
		return tcs.Task;
	}

	protected void WakeProcessor()
	{
		// Wake the processor if there is any unread data
		if (_semaphore.CurrentCount == 0)
		{
			_semaphore.Release();
		}
	}

	protected bool IsCancellationRequested => _cts.IsCancellationRequested;

	public void Dispose()
	{
		_cts.Cancel();
		_cts.Dispose();
		_semaphore.Dispose();
	}
}
