/*
 * Builds in code the visual trees for two data templates in the previews summary. A group shows
 * its bound Title in a small badge above a rounded, dashed rectangle, and an ItemsRepeater over
 * that rectangle lists the group's Previews horizontally. Each preview is shown by a
 * PreviewThumbnailPresenter bound to the item itself. Brushes, spacing and sizes are looked up by
 * resource key through the Uno resource resolver rather than set as literals.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

namespace Uno.UI.HotDesign.Client.Controls;

internal sealed partial class PreviewsSummaryView
{
    // Template of one preview group: a title badge above a dashed frame holding the thumbnails.
    internal static DataTemplate CreatePreviewGroupTemplate()
        => new DataTemplate(null, (_, _) => BuildPreviewGroup());

    // Template of one thumbnail inside a preview group.
    internal static DataTemplate CreatePreviewThumbnailTemplate()
        => new DataTemplate(null, (_, _) => BuildPreviewThumbnail());

    /// <summary>
    /// The template factory calls this for each realized item, so every group gets its own new
    /// tree. The bindings set no Source, so they resolve against the DataContext that the items
    /// control assigns.
    /// </summary>
    private static UIElement BuildPreviewGroup()
    {
        var title = new TextBlock
        {
            FontSize = 9d
        };
        title.SetBinding(TextBlock.TextProperty, new Binding { Path = new PropertyPath("Title") });
        // Theme resources follow light and dark theme switches, unlike the static lookups used for
        // the sizes below.
        ApplyResource(title, TextBlock.ForegroundProperty, "TextOnAccentFillColorPrimaryBrush", isThemeResource: true);

        var titleBadge = new Border
        {
            CornerRadius = new CornerRadius(4, 4, 4, 4),
            Padding = new Thickness(4, 1, 4, 1),
            HorizontalAlignment = HorizontalAlignment.Left,
            Child = title
        };
        ApplyResource(titleBadge, Border.BackgroundProperty, "HD_ParentStrokeBrush", isThemeResource: true);

        var frame = new Rectangle
        {
            StrokeThickness = 1d,
            StrokeDashArray = new DoubleCollection { 4d, 3d },
            RadiusX = 13d,
            RadiusY = 13d
        };
        ApplyResource(frame, Shape.StrokeProperty, "HD_ParentStrokeBrush", isThemeResource: true);

        var thumbnailsLayout = new StackLayout
        {
            Orientation = Orientation.Horizontal
        };
        ApplyResource(thumbnailsLayout, StackLayout.SpacingProperty, "ThumbnailSpacing", isThemeResource: false);

        var thumbnails = new ItemsRepeater
        {
            Margin = new Thickness(8, 8, 8, 8),
            VerticalAlignment = VerticalAlignment.Center,
            Layout = thumbnailsLayout,
            ItemTemplate = CreatePreviewThumbnailTemplate()
        };
        thumbnails.SetBinding(ItemsRepeater.ItemsSourceProperty, new Binding { Path = new PropertyPath("Previews") });

        // A Grid with no rows or columns puts both children in one cell. Adding the frame first
        // draws it beneath the repeater, and it stretches to the repeater's size plus its 8-unit
        // margin on each side.
        var thumbnailsHost = new Grid();
        thumbnailsHost.Children.Add(frame);
        thumbnailsHost.Children.Add(thumbnails);

        var group = new StackPanel
        {
            Spacing = 3d
        };
        group.Children.Add(titleBadge);
        group.Children.Add(thumbnailsHost);

        return group;
    }

    private static UIElement BuildPreviewThumbnail()
    {
        var presenter = new PreviewThumbnailPresenter
        {
            HorizontalAlignment = HorizontalAlignment.Center,
            VerticalAlignment = VerticalAlignment.Center
        };
        // A Binding with no path passes the whole DataContext, which is one element of the group's
        // Previews.
        presenter.SetBinding(PreviewThumbnailPresenter.PreviewItemProperty, new Binding());
        ApplyResource(presenter, PreviewThumbnailPresenter.MaxThumbnailHeightProperty, "PortraitThumbnailHeight", isThemeResource: false);
        ApplyResource(presenter, FrameworkElement.MinWidthProperty, "PortraitThumbnailMinWidth", isThemeResource: false);

        return presenter;
    }

    /// <summary>
    /// Resolves the key with hot reload turned off, using the parse context of
    /// GlobalStaticResources for the lookup.
    /// </summary>
    private static void ApplyResource(DependencyObject target, DependencyProperty property, string key, bool isThemeResource)
        => global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
            target,
            property,
            key,
            isThemeResourceExtension: isThemeResource,
            isHotReloadSupported: false,
            context: GlobalStaticResources.__ParseContext_);
}
