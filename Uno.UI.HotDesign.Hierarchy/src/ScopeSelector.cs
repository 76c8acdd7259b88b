/*
 * Templated control that shows the current scope in a text box and, on a tap, opens a flyout built
 * from FlyoutContentTemplate beneath it. OnApplyTemplate must find both named template parts and
 * then hooks the tap handler. Each tap loads a fresh copy of the template and hands it the view
 * model as its DataContext.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;

using Uno.Extensions.Specialized;

namespace Uno.UI.HotDesign.Hierarchy;

[TemplatePart(Name = Parts.MainGrid, Type = typeof(Grid))]
[TemplatePart(Name = Parts.SelectedTextBox, Type = typeof(TextBox))]
public sealed partial class ScopeSelector : ContentControl
{
    public static readonly DependencyProperty FlyoutContentTemplateProperty =
        DependencyProperty.Register(
            nameof(FlyoutContentTemplate),
            typeof(DataTemplate),
            typeof(ScopeSelector),
            new PropertyMetadata(null));

    private Grid? _mainGrid;
    private TextBox? _selectedTextBox;

    public DataTemplate? FlyoutContentTemplate
    {
        get => (DataTemplate)GetValue(FlyoutContentTemplateProperty);
        set => SetValue(FlyoutContentTemplateProperty, value);
    }

    internal ScopeSelectorViewModel? ViewModel => (ScopeSelectorViewModel?)DataContext;

    public ScopeSelector()
        => DefaultStyleKey = typeof(ScopeSelector);

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        _mainGrid = GetTemplateChild(Parts.MainGrid) as Grid;
        _selectedTextBox = GetTemplateChild(Parts.SelectedTextBox) as TextBox;

        // Both parts are required, so a template lacking either one fails here with an exception
        // instead of failing later on a tap.
        if (_mainGrid is null || _selectedTextBox is null)
        {
            throw new InvalidOperationException("Template parts not found.");
        }

        // Attach Tapped event for the flyout
        _selectedTextBox.Tapped -= SelectedTextBox_Tapped;
        // Because the handler is removed first, applying the template again to the same text box
        // still leaves a single subscription.
        _selectedTextBox.Tapped += SelectedTextBox_Tapped;
    }

    private void SelectedTextBox_Tapped(object sender, TappedRoutedEventArgs e)
    {
        // Show a custom flyout when the user taps the selected TextBox
        if (_selectedTextBox is null)
        {
            return;
        }

        // No template, or a template whose root is not a FrameworkElement, means no flyout is
        // shown.
        if (FlyoutContentTemplate?.LoadContent() is not FrameworkElement flyoutContent)
        {
            return;
        }

        // The flyout takes the text box's XamlRoot, falling back to the control's own XamlRoot
        // when the text box has none.
        var flyout = new Flyout
        {
            Placement = FlyoutPlacementMode.BottomEdgeAlignedLeft,
            XamlRoot = _selectedTextBox.XamlRoot ?? this.XamlRoot
        };

        flyoutContent.DataContext = ViewModel ?? DataContext;

        flyout.Content = flyoutContent;
        flyout.ShowAt(_selectedTextBox);
    }

    private static class Parts
    {
        public const string MainGrid = "PART_MainGrid";
        public const string SelectedTextBox = "PART_SelectedTextBox";
    }
}
