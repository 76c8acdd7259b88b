using Microsoft.UI.Dispatching;

namespace Uno.UI.HotDesign;

/// <summary>
/// Provides a dispatching mechanism for UI or main-thread work.
/// </summary>
internal interface IDispatcher
{
	/// <summary>
	/// Gets a value indicating whether the current thread has access to the UI dispatcher.
	/// </summary>
	bool HasThreadAccess { get; }

	/// <summary>
	/// Creates a new dispatcher timer.
	/// </summary>
	/// <returns>A new <see cref="DispatcherQueueTimer"/> instance.</returns>
	DispatcherQueueTimer CreateTimer();

	/// <summary>
	/// Queues work to run on the dispatcher at normal priority.
	/// </summary>
	/// <param name="callback">The callback to invoke.</param>
	/// <returns><see langword="true"/> if the work item was queued; otherwise, <see langword="false"/>.</returns>
	bool TryEnqueue(DispatcherQueueHandler callback);

	/// <summary>
	/// Queues work to run on the dispatcher at the specified priority.
	/// </summary>
	/// <param name="priority">Priority used to queue the work item.</param>
	/// <param name="callback">The callback to invoke.</param>
	/// <returns><see langword="true"/> if the work item was queued; otherwise, <see langword="false"/>.</returns>
	bool TryEnqueue(DispatcherQueuePriority priority, DispatcherQueueHandler callback);
}
