namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>
/// Service that provides debouncing functionality by providing the same <see cref="Task"/> for calls made within some configurable
/// delay, ensuring some callback will only be excuted once.
/// </summary>
internal interface IDebounceService
{
	/// <summary>
	/// Calls that share the same key within the delay receive the same Task, and the callback runs
	/// only once for them.
	/// </summary>
	Task Debounce(string key, Action callback);
	Task Debounce(string key, Func<Task> callback);
}
