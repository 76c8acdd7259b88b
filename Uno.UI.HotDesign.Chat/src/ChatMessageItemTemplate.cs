/*
 * Creates, in code, the element tree shown for each chat message. Message text and selection bind
 * to the item's own DataContext, while commands and the IsNotGenerating flag bind by element name
 * to the DataContext of the element named ChatPanel. Brushes and styles are looked up in the
 * application's resources when each tree is built. A visual state driven by IsSelected recolors
 * the card border and the apply button.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Uno.Toolkit.UI;
using Uno.UI.HotDesign.Controls;
using Uno.UI.HotDesign.Xaml.Interactions.Core;
using Uno.UI.HotDesign.Xaml.Interactivity;

namespace Uno.UI.HotDesign.Chat;

/// <summary>
/// Builds the layout of a single chat message: the message card with its selection controls,
/// and the button that applies the message's XAML to the application.
/// </summary>
internal static class ChatMessageItemTemplate
{
    /// <summary>
    /// CreateChatPanelBinding looks up the element with this name, so these bindings read the
    /// panel's DataContext instead of the message item.
    /// </summary>
    private const string ChatPanelName = "ChatPanel";

    /// <summary>
    /// The factory calls Build once per instantiation, so each message gets its own elements and
    /// fresh resource lookups.
    /// </summary>
    public static DataTemplate Create() => new DataTemplate(() => Build());

    private static UIElement Build()
    {
        var header = new Border();
        SetResource(header, FrameworkElement.BackgroundProperty, "CardStrokeColorDefaultBrush");

        var messageText = new TextBlock();
        messageText.SetBinding(TextBlock.TextProperty, new Binding { Path = new PropertyPath("ChatViewMessage.Text") });
        SetResource(messageText, FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle");
        SetResource(messageText, TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush");

        var chip = new Chip();
        SetResource(chip, FrameworkElement.StyleProperty, "HD_ChatViewNotDisableChipStyle");

        var selectionCheckBox = new CheckBox();
        // OneWay keeps the check box as a display of IsSelected; toggling it is not written back
        // to the item.
        selectionCheckBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding { Path = new PropertyPath("IsSelected"), Mode = BindingMode.OneWay });
        AutomationProperties.SetName(selectionCheckBox, "Selection indicator");
        // While IsNotGenerating is false, the check box and the apply button are both disabled.
        selectionCheckBox.SetBinding(Control.IsEnabledProperty, CreateChatPanelBinding("DataContext.IsNotGenerating"));

        var selectedBorder = new Grid { Name = "SelectedBorder" };
        SetResource(selectedBorder, Grid.BorderBrushProperty, "DividerStrokeColorDefaultBrush");
        // The grid has no row or column definitions, so all four children share one cell and later
        // ones are drawn over earlier ones.
        selectedBorder.Children.Add(header);
        selectedBorder.Children.Add(messageText);
        selectedBorder.Children.Add(chip);
        selectedBorder.Children.Add(selectionCheckBox);

        var shadow = new ShadowControl();
        SetResource(shadow, FrameworkElement.BackgroundProperty, "CardBackgroundFillColorDefaultBrush");

        var itemGrid = new Grid();
        // The shadow is added before selectedBorder so it renders underneath the card.
        itemGrid.Children.Add(shadow);
        itemGrid.Children.Add(selectedBorder);

        var behaviors = Interaction.GetBehaviors(itemGrid);
        // Tapping the card runs the panel's toggle command and right-tapping runs its copy
        // command, each with the message item as parameter.
        behaviors.Add(CreateCommandTrigger("Tapped", "DataContext.ToggleSelectChatItemCommand"));
        behaviors.Add(CreateCommandTrigger("RightTapped", "DataContext.CopyXamlToClipboardCommand"));

        var applyButton = new Button { Name = "ApplyButton" };
        // Row 1 is the Auto-height row added below, so the button sits under the card, which fills
        // the remaining star row.
        Grid.SetRow(applyButton, 1);
        ToolTipService.SetToolTip(applyButton, "Apply XAML to application");
        applyButton.SetBinding(ButtonBase.CommandProperty, CreateChatPanelBinding("DataContext.ApplySelectChatItemCommand"));
        // The command parameter is the message's text, which the button's tooltip describes as
        // XAML.
        applyButton.SetBinding(ButtonBase.CommandParameterProperty, new Binding { Path = new PropertyPath("ChatViewMessage.Text") });
        applyButton.SetBinding(Control.IsEnabledProperty, CreateChatPanelBinding("DataContext.IsNotGenerating"));

        var root = new Grid();
        root.RowDefinitions.Add(new RowDefinition());
        root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        root.Children.Add(itemGrid);
        root.Children.Add(applyButton);

        var isSelectedTrigger = new StateTrigger();
        // While IsSelected is true the state is active; once it is false no state in the group
        // applies, so the setters' values are removed and, for example, the border returns to
        // DividerStrokeColorDefaultBrush.
        BindingOperations.SetBinding(isSelectedTrigger, StateTrigger.IsActiveProperty, new Binding { Path = new PropertyPath("IsSelected") });

        var isSelectedState = new VisualState { Name = "IsSelectedState" };
        isSelectedState.StateTriggers.Add(isSelectedTrigger);
        isSelectedState.Setters.Add(CreateSetter(selectedBorder, "BorderBrush", "AccentFillColorDefaultBrush"));
        isSelectedState.Setters.Add(CreateSetter(applyButton, "Background", "AccentFillColorDefaultBrush"));
        isSelectedState.Setters.Add(CreateSetter(applyButton, "Foreground", "TextOnAccentFillColorPrimaryBrush"));

        var isSelectedStates = new VisualStateGroup { Name = "IsSelectedStates" };
        isSelectedStates.States.Add(isSelectedState);
        VisualStateManager.GetVisualStateGroups(root).Add(isSelectedStates);

        return root;
    }

    private static EventTriggerBehavior CreateCommandTrigger(string eventName, string commandPath)
    {
        var action = new InvokeCommandAction();
        BindingOperations.SetBinding(action, InvokeCommandAction.CommandProperty, CreateChatPanelBinding(commandPath));
        // A Binding with no path passes the whole DataContext, which here is the message item.
        BindingOperations.SetBinding(action, InvokeCommandAction.CommandParameterProperty, new Binding());

        var trigger = new EventTriggerBehavior { EventName = eventName };
        trigger.Actions.Add(action);
        return trigger;
    }

    private static Binding CreateChatPanelBinding(string path)
        => new Binding { Path = new PropertyPath(path), ElementName = ChatPanelName };

    private static Setter CreateSetter(object target, string property, string resourceKey)
        => new Setter
        {
            Target = new TargetPropertyPath(target, new PropertyPath(property)),
            Value = FindResource(resourceKey)
        };

    private static void SetResource(DependencyObject target, DependencyProperty property, string resourceKey)
    {
        // If the resource is absent, the property keeps its default value instead of being set to
        // null.
        if (FindResource(resourceKey) is { } value)
        {
            target.SetValue(property, value);
        }
    }

    /// <summary>
    /// Returns null when there is no current Application or its Resources dictionary has no entry
    /// for the key.
    /// </summary>
    private static object? FindResource(string resourceKey)
        => Application.Current?.Resources is { } resources && resources.TryGetValue(resourceKey, out var value)
            ? value
            : null;
}
