using Microsoft.UI.Xaml;

namespace Uno.UI.App.Mcp.Client;

/// <summary>
/// No-op window icon helper.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static class WindowExtensions
{
    /// <summary>
    /// Does nothing; it exists only so callers can invoke it unconditionally.
    /// </summary>
    public static void SetWindowIcon(this Window window)
    {
        // no-op
    }
}
