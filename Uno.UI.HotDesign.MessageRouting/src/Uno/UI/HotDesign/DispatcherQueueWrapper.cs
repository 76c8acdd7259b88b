/*
 * Adapts a DispatcherQueue to the IDispatcher interface by passing each call straight to the
 * wrapped queue, so callers can check thread access, create timers and enqueue callbacks through
 * the interface.
 */
using Microsoft.UI.Dispatching;

namespace Uno.UI.HotDesign;

internal class DispatcherQueueWrapper : IDispatcher
{
	private DispatcherQueue _dispatcher;

	public DispatcherQueueWrapper(DispatcherQueue dispatcher)
	{
		_dispatcher = dispatcher;
	}

	public bool HasThreadAccess => _dispatcher.HasThreadAccess;

	public DispatcherQueueTimer CreateTimer()
	{
		return _dispatcher.CreateTimer();
	}

	/// <summary>
	/// Binds to the calling thread's queue, so call it from the thread whose work should be
	/// dispatched.
	/// </summary>
	public static DispatcherQueueWrapper GetForCurrentThread()
	{
		return new DispatcherQueueWrapper(DispatcherQueue.GetForCurrentThread());
	}

	public bool TryEnqueue(DispatcherQueueHandler callback)
	{
		return _dispatcher.TryEnqueue(callback);
	}

	public bool TryEnqueue(DispatcherQueuePriority priority, DispatcherQueueHandler callback)
	{
		return _dispatcher.TryEnqueue(priority, callback);
	}
}
