using System;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.OverlayEventArgs;
using Uno.UI.HotDesign.Client.Abstractions;
using Microsoft.UI.Xaml;
using Windows.Foundation;
#pragma warning disable CS0108
namespace Uno.UI.HotDesign.Client.Controls;

[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class DesignerOverlayViewModel : ObservableObject
{
    /// <summary>
    /// Used for the design-mode check and to fetch the root element on every access, so both follow
    /// mode switches.
    /// </summary>
    private readonly IAppModeManager AppModeManager;

    public bool IsCurrentAppModeDesign => AppModeManager.CurrentAppMode == AppMode.Design;

    [ObservableProperty]
    private FrameworkElement? _previewElement;

    [ObservableProperty]
    private FrameworkElement? _targetElement;

    [ObservableProperty]
    private FrameworkElement? _elementUnderCursor;

    [ObservableProperty]
    private FrameworkElement? _templateElementUnderCursor;

    [ObservableProperty]
    private MouseState _mouseState;

    [ObservableProperty]
    private DragState _dragState;

    /// <summary>
    /// Initializes a new instance of the <see cref="DesignerOverlayViewModel"/> class.
    /// </summary>
    /// <param name="analytics">The analytics service for tracking events and metrics.</param>
    /// <param name="appInfoProvider">The application information provider for accessing app metadata.</param>
    /// <param name="appUpdater">Service for checking and applying application updates.</param>
    /// <param name="appFeaturesProvider">Provider for checking application feature availability.</param>
    /// <param name="appModeManager">Manager for handling application mode switching (design/runtime).</param>
    /// <param name="broker">The message broker for inter-component communication.</param>
    /// <param name="objectDescriptor">Descriptor for handling object properties and placement rules.</param>
    /// <param name="hierarchyLogic">Logic for managing the visual and logical hierarchy.</param>
    /// <param name="toolboxLogic">Logic for handling toolbox items and element placement.</param>
    public DesignerOverlayViewModel(
        IAnalyticsService analytics,
        IAppInfoProvider appInfoProvider,
        IAppUpdater appUpdater,
        IAppFeaturesProvider appFeaturesProvider,
        IAppModeManager appModeManager,
        IMessageBrokerRegistration broker,
        IObjectDescriptor objectDescriptor,
        IHierarchyLogic hierarchyLogic,
        IToolboxItemsLogic toolboxLogic
        )
    {
        this.AppModeManager = appModeManager;
        this.Analytics = analytics;
        this.AppInfoProvider = appInfoProvider;
        this.AppUpdater = appUpdater;
        this.AppFeaturesProvider = appFeaturesProvider;
        this.Broker = broker;
        this.ObjectDescriptor = objectDescriptor;
        this.HierarchyLogic = hierarchyLogic;
        this.ToolboxLogic = toolboxLogic;
        // Both states start as non-null records because Reset and ResetMouseAndDragState build new
        // values with "with" expressions, which throw on null.
        this._mouseState = new MouseState(false, false, null);
        _dragState = new DragState(default(DragOrigin), false, default(Point), new PointerMovement(), null, null);
    }

    public event EventHandler<ElementUpdatedEventArgs>? CurrentPlaceChanged;
    public event EventHandler<ElementUpdatedEventArgs>? ElementUnderCursorUpdated;
    public event EventHandler<ElementUpdatedEventArgs>? TemplateElementUnderCursorUpdated;
    public event EventHandler<EventArgs>? IsDraggingChanged;

    public event EventHandler<ElementUpdatedEventArgs>? TargetElementUpdated;
    public event EventHandler<ElementUpdatedEventArgs>? PreviewElementUpdated;

    public IAnalyticsService Analytics { get; }

    public IAppInfoProvider AppInfoProvider { get; }

    public IAppUpdater AppUpdater { get; }

    public IAppFeaturesProvider AppFeaturesProvider { get; }

    public IMessageBrokerRegistration Broker { get; }

    public IObjectDescriptor ObjectDescriptor { get; }

    public IHierarchyLogic HierarchyLogic { get; }

    public IToolboxItemsLogic ToolboxLogic { get; }

    public FrameworkElement RootElement => AppModeManager.GetRootElement();

    /// <summary>
    /// The current selection is read each time an event is raised, so it can differ between two
    /// events.
    /// </summary>
    private ElementUpdatedEventArgs CreateElementUpdatedEventArgs(FrameworkElement? element, FrameworkElement? container = null)
        => new(element, RootElement, container, AppInfoProvider.CurrentSelection);

    /// <summary>
    /// Gets a value indicating whether the current drag operation has a valid placement different from the origin
    /// </summary>
    public bool IsThereSomethingToMove => DragState.CurrentPlacement is not null && !DragState.CurrentPlacement.IsEquivalentTo(DragState.OriginalPlacement);

    /// <summary>
    /// Clears target element and reset <see cref="PreviewElement"/>
    /// </summary>
    /// <remarks>
    /// Those will need to be computed again before drag and drop in progress.
    /// </remarks>
    public void ClearTarget()
    {
        // The preview must leave the target container while both references are still set. Setting
        // PreviewElement to null also sets IsDragging to false.
        if (PreviewElement is not null)
        {
            if (TargetElement is not null)
            {
                TargetElement.RemoveChildFromContainer(PreviewElement);
            }

            PreviewElement = null;
        }

        if (TargetElement is not null)
        {
            // The target's Tag is cleared before the reference is dropped, so the element does not
            // keep it after the drag.
            TargetElement.Tag = null;
        }

        TargetElement = null;
    }

    /// <summary>
    /// Clears <see cref="TargetElement"/>, <see cref="PreviewElement"/> and resets all state.
    /// </summary>
    public void Reset()
    {
        ClearTarget();
        // Placements are cleared in a separate step from IsDragging. Each assignment raises
        // IsDraggingChanged and may raise CurrentPlaceChanged.
        DragState = DragState with { OriginalPlacement = null, CurrentPlacement = null };

        ResetMouseAndDragState();
    }

    /// <summary>
    /// Resets <see cref="MouseState"/> and <see cref="DragState"/>.
    /// </summary>
    public void ResetMouseAndDragState()
    {
        MouseState = MouseState with { IsPressed = false, IsProcessingMove = false, PressedElement = null };
        DragState = DragState with { IsDragging = false };
    }

    /// <summary>
    /// Resets <see cref="PreviewElement"/> dimensions (width and height) to none.
    /// </summary>
    public void ResetPreviewElementDimensions()
    {
        if (PreviewElement is FrameworkElement fe)
        {
            fe.ClearValue(FrameworkElement.MinHeightProperty);
            fe.ClearValue(FrameworkElement.MinWidthProperty);
        }
    }
    
    /// <summary>
    /// Ensures <paramref name="fe"/> has dimensions set (min height/width)
    /// </summary>
    public void EnsureDimensions(FrameworkElement fe)
    {
        // Defaults are 50 high and 80.9 wide, capped at half the container. For example, a 60 by
        // 100 container gives a minimum of 30 high and 50 wide.
        var dummyMinDimension = 50d;
        var translationDistanceMinWidth = 80.9;

        var container = DragState.CurrentPlacement?.Container;

        if (container is not null)
        {
            dummyMinDimension = Math.Min(container.ActualHeight / 2, dummyMinDimension);
            translationDistanceMinWidth = Math.Min(container.ActualWidth / 2, translationDistanceMinWidth);
        }

        // A side that already has a measured size gets a minimum of 0, so the placeholder size
        // applies only to a side that collapsed to zero.
        fe.MinHeight = fe.ActualHeight == 0 ? dummyMinDimension : 0;
        fe.MinWidth = fe.ActualWidth == 0 ? translationDistanceMinWidth : 0;
    }

    partial void OnPreviewElementChanged(FrameworkElement? value)
    {
        // IsDragging always follows whether a preview exists.
        DragState = DragState with { IsDragging = value != null };

        PreviewElementUpdated?.Invoke(this, CreateElementUpdatedEventArgs(PreviewElement));
    }

    partial void OnTargetElementChanged(FrameworkElement? value)
        => TargetElementUpdated?.Invoke(this, CreateElementUpdatedEventArgs(TargetElement));

    partial void OnElementUnderCursorChanged(FrameworkElement? value)
    {
        if (ElementUnderCursor is not null)
        {
            // Hovering the drag preview itself raises no event. A null value always raises one, so
            // listeners can clear their highlight.
            if (!ElementUnderCursor.Equals(PreviewElement))
            {
                ElementUnderCursorUpdated?.Invoke(this, CreateElementUpdatedEventArgs(ElementUnderCursor));
            }
        }
        else
        {
            ElementUnderCursorUpdated?.Invoke(this, CreateElementUpdatedEventArgs(null));
        }
    }

    partial void OnTemplateElementUnderCursorChanged(FrameworkElement? value)
    {
        if (TemplateElementUnderCursor is not null)
        {
            // No event is raised when the template element is the same element already reported
            // under the cursor.
            if (!TemplateElementUnderCursor.Equals(ElementUnderCursor))
            {
                TemplateElementUnderCursorUpdated?.Invoke(this, CreateElementUpdatedEventArgs(TemplateElementUnderCursor));
            }
        }
        else
        {
            TemplateElementUnderCursorUpdated?.Invoke(this, CreateElementUpdatedEventArgs(null));
        }
    }

    partial void OnDragStateChanging(DragState? oldValue, DragState newValue)
    {
        // This is raised before the new value is stored, on every DragState change, even when
        // IsDragging stays the same.
        IsDraggingChanged?.Invoke(this, EventArgs.Empty);
        // IPlacementData values are compared by reference here, so a new but equivalent placement
        // still raises CurrentPlaceChanged.
        if (oldValue?.CurrentPlacement != newValue.CurrentPlacement)
        {
            CurrentPlaceChanged?.Invoke(this, CreateElementUpdatedEventArgs(TargetElement, newValue.CurrentPlacement?.Container));
        }
    }
}
