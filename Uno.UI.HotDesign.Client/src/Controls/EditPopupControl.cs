/*
 * Templated control that holds one edit button, positions it on a canvas at given coordinates and
 * re-raises its clicks as EditClicked.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client.Controls;

[TemplatePart(Name = Parts.EditButton, Type = typeof(Button))]
internal sealed partial class EditPopupControl : Control
{
    private Button? _editButton;

    public EditPopupControl()
    {
        DefaultStyleKey = typeof(EditPopupControl);
    }

    public event RoutedEventHandler? EditClicked;

    public void UpdatePosition(double left, double top)
    {
        // Before the template is applied the button is not known yet, so positioning is silently
        // skipped.
        if (_editButton == null) return;

        Canvas.SetLeft(_editButton, left);
        Canvas.SetTop(_editButton, top);
    }

    /// <summary>
    /// Reports 0 until the template has supplied the button.
    /// </summary>
    public double ButtonWidth => _editButton?.ActualWidth ?? 0;

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        _editButton = GetTemplateChild(Parts.EditButton) as Button;

        if (_editButton == null)
        {
            // A template without this part fails at once instead of leaving a control whose clicks
            // never reach EditClicked.
            throw new InvalidOperationException("EditPopupControl template is missing required parts.");
        }

        _editButton.Click += OnEditButtonClick;
    }

    private void OnEditButtonClick(object sender, RoutedEventArgs e)
    {
        // The control itself is the sender, not the inner button; the original routed event args
        // are passed on unchanged.
        EditClicked?.Invoke(this, e);
    }

    private static class Parts
    {
        public const string EditButton = "PART_EditButton";
    }
}
