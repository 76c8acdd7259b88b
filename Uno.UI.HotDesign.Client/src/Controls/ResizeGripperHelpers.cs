using Microsoft.UI.Xaml.Controls.Primitives;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Helper methods for resize gripper calculations.
/// Extracted as pure functions for testability.
/// </summary>
internal static class ResizeGripperHelpers
{
    /// <summary>
    /// Scale a drag delta by the inverse of the zoom percentage so the visual
    /// resize matches the mouse movement at any zoom level.
    /// </summary>
    internal static double ScaleDeltaForZoom(double delta, double zoomPercentage)
    {
        // A zero or negative zoom leaves the delta unscaled instead of dividing by zero.
        if (zoomPercentage <= 0)
        {
            return delta;
        }

        var factor = zoomPercentage / 100;
        // Example: at 200% zoom a 10 px drag becomes 5 units; at 50% it becomes 20.
        return delta / factor;
    }
}
