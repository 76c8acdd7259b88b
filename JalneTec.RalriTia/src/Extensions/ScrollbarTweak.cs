// Touch-friendly scroll bars: always shown in full (not as a thin indicator) on the element's scroll viewer.
using Microsoft.UI.Xaml.Controls.Primitives;
using JalneTec.RalriTia.Extensions;

namespace JalneTec.RalriTia.UnoHost.Extensions;

public static class ScrollbarTweak
{
    public static void Tweak(FrameworkElement page, FrameworkElement? scrollHost)
    {
        if (scrollHost == null) return;
        page.Loaded += (_, _) =>
        {
            var viewer = scrollHost as ScrollViewer ?? scrollHost.FindAllChildren<ScrollViewer>().FirstOrDefault();
            if (viewer == null) return;
            viewer.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
            foreach (var bar in viewer.FindAllChildren<ScrollBar>())
                bar.IndicatorMode = ScrollingIndicatorMode.MouseIndicator;
        };
    }
}
