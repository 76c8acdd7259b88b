using System;
using System.Threading;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Services;

/// <summary>
/// Service that implements debouncing functionality to prevent excessive callback invocations.
/// </summary>
internal class DebounceService : IDebounceService
{
	/// <summary>
	/// This is the delay used by the shared Default instance.
	/// </summary>
	private const int DefaultDelayMilliseconds = 500;

	/// <summary>
	/// Gets the default instance of the debounce service.
	/// </summary>
	public static DebounceService Default { get; } = new DebounceService(DefaultDelayMilliseconds);

	private readonly int _delayMilliseconds;
	/// <summary>
	/// One token source per key, so separate keys debounce independently.
	/// </summary>
	private readonly System.Collections.Generic.Dictionary<string, CancellationTokenSource?> _callbackTimers;

	/// <summary>
	/// Initializes a new instance of the <see cref="DebounceService"/> class.
	/// </summary>
	/// <param name="delayMilliseconds">The delay in milliseconds to wait before executing the callback.</param>
	public DebounceService(int delayMilliseconds)
	{
		_delayMilliseconds = delayMilliseconds;
		_callbackTimers = new System.Collections.Generic.Dictionary<string, CancellationTokenSource?>(StringComparer.Ordinal);
	}

	public Task Debounce(string key, Action callback)
		=> Debounce(key, () =>
		{
			callback();
			return Task.CompletedTask;
		});

	/// <summary>
	/// Debounces the specified callback function.
	/// </summary>
	/// <param name="key">The key to identify this debounced operation.</param>
	/// <param name="callback">The function to execute after the delay period.</param>
	/// <returns>A task that completes when the debounced operation is initiated.</returns>
	public async Task Debounce(string key, Func<Task> callback)
	{
		// Check if a timer for this key exists and cancel it
		if (_callbackTimers.TryGetValue(key, out var timer))
		{
			// Cancelling the previous source makes its pending delay throw TaskCanceledException,
			// so that callback is skipped.
			await timer!.CancelAsync();
		}

		// Create a new CancellationTokenSource for this callback
		var tokenSource = new CancellationTokenSource();
		// The plain Dictionary has no locking, so calls for the same key must stay on one thread.
		_callbackTimers[key] = tokenSource;

		// Start the delay and callback in a background task
		await Task.Run(async () =>
		{
			try
			{
				await Task.Delay(_delayMilliseconds, tokenSource.Token);
				// A cancel that arrives after the delay has ended does not stop a callback that
				// has already started.
				await callback();
			}
			catch (TaskCanceledException)
			{
				// If the task is canceled, do nothing
			}
		});
	}
}
