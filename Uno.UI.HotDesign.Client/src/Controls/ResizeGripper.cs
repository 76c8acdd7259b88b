using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// A resize gripper control that allows resizing of elements through drag interactions.
/// </summary>
[TemplatePart(Name = Parts.GripperThumb, Type = typeof(Thumb))]
internal sealed partial class ResizeGripper : Control
{
    private Thumb? _gripperThumb;

    /// <summary>
    /// Occurs when dragging starts on the gripper.
    /// </summary>
    public event EventHandler<DragStartedEventArgs>? DragStarted;

    /// <summary>
    /// Occurs when dragging on the gripper (each movement).
    /// </summary>
    public event EventHandler<DragDeltaEventArgs>? DragDelta;

    /// <summary>
    /// Occurs when dragging on the gripper completes.
    /// </summary>
    public event EventHandler<DragCompletedEventArgs>? DragCompleted;

    public ResizeGripper()
    {
        // Looks up the default style keyed by this type, which must provide the template part.
        DefaultStyleKey = typeof(ResizeGripper);

        // Set initial visual state based on orientation
        Loaded += OnLoaded;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        // Also set on Loaded so the state is applied even if the template was applied earlier.
        UpdateGripperVisualState(useTransitions: false);
    }

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        // Clean up old template references
        if (_gripperThumb is not null)
        {
            _gripperThumb.DragStarted -= OnThumbDragStarted;
            _gripperThumb.DragDelta -= OnThumbDragDelta;
            _gripperThumb.DragCompleted -= OnThumbDragCompleted;
        }

        // Get new template parts
        _gripperThumb = GetTemplateChild(Parts.GripperThumb) as Thumb;

        // Wire up Thumb event handlers
        if (_gripperThumb is not null)
        {
            _gripperThumb.DragStarted += OnThumbDragStarted;
            _gripperThumb.DragDelta += OnThumbDragDelta;
            _gripperThumb.DragCompleted += OnThumbDragCompleted;
        }

        UpdateGripperVisualState(useTransitions: false);
    }

    /// <summary>
    /// Thumb events are re-raised with this control as sender, so listeners need no access to the
    /// template.
    /// </summary>
    private void OnThumbDragStarted(object? sender, DragStartedEventArgs e)
    {
        DragStarted?.Invoke(this, e);
    }

    private void OnThumbDragDelta(object? sender, DragDeltaEventArgs e)
    {
        DragDelta?.Invoke(this, e);
    }

    private void OnThumbDragCompleted(object? sender, DragCompletedEventArgs e)
    {
        DragCompleted?.Invoke(this, e);
    }

    /// <summary>
    /// Gets or sets a value indicating whether the gripper is oriented horizontally or vertically.
    /// </summary>
    public Orientation Orientation
    {
        get => (Orientation)GetValue(OrientationProperty);
        set => SetValue(OrientationProperty, value);
    }

    /// <summary>
    /// Dependency property for the <see cref="Orientation"/> property.
    /// </summary>
    public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register(
        nameof(Orientation),
        typeof(Orientation),
        typeof(ResizeGripper),
        new PropertyMetadata(Orientation.Horizontal, OnOrientationChanged));

    private static void OnOrientationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ResizeGripper gripper)
        {
            // Orientation changes after loading animate the state change; initial setup does not.
            gripper.UpdateGripperVisualState(useTransitions: true);
        }
    }

    /// <summary>
    /// Gets a value indicating whether the gripper is horizontal.
    /// </summary>
    public bool IsHorizontal => Orientation == Orientation.Horizontal;

    /// <summary>
    /// Gets a value indicating whether the gripper is vertical.
    /// </summary>
    public bool IsVertical => Orientation == Orientation.Vertical;

    private void UpdateGripperVisualState(bool useTransitions)
    {
        // Any value other than Horizontal uses the "Vertical" state; the template must define both
        // state names.
        if (Orientation == Orientation.Horizontal)
        {
            VisualStateManager.GoToState(this, "Horizontal", useTransitions);
        }
        else
        {
            VisualStateManager.GoToState(this, "Vertical", useTransitions);
        }
    }

    private static class Parts
    {
        public const string GripperThumb = "PART_GripperThumb";
    }
}
