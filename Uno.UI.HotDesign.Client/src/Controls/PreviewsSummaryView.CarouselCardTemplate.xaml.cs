/*
 * Builds, in code, the data template for a preview card. Each card is a button holding a grid with
 * a carousel area, then a title and subtitle bound to the data item. The carousel area stacks two
 * scrolling panels in one cell, with a display button for each: one panel binds to
 * VisiblePreviews, the other to ChildCards. A state trigger bound to HasChildCards switches the
 * card into the grouped state, which swaps which panel and button are visible. Styling comes from
 * named resources through ApplyResource, and the click and scroll events are wired to handlers of
 * this class.
 */
namespace Uno.UI.HotDesign.Client.Controls;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

internal sealed partial class PreviewsSummaryView : UserControl
{
    private DataTemplate CreatePreviewCardTemplate()
    {
        // The factory builds a new element tree and new event subscriptions each time it is
        // invoked, so no elements are shared between cards; both lambda parameters are ignored.
        return new DataTemplate(null, (_, _) =>
        {
            var flatPanel = CreateCarouselPanel("CarouselFlatPanel", "VisiblePreviews");
            var groupedPanel = CreateCarouselPanel("CarouselGroupedPanel", "ChildCards");

            var flatDisplayButton = CreateDisplayButton();
            flatDisplayButton.Click += FlatDisplayButton_Click;

            var groupedDisplayButton = CreateDisplayButton();
            groupedDisplayButton.Click += GroupedDisplayButton_Click;

            // These local values make the flat layout the default; the grouped state's setters
            // replace them while HasChildCards is true.
            groupedPanel.Visibility = Visibility.Collapsed;
            groupedDisplayButton.Visibility = Visibility.Collapsed;

            // The grid has no row or column definitions, so all four children overlap in one cell,
            // and the buttons, added last, draw above the panels.
            var carouselGrid = new Grid();
            carouselGrid.Children.Add(flatPanel);
            carouselGrid.Children.Add(groupedPanel);
            carouselGrid.Children.Add(flatDisplayButton);
            carouselGrid.Children.Add(groupedDisplayButton);

            var title = new TextBlock();
            title.SetBinding(TextBlock.TextProperty, new Microsoft.UI.Xaml.Data.Binding() { Path = "Title" });
            ApplyResource(title, FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResource: false);
            ApplyResource(title, TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResource: true);

            var subtitle = new TextBlock();
            subtitle.SetBinding(TextBlock.TextProperty, new Microsoft.UI.Xaml.Data.Binding() { Path = "Subtitle" });
            ApplyResource(subtitle, FrameworkElement.StyleProperty, "HD_HintTextBlockStyle", isThemeResource: false);
            ApplyResource(subtitle, TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResource: true);

            var cardGrid = new Grid();
            cardGrid.RowDefinitions.Add(new RowDefinition());
            // Row 0 keeps its default star height and takes whatever height is left after the two
            // auto-sized text rows.
            cardGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            cardGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            Grid.SetRow(title, 1);
            Grid.SetRow(subtitle, 2);
            cardGrid.Children.Add(carouselGrid);
            cardGrid.Children.Add(title);
            cardGrid.Children.Add(subtitle);

            var childCardsTrigger = new StateTrigger();
            // IsActive follows HasChildCards on the item's DataContext, so the card's state
            // changes with the data and needs no code-behind call.
            Microsoft.UI.Xaml.Data.BindingOperations.SetBinding(childCardsTrigger, StateTrigger.IsActiveProperty, new Microsoft.UI.Xaml.Data.Binding() { Path = "HasChildCards" });

            var groupedState = new VisualState { Name = "CarouselGroupedState" };
            groupedState.StateTriggers.Add(childCardsTrigger);
            groupedState.Setters.Add(CreateVisibilitySetter(flatPanel, Visibility.Collapsed));
            groupedState.Setters.Add(CreateVisibilitySetter(flatDisplayButton, Visibility.Collapsed));
            groupedState.Setters.Add(CreateVisibilitySetter(groupedPanel, Visibility.Visible));
            groupedState.Setters.Add(CreateVisibilitySetter(groupedDisplayButton, Visibility.Visible));

            var displayStates = new VisualStateGroup { Name = "CarouselDisplayStates" };
            // The flat state has no setters because the local Visibility values set above already
            // describe it.
            displayStates.States.Add(new VisualState { Name = "CarouselFlatState" });
            displayStates.States.Add(groupedState);
            VisualStateManager.GetVisualStateGroups(cardGrid).Add(displayStates);

            // The outer Button makes the whole card one clickable element, with the grid as its
            // content.
            return new Button { Content = cardGrid };
        });
    }

    /// <summary>
    /// itemsSourcePath is resolved against the card's DataContext, and name lets the returned
    /// Border be found by name.
    /// </summary>
    private Border CreateCarouselPanel(string name, string itemsSourcePath)
    {
        var layout = new StackLayout();
        ApplyResource(layout, StackLayout.SpacingProperty, "ThumbnailSpacing", isThemeResource: false);

        var repeater = new ItemsRepeater { Layout = layout };
        repeater.SetBinding(ItemsRepeater.ItemsSourceProperty, new Microsoft.UI.Xaml.Data.Binding() { Path = itemsSourcePath });

        var scrollPanel = new ScrollViewer { Content = repeater };
        ScrollViewer.SetHorizontalScrollBarVisibility(scrollPanel, ScrollBarVisibility.Auto);
        // Vertical scrolling is disabled, and the horizontal scroll bar shows only when the
        // content overflows.
        ScrollViewer.SetVerticalScrollBarVisibility(scrollPanel, ScrollBarVisibility.Disabled);
        scrollPanel.ViewChanged += ScrollPanel_ViewChanged;
        // Every panel, in every card, subscribes to the same two handlers.
        scrollPanel.SizeChanged += ScrollPanel_SizeChanged;

        var panel = new Border { Name = name, Child = scrollPanel };
        ApplyResource(panel, Border.BackgroundProperty, "HD_CanvasBackgroundBrush", isThemeResource: true);
        ApplyResource(panel, Border.CornerRadiusProperty, "ChildrenContainerCornerRadius", isThemeResource: false);
        ApplyResource(panel, FrameworkElement.MarginProperty, "ChildrenContainerMargin", isThemeResource: false);
        ApplyResource(panel, Border.PaddingProperty, "ChildrenContainerPadding", isThemeResource: false);
        return panel;
    }

    /// <summary>
    /// Static because it uses no instance state; no glyph is set on the icon here.
    /// </summary>
    private static Button CreateDisplayButton()
    {
        var icon = new FontIcon();
        ApplyResource(icon, IconElement.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResource: true);

        var button = new Button { Content = icon };
        ApplyResource(button, Control.BackgroundProperty, "HD_BackgroundBrush", isThemeResource: true);
        ApplyResource(button, Control.BorderBrushProperty, "SurfaceStrokeColorFlyoutBrush", isThemeResource: true);
        return button;
    }
}
