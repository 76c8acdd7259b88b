/*
 * Drives a visual state on the nearest Control around the element it is attached to. Once that
 * element is loaded, it walks up the visual tree from the element itself to the first Control.
 * Whenever IsActive turns true, or is already true when that Control is found, it moves the
 * Control to StateName.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Xaml.Interactivity;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client;

internal class ChangeStateBehavior : Behavior<FrameworkElement>
{
    public static readonly DependencyProperty IsActiveProperty =
        DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(ChangeStateBehavior),
                                    new PropertyMetadata(false, IsActiveChanged));

    private Control? _rootControl;


    public bool IsActive
    {
        get => (bool)GetValue(IsActiveProperty);
        set => SetValue(IsActiveProperty, value);
    }

    private static void IsActiveChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
    {
        // Only a change to true acts, with transitions; setting IsActive to false leaves the state
        // as it is, and a change made before the Control is found is applied later by
        // FindRootControl.
        if (dependencyObject is ChangeStateBehavior source && source._rootControl is { } control && args.NewValue is bool newValue && newValue)
        {
            VisualStateManager.GoToState(control, source.StateName, true);
        }
    }

    public static readonly DependencyProperty StateNameProperty =
        DependencyProperty.Register(nameof(StateName), typeof(string), typeof(ChangeStateBehavior), null);

    public string StateName
    {
        get => (string)GetValue(StateNameProperty);
        set => SetValue(StateNameProperty, value);
    }

    protected override void OnAttached()
    {
        base.OnAttached();

        if (AssociatedObject is not null)
        {
            if (AssociatedObject.IsLoaded)
            {
                FindRootControl();
            }
            else
            {
                // The handler removes itself on the first Loaded, so the lookup runs once.
                AssociatedObject.Loaded += OnAssociatedObjectLoaded;
            }
        }
    }

    private void OnAssociatedObjectLoaded(object sender, RoutedEventArgs e)
    {
        AssociatedObject.Loaded -= OnAssociatedObjectLoaded;
        FindRootControl();
    }

    private void FindRootControl()
    {
        DependencyObject? control = AssociatedObject;
        // If no Control is found up to the root, _rootControl ends null and later IsActive changes
        // do nothing.
        while (control != null)
        {
            _rootControl = control as Control;

            if (_rootControl is not null)
            {
                if(IsActive)
                {
                    // The first state is applied without transitions, unlike changes made later
                    // through IsActive.
                    VisualStateManager.GoToState(_rootControl, StateName, false);
                }
                return;
            }

            control = VisualTreeHelper.GetParent(control);
        }
    }
}
