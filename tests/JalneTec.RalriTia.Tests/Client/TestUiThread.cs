/*
 * A background thread drains a blocking queue of actions and stands in for the UI thread in tests.
 * The type initializer starts it and uses reflection to set two internal hooks of Uno's native
 * dispatcher, so thread-access checks pass only on that thread and dispatched work joins the same
 * queue. Run enqueues a function and returns a task that carries its result or exception.
 */
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Reflection;

namespace JalneTec.RalriTia.Tests.Client;

/// <summary>Plays the app host's UI thread for tests: a dedicated thread that runs what Uno's dispatcher enqueues.</summary>
internal static class TestUiThread
{
	private static readonly BlockingCollection<Action> _queue = new();
	private static readonly Thread _thread = new(() => { foreach (var a in _queue.GetConsumingEnumerable()) a(); }) { IsBackground = true, Name = "test-ui" };

	static TestUiThread()
	{
		_thread.Start();
		var dispatcher = typeof(Microsoft.UI.Dispatching.DispatcherQueue).Assembly.GetType("Uno.UI.Dispatching.NativeDispatcher")!;
		const BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic;
		dispatcher.GetField("HasThreadAccessOverride", flags)!.SetValue(null, (Func<bool>)(() => Thread.CurrentThread == _thread));
		var dispatch = dispatcher.GetField("DispatchOverride", flags)!;
		var action = Expression.Parameter(typeof(Action));
		// The priority parameter's type is read from the field's delegate type, so the compiled
		// lambda matches that signature while ignoring the priority.
		var priority = Expression.Parameter(dispatch.FieldType.GetGenericArguments()[1]);
		var enqueue = Expression.Call(Expression.Constant(_queue), nameof(BlockingCollection<Action>.Add), null, action);
		dispatch.SetValue(null, Expression.Lambda(dispatch.FieldType, enqueue, action, priority).Compile());
	}

	public static Task<T> Run<T>(Func<T> func)
	{
		// Continuations run asynchronously, so a test awaiting this task does not resume on the
		// queue thread and hold up later queued work.
		var tcs = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
		_queue.Add(() => { try { tcs.SetResult(func()); } catch (Exception e) { tcs.SetException(e); } });
		return tcs.Task;
	}
}
