/*
 * Exposes an extension method on Window that the EditorBrowsable attribute keeps out of editor
 * completion lists.
 */
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Windows.ApplicationModel;

namespace Uno.UI.HotDesign.Chat;

[EditorBrowsable(EditorBrowsableState.Never)]
public static class WindowExtensions
{
    public static void SetWindowIcon(this Window window)
    {
    }
}
