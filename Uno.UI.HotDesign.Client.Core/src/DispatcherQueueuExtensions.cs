/*
 * Runs an async function on a dispatcher's thread and returns a Task that tracks its completion.
 * On that thread already, the function runs inline and a synchronous throw becomes a faulted task.
 * Otherwise the call is queued, and its outcome is passed back through a TaskCompletionSource.
 */
using System;
using System.Threading.Tasks;
using Microsoft.UI.Dispatching;

namespace Uno.UI.HotDesign;

internal static class DispatcherQueueuExtensions
{
	public static Task RunTask<TParam>(
		this DispatcherQueue dispatcher,
		Func<TParam, Task> function,
		TParam parameter,
		DispatcherQueuePriority priority = DispatcherQueuePriority.Normal)
	{
		if (dispatcher.HasThreadAccess)
		{
			try
			{
				return function(parameter);
			}
			catch (Exception e)
			{
				return Task.FromException(e);
			}
		}
		else
		{
#pragma warning disable VSTHRD110
			var taskCompletionSource = new TaskCompletionSource();

			if (!dispatcher.TryEnqueue(
				priority,
				async () =>
				{
					try
					{
						await function(parameter).ConfigureAwait(false);
						taskCompletionSource.SetResult();
					}
					catch (Exception e)
					{
						taskCompletionSource.SetException(e);
					}
				}))
			{
				// A refused enqueue faults the returned task, so callers are not left waiting on
				// work that will never run.
				taskCompletionSource.SetException(
					new InvalidOperationException("Failed to enqueue the operation"));
			}

			return taskCompletionSource.Task;
#pragma warning restore VSTHRD110
		}
	}
}
