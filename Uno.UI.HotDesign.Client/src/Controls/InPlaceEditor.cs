/*
 * Draws a mask over a design area with a hole where the edited element sits. Setting
 * EditingElement through its property moves the LayoutUpdated, Loaded and Unloaded handlers to the
 * new element. Each layout pass then runs UpdateHollow, which recomputes the hole. OnApplyTemplate
 * builds a two-rectangle EvenOdd geometry for the Mask path and marks the template as applied;
 * until then UpdateHollow only hides the control. Initialize picks the element, directly or
 * through AppUpdater, and Close clears it.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Messages;
using Uno.UI.Xaml;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Controls;

#pragma warning disable 809
[Microsoft.UI.Xaml.TemplatePart(Name = Parts.Mask, Type = typeof(global::Microsoft.UI.Xaml.Shapes.Path))]
[Microsoft.UI.Xaml.TemplatePart(Name = Parts.Root, Type = typeof(global::Microsoft.UI.Xaml.Controls.Canvas))]
internal class InPlaceEditor : ContentControl
#pragma warning restore 809
{
    /// <summary>
    /// The change callback only raises EditingElementChanged. Event rewiring lives in the CLR
    /// setter, so a value set through SetValue or a binding skips it.
    /// </summary>
    public static readonly DependencyProperty EditingElementProperty = DependencyProperty.Register(
        nameof(EditingElement),
        typeof(FrameworkElement),
        typeof(InPlaceEditor),
        new PropertyMetadata(null, OnEditingElementChanged));

    public static readonly DependencyProperty DesignAreaProperty = DependencyProperty.Register(
        nameof(DesignArea),
        typeof(FrameworkElement),
        typeof(InPlaceEditor),
        new PropertyMetadata(null));

    public static readonly DependencyProperty DeviceCornerRadiusProperty = DependencyProperty.Register(
        nameof(DeviceCornerRadius),
        typeof(CornerRadius),
        typeof(InPlaceEditor),
        new PropertyMetadata(new CornerRadius()));

    /// <summary>
    /// Set only after the template geometries exist, so UpdateHollow can use them.
    /// </summary>
    private bool _isAppliedTemplate;
    private Microsoft.UI.Xaml.Shapes.Path? _mask;
    private global::Microsoft.UI.Xaml.Controls.Canvas? _root;
    private GeometryGroup? _geometryGroup;
    private RectangleGeometry? _outerGeometry;
    private RectangleGeometry? _innerGeometry;

    /// <summary>
    /// Outer holds the design area size and inner holds the padded element rectangle last written
    /// into the geometries.
    /// </summary>
    private Rect _cachedOuterBounds;
    private Rect _cachedInnerBounds;
    /// <summary>
    /// The element rectangle from the previous update, in design-area coordinates, used to skip
    /// unchanged updates.
    /// </summary>
    private Rect _lastBounds;

    public InPlaceEditorViewModel ViewModel
    {
        get => (InPlaceEditorViewModel)DataContext;
    }

    public event EventHandler? EditingElementChanged;

    public IAppUpdater? AppUpdater { get; set; }

    public Microsoft.UI.Xaml.Shapes.Path? Mask => _mask;

    public global::Microsoft.UI.Xaml.Controls.Canvas? Root => _root;

    /// <summary>
    /// Runtime type name of the edited element, or empty when nothing is being edited.
    /// </summary>
    public string ElementName => EditingElement?.GetType().Name ?? String.Empty;

    public string ElementType => EditingElement?.GetType().BaseType?.Name ?? String.Empty;

    public bool IsActive => EditingElement is not null;


    /// <summary>
    /// The <see cref="FrameworkElement"/> being edited.
    /// </summary>
    public FrameworkElement? EditingElement
    {
        get => (FrameworkElement?)GetValue(EditingElementProperty);
        set
        {
            // Unsubscribing must come before SetValue, because afterwards EditingElement returns
            // the new element and the old handlers could not be removed.
            UnsubscribeToEditingElementEvents();
            SetValue(EditingElementProperty, value);
            SubscribeToEditingElementEvents();
        }
    }

    private static void OnEditingElementChanged(global::Microsoft.UI.Xaml.DependencyObject dependencyObject, global::Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs args)
    {
        var editor = (InPlaceEditor)dependencyObject;
        editor.EditingElementChanged?.Invoke(editor, EventArgs.Empty);
    }

    public FrameworkElement? DesignArea
    {
        get => (FrameworkElement?)GetValue(DesignAreaProperty);
        set => SetValue(DesignAreaProperty, value);
    }

    public CornerRadius DeviceCornerRadius
    {
        get => (CornerRadius)GetValue(DeviceCornerRadiusProperty);
        set => SetValue(DeviceCornerRadiusProperty, value);
    }



    /// <summary>
    /// Creates a new instance of <see cref="InPlaceEditor"/>.
    /// </summary>
    public InPlaceEditor()
    {
        DefaultStyleKey = typeof(InPlaceEditor);
        DataContext = new InPlaceEditorViewModel();
    }

    /// <summary>
    /// Returns false, leaving the editor untouched, when AppUpdater is null or cannot find the
    /// element.
    /// </summary>
    public bool Initialize(ElementIdentifier elementId, FrameworkElement alternativeRootElement)
    {
        if (AppUpdater?.TryGetElement(elementId, out var elementToEdit, alternativeRootElement) ?? false)
        {
            Initialize(elementToEdit);
            return true;
        }
        else
        {
            return false;
        }
    }

    public void Initialize(FrameworkElement elementToEdit)
    {
        EditingElement = elementToEdit;
        Show();
        // Fire-and-forget, so Initialize returns before the hole is computed.
        _ = UpdateHollow();
    }

    public void Close()
    {
        EditingElement = null;
        Hide();
    }

    /// <summary>
    /// Throws when either named part is missing. Otherwise it replaces any earlier geometries, so a
    /// template reapplied later does not keep stale rectangles.
    /// </summary>
    protected override async void OnApplyTemplate()
    {
        _mask = GetTemplateChild(Parts.Mask) as global::Microsoft.UI.Xaml.Shapes.Path;
        _root = GetTemplateChild(Parts.Root) as global::Microsoft.UI.Xaml.Controls.Canvas;

        if (_mask is null || _root is null)
        {
            throw new InvalidOperationException("Template parts are missing");
        }

        _geometryGroup?.Dispose();
        _geometryGroup = null;

        _outerGeometry?.Dispose();
        _outerGeometry = null;

        _innerGeometry?.Dispose();
        _innerGeometry = null;

        _outerGeometry = new RectangleGeometry();
        _innerGeometry = new RectangleGeometry();
        // With EvenOdd, points inside both rectangles count as outside, so only the band between
        // the design area and the element is filled.
        _geometryGroup = new GeometryGroup()
        {
            FillRule = global::Microsoft.UI.Xaml.Media.FillRule.EvenOdd,
            Children =
            {
                _outerGeometry,
                _innerGeometry
            }
        };

        _mask.Data = _geometryGroup;

        _isAppliedTemplate = true;
        // Needed because UpdateHollow calls made before the template existed only hid the control.
        await UpdateHollow();
    }

    private void UnsubscribeToEditingElementEvents()
    {
        if (EditingElement is not null)
        {
            EditingElement.LayoutUpdated -= OnEditingElementLayoutUpdated;
            EditingElement.Loaded -= OnLoaded;
            EditingElement.Unloaded -= OnUnloaded;
        }
    }

    private void SubscribeToEditingElementEvents()
    {
        if (EditingElement is not null)
        {
            EditingElement.LayoutUpdated += OnEditingElementLayoutUpdated;
            EditingElement.Loaded += OnLoaded;
            EditingElement.Unloaded += OnUnloaded;
            // Seeded from the current state, since the element may already have raised Loaded
            // before the handler was attached.
            ViewModel.IsLoaded = EditingElement.IsLoaded;
        }
    }

    /// <summary>
    /// Runs on every layout pass of the edited element; each call schedules its own asynchronous
    /// update.
    /// </summary>
    private async void OnEditingElementLayoutUpdated(object? sender, object e)
    {
        await UpdateHollow();
    }

    private void OnUnloaded(object sender, RoutedEventArgs e)
    {
        ViewModel.IsLoaded = this.EditingElement?.IsLoaded ?? false;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        ViewModel.IsLoaded = this.EditingElement?.IsLoaded ?? false;
    }

    private async Task UpdateHollow()
    {
        this.UpdateLayout();
        // Yield lets the remaining work continue in a later dispatch rather than inside the
        // caller.
        await Task.Yield();

        // With no element, no design area or no template, the mask is hidden and not left showing
        // old geometry.
        if (
            EditingElement is not { } editingElement ||
            DesignArea is not { } designArea ||
            !_isAppliedTemplate)
        {
            Hide();
            return;
        }

        // Make sure the visibility is reverted to "Visible"
        Show();

        // Element's outer bounds
        var outerRect = editingElement.TransformToVisual(designArea).TransformBounds(new Rect(0, 0, editingElement.ActualWidth, editingElement.ActualHeight));
        // Geometry is rewritten only when the element moved or the design area resized. For
        // example, an element still at (10,20,100,50) inside an unchanged 800x600 area is skipped.
        if (!outerRect.Equals(_lastBounds) || _cachedOuterBounds.Width != designArea.ActualWidth || _cachedOuterBounds.Height != designArea.ActualHeight)
        {
            _cachedOuterBounds = new Rect(0, 0, designArea.ActualWidth, designArea.ActualHeight);
            _outerGeometry.Rect = _cachedOuterBounds;
            // Outer covers the design area and inner the element, so under EvenOdd the element area
            // is cut out of the mask.
            _cachedInnerBounds = AvoidZeroDimension(outerRect);
            _innerGeometry.Rect = _cachedInnerBounds;
            _lastBounds = outerRect;
        }
    }

    /// <summary>
    /// Keeps the hole at least 2×2 and keeps its position. A width of 0.5 becomes 2, while a height
    /// of 40 stays 40.
    /// </summary>
    private Rect AvoidZeroDimension(Rect size)
    {
        if (size.Width < 2)
        {
            size.Width = 2;
        }

        if (size.Height < 2)
        {
            size.Height = 2;
        }

        return size;
    }

    /// <summary>
    /// Show and Hide change Opacity and hit testing, not Visibility, so the control keeps its place
    /// in layout.
    /// </summary>
    public void Show()
    {
        Opacity = 1.0;
        IsHitTestVisible = true;

    }

    public void Hide()
    {
        Opacity = 0.0;
        IsHitTestVisible = false;
    }

    /// <summary>
    /// These names must match the parts in the control template.
    /// </summary>
    private static class Parts
    {
        public const string Mask = "PART_Mask";
        public const string Root = "PART_Root";
    }

}

[global::Microsoft.UI.Xaml.Data.Bindable]
internal partial class InPlaceEditorViewModel : ObservableObject
{
    /// <summary>
    /// Mirrors EditingElement.IsLoaded and becomes false when no element remains after a load
    /// change.
    /// </summary>
    [ObservableProperty]
    private bool _isLoaded;
}
