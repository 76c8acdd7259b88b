using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Core;

/// <summary>
/// The body is empty, so calling SetWindowIcon leaves the window unchanged.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static class WindowExtensions
{
	/// <summary>
	/// Set the window's icon.
	/// </summary>
	/// <param name="window">The window to modify.</param>
	public static void SetWindowIcon(this Window window) { }
}
