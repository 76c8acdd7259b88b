/*
 * Exposes a SetWindowIcon extension for Window, marked EditorBrowsable Never so that editors hide
 * it from completion lists.
 */
using System.ComponentModel;

using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;

using Uno.UI.NativeElementHosting;

using AppWindow = Microsoft.UI.Windowing.AppWindow;
using Window = Microsoft.UI.Xaml.Window;

namespace Uno.UI.HotDesign.Hierarchy;

[EditorBrowsable(EditorBrowsableState.Never)]
public static class WindowExtensions
{
    public static void SetWindowIcon(this Window window)
    {
    }
}
