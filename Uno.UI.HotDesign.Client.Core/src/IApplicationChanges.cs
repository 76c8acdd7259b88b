namespace Uno.UI.HotDesign;

/// <summary>
/// Gathers the changes of a session. Because it is IAsyncDisposable, cleanup must be awaited.
/// </summary>
internal interface IApplicationChanges : IAsyncDisposable
{
	/// <summary>
	/// The collection of changes formatted for presenting to the users in Visual Studio.
	/// </summary>
	ChangeInfo Changes { get; }

	/// <summary>
	/// Adds a change.
	/// </summary>
	void AddChange(ChangeInfo change);
}
