using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>
/// Helps reloading changes made to XAML files and perform partial updates of the controls in the application.
/// </summary>
internal interface IXamlUpdateService
{
	/// <summary>
	/// Whether the XAML updates are enabled or not in the target head project.
	/// </summary>
	/// <remarks>
	/// Usually readonly, false in release, or true only in debug when configured in the right way.
	/// </remarks>
	bool XamlUpdatingEnabled { get; }

	/// <summary>
	/// Invoked when a XAML file has been modified.
	/// </summary>
	/// <param name="filePath">The file's full path.</param>
	/// <param name="newContents">The new file contents.</param>
	/// <param name="waitForHotReload">Whether to wait until after the HotReload has completed, which implies executing Window.Content = Window.Content (and others).</param>
	/// <returns>True if the caller should expect a reload of the application.</returns>
	Task<bool> UpdateFileAsync(string filePath, string newContents, bool waitForHotReload);

	/// <summary>
	/// Status of updating UI
	/// </summary>
	Boolean UIUpdatesEnabled { get; set; }

	/// <summary>
	/// Limits the UI update to the listed types. The bool result reports the outcome of the update.
	/// </summary>
	Task<bool> RunUIUpdate(IReadOnlyCollection<Type> typesToUpdate);
}
