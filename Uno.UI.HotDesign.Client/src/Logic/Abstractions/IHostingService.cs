using System;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

/// <summary>
/// Starts and stops the designer within the application
/// </summary>
internal interface IHostingService : IDisposable
{
	/// <summary>
	/// Starts the designer inside the running app; HotDesignIsActive reports whether it is running.
	/// </summary>
	void LaunchHotDesign();

	void ExitHotDesign();

	bool HotDesignIsActive { get; }
}
