/*
 * Code-behind for a control that shows preview cards in horizontal carousels stacked inside a
 * vertical scroller named CarouselPanel. Each carousel ScrollViewer's handlers keep its left and
 * right chevron buttons shown or hidden. When the view comes within 20% of a viewport width of the
 * right end, they ask the view model's LoadMorePreviewsCommand for more previews of the bound
 * card. Shift plus the mouse wheel scrolls a carousel sideways. Chevrons are found by walking the
 * visual tree, and each pair is cached per scroll viewer so the walk happens once per viewer.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Models;
using Windows.System;
using Microsoft.UI.Dispatching;

namespace Uno.UI.HotDesign.Client.Controls;

internal sealed partial class PreviewsSummaryView : UserControl
{
    public PreviewsSummaryView()
    {
        // These entries are added before InitializeComponent, so they already exist in Resources
        // while the markup loads.
        Resources["MinCardWidth"] = 182d;
        Resources["MinCardHeight"] = 148d;
        Resources["CardSpacing"] = 8d;
        Resources["ThumbnailSpacing"] = 8d;
        Resources["ChildrenContainerCornerRadius"] = new CornerRadius(12);
        Resources["ChildrenContainerPadding"] = new Thickness(8);
        Resources["ChildrenContainerMargin"] = new Thickness(3);
        Resources["PreviewAreaMinHeight"] = 96d;
        Resources["PortraitThumbnailHeight"] = 332d;
        Resources["PortraitThumbnailMinWidth"] = 172d;
        Resources["DrilldownThumbnailMaxHeight"] = 356d;
        Resources["DrilldownThumbnailMinWidth"] = 114d;
        Resources["CarouselCardMinWidth"] = 194d;
        Resources["MosaicGroupedThumbnailHeight"] = 26d;
        Resources["MosaicDirectThumbnailHeight"] = 40d;
        Resources["MosaicMinItemWidth"] = 80d;
        Resources["MosaicStyleContainerMinHeight"] = 80d;
        InitializeComponent();
    }

    private void CarouselScrollViewer_ViewChanged(object sender, ScrollViewerViewChangedEventArgs e)
    {
        if (sender is not ScrollViewer sv)
            return;

        // Chevrons are refreshed on every view change, before the load-more check can return
        // early. For example, with extent 1200, offset 650 and viewport 500, the remaining width
        // is 50, which is within 100, so loading starts.
        UpdateChevronVisibility(sv);

        var remainingScroll = sv.ExtentWidth - sv.HorizontalOffset - sv.ViewportWidth;
        if (remainingScroll > sv.ViewportWidth * 0.2)
            return;

        if (((FrameworkElement)sv).DataContext is PreviewsSummaryCard card && card.HasMorePreviews)
        {
            if (DataContext is PreviewsSummaryViewModel vm)
                vm.LoadMorePreviewsCommand.Execute(card);
        }
    }

    private void CarouselScrollViewer_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        if (sender is not ScrollViewer sv)
            return;

        UpdateChevronVisibility(sv);

        // When all content fits, the viewer cannot scroll and ViewChanged never reports nearing
        // the end, so loading is requested here. The zero check skips viewers that have not been
        // laid out yet.
        if (sv.ViewportWidth > 0 && sv.ExtentWidth <= sv.ViewportWidth)
        {
            if (((FrameworkElement)sv).DataContext is PreviewsSummaryCard card && card.HasMorePreviews)
            {
                if (DataContext is PreviewsSummaryViewModel vm)
                    vm.LoadMorePreviewsCommand.Execute(card);
            }
        }
    }

    private void CarouselArea_PointerWheelChanged(object sender, PointerRoutedEventArgs e)
    {
        if (sender is not Grid carouselArea)
            return;

        // Collapsed subtrees are skipped, so this finds the carousel that is currently shown.
        var activeSv = FindVisibleDescendant<ScrollViewer>(carouselArea);
        if (activeSv == null)
            return;

        // Without Shift, or with nothing to scroll sideways, the event is left unhandled and keeps
        // its normal behaviour.
        if (!e.KeyModifiers.HasFlag(VirtualKeyModifiers.Shift))
            return;

        if (activeSv.ExtentWidth <= activeSv.ViewportWidth)
            return;

        // The outer panel's vertical position is saved so it can be put back after this gesture.
        var savedVerticalOffset = CarouselPanel.VerticalOffset;

        var props = e.GetCurrentPoint(carouselArea).Properties;
        var delta = props.MouseWheelDelta;

        var scrollStep = activeSv.ViewportWidth * 0.3;
        // One notch of 120 moves 30% of a viewport, and a positive delta moves left. For example,
        // a 500-wide viewport at offset 300 moves to 150. The result is clamped to the range 0 to
        // extent minus viewport.
        var newX = Math.Clamp(activeSv.HorizontalOffset - (delta / 120.0) * scrollStep, 0, Math.Max(0, activeSv.ExtentWidth - activeSv.ViewportWidth));
        activeSv.ChangeView(newX, null, null);

        // The load-more check uses the target offset, because ChangeView may not have moved the
        // viewer yet.
        var remainingScroll = activeSv.ExtentWidth - newX - activeSv.ViewportWidth;
        if (remainingScroll <= activeSv.ViewportWidth * 0.2)
        {
            if (((FrameworkElement)activeSv).DataContext is PreviewsSummaryCard card && card.HasMorePreviews)
            {
                if (DataContext is PreviewsSummaryViewModel vm)
                    vm.LoadMorePreviewsCommand.Execute(card);
            }
        }

        e.Handled = true;

        // Runs on a later dispatcher pass. If the outer panel moved by more than half a pixel, it
        // is snapped back without animation.
        DispatcherQueue.TryEnqueue(() =>
        {
            if (Math.Abs(CarouselPanel.VerticalOffset - savedVerticalOffset) > 0.5)
                CarouselPanel.ChangeView(null, savedVerticalOffset, null, disableAnimation: true);
        });
    }

    private void CarouselChevronRight_Click(object sender, RoutedEventArgs e)
    {
        if (sender is not Button button)
            return;

        var sv = FindCarouselScrollViewer(button);
        if (sv == null)
            return;

        var remainingScroll = sv.ExtentWidth - sv.HorizontalOffset - sv.ViewportWidth;
        // The check uses the offset from before the page step, so a click close to the end asks
        // for more previews.
        if (remainingScroll <= sv.ViewportWidth * 0.2)
        {
            if (((FrameworkElement)sv).DataContext is PreviewsSummaryCard card && card.HasMorePreviews)
            {
                if (DataContext is PreviewsSummaryViewModel vm)
                    vm.LoadMorePreviewsCommand.Execute(card);
            }
        }

        var maxOffset = Math.Max(0, sv.ExtentWidth - sv.ViewportWidth);
        // Steps one full viewport and stops at the last offset. For example, offset 600, viewport
        // 500 and extent 1200 give a new offset of 700.
        var newOffset = Math.Min(sv.HorizontalOffset + sv.ViewportWidth, maxOffset);
        sv.ChangeView(newOffset, null, null);
    }

    private void CarouselChevronLeft_Click(object sender, RoutedEventArgs e)
    {
        if (sender is not Button button)
            return;

        var sv = FindCarouselScrollViewer(button);
        if (sv == null)
            return;

        var newOffset = Math.Max(0, sv.HorizontalOffset - sv.ViewportWidth);
        sv.ChangeView(newOffset, null, null);
    }

    private static ScrollViewer? FindCarouselScrollViewer(Button chevronButton)
    {
        // Expects the chevron's direct parent to be a Grid. The first visible Border child that
        // contains a ScrollViewer is treated as the carousel.
        if (Microsoft.UI.Xaml.Media.VisualTreeHelper.GetParent(chevronButton) is not Grid container)
            return null;

        for (var i = 0; i < Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChildrenCount(container); i++)
        {
            if (Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChild(container, i) is Border carouselLayer && carouselLayer.Visibility == Visibility.Visible)
            {
                var sv = FindDescendant<ScrollViewer>(carouselLayer);
                if (sv != null)
                    return sv;
            }
        }

        return null;
    }

    private static void UpdateChevronVisibility(ScrollViewer sv)
    {
        if (!_chevronCache.TryGetValue(sv, out var chevrons))
        {
            chevrons = ResolveChevronPair(sv);
            // If no container is found, nothing is cached, so the lookup is tried again on the
            // next call.
            if (chevrons == null)
                return;

            _chevronCache.AddOrUpdate(sv, chevrons);
        }

        // The one-pixel margins keep rounding in layout sizes from showing a chevron that has
        // nowhere to go.
        var hasMoreContent = sv.ExtentWidth > sv.ViewportWidth + 1 &&
            sv.HorizontalOffset + sv.ViewportWidth < sv.ExtentWidth - 1;
        var hasLeftContent = sv.HorizontalOffset > 1;
        // The right chevron also stays visible when everything is already in view but the card
        // reports more previews, so clicking it can trigger loading.
        var showRightChevron = hasMoreContent || ((FrameworkElement)sv).DataContext is PreviewsSummaryCard summaryCard && summaryCard.HasMorePreviews;

        if (chevrons.Right != null)
            chevrons.Right.Visibility = showRightChevron ? Visibility.Visible : Visibility.Collapsed;
        if (chevrons.Left != null)
            chevrons.Left.Visibility = hasLeftContent ? Visibility.Visible : Visibility.Collapsed;
    }

    private static ChevronPair? ResolveChevronPair(ScrollViewer sv)
    {
        var container = FindChevronContainer(sv);
        if (container == null)
            return null;

        Button? left = null, right = null;

        for (var i = 0; i < Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChildrenCount(container); i++)
        {
            if (Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChild(container, i) is not Button btn)
                continue;

            // Buttons with other tags are ignored. If a tag appears twice, the later button wins,
            // and either side may stay null.
            switch (btn.Tag as string)
            {
                case "ChevronLeft":
                    left = btn;
                    break;
                case "ChevronRight":
                    right = btn;
                    break;
            }
        }

        return new ChevronPair(left, right);
    }

    private static Grid? FindChevronContainer(ScrollViewer sv)
    {
        DependencyObject? current = sv;
        while (current != null)
        {
            // The walk starts at the viewer's parent and stops at the first ancestor Grid with a
            // direct Button child tagged as a chevron. It returns null at the root.
            current = Microsoft.UI.Xaml.Media.VisualTreeHelper.GetParent(current);
            if (current is Grid grid)
            {
                for (var i = 0; i < Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChildrenCount(grid); i++)
                {
                    var child = Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChild(grid, i);
                    if (child is Button { Tag: "ChevronRight" or "ChevronLeft" })
                    {
                        return grid;
                    }
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Depth-first search in child order that ignores visibility and returns the first match, or
    /// null if none is found.
    /// </summary>
    private static T? FindDescendant<T>(DependencyObject parent) where T : DependencyObject
    {
        for (var i = 0; i < Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChildrenCount(parent); i++)
        {
            var child = Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChild(parent, i);
            if (child is T match)
                return match;

            var result = FindDescendant<T>(child);
            if (result != null)
                return result;
        }

        return null;
    }

    private static T? FindVisibleDescendant<T>(DependencyObject parent) where T : DependencyObject
    {
        for (var i = 0; i < Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChildrenCount(parent); i++)
        {
            var child = Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChild(parent, i);
            // A collapsed element is skipped together with all of its descendants.
            if (child is UIElement { Visibility: Visibility.Collapsed })
                continue;
            if (child is T match)
                return match;

            var result = FindVisibleDescendant<T>(child);
            if (result != null)
                return result;
        }

        return null;
    }
}
