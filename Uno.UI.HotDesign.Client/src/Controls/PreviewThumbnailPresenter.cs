using System.ComponentModel;
using System.Numerics;
using System.Threading;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Models;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Uno.Extensions;
using Uno.UI.Dispatching;
		
namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Renders a Preview's XAML into a thumbnail for the preview card.
/// Caches rendered thumbnails per PreviewsItem to avoid re-rendering across reloads.
///
/// Thumbnails are rendered at their natural Preview size (1x) — clipped to whatever space is
/// available — seeding the pending slot as we go so concurrent openers wait for us to finish
/// instead of triggering a duplicate render.
/// </summary>
internal sealed partial class PreviewThumbnailPresenter : ContentControl
{
    /// <summary>
    /// Shared across every presenter, so a thumbnail rendered by one card is visible to all others
    /// for the life of the process.
    /// </summary>
    internal static readonly PreviewThumbnailCache Cache = new();
    /// <summary>
    /// At most 10 renders run at once across all presenters; both render paths take and release
    /// this same gate.
    /// </summary>
    private static readonly SemaphoreSlim _renderThrottle = new(10, 10);

    public PreviewThumbnailPresenter()
    {
        this.Loaded += OnLoaded;
        this.Unloaded += OnUnloaded;
    }

    public PreviewsItem? PreviewItem
    {
        get => (PreviewsItem?)GetValue(PreviewItemProperty);
        set => SetValue(PreviewItemProperty, value);
    }

    public static readonly DependencyProperty PreviewItemProperty =
        DependencyProperty.Register(
            nameof(PreviewItem),
            typeof(PreviewsItem),
            typeof(PreviewThumbnailPresenter),
            new PropertyMetadata(null, OnPreviewItemChanged));

    /// <summary>
    /// Maximum height of the thumbnail area in portrait orientation.
    /// </summary>
    public double MaxThumbnailHeight
    {
        get => (double)GetValue(MaxThumbnailHeightProperty);
        set => SetValue(MaxThumbnailHeightProperty, value);
    }

    public static readonly DependencyProperty MaxThumbnailHeightProperty =
        DependencyProperty.Register(
            nameof(MaxThumbnailHeight),
            typeof(double),
            typeof(PreviewThumbnailPresenter),
            new PropertyMetadata(200.0));

    private static void OnPreviewItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is PreviewThumbnailPresenter presenter)
        {
            presenter.UpdateContent();
        }
    }

    // Cancellation source for the current thumbnail render, replaced on each new request.
    private CancellationTokenSource? _cts;
    private bool _isLoaded;
    private bool _orientationDetected;

    /// <summary>
    /// Any in-flight render is cancelled before starting over, so a stale render can never
    /// overwrite content for a newer PreviewItem.
    /// </summary>
    private void UpdateContent()
    {
        _cts?.Cancel();
        _cts?.Dispose();
        _cts = null;
        // Reset so the new item gets its own landscape check; a portrait result does not undo
        // landscape sizing already applied.
        _orientationDetected = false;

        var item = PreviewItem;
        if (item == null)
        {
            Content = null;
            return;
        }

        // Immediate placeholder so the parent Border (SizeChanged) still fires
        // and the rest of the UI (icon, name, Open button) can be laid out.
        Content = CreatePlaceholder();

        // Before Loaded there is no render; OnLoaded picks it up because Content is still the
        // placeholder Border.
        if (!_isLoaded)
        {
            return;
        }

        // A cached element is only a marker that a render succeeded; it is never shown here, since
        // one element cannot have two parents.
        if (Cache.TryGet(item, out _))
        {
            // Shared instance already attached elsewhere — render a fresh copy.
            _ = RenderFreshCopyAsync(item);
        }
        else
        {
            _ = RenderAsync(item);
        }
    }

    /// <summary>
    /// Render a thumbnail, waiting on any pending render of the same item first.
    /// </summary>
    private async Task RenderAsync(PreviewsItem item)
    {
        // Overwrites _cts without disposing it; callers always cancel and clear the previous
        // source first.
        _cts = new CancellationTokenSource();
        var ct = _cts.Token;

        try
        {
            // Another presenter is already rendering this item; waiting on it avoids a duplicate
            // render of the same XAML.
            var pending = Cache.TryGetPending(item);
            if (pending != null)
            {
                UIElement? existing = null;
                try { existing = await pending; }
                catch (Exception e) when (e is not OperationCanceledException)
                {
                    /* fall through to retry */
                    if (this.Log().IsEnabled(LogLevel.Debug))
                    {
                        this.Log().LogDebug(e, "Pending thumbnail render faulted for {Name}, will retry", item.DisplayName);
                    }
                }

                // The other render succeeded, but its element belongs to that presenter, so this
                // one still builds its own copy.
                if (!ct.IsCancellationRequested && existing != null)
                {
                    var wrapped = await RenderFreshAsync(item, ct);
                    if (ct.IsCancellationRequested) return;
                    Content = wrapped;
                    if (wrapped?.Child is { } renderedElement)
                    {
                        DetectAndApplyOrientation(renderedElement);
                    }
                    return;
                }

                // If the pending render faulted or returned null, fall through and render it here
                // instead.
                if (ct.IsCancellationRequested)
                {
                    return;
                }
                // First cache write wins — retry.
            }

            var appUpdater = HotReloadUpdateHandler.AppUpdater;
            if (appUpdater == null || ct.IsCancellationRequested)
            {
                return;
            }

            // Yields so the placeholder set in UpdateContent can be laid out before the heavier
            // render work begins.
            await Task.Yield();
            if (ct.IsCancellationRequested) return;

            // Cancellation while waiting throws OperationCanceledException, which is caught and
            // ignored below.
            await _renderThrottle.WaitAsync(ct);
            try
            {
                if (ct.IsCancellationRequested) return;
                var renderer = new PreviewThumbnailRenderer(appUpdater);
                var renderTask = renderer.RenderAsync(item);
                // True natural-size render: we want the thumbnail to look exactly like
                // the control sits on the real UI, clipped by MaxThumbnailHeight if
                // needed.
                Cache.SetPending(item, renderTask);
                UIElement? rootElement;
                try
                {
                    rootElement = await renderTask;
                }
                finally
                {
                    // Removed even on failure so later openers are not left awaiting a faulted
                    // task forever.
                    Cache.RemovePending(item);
                }

                // Cancelled after rendering: the result is neither cached nor shown.
                if (ct.IsCancellationRequested) return;

                if (rootElement != null)
                {
                    // Cache the raw element so later presenters know a render exists.
                    Cache.Set(item, rootElement);
                    var wrapped = WrapInViewbox(rootElement);
                    Content = wrapped;
                    DetectAndApplyOrientation(rootElement);
                }
            }
            finally
            {
                _renderThrottle.Release();
            }
        }
        catch (OperationCanceledException)
        {
            // Ignored.
        }
        catch (Exception ex)
        {
            this.Log().LogWarning(ex, "Thumbnail render failed for {Name}", item.DisplayName);
        }
    }

    /// <summary>
    /// Render a fresh copy of a thumbnail that is already cached, since the cached
    /// element may already be attached elsewhere.
    /// </summary>
    private async Task RenderFreshCopyAsync(PreviewsItem item)
    {
        _cts = new CancellationTokenSource();
        var ct = _cts.Token;

        try
        {
            var wrapped = await RenderFreshAsync(item, ct);
            if (ct.IsCancellationRequested) return;

            if (wrapped != null)
            {
                Content = wrapped;
                if (wrapped.Child is { } renderedElement)
                {
                    DetectAndApplyOrientation(renderedElement);
                }
            }
        }
        catch (OperationCanceledException)
        {
            // Ignored.
        }
        catch (Exception ex)
        {
            this.Log().LogWarning(ex, "Fresh thumbnail copy failed for {Name}", item.DisplayName);
        }
    }

    /// <summary>
    /// Create a brand new render of an item's XAML, wrapped in a <see cref="Viewbox"/>.
    /// </summary>
    private async Task<Viewbox?> RenderFreshAsync(PreviewsItem item, CancellationToken ct)
    {
        var appUpdater = HotReloadUpdateHandler.AppUpdater;
        if (appUpdater == null || ct.IsCancellationRequested)
        {
            return null;
        }

        await Task.Yield();
        // Same cancellation checks as RenderAsync, but this path never touches the pending slot or
        // the cache.
        if (ct.IsCancellationRequested) return null;

        await _renderThrottle.WaitAsync(ct);
        try
        {
            if (ct.IsCancellationRequested) return null;
            var renderer = new PreviewThumbnailRenderer(appUpdater);
            var element = await renderer.RenderAsync(item);
            return element != null ? WrapInViewbox(element) : null;
        }
        finally
        {
            _renderThrottle.Release();
        }
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        _isLoaded = true;

        // Deferred RenderAsync if the content wasn't rendered yet.
        var item = PreviewItem;
        // Content still being the placeholder Border means no thumbnail has been rendered yet for
        // this item.
        if (item != null && Content is Border)
        {
            if (Cache.TryGet(item, out _))
            {
                _ = RenderFreshCopyAsync(item);
            }
            else
            {
                _ = RenderAsync(item);
            }
        }
    }

    private void OnUnloaded(object sender, RoutedEventArgs e)
    {
        _isLoaded = false;
        // Any render still running sees cancellation and leaves Content unchanged.
        _cts?.Cancel();
        _cts?.Dispose();
        _cts = null;
    }

    /// <summary>
    /// Wrap the rendered element in a clipping <see cref="Border"/> inside a <see cref="Viewbox"/>
    /// that only scales down and is capped at <see cref="MaxThumbnailHeight"/>.
    /// </summary>
    private Viewbox WrapInViewbox(UIElement element)
    {
        // Detach first; adding an element that still has a parent to the new Border would fail.
        DetachFromParent(element);
        PrepareForThumbnail(element);

        var border = new Border { Child = element };
        // Clipping to the Border's own size keeps overflowing content inside the thumbnail area;
        // the rect is rebuilt on every resize.
        border.SizeChanged += (s, e) =>
        {
            if (s is Border b)
            {
                b.Clip = new RectangleGeometry { Rect = new Rect(0, 0, e.NewSize.Width, e.NewSize.Height) };
            }
        };

        return new Viewbox
        {
            Child = border,
            Stretch = Stretch.Uniform,
            StretchDirection = StretchDirection.DownOnly,
            MaxHeight = MaxThumbnailHeight,
            HorizontalAlignment = HorizontalAlignment.Center,
            VerticalAlignment = VerticalAlignment.Center,
        };
    }

    /// <summary>
    /// Normalize a thumbnail element for rendering: reset any explicit Width/Height so the
    /// measurement reflects the control's natural size, and strip shadows and
    /// Z-translation from the element tree.
    /// </summary>
    private static void PrepareForThumbnail(UIElement element)
    {
        ClearSizeConstraints(element);
        SuppressShadowRecursive(element, depth: 0);

        // Only one level below the root loses its explicit size; deeper elements keep theirs.
        if (element is ContentControl cc && cc.Content is UIElement innerCc)
        {
            ClearSizeConstraints(innerCc);
        }
        else if (element is Border b && b.Child is UIElement innerB)
        {
            ClearSizeConstraints(innerB);
        }
    }

    /// <summary>
    /// Clear explicit width/height from an element so Viewbox captures its natural content size.
    /// </summary>
    private static void ClearSizeConstraints(UIElement element)
    {
        if (element is FrameworkElement fe)
        {
            fe.ClearValue(FrameworkElement.WidthProperty);
            fe.ClearValue(FrameworkElement.HeightProperty);
        }
    }

    /// <summary>
    /// Clear <see cref="UIElement.Shadow"/> and zero out Z-translation on the element
    /// and its descendants, up to a fixed depth.
    /// </summary>
    private static void SuppressShadowRecursive(UIElement element, int depth)
    {
        // Depth is capped at 8 levels below the root, so deeper shadows remain.
        if (depth > 8) return;

        element.Shadow = null;
        // Keeps X and Y, zeroing only Z, which drives the elevation shadow.
        element.Translation = new Vector3(element.Translation.X, element.Translation.Y, 0);

        if (element is Panel panel)
        {
            foreach (var child in panel.Children)
            {
                SuppressShadowRecursive(child, depth + 1);
            }
            return;
        }
        if (element is ContentControl cc && cc.Content is UIElement innerCc)
        {
            SuppressShadowRecursive(innerCc, depth + 1);
            return;
        }
        if (element is ContentPresenter cp && cp.Content is UIElement inner)
        {
            SuppressShadowRecursive(inner, depth + 1);
            return;
        }
        if (element is Border b && b.Child is UIElement innerB)
        {
            SuppressShadowRecursive(innerB, depth + 1);
        }
    }

    /// <summary>
    /// Detect landscape/portrait at natural resolution.
    /// Only needs DesiredSize (measurement), not ActualWidth/Height (arrangement).
    /// </summary>
    private void DetectAndApplyOrientation(UIElement content)
    {
        if (_orientationDetected)
        {
            return;
        }

        // A large finite bound lets the element report its natural size without being constrained
        // by the card.
        content.Measure(new Size(10000, 10000));
        var desiredSize = content.DesiredSize;
        // A zero size means the element hasn't produced a usable measurement, so the flag stays
        // false for a later try.
        if (desiredSize.Width <= 0 || desiredSize.Height <= 0)
        {
            return;
        }

        _orientationDetected = true;

        // A square result (equal width and height) counts as portrait.
        bool isLandscape = desiredSize.Width > desiredSize.Height;
        if (isLandscape)
        {
            ApplyLandscapeSizing();
            PropagateIsLandscapeToCard();
        }
    }

    /// <summary>
    /// Remove explicit height from the thumbnail area for landscape previews,
    /// allowing them to fill the full card width.
    /// </summary>
    private void ApplyLandscapeSizing()
    {
        // Removes any local Height so the landscape thumbnail can size to the card width instead.
        ClearValue(HeightProperty);
    }

    /// <summary>
    /// Propagate IsLandscape to the parent PreviewsSummaryCard for card-level styling.
    /// </summary>
    private void PropagateIsLandscapeToCard()
    {
        DependencyObject? parent = this;
        // Walks up the visual tree from this control until an ancestor's DataContext is the card;
        // if none is found nothing changes.
        while (parent != null)
        {
            if (parent is FrameworkElement fe && fe.DataContext is PreviewsSummaryCard card)
            {
                card.IsLandscape = true;
                return;
            }
            parent = VisualTreeHelper.GetParent(parent);
        }
    }

    /// <summary>
    /// Detach an element from its current parent so it can be reparented.
    /// </summary>
    private static void DetachFromParent(UIElement element)
    {
        var parent = VisualTreeHelper.GetParent(element);
        switch (parent)
        {
            // Only these parent kinds are handled; an element under any other parent is left
            // attached.
            case Panel panel:
                panel.Children.Remove(element);
                break;
            case ContentControl contentControl:
                contentControl.Content = null;
                break;
            case Viewbox viewbox:
                viewbox.Child = null;
                break;
            case ContentPresenter cp:
                cp.Content = null;
                break;
            case Border b:
                b.Child = null;
                break;
        }
    }

    private static Border CreatePlaceholder()
    {
        return new Border
        {
            HorizontalAlignment = HorizontalAlignment.Stretch,
            VerticalAlignment = VerticalAlignment.Stretch
        };
    }
}
