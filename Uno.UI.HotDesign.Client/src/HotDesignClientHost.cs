/*
 * Hosts the running app inside the Hot Design editing surface as a templated ContentControl, and
 * disables platform-compatibility analyzer warnings for the whole class. OnApplyTemplate resolves
 * the template parts and builds the collaborators: zoom, app-mode and editor stacks, AppUpdater,
 * message handler, chat manager and view model. It then wires their events back into the host, so
 * most public members depend on that method having completed first. Editors form a stack owned by
 * the current mode's IEditorsManager, and each push or pop is followed by layout, selection and
 * hierarchy rebroadcasts over the broker registration. AI generation and theme-driven thumbnail
 * regeneration both write the PreviewContent border and the view model's PreviewThreadId.
 */
#pragma warning disable CA1416

using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Analytics;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.Logic.Responsive;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.Types;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Client.Logic.DesignTimeData;
using Uno.UI.HotDesign.Client.Logic.ElementNames;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Client.Logic.Selection;
using Uno.UI.HotDesign.Client.Services;
using Uno.UI.HotDesign.Client.Core;
using Uno.UI.HotDesign.Client.Core.ClientEventArgs;
using System;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Uno.Extensions;
using Uno.Toolkit.UI;
using Microsoft.UI.Dispatching;
using Windows.Foundation;
using Windows.System;

namespace Uno.UI.HotDesign.Client;

// Declares the named parts and visual states the control template supplies. OnApplyTemplate
// resolves each part through the Parts constants, so renaming one means changing both the template
// and those constants.
[TemplatePart(Name = Parts.DeviceBorder, Type = typeof(Border))]
[TemplatePart(Name = Parts.ApplicationArea, Type = typeof(Grid))]
[TemplatePart(Name = Parts.ZoomContainer, Type = typeof(ZoomContentControl))]
[TemplatePart(Name = Parts.AppEditorsGrid, Type = typeof(Grid))]
[TemplatePart(Name = Parts.DesignEditorsGrid, Type = typeof(Grid))]
[TemplatePart(Name = Parts.PreviewEditor, Type = typeof(PreviewEditor))]
[TemplatePart(Name = Parts.ContentOverlay, Type = typeof(DesignerOverlay))]
[TemplatePart(Name = Parts.PreviewInsertGrid, Type = typeof(Grid))]
[TemplatePart(Name = Parts.InPlaceEditor, Type = typeof(InPlaceEditor))]
[TemplatePart(Name = Parts.AdornersLayer, Type = typeof(Adorners.AdornersLayer))]
[TemplatePart(Name = Parts.PreviewCardOverlay, Type = typeof(PreviewCardOverlay))]
[TemplatePart(Name = Parts.LeftSideColumnDefinition, Type = typeof(ColumnDefinition))]
[TemplatePart(Name = Parts.RightSideColumnDefinition, Type = typeof(ColumnDefinition))]
[TemplatePart(Name = Parts.LeftSideGrid, Type = typeof(FrameworkElement))]
[TemplatePart(Name = Parts.RightSideGrid, Type = typeof(FrameworkElement))]
[TemplatePart(Name = Parts.ActualContent, Type = typeof(Grid))]
[TemplatePart(Name = Parts.PreviewContent, Type = typeof(Border))]
[TemplatePart(Name = Parts.RevertButton, Type = typeof(Button))]
[TemplatePart(Name = Parts.RestoreButton, Type = typeof(Button))]
[TemplatePart(Name = Parts.TopToolbar, Type = typeof(TopToolbar))]
[TemplatePart(Name = Parts.RightResizeGripper, Type = typeof(ResizeGripper))]
[TemplatePart(Name = Parts.BottomResizeGripper, Type = typeof(ResizeGripper))]
[TemplateVisualState(GroupName = States.GroupHotDesignStates, Name = States.HotDesignInactive)]
[TemplateVisualState(GroupName = States.GroupHotDesignStates, Name = States.HotDesignActive)]
[TemplateVisualState(GroupName = States.GroupRightSideStates, Name = States.RightSideHidden)]
[TemplateVisualState(GroupName = States.GroupRightSideStates, Name = States.RightSideVisible)]
[TemplateVisualState(GroupName = States.GroupLeftSideStates, Name = States.LeftSideHidden)]
[TemplateVisualState(GroupName = States.GroupLeftSideStates, Name = States.LeftSideToolboxVisible)]
[TemplateVisualState(GroupName = States.GroupLeftSideStates, Name = States.LeftSideTreeVisible)]
[TemplateVisualState(GroupName = States.GroupLeftSideStates, Name = States.LeftSideToolboxAndTreeVisible)]
internal sealed class HotDesignClientHost : ContentControl, IAppInfoProvider, Logic.Abstractions.IXamlRootProvider, IDisposable
{
	// Milliseconds BroadcastDeferredHierarchyAsync waits before it builds the element tree, giving
	// queued UI work a chance to run before the visual tree is walked.
	private const int HierarchyDeferralDelayMs = 50;

	// Raw key values registered as accelerators next to VirtualKey.Add and VirtualKey.Subtract,
	// once with the shortcut modifier alone and once with Shift added.
	private const VirtualKey OemPlusKey = (VirtualKey)187;
	private const VirtualKey OemMinusKey = (VirtualKey)189;

	// Backs MinimumToolHeight, which defaults to 0. OnLeftSideToolsChanged copies it into the
	// MinHeight of whichever left-side tool rows are visible.
	public static readonly DependencyProperty MinimumToolHeightProperty =
			DependencyProperty.Register(nameof(MinimumToolHeight), typeof(double), typeof(HotDesignClientHost), new PropertyMetadata(0d));

	// Shared by the hierarchy logic, AppUpdater, message handler, view model, selection-path
	// resolution and template editors, so they all describe objects the same way.
	private readonly IObjectDescriptor _objectDescriptor;
	// Used to resolve preview control types from fully qualified names in AddPreview and when
	// opening previews.
	private readonly ITypesDiscovery _typesDiscovery = TypesDiscoveryService.Default;
	// Handed unchanged to the view model.
	private readonly IHotDesignService _hotDesignService;
	// Posts over the host's own "-Analytics" broker registration, separate from the "-Sender" and
	// "-AppUpdater" registrations created in OnApplyTemplate.
	private readonly IAnalyticsService _analytics;
	// One instance shared with AppModeManager, AppUpdater and the message handler.
	// OnHotDesignActive clears it and roots it at the current editor root, and EditTemplate pushes
	// each template editor's UIHost onto it.
	private readonly NamedElementsProvider _namedElementsProvider = new();

	private ColumnDefinition? _leftSideColumn;
	private ColumnDefinition? _rightSideColumn;
	private RowDefinition? _toolboxRowDef;
	private RowDefinition? _hierarchyRowDef;
	// Window whose Changed event is watched for title-bar size changes. It is non-null only
	// between SetupTitleBarMonitoring and CleanupTitleBarMonitoring.
	private Microsoft.UI.Windowing.AppWindow? _appWindow;
	// Ensures the Loaded and Unloaded handlers are attached once, even when the template is
	// applied several times.
	private bool _titleBarEventsSubscribed;

	private TopToolbar? _topToolbar;
	private FrameworkElement? _leftSideGrid;
	private FrameworkElement? _rightSideGrid;
	private Border? _previewContent;
	private Window _window;
	// Injected through the set-only WindowManager property. TryHideTooling asks it to restore the
	// window when it is present.
	private WindowManager? _windowManager;
	private HotDesignClientMessageHandler? _clientMessageHandler;
	// Created in OnApplyTemplate and null until then. Several senders check for null and quietly
	// do nothing without it.
	private IMessageBrokerRegistration? _brokerRegistration;
	private ZoomContentControl? _zoomContainer;
	// Keeps the zoom container's RenderedContentUpdated delegate so a re-applied template can
	// detach the previous one before attaching a new one.
	private EventHandler? _zoomRenderedContentUpdated;
	private ContentControl? _deviceBorder;
	private Grid? _applicationArea;
	private Grid? _actualContent;
	private DesignerOverlay? _contentOverlay;
	private Grid? _previewInsertGrid;
	private Grid? _appEditorsGrid;
	private Grid? _designEditorsGrid;
	private InPlaceEditor? _inPlaceEditor;
	private PreviewEditor? _storyEditor;
	private ChatManager? _chatManager;
	// Source for the thumbnail regeneration run in progress. Each run replaces it, and a finishing
	// run compares it by reference to learn whether it is still the newest run.
	private CancellationTokenSource? _thumbnailRegenCts;

	// Saved before thumbnail regeneration temporarily occupies PreviewHost so it can be restored on completion or cancel
	private UIElement? _savedPreviewChild;
	// Paired with _savedPreviewChild and always restored together with it, so the displayed
	// element and PreviewThreadId stay consistent.
	private Guid? _savedPreviewThreadId;

	private IObjectDetailsLogic? _objectDetailsLogic;
	private IHierarchyLogic? _hierarchyLogic;
	private IPreviewsLogic? _previewsLogic;
	private IApplicationLayoutManager? _applicationLayoutManager;
	private IZoomManager? _zoomManager;
	// Built in the constructor from the current app features. Its breakpoints are overridden
	// against ActualContent when Hot Design activates and cleared when it deactivates.
	private ResponsiveManager Responsive { get; }
	private Client.ApplicationMode.IAppModeManager? _appModeManager;

	private AppUpdater? _appUpdater;
	private IDesignTimeValueService? _designTimeService;
	private SelectionService? _selectionService;
	private Adorners.AdornersLayer? _adornersLayer;
	private PreviewCardOverlay? _previewCardOverlay;
	// Incremented by each OpenPreview call. Only the call holding the latest value may set the
	// preview editor back to full opacity: call A takes 1, call B takes 2 before A finishes, so
	// A's finally sees 2 and leaves restoring to B.
	private int _previewGeneration;

	// Created lazily from the current XamlRoot on first access and cached in _popupManager.
	internal IPopupManager PopupManager =>
		_popupManager ??= Controls.PopupManager.Create(XamlRoot);

	// Created lazily on top of PopupManager, so touching it also creates the popup manager if
	// needed.
	internal IOverlayManager OverlayManager =>
		_overlayManager ??= Controls.OverlayManager.Create(PopupManager);

	// Resize grippers for direct canvas resizing
	private ResizeGripper? _rightResizeGripper;
	private ResizeGripper? _bottomResizeGripper;
	// Content size captured when a gripper drag starts, reported in the start analytics event.
	private double _dragStartWidth;
	private double _dragStartHeight;
	// Set only by a drag-started handler that passed its null checks. The delta and completed
	// handlers ignore drags while it is false.
	private bool _isResizingViaGripper;

	// Copy notification overlay UI elements
	private Grid? _copyNotificationBox;
	// Optional notification parts looked up by literal name, not through Parts, and absent from
	// the required-parts check.
	private TextBlock? _copyNotificationText;

	private HotDesignClientViewModel? _viewModel;
	private Client.Controls.IPopupManager? _popupManager;
	private Client.Controls.IOverlayManager? _overlayManager;

	// Sender id of the last message sent through SendMessage(IHotDesignMessage). UpdateDesigner
	// drops designer requests carrying this id, because they originate here.
	private int _designerMessageSenderId;

	// True while a tool-window or visual-state message is being applied. NotifyToolWindowChanges
	// then skips its broadcast, so the change is not echoed back to where it came from.
	private bool _isUpdatingFromToolWindowMessage;

	// Token for tracking the current GenerateXaml call so that only one runs at a time.
	private CancellationTokenSource? _generateXamlTokenSource;

	// Identifier of the request that produced the currently displayed preview
	private Guid? _currentGenerationRequestId;

	// Hidden from editor completion and settable only inside the assembly.
	[EditorBrowsable(EditorBrowsableState.Never)]
	public object? WrappedAppContent { get; internal set; }

	private ColumnDefinition? LeftSideColumn => _leftSideColumn;

	private ColumnDefinition? RightSideColumn => _rightSideColumn;

	public TopToolbar? TopToolbar => _topToolbar;

	private FrameworkElement? LeftSideGrid => _leftSideGrid;

	private FrameworkElement? RightSideGrid => _rightSideGrid;

	private Border? PreviewContent => _previewContent;

	private ZoomContentControl? ZoomContainer => _zoomContainer;

	private ContentControl? DeviceBorder => _deviceBorder;

	private Grid? ApplicationArea => _applicationArea;

	private Grid? ActualContent => _actualContent;

	private DesignerOverlay? ContentOverlay => _contentOverlay;

	private Grid? PreviewInsertGrid => _previewInsertGrid;

	private Grid? AppEditorsGrid => _appEditorsGrid;

	private Grid? DesignEditorsGrid => _designEditorsGrid;

	// The app editors grid in every mode except Design, which uses the design editors grid.
	private Grid? CurrentEditorsGrid => AppModeManager.CurrentAppMode != AppMode.Design ? AppEditorsGrid : DesignEditorsGrid;

	// While the overlay manager is open, prefers the in-place editor inside its application
	// overlays. It falls back to the template's editor when the overlay is closed or provides
	// none.
	private InPlaceEditor? InPlaceEditor => (_overlayManager?.IsOpen ?? false ? _overlayManager?.ApplicationOverlays?.InPlaceEditor : null) ?? _inPlaceEditor;

	private PreviewEditor? PreviewEditor => _storyEditor;

	// Non-null only after OnApplyTemplate. Members reached through it, including EditorsManager
	// and CurrentSelection, throw before then.
	private IAppModeManager AppModeManager => _appModeManager!;

	// Resolved on every access, so changing the app mode redirects all later editor calls to that
	// mode's stack.
	private IEditorsManager EditorsManager => AppModeManager.CurrentEditorsManager;

	private DataTemplateEditor? ActiveTemplateEditor => AppModeManager.ActiveTemplateEditor;

	private Adorners.AdornersLayer? AdornersLayer => _adornersLayer;

	private PreviewCardOverlay? PreviewCardOverlay => _previewCardOverlay;

	// Exposed through its interface, with the null-forgiving operator, so callers before
	// OnApplyTemplate get null.
	internal IAppUpdater AppUpdater => _appUpdater!;

	internal WindowManager WindowManager
	{
		set => _windowManager = value;
	}

	#region CurrentSelection

	// Set true near the end of a successful OnApplyTemplate, just before ViewModelLoaded is
	// raised. It stays false if template setup threw.
	public bool ViewModelIsLoaded { get; private set; }

	public event EventHandler? ViewModelLoaded;

	// Read live from the current editors manager, so switching app mode changes which selection is
	// returned.
	public IReadOnlyList<ElementSelection> CurrentSelection => AppModeManager.CurrentEditorsManager.CurrentSelection;

	// Removes every entry. It returns false and raises no selection change when the manager
	// reports nothing removed.
	public bool ClearSelection() => RemoveFromSelection(_ => true);

	// Notifies listeners only when the manager actually removed something, and reports the same
	// result to the caller.
	public bool RemoveFromSelection(Func<ElementSelection, bool> predicate)
	{
		if (!AppModeManager.CurrentEditorsManager.RemoveFromSelection(predicate))
		{
			return false;
		}

		OnSelectionChanged(CurrentSelection);
		return true;
	}

	// Rebuilds the selection from the identifiers and paths of the current entries, looking each
	// element up again through AppUpdater and replacing the whole selection.
	public async Task UpdateSelection()
	{
		var elementsToSelect = CurrentSelection.Select(s => s.ToElementIdentifierWithPath());
		await UpdateSelectedElements(new SelectElementsMessage(true, elementsToSelect.ToArray()));
	}

	// Returns null when AppUpdater cannot map the identifier to a live element.
	private FrameworkElement? ElementFactory(ElementIdentifier identifier)
	{
		if (AppUpdater.TryGetElement(identifier, out var element))
		{
			return element;
		}

		return null;
	}

	// Resolves each requested identifier to an element, then to a selection along its path, and
	// skips entries that cannot be resolved. The selection is applied only if every requested
	// entry resolved. Timing is measured and logged only when Information logging is enabled.
	public async Task UpdateSelectedElements(SelectElementsMessage message)
	{
		var logEnabled = this.Log().IsEnabled(LogLevel.Information);
		var totalStart = logEnabled ? Stopwatch.GetTimestamp() : 0L;
		var filteredSelection = new List<ElementSelection>();

		foreach (var elementToSelect in message.ElementsToSelect)
		{
			var factoryStart = logEnabled ? Stopwatch.GetTimestamp() : 0L;
			var fe = ElementFactory(elementToSelect.Id);

			if (logEnabled)
			{
				this.Log().LogInformation("[SelectionTiming] ElementFactory took {Elapsed}ms for element {Element} (found={Found})", Stopwatch.GetElapsedTime(factoryStart).TotalMilliseconds, elementToSelect.Id, fe is not null);
			}

			if (fe is not null)
			{
				var pathStart = logEnabled ? Stopwatch.GetTimestamp() : 0L;
				var selection = fe.SelectionFromPath(elementToSelect.Path, AppUpdater, _objectDescriptor);

				if (logEnabled)
				{
					this.Log().LogInformation("[SelectionTiming] SelectionFromPath took {Elapsed}ms for element {Element}", Stopwatch.GetElapsedTime(pathStart).TotalMilliseconds, elementToSelect.Id);
				}

				if (selection is not null)
				{
					filteredSelection.Add(selection);
				}
			}
		}

		var addStart = logEnabled ? Stopwatch.GetTimestamp() : 0L;
		// Short-circuits when any entry was dropped: with 3 requested and 2 resolved, the counts
		// differ, AddToSelection is never called and the current selection is left untouched.
		var selectionFound = message.ElementsToSelect.Length == filteredSelection.Count && AddToSelection(message.ReplaceCurrentSelection, filteredSelection);

		if (logEnabled)
		{
			this.Log().LogInformation("[SelectionTiming] AddToSelection took {Elapsed}ms", Stopwatch.GetElapsedTime(addStart).TotalMilliseconds);
		}

		// On failure, tells the user, records analytics and pushes all pending XAML updates to the
		// running app.
		if (!selectionFound)
		{
			BrokerRegistration.SendUserInformationMessage(PredefinedMessages.SelectionFailed);
			_analytics.TrackEvent(AnalyticsEvent.SelectionFailed);
			await AppUpdater.ProcessAllXamlUpdateMessagesAndUpdateRunningApp();
		}

		if (logEnabled)
		{
			this.Log().LogInformation("[SelectionTiming] UpdateSelectedElements total: {Elapsed}ms (elements={Count})", Stopwatch.GetElapsedTime(totalStart).TotalMilliseconds, message.ElementsToSelect.Length);
		}
	}

	// Raises OnSelectionChanged only when the editors manager reports the selection changed.
	public bool AddToSelection(bool clearPrevious, IReadOnlyCollection<ElementSelection> selection)
	{
		var addedToSelection = AppModeManager.CurrentEditorsManager.AddToSelection(clearPrevious, selection);

		if (addedToSelection)
		{
			OnSelectionChanged(CurrentSelection);
		}

		return true;
	}

	// Identifier of the current mode's root element, passed to the object details request as the
	// hierarchy root.
	private ElementIdentifier? GetHierarchyRootIdentifier() => AppModeManager.GetRootElement().ToElementIdentifier();

	public event EventHandler<SelectedCollectionChangedEventArgs>? SelectedElementsCollectionChanged;

	#endregion

	// Gates BroadcastHierarchyAsync. It starts true and is OR-ed with the fromTool flag on each
	// call.
	private bool _isHierarchyBroadcastingEnabled = true;

	public event EventHandler<EventArgs>? RenderedContentUpdated;

	private IMessageBrokerRegistration? BrokerRegistration => _brokerRegistration;

	private HotDesignClientMessageHandler? ClientMessageHandler => _clientMessageHandler;

	internal HotDesignClientViewModel? ViewModel => _viewModel;

	private IAppFeaturesProvider AppFeaturesProvider { get; set; }

	private IHotDesignSettingsManager SettingsManager { get; }

	public double MinimumToolHeight
	{
		get => (double)GetValue(MinimumToolHeightProperty);
		set => SetValue(MinimumToolHeightProperty, value);
	}

	// Stores the injected services, picks the default style keyed by this type, registers keyboard
	// accelerators and builds the responsive manager. Template parts and most collaborators are
	// created later, in OnApplyTemplate.
	public HotDesignClientHost(Window window, IObjectDescriptor objectDescriptor, IHotDesignService hotDesignService, IAppFeaturesProvider appFeaturesProvider, IHotDesignSettingsManager settingsManager)
	{
		if (this.Log().IsEnabled(LogLevel.Trace))
			this.Log().LogTrace("HotDesignClientHost constructor started");

		_window = window;
		_objectDescriptor = objectDescriptor;
		_hotDesignService = hotDesignService;
		AppFeaturesProvider = appFeaturesProvider;
		SettingsManager = settingsManager;

		// Makes the framework apply the default style keyed by HotDesignClientHost, which supplies
		// the template OnApplyTemplate reads.
		DefaultStyleKey = typeof(HotDesignClientHost);

		if (this.Log().IsEnabled(LogLevel.Trace))
			this.Log().LogTrace("HotDesignClientHost basic properties initialized");

		// Create the analytics service
		var analyticsRegistration = MessageBrokerRegistrar.Default.Register(nameof(HotDesignClientHost) + "-Analytics");
		// Analytics uses a dedicated broker registration named with the "-Analytics" suffix.
		_analytics = new AnalyticsService(analyticsRegistration);

		if (this.Log().IsEnabled(LogLevel.Trace))
			this.Log().LogTrace("Analytics service created");

		// Attached before any view model exists, and HostDataContextChanged does nothing until one
		// does.
		DataContextChanged += HostDataContextChanged;

		if (this.Log().IsEnabled(LogLevel.Trace))
			this.Log().LogTrace("Registering keyboard handlers");

		RegisterKeyboardHandlers();

		if (this.Log().IsEnabled(LogLevel.Trace))
			this.Log().LogTrace("Creating ResponsiveManager");

		// Created from the feature snapshot current at construction time.
		Responsive = new ResponsiveManager(AppFeaturesProvider.Current);
		_analytics.TrackEvent(AnalyticsEvent.ClientHostCreated);

		// The disposal analytics event is raised when the window closes, not from Dispose.
		_window.Closed += (s, e) => _analytics.TrackEvent(AnalyticsEvent.ClientHostDisposed);

		if (this.Log().IsEnabled(LogLevel.Trace))
			this.Log().LogTrace("HotDesignClientHost constructor completed");
	}

	// Adds one accelerator for each key and modifier combination. All of them call
	// KeyboardAcceleratorsKeyDown, which passes the key and flags to the view model.
	private void RegisterKeyboardHandlers()
	{
		// Platform shortcut modifier taken from VirtualKeyHelper. The handler tests for the same
		// flag to build the shortcut argument.
		var modifier = VirtualKeyHelper.ShortcutKey;

		// Registers VirtualKey.None with no modifiers. The handler returns at once for this key,
		// so it never reaches the view model.
		RegisterKeyHandler(VirtualKey.None, 0);
		RegisterKeyHandler(VirtualKey.Z, modifier);
		RegisterKeyHandler(VirtualKey.Y, modifier);

		RegisterKeyHandler(VirtualKey.Number0, modifier);
		RegisterKeyHandler(VirtualKey.Number1, modifier);
		RegisterKeyHandler(VirtualKey.Number2, modifier);
		RegisterKeyHandler(VirtualKey.Number3, modifier);
		RegisterKeyHandler(VirtualKey.Number9, modifier);

		RegisterKeyHandler(VirtualKey.NumberPad0, modifier);
		RegisterKeyHandler(VirtualKey.NumberPad1, modifier);
		RegisterKeyHandler(VirtualKey.NumberPad2, modifier);
		RegisterKeyHandler(VirtualKey.NumberPad3, modifier);
		RegisterKeyHandler(VirtualKey.NumberPad9, modifier);

		RegisterKeyHandler(OemPlusKey, modifier);
		RegisterKeyHandler(VirtualKey.Add, modifier);
		RegisterKeyHandler(VirtualKey.Subtract, modifier);
		RegisterKeyHandler(OemMinusKey, modifier);

		// Shortcut plus Shift combinations. The handler reports both flags as true for them.
		RegisterKeyHandler(VirtualKey.A, modifier | VirtualKeyModifiers.Shift);
		RegisterKeyHandler(VirtualKey.D, modifier | VirtualKeyModifiers.Shift);
		RegisterKeyHandler(VirtualKey.E, modifier | VirtualKeyModifiers.Shift);
		RegisterKeyHandler(VirtualKey.T, modifier | VirtualKeyModifiers.Shift);
		RegisterKeyHandler(VirtualKey.P, modifier | VirtualKeyModifiers.Shift);
		RegisterKeyHandler(VirtualKey.Z, modifier | VirtualKeyModifiers.Shift);
		RegisterKeyHandler(VirtualKey.Number0, modifier | VirtualKeyModifiers.Shift);
		RegisterKeyHandler(VirtualKey.NumberPad0, modifier | VirtualKeyModifiers.Shift);
		RegisterKeyHandler(VirtualKey.Number1, modifier | VirtualKeyModifiers.Shift);
		RegisterKeyHandler(VirtualKey.NumberPad1, modifier | VirtualKeyModifiers.Shift);
		RegisterKeyHandler(OemPlusKey, modifier | VirtualKeyModifiers.Shift);
		RegisterKeyHandler(VirtualKey.Add, modifier | VirtualKeyModifiers.Shift);
		RegisterKeyHandler(VirtualKey.Subtract, modifier | VirtualKeyModifiers.Shift);
		RegisterKeyHandler(OemMinusKey, modifier | VirtualKeyModifiers.Shift);
		RegisterKeyHandler(VirtualKey.U, modifier | VirtualKeyModifiers.Shift);
		// Shift+Enter and a bare Delete do not use the shortcut modifier, so the handler reports
		// its shortcut flag as false.
		RegisterKeyHandler(VirtualKey.Enter, VirtualKeyModifiers.Shift);
		RegisterKeyHandler(VirtualKey.Delete, VirtualKeyModifiers.None);
	}

	// Each call adds a new accelerator to this control's KeyboardAccelerators. Calling it twice
	// with the same key adds a second, separate accelerator.
	private void RegisterKeyHandler(VirtualKey key, VirtualKeyModifiers modifiers)
	{
		var accelerator = new KeyboardAccelerator { Key = key, Modifiers = modifiers };
		accelerator.Invoked += KeyboardAcceleratorsKeyDown;
		KeyboardAccelerators.Add(accelerator);
	}

	// async void, so every exception, including a null view model before the template is applied,
	// is caught and logged as a warning here. For the shortcut modifier plus Shift with Z, the
	// view model receives (Z, true, true, CurrentSelection).
	private async void KeyboardAcceleratorsKeyDown(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
	{
		try
		{
			if (args.KeyboardAccelerator.Key is VirtualKey.None)
			{
				return;
			}

			await ViewModel!.ApplyKeyboardShortcut(
				args.KeyboardAccelerator.Key,
				args.KeyboardAccelerator.Modifiers.HasFlag(VirtualKeyHelper.ShortcutKey),
				args.KeyboardAccelerator.Modifiers.HasFlag(VirtualKeyModifiers.Shift),
				CurrentSelection);
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, "Failed to process keyboard shortcut");
			}
		}
	}

	// When a data context other than the host or its view model arrives, it is stored as the view
	// model's ContentDataContext and DataContext is set back to the view model. That reassignment
	// raises this event again with the view model, which the type test lets through, so the
	// handler does not loop.
	private void HostDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
	{
		if (args.NewValue is not HotDesignClientHost and not HotDesignClientViewModel && ViewModel is not null)
		{
			ViewModel.ContentDataContext = args.NewValue;
			sender.DataContext = ViewModel;
		}
	}

	// Resolves template parts and builds every collaborator in dependency order. A missing
	// required part throws, and so does a part of the wrong type when it is cast directly. Either
	// exception is caught below and logged as Critical, leaving the host partly set up with
	// ViewModelIsLoaded false and ViewModelLoaded not raised.
	protected override void OnApplyTemplate()
	{
		if (this.Log().IsEnabled(LogLevel.Trace))
			this.Log().LogTrace("OnApplyTemplate started");

		base.OnApplyTemplate();

		try
		{
			if (this.Log().IsEnabled(LogLevel.Trace))
				this.Log().LogTrace("Getting template parts");

			// Direct casts throw InvalidCastException if a part has another type. A missing part
			// yields null, which the required-parts check below catches.
			_deviceBorder = (ContentControl)GetTemplateChild(Parts.DeviceBorder);
			_applicationArea = (Grid)GetTemplateChild(Parts.ApplicationArea);
			_zoomContainer = (ZoomContentControl)GetTemplateChild(Parts.ZoomContainer);
			_contentOverlay = (DesignerOverlay)GetTemplateChild(Parts.ContentOverlay);
			_previewInsertGrid = (Grid)GetTemplateChild(Parts.PreviewInsertGrid);
			_appEditorsGrid = (Grid)GetTemplateChild(Parts.AppEditorsGrid);
			_designEditorsGrid = (Grid)GetTemplateChild(Parts.DesignEditorsGrid);
			_storyEditor = (PreviewEditor)GetTemplateChild(Parts.PreviewEditor);
			_inPlaceEditor = (InPlaceEditor)GetTemplateChild(Parts.InPlaceEditor);
			_leftSideColumn = (ColumnDefinition)GetTemplateChild(Parts.LeftSideColumnDefinition);
			_rightSideColumn = (ColumnDefinition)GetTemplateChild(Parts.RightSideColumnDefinition);
			_leftSideGrid = (FrameworkElement)GetTemplateChild(Parts.LeftSideGrid);
			_rightSideGrid = (FrameworkElement)GetTemplateChild(Parts.RightSideGrid);
			_previewContent = (Border)GetTemplateChild(Parts.PreviewContent);
			_actualContent = (Grid)GetTemplateChild(Parts.ActualContent);
			// Cast with 'as', so a wrong type becomes null instead of throwing. The check below
			// still requires the adorners layer, preview card overlay and toolbar.
			_adornersLayer = GetTemplateChild(Parts.AdornersLayer) as Adorners.AdornersLayer;
			_previewCardOverlay = GetTemplateChild(Parts.PreviewCardOverlay) as PreviewCardOverlay;
			// The copy notification elements are optional and looked up by literal name.
			_copyNotificationBox = GetTemplateChild("CopyNotificationBox") as Grid;
			_copyNotificationText = GetTemplateChild("CopyNotificationText") as TextBlock;
			_topToolbar = GetTemplateChild(Parts.TopToolbar) as TopToolbar;

			// Unsubscribe any existing handlers to prevent double subscription on template re-apply
			if (_rightResizeGripper != null)
			{
				_rightResizeGripper.DragStarted -= OnRightGripperDragStarted;
				_rightResizeGripper.DragDelta -= OnRightGripperDragDelta;
				_rightResizeGripper.DragCompleted -= OnRightGripperDragCompleted;
			}
			if (_bottomResizeGripper != null)
			{
				_bottomResizeGripper.DragStarted -= OnBottomGripperDragStarted;
				_bottomResizeGripper.DragDelta -= OnBottomGripperDragDelta;
				_bottomResizeGripper.DragCompleted -= OnBottomGripperDragCompleted;
			}

			// Get gripper references
			_rightResizeGripper = GetTemplateChild(Parts.RightResizeGripper) as ResizeGripper;
			// The grippers are optional: their handlers are attached further down only when they
			// exist.
			_bottomResizeGripper = GetTemplateChild(Parts.BottomResizeGripper) as ResizeGripper;

			// Every collaborator built below dereferences these parts. DeviceBorder, the grippers,
			// the notification elements and the tool rows are not part of this check.
			if (_applicationArea is null
				|| _zoomContainer is null
				|| _contentOverlay is null
				|| _previewInsertGrid is null
				|| _appEditorsGrid is null
				|| _designEditorsGrid is null
				|| _inPlaceEditor is null
				|| _storyEditor is null
				|| _adornersLayer is null
				|| _previewCardOverlay is null
				|| _leftSideColumn is null
				|| _rightSideColumn is null
				|| _leftSideGrid is null
				|| _rightSideGrid is null
				|| _previewContent is null
				|| _topToolbar is null)
			{
				throw new InvalidOperationException("Template parts are missing");
			}

			if (this.Log().IsEnabled(LogLevel.Trace))
				this.Log().LogTrace("All required template parts found, initializing managers");

			// Zoom is driven through the zoom container part. The manager is later passed to the
			// view model and used by the gripper handlers to scale drag deltas.
			_zoomManager = new ZoomManager(_zoomContainer);

			if (this.Log().IsEnabled(LogLevel.Trace))
				this.Log().LogTrace("ZoomManager created, registering event handlers");

			// Records the side panel widths into the view model while those panels are visible.
			LeftSideGrid.SizeChanged += LeftSideSizeChanged;
			RightSideGrid.SizeChanged += RightSideSizeChanged;

			// Main outgoing registration. ChatManager, hierarchy, selection, properties and
			// generation replies are all sent through it.
			_brokerRegistration = MessageBrokerRegistrar.Default.Register(nameof(HotDesignClientHost) + "-Sender");

			if (this.Log().IsEnabled(LogLevel.Trace))
				this.Log().LogTrace("Creating logic services (Hierarchy, Toolbox, Previews)");

			// Builds element and scope hierarchies from the visual tree. It is also the cache that
			// InvalidateHierarchyCache flushes.
			_hierarchyLogic = new HierarchyLogic(_objectDescriptor, TypesDiscoveryService.Default, DesignTimeValueService.Default);

			// One cached toolbox logic instance shared by the previews logic, the message handler
			// and the view model.
			var toolboxService = Logic.ToolboxItemsLogic.CreateCachedLogic(AppFeaturesProvider);
			_previewsLogic = new PreviewsLogic(
				AppFeaturesProvider,
				toolboxService,
				ToolboxItemProviders.LocalAssembliesProvider.Default,
				AssemblyProviders.ExternalAssembliesProvider.Default,
				_typesDiscovery);

			// Create ChatManager after broker registration is initialized
			if (this.Log().IsEnabled(LogLevel.Trace))
				this.Log().LogTrace("Initializing ChatManager");

			var chatManagerLogger = Uno.Extensions.LogExtensionPoint.AmbientLoggerFactory.CreateLogger<ChatManager>();
			_chatManager = new ChatManager(_brokerRegistration, chatManagerLogger);
			// Every application of the template starts a fresh chat on the new manager.
			_chatManager.StartNewChat();

			if (this.Log().IsEnabled(LogLevel.Trace))
				this.Log().LogTrace("Creating AppModeManager with default editors");

			// The app root editor wraps the first child under ActualContent's content presenter.
			// The design root editor wraps the preview editor's PreviewHost.
			var rootEditorAppItem = EditorItem.CreateDefault(ActualContent.GetContentPresenterRootChild().ToElementIdentifier(), ActualContent);
			var rootEditorDesignItem = EditorItem.CreatePreview(PreviewEditor.PreviewHost.ToElementIdentifier(), PreviewEditor);
			_appModeManager = new Client.ApplicationMode.AppModeManager(_namedElementsProvider, rootEditorAppItem, rootEditorDesignItem, AppEditorsGrid, DesignEditorsGrid);
			// Application mode is selected before the layout manager and message handler are
			// created. The handler therefore receives the Application-mode editors manager
			// resolved at this moment.
			_appModeManager.ChangeAppMode(AppMode.Application);

			if (this.Log().IsEnabled(LogLevel.Trace))
				this.Log().LogTrace("Creating ApplicationLayoutManager");

			// Lays out the app area, actual content and preview editor according to the app mode
			// manager. Its ContentSize is what the grippers read and change.
			_applicationLayoutManager = new ApplicationLayoutManager(this, _applicationArea, _actualContent, _storyEditor, AppModeManager);

			_designTimeService = DesignTimeValueService.Default;

			if (this.Log().IsEnabled(LogLevel.Trace))
				this.Log().LogTrace("Creating AppUpdater");

			// AppUpdater gets its own registration, with the "-AppUpdater" suffix, and its own
			// analytics service over it.
			var appUpdaterRegistration = MessageBrokerRegistrar.Default.Register(nameof(HotDesignClientHost) + "-AppUpdater");
			var analyticsService = new AnalyticsService(appUpdaterRegistration);
			_appUpdater = new(AppFeaturesProvider, TypesDiscoveryService.Default,
				analyticsService, new XamlUpdateService(AppFeaturesProvider.Current.IsNestedMode, _window),
				appUpdaterRegistration,
				_objectDescriptor,
				_hierarchyLogic,
				_previewsLogic,
				_appModeManager,
				_namedElementsProvider,
				_designTimeService,
				new DesignTimePropertiesService(_objectDescriptor, _designTimeService, NullLogger<DesignTimePropertiesService>.Instance),
				Uno.Extensions.LogExtensionPoint.AmbientLoggerFactory,
				_window);

			// The static HotReloadUpdateHandler.AppUpdater is overwritten on each template
			// application, so the latest host's updater is the one it uses.
			_inPlaceEditor.AppUpdater = _appUpdater;
			HotReloadUpdateHandler.AppUpdater = _appUpdater;

			_objectDetailsLogic = new ObjectDetailsLogic(AppFeaturesProvider, _objectDescriptor, TypesDiscoveryService.Default);

			if (this.Log().IsEnabled(LogLevel.Trace))
				this.Log().LogTrace("Creating HotDesignClientMessageHandler");

			// Receives the editors manager resolved right now, plus the same toolbox and previews
			// logic as the view model.
			_clientMessageHandler = new HotDesignClientMessageHandler(
				_analytics,
				this,
				_appUpdater,
				EditorsManager,
				AppFeaturesProvider,
				SettingsManager,
				_objectDescriptor,
				TypesDiscoveryService.Default,
				_namedElementsProvider,
				_designTimeService,
				_objectDetailsLogic,
				toolboxService,
				_previewsLogic);

			if (this.Log().IsEnabled(LogLevel.Trace))
				this.Log().LogTrace("Creating HotDesignClientViewModel");

			// Unsubscribe any existing handlers to prevent double subscription on template re-apply
			if (_viewModel is not null)
			{
				_viewModel.HotDesignActiveChanged -= OnHotDesignActiveChanged;
				_viewModel.ToolWindowsChanged -= OnToolWindowsChanged;
				_viewModel.AppModeChanged -= OnAppModeChanged;
				_viewModel.ThemeChanged -= OnThemeChanged;
				_viewModel.PreviewEditorViewModel.PropertyChanged -= OnPreviewEditorViewModelPropertyChanged;
			}

			// The host and AppUpdater are each passed twice, under the different interfaces the
			// view model needs.
			_viewModel = new HotDesignClientViewModel(
									AppFeaturesProvider,
									SettingsManager,
									_analytics,
									_applicationLayoutManager!,
									_zoomManager,
									_hotDesignService,
									this,
									_appUpdater,
									_appModeManager,
									this,
									_appUpdater,
									_objectDescriptor,
									_hierarchyLogic,
									toolboxService);

			// Raises HostDataContextChanged with the view model itself as the new value, which
			// that handler lets through without change.
			DataContext = _viewModel;
			ViewModel.HotDesignActiveChanged += OnHotDesignActiveChanged;
			ViewModel.ToolWindowsChanged += OnToolWindowsChanged;
			ViewModel.AppModeChanged += OnAppModeChanged;
			ViewModel.ThemeChanged += OnThemeChanged;
			ViewModel.PreviewEditorViewModel.PropertyChanged += OnPreviewEditorViewModelPropertyChanged;

			// Detaches the delegate from the previous template application, so the container never
			// forwards the event twice.
			if (_zoomRenderedContentUpdated != null)
			{
				_zoomContainer!.RenderedContentUpdated -= _zoomRenderedContentUpdated;
			}

			// Each rendered-content update is forwarded as the host's RenderedContentUpdated event
			// and also repositions the preview card overlay.
			_zoomRenderedContentUpdated = (_, _) =>
			{
				RenderedContentUpdated?.Invoke(this, EventArgs.Empty);
				_previewCardOverlay?.UpdatePosition();
			};

			_zoomContainer!.RenderedContentUpdated += _zoomRenderedContentUpdated;

			// Direct casts that are not part of the required check. OnLeftSideToolsChanged
			// dereferences both rows.
			_toolboxRowDef = (RowDefinition)GetTemplateChild("ToolboxRow");
			_hierarchyRowDef = (RowDefinition)GetTemplateChild("HierarchyRow");

			if (this.Log().IsEnabled(LogLevel.Trace))
				this.Log().LogTrace("Creating SelectionService and registering final event handlers");

			_selectionService = new SelectionService(this);
			// Any content size change recomputes the zoom container's local focus offset.
			_applicationLayoutManager!.ContentSizeChanged += (_, _) => _zoomContainer.UpdateLocalFocusOffset();

			// Register resizing gripper events
			if (_rightResizeGripper != null)
			{
				_rightResizeGripper.DragStarted += OnRightGripperDragStarted;
				_rightResizeGripper.DragDelta += OnRightGripperDragDelta;
				_rightResizeGripper.DragCompleted += OnRightGripperDragCompleted;
			}

			if (_bottomResizeGripper != null)
			{
				_bottomResizeGripper.DragStarted += OnBottomGripperDragStarted;
				_bottomResizeGripper.DragDelta += OnBottomGripperDragDelta;
				_bottomResizeGripper.DragCompleted += OnBottomGripperDragCompleted;
			}

			// Register title bar event handlers
			if (!_titleBarEventsSubscribed)
			{
				// The title-bar subscription is done only once, even if the template is applied
				// again.
				_titleBarEventsSubscribed = true;

				// If the host is already loaded, Loaded will not fire for the current load, so the
				// handler is called directly before subscribing.
				if (IsLoaded)
				{
					OnHostLoaded(this, new RoutedEventArgs());
				}
				Loaded += OnHostLoaded;
				Unloaded += OnHostUnloaded;
			}

			if (this.Log().IsEnabled(LogLevel.Trace))
				this.Log().LogTrace("Setting ViewModelIsLoaded = true");

			// Set only after every collaborator exists and all handlers are wired.
			ViewModelIsLoaded = true;

			ViewModel.UpdateDerivedEditorStackProperties();

			if (this.Log().IsEnabled(LogLevel.Trace))
				this.Log().LogTrace("OnApplyTemplate completed successfully, invoking ViewModelLoaded event");

			// Raised last, so ViewModelLoaded subscribers see a fully wired host and view model.
			ViewModelLoaded?.Invoke(this, EventArgs.Empty);
		}
		catch (Exception ex)
		{
			// Swallows every setup exception after logging it, so a broken template leaves the
			// host inert instead of crashing the app.
			if (this.Log().IsEnabled(LogLevel.Critical))
			{
				this.Log().LogCritical(ex, "Failed to ApplyTemplate of HotDesignClientHost");
			}
		}
	}

	private void OnHostLoaded(object sender, RoutedEventArgs e)
	{
		SetupTitleBarMonitoring();
	}

	private void OnHostUnloaded(object sender, RoutedEventArgs e)
	{
		CleanupTitleBarMonitoring();
	}

	// Cleans up first, so repeated Loaded events never leave two Changed handlers on the same
	// AppWindow.
	private void SetupTitleBarMonitoring()
	{
		CleanupTitleBarMonitoring();

		_appWindow = _window.AppWindow;

		if (_appWindow is not null)
		{
			_appWindow.Changed += OnAppWindowChanged;
			UpdateTitleBarPadding();
		}
	}

	private void CleanupTitleBarMonitoring()
	{
		if (_appWindow is not null)
		{
			_appWindow.Changed -= OnAppWindowChanged;
			_appWindow = null;
		}
	}

	// Only size and presenter changes can move the title bar, so other AppWindow changes are
	// ignored.
	private void OnAppWindowChanged(Microsoft.UI.Windowing.AppWindow sender, Microsoft.UI.Windowing.AppWindowChangedEventArgs args)
	{
		if (args.DidSizeChange || args.DidPresenterChange)
		{
			UpdateTitleBarPadding();
		}
	}

	// Converts the title bar height from physical pixels to effective pixels using the
	// rasterization scale: 48 pixels at scale 1.5 gives 32. Without a XamlRoot the scale is taken
	// as 1. The height is 0 when content does not extend into the title bar.
	private void UpdateTitleBarPadding()
	{
		if (_appWindow is null)
		{
			return;
		}

		var titleBar = _appWindow.TitleBar;

		if (titleBar.ExtendsContentIntoTitleBar)
		{
			var heightInPixels = titleBar.Height;

			var scale = XamlRoot?.RasterizationScale ?? 1.0;
			var heightInEpx = heightInPixels / scale;
			ViewModel!.ExtendedTitleBarHeight = heightInEpx;
		}
		else
		{
			ViewModel!.ExtendedTitleBarHeight = 0;
		}
	}

	// Closes the in-place editor, then, inside an ApplicationChangeWrapper, reloads the top editor
	// of the new mode's stack and records hierarchy, selection and named-element changes. Layout
	// is recomputed only after the wrapper has been disposed.
	private async void OnAppModeChanged(object? sender, EventArgs e)
	{
		InPlaceEditor.Close();

		await using (var wrapper = ApplicationChangeWrapper.Create(this, AppUpdater, ChangeInfo.None))
		{
			// The index count - 1 is the top of the stack in the newly selected mode.
			var newChanges = await ReloadEditorIfNeeded(AppModeManager.CurrentEditorsManager.EditorsCount - 1, false);

			wrapper.AddChange(newChanges | ChangeInfo.RecreateHierarchy | ChangeInfo.SelectedElements | ChangeInfo.NamedElements);
		}

		await ChangeDesignerLayout();
	}

	// Applies the new theme to the displayed preview element, then re-renders chat thumbnails
	// under that theme.
	private async void OnThemeChanged(object? sender, EventArgs e)
	{
		// Dark only when the layout manager reports dark mode; a missing layout manager means
		// Light.
		var elementTheme = _applicationLayoutManager?.IsDarkMode ?? false ? ElementTheme.Dark : ElementTheme.Light;

		// Re-apply theme ONLY to the actual preview child (if any), not to cached thumbnails
		if (PreviewContent?.Child is FrameworkElement childPreview)
		{
			childPreview.RequestedTheme = elementTheme;
		}

		// Regenerate thumbnails in the chat history for the new theme in the background
		await RegenerateThumbnailsForThemeChange();
	}

	// Each Confirm method shows a ToolWindowDialog for one predefined prompt and returns whether
	// the user chose to proceed.
	public Task<bool> ConfirmUndo() => ShowConfirmationAsync(ToolWindowViewModel.PromptUserToolWindowViewModel);

	public Task<bool> ConfirmCancelExitWhileAgentGenerating() => ShowConfirmationAsync(ToolWindowViewModel.PromptConfirmInterruptAgentGenerationViewModel);

	// Starts a new chat only if the user agreed, and reports that choice to the caller.
	public async Task<bool> ConfirmNewChatInterruptAgentGeneration()
	{
		var shouldProceed = await ShowConfirmationAsync(ToolWindowViewModel.PromptConfirmNewChatInterruptAgentGenerationViewModel);
		if (shouldProceed)
		{
			StartNewChat();
		}
		return shouldProceed;
	}

	/// <summary>
	/// Start a new chat from toolbox - broadcasts the reset to clear history
	/// </summary>
	public void StartNewChat()
	{
		_chatManager?.StartNewChat();
	}

	public Task<bool> ConfirmRemovingDesignTimeDataClosingEditor() => ShowConfirmationAsync(ToolWindowViewModel.PromptConfirmRemovingDesignTimeDataClosingEditorViewModel);

	public Task<bool> ConfirmRemovingDesignTimeExitingHD() => ShowConfirmationAsync(ToolWindowViewModel.PromptConfirmRemovingDesignTimeDataExitingHDViewModel);

	public Task<bool> ConfirmApplyingTemplate() => ShowConfirmationAsync(ToolWindowViewModel.PromptConfirmApplyingTemplateViewModel);

	// Completes immediately when no view model exists yet.
	public Task DisplayNotificationPrompt(string message) => ViewModel?.ShowNotificationPrompt(message, 2000) ?? Task.CompletedTask;

	// Yields first, then queues the dialog on the host's dispatcher queue and bridges the result
	// back through a TaskCompletionSource. A dialog exception is logged with the prompt's
	// ErrorMessage and rethrown to the awaiting caller.
	private async Task<bool> ShowConfirmationAsync(ToolWindowViewModel viewModel)
	{
		await Task.Yield();
		var completion = new TaskCompletionSource<bool>();
		DispatcherQueue.TryEnqueue(async () =>
		{
			try
			{
				var dialog = new ToolWindowDialog
				{
					DataContext = viewModel,
					XamlRoot = XamlRoot
				};

				var result = await dialog.ShowAsync();
				// Proceeding means matching the expected button: when ConfirmOnPrimary is false,
				// pressing the primary button gives false and dismissing with no button gives
				// true.
				var shouldProceed = result == (viewModel.ConfirmOnPrimary ? ContentDialogResult.Primary : ContentDialogResult.None);
				completion.TrySetResult(shouldProceed);
			}
			catch (Exception ex)
			{
				if (this.Log().IsEnabled(LogLevel.Error))
				{
					this.Log().LogError(ex, viewModel.ErrorMessage);
				}
				completion.TrySetException(ex);
			}
		});

		return await completion.Task;
	}

	// In design mode, refreshes the tools without the toolbox. If Hot Design runs without in-app
	// tooling, it also opens the overlay and reloads an in-place editor, popping it when reload
	// fails. Outside design mode it clears selection, closes the overlay and closes a popup
	// editor. Either way, popup editing is enabled only outside design mode and the tool window
	// state is broadcast.
	private async void OnToolWindowsChanged(object? sender, EventArgs e)
	{
		if (ViewModel!.IsDesignMode)
		{
			AppUpdater.RefreshTools(updateToolbox: false, true, true, false);
			if (ViewModel.HotDesignActiveNoTooling)
			{
				OverlayManager.EnableOverlay();
				OverlayManager.OpenOverlay();

				// Reloads only when no popup is active and the overlay mode includes the InPlace
				// flag.
				if (PopupManager.ActivePopup is null &&
					(EditorsManager.OverlayMode & OverlayMode.InPlace) == OverlayMode.InPlace)
				{
					var reloadPopup = await EditorsManager.ReloadItem(InPlaceEditor!);
					if (!reloadPopup)
					{
						await EditorsManager.Pop();
					}
				}
			}
		}
		else
		{
			ClearSelection();

			OverlayManager.DisableOverlay();
			OverlayManager.CloseOverlay();
			if (EditorsManager.OverlayMode == OverlayMode.Popup)
			{
				await CloseCurrentEditor();
			}
		}

		PopupManager.SetEditPopupEnabled(!ViewModel.IsDesignMode);
		_analytics.TrackEvent(ViewModel.IsDesignMode ? AnalyticsEvent.ResumeHotDesign : AnalyticsEvent.PauseHotDesign);
		OnLeftSideToolsChanged();
		NotifyToolWindowChanges();
	}

	public void UpdateDataContextNavigation(PropertyName dataPropertyName, int dataIndex, int maxDataIndex)
	{
		ViewModel!.UpdateDataContextNavigation(dataPropertyName, dataIndex, maxDataIndex);
	}

	// Replies only when a template editor is active and has a template property name; otherwise
	// nothing is sent.
	public void RequestDataContextIndex()
	{
		if (ActiveTemplateEditor is { TemplatePropertyName: { } propertyName } isEditor)
		{
			_brokerRegistration.Send(new DataContextIndexResponseMessage(
				isEditor.TemplateIdentifierWithPath?.Id,
				propertyName,
				isEditor.DataPropertyName,
				isEditor.DataIndex,
				isEditor.MaxDataIndex));
		}
	}

	// Does nothing when no template editor is active.
	public void UpdateEditorItemDataIndex(int index)
	{
		if (ActiveTemplateEditor is not null)
		{
			ActiveTemplateEditor.UpdateDataContextIndex(index);
		}
	}

	// Pops editors until index targetIndex is the top, keeping 0..targetIndex. With 4 editors and
	// target 1, toRemove is 2. A target at or above the top pops nothing but still resets overlays
	// and layout. It returns immediately with ChangeInfo.None if the user keeps design-time data.
	public async Task<ChangeInfo> CloseEditorsToIndex(int targetIndex, bool verifyDesignTimeData)
	{
		var newChanges = ChangeInfo.None;

		var toRemove = EditorsManager.EditorsCount - targetIndex - 1;
		var mustHR = false;

		FrameworkElement? elementToSelect = null;
		PropertyName? templatePropertyName = null;

		if (verifyDesignTimeData && !await CheckDesignTimeData(true))
		{
			return newChanges;
		}

		if (toRemove > 0)
		{
			// Selection is cleared before popping, since selected elements may belong to the
			// editors being removed.
			ClearSelection();
			newChanges |= ChangeInfo.SelectedElements;
		}

		for (var i = 0; i < toRemove; i++)
		{
			// Overwritten on every iteration, so after the loop it holds the owner element of the
			// last editor popped.
			elementToSelect = EditorsManager.CurrentItem.GetOwnerElement();

			if (ActiveTemplateEditor is { IsTemplateSelector: true } isEditor)
			{
				templatePropertyName = isEditor.TemplatePropertyName;
			}

			// Matches the exact overlay mode. A DataTemplate mode with no active template editor,
			// or a mode not listed, pops nothing on that iteration.
			switch (EditorsManager.OverlayMode)
			{
				case OverlayMode.DataTemplate:
					if (ActiveTemplateEditor is { } tmp)
					{
						// Closing a template editor whose template is not empty forces a
						// template-definition change instead of only a hierarchy rebuild.
						mustHR |= !tmp.IsEmptyTemplate();

						// Let some time for the editor to Teardown first.
						await Task.Yield();
						await EditorsManager.Pop();
					}
					break;
				// Matches only the combined InPlace and UserControl value, not either flag alone.
				case OverlayMode.InPlace | OverlayMode.UserControl:
					mustHR = true;
					await EditorsManager.Pop();
					break;
				case OverlayMode.Popup:
					// The popup overlay is reset before its editor is popped.
					_overlayManager?.ResetOverlay();
					await EditorsManager.Pop();
					break;
			}
		}

		ContentOverlay!.ResetOverlayUI();

		HidePreviewCardOverlay();

		await ChangeDesignerLayout();
		ViewModel!.UpdateDerivedEditorStackProperties();
		ViewModel.RequestDataContextIndex();

		// Template-affecting pops report TemplateDefinition; all other closes report
		// RecreateHierarchy.
		if (mustHR)
		{
			newChanges |= ChangeInfo.TemplateDefinition;
		}
		else
		{
			newChanges |= ChangeInfo.RecreateHierarchy;
		}

		// Computed before the reload below, which may close more editors and change the stack.
		var toBeSelected = elementToSelect.ToElementIdentifier();

		// Can recurse into this method with a lower target when the in-place editor cannot be
		// reloaded.
		newChanges |= await ReloadEditorIfNeeded(targetIndex, verifyDesignTimeData);

		// In-place editors get a second layout pass after the reload has positioned their content.
		if (EditorsManager.OverlayMode.HasFlag(OverlayMode.InPlace))
		{
			await ChangeDesignerLayout();
		}

		// The former owner is reselected through a SelectElementsMessage. When a template selector
		// was being edited, one path step naming its template property is added.
		if (toBeSelected is { IsValid: true })
		{
			var selected = templatePropertyName is { }
				? new ElementIdentifierWithPath(toBeSelected, [new ElementSelectionPath(toBeSelected, templatePropertyName)])
				: (ElementIdentifierWithPath)toBeSelected;

			var msg = new SelectElementsMessage(true, selected);
			SendMessage(msg);
		}
		else
		{
			ClearSelection();
		}

		await ShowPreviewCardOverlayAsync();

		return newChanges;
	}

	// Acts only when the current overlay mode includes InPlace. If the reload fails, it closes
	// down to targetIndex - 1, which may call back here at the lower level. That alternation stops
	// once a reload succeeds or the mode no longer includes InPlace.
	private async Task<ChangeInfo> ReloadEditorIfNeeded(int targetIndex, bool verifyDesignTimeData)
	{
		var newChanges = ChangeInfo.None;

		if (EditorsManager.OverlayMode.HasFlag(OverlayMode.InPlace))
		{
			// Force refresh by closing popup
			if (!await EditorsManager.ReloadItem(InPlaceEditor!))
			{
				newChanges |= await CloseEditorsToIndex(targetIndex - 1, verifyDesignTimeData);
			}

			// Shows the overlay only when the editors manager says a visible overlay is required.
			if (EditorsManager.VisibleOverlayRequired())
			{
				_overlayManager?.ShowOverlay();
			}

			newChanges |= ChangeInfo.RecreateHierarchy;
		}

		return newChanges;
	}

	// Returns true at once when there are no design values, or when none belongs to an element
	// AppUpdater can still resolve. Otherwise it prompts, choosing the closing-editor or exiting
	// wording. Agreement clears all design-time values and returns true; refusal returns false.
	public async Task<bool> CheckDesignTimeData(bool closingEditor)
	{
		if (_designTimeService?.HasDesignValues ?? false)
		{
			// Check if there is any design time value associated to an active element
			var showMessageAlert = false;
			foreach (var designValueById in _designTimeService.AllDesignValues())
			{
				// Don't count values from inactive editors (Editors behind the current one in the stack)
				if (AppUpdater.TryGetElement(designValueById.Item1, out FrameworkElement? element))
				{
					showMessageAlert = true;
					break;
				}
			}

			if (!showMessageAlert)
			{
				return true;
			}

			var shouldCancel = closingEditor
				? await ConfirmRemovingDesignTimeDataClosingEditor()
				: await ConfirmRemovingDesignTimeExitingHD();

			if (!shouldCancel)
			{
				return false;
			}

			AppUpdater.ClearDesignTimeValues();
		}

		return true;
	}

	// With only the toolbox shown and MinimumToolHeight 120, the toolbox row becomes 1* with
	// MinHeight 120 and the hierarchy row collapses to 0. When neither is shown, only the
	// MinHeights are reset and the row Heights keep their previous values.
	private void OnLeftSideToolsChanged()
	{
		var isVisible = ViewModel!.ToolboxVisible || ViewModel.ElementsVisible;
		var collapsedLength = new GridLength(0);

		if (!isVisible)
		{
			_toolboxRowDef.MinHeight = 0;
			_hierarchyRowDef.MinHeight = 0;
			return;
		}

		var showToolbox = ViewModel.ToolboxVisible;
		var showElements = ViewModel.ElementsVisible;
		var starLength = new GridLength(1, GridUnitType.Star);

		_toolboxRowDef.MinHeight = showToolbox ? MinimumToolHeight : 0;
		_hierarchyRowDef.MinHeight = showElements ? MinimumToolHeight : 0;
		_toolboxRowDef.Height = showToolbox ? starLength : collapsedLength;
		_hierarchyRowDef.Height = showElements ? starLength : collapsedLength;
	}

	// Runs activation or deactivation first. Afterwards, direct XAML UI updates are enabled only
	// while Hot Design is inactive, and the message handler processes messages only while it is
	// active.
	private async void OnHotDesignActiveChanged(object? sender, EventArgs args)
	{
		if (ViewModel!.HotDesignActive)
		{
			await OnHotDesignActive();
		}
		else
		{
			await OnHotDesignInactive();
		}

		// Disable XamlGeneration if the Hot Design is not the active
		AppUpdater.XamlUpdateService.UIUpdatesEnabled = !ViewModel.HotDesignActive;

		// Enable/Disable the XAML update processing based on HotDesignActive state
		if (_clientMessageHandler != null)
		{
			_clientMessageHandler.IsActive = ViewModel.HotDesignActive;
		}
	}

	// Stored only while the left tools are visible, so sizes reported while they are hidden do not
	// overwrite the saved width.
	private void LeftSideSizeChanged(object sender, SizeChangedEventArgs args)
	{
		if (ViewModel!.LeftSideToolsVisible)
		{
			ViewModel.LeftSideWidth = args.NewSize.Width;
		}
	}

	// Stored only while the properties panel or agent chat occupies the right side.
	private void RightSideSizeChanged(object sender, SizeChangedEventArgs args)
	{
		if (ViewModel!.PropertiesVisible || ViewModel.IsAgentChatActive)
		{
			ViewModel.RightSideWidth = args.NewSize.Width;
		}
	}

	public FrameworkElement? GetInPlaceEditorElement() => InPlaceEditor!.EditingElement;

	// Closes any popup editor and the overlay before switching to in-app tooling. It then yields
	// once before initializing the layout.
	public async Task ShowTooling()
	{
		// Close any in-app flyout editor if exists
		await CloseAnyInAppFlyoutEditorIfExists();
		OverlayManager.CloseOverlay();

		ViewModel!.ShowsToolsInApp = true;
		ViewModel.HotDesignActive = true;
		await Task.Yield();
		await ViewModel.InitializeLayout();
	}

	// Returns false to keep Hot Design active. While generating, it prompts: a true answer keeps
	// Hot Design active, a false answer sends CancelGenerateXamlMessage and continues. It then
	// asks about design-time data. Past those checks, and also when Hot Design was already
	// inactive, it restores the window, flushes pending XAML updates and returns true.
	public async Task<bool> TryHideTooling()
	{
		if (ViewModel!.HotDesignActive)
		{
			if (ViewModel.IsGenerating)
			{
				var cancelRequest = await ConfirmCancelExitWhileAgentGenerating();
				if (cancelRequest)
				{
					NotifyToolWindowChanges();
					// keep the Hot Design active
					return false;
				}

				this.SendMessage<CancelGenerateXamlMessage>();
			}

			var shouldCancel = await CheckDesignTimeData(false);
			if (!shouldCancel)
			{
				// keep the Hot Design active
				return false;
			}

			HideTooling();
		}

		_windowManager?.RestoreWindowAfterHotDesign();

		// Run XAML change before leaving
		await AppUpdater.ProcessAllXamlUpdateMessagesAndUpdateRunningApp();

		return true;
	}

	// async void; callers are not told when layout initialization finishes. It returns the app
	// mode to Application before deactivating.
	private async void HideTooling()
	{
		ViewModel!.SelectedAppMode = (int)AppMode.Application;

		OverlayManager.CloseOverlay();

		if (ViewModel.HotDesignActive)
		{
			ViewModel.HotDesignActive = false;
			await ViewModel.InitializeLayout();
		}
	}

	// Hides the in-app panels, activates Hot Design, defaults the visual mode to Design and tells
	// external tools the app instance id, log level, theme and visual mode. The application
	// overlays are then shown in a popup.
	public async void ShowExternalTooling()
	{
		ViewModel!.ShowsToolsInApp = false;
		ViewModel.VisiblePanels = VisiblePanel.None; // ToolboxVisible => false / Hierarchy/Properties => false

		if (!ViewModel.HotDesignActive)
		{
			ViewModel.HotDesignActive = true;
		}

		// The theme reported is this host's actual theme, not the layout manager's dark-mode
		// setting.
		var isDarkMode = ActualTheme == ElementTheme.Dark;

		// Default to visual mode if no mode is set
		if (ViewModel.VisualMode == VisualMode.None)
		{
			ViewModel.TrySetVisualMode(VisualMode.Design);
		}

		SendMessage(new ExternalToolingMessage(
			AppFeaturesProvider.Current.AppInstanceId,
			Uno.UI.HotDesign.Xaml.LoggerExtensions.LogLevel(this.Log()),
			isDarkMode,
			ViewModel.VisualMode
		));
		await ViewModel.InitializeLayout();
		await ShowApplicationOverlaysInPopup();
	}

	// Disposes the popup manager, cancels agent generation, clears breakpoint overrides and closes
	// every editor without prompting. It then hides the overlay, clears the selection and tells
	// listeners the selection is empty.
	private async Task OnHotDesignInactive()
	{
		_popupManager?.Dispose();

		if (ViewModel!.IsAgentMode)
		{
			CancelGenerateXaml();
		}

		Responsive.ClearBreakpointsOverride();
		await CloseAllEditors(verifyDesignTimeData: false);

		ContentOverlay!.Hide();
		ClearSelection();

		ViewModel.OverlayMode = OverlayMode.None;
		SendMessage(SelectElementsMessage.ClearSelectionMessage);
	}

	// Returns ChangeInfo.None when no editor in the stack uses popup mode. Otherwise it closes
	// editors down to that editor's index without asking about design-time data.
	private Task<ChangeInfo> CloseAnyInAppFlyoutEditorIfExists()
	{
		var inAppFlyoutEditor = EditorsManager.FirstOrDefault(e => e.OverlayMode == OverlayMode.Popup);
		if (inAppFlyoutEditor is null)
		{
			return Task.FromResult(ChangeInfo.None);
		}

		return CloseEditorsToIndex(EditorsManager.IndexOf(inAppFlyoutEditor), verifyDesignTimeData: false);
	}

	// Target count - 2 removes exactly the top editor: with 3 editors, the target is 1 and one
	// editor is popped.
	public Task<ChangeInfo> CloseCurrentEditor() => CloseEditorsToIndex(EditorsManager.EditorsCount - 2, true);

	// Keeps only the root editor at index 0.
	private Task<ChangeInfo> CloseAllEditors(bool verifyDesignTimeData) => CloseEditorsToIndex(0, verifyDesignTimeData);

	// Opens the overlay and yields once before configuring its ApplicationOverlays with the design
	// area, view model and AppUpdater.
	private async Task ShowApplicationOverlaysInPopup()
	{
		OverlayManager.OpenOverlay();
		await Task.Yield();

		OverlayManager.ApplicationOverlays.DesignArea = _adornersLayer?.DesignArea;
		OverlayManager.ApplicationOverlays.DataContext = ViewModel!;
		OverlayManager.ApplicationOverlays.Initialize(ViewModel.ApplicationOverlaysViewModel, AppUpdater, this);
	}

	// Initializes popups and adorners, and either defaults the visual mode (in-app tooling) or
	// shows the overlays in a popup (external tooling). It then refreshes all tools, overrides
	// breakpoints and re-roots the named-elements provider at the current editor root.
	private async Task OnHotDesignActive()
	{
		await PopupManager.Initialize(this, _adornersLayer?.DesignArea);
		PopupManager.SetEditPopupEnabled(!ViewModel!.IsDesignMode);

		// Yields once between popup initialization and adorner initialization.
		await Task.Yield();

		AdornersLayer.Initialize(ViewModel.DesignerOverlayViewModel, this);

		if (ViewModel.ShowsToolsInApp)
		{
			// Default to visual mode if no mode is set
			if (ViewModel.VisualMode == VisualMode.None)
			{
				ViewModel.TrySetVisualMode(VisualMode.Design);
			}
		}
		else
		{
			await ShowApplicationOverlaysInPopup();
		}

		// Mirrors the current editor's overlay mode into the view model.
		ViewModel.OverlayMode = EditorsManager.OverlayMode;

		// Send an empty message to acknowledge the DevServer the presence of the HotDesign host
		SendMessage(UserInformationMessage.Empty);

		AppUpdater.RefreshTools(updateToolbox: true, true, true, true);

		Responsive.OverrideBreakpoints(ActualContent!);

		_namedElementsProvider.Clear();
		_namedElementsProvider.PushRootElement(EditorsManager.GetRootElement());
	}

	// Raises SelectedElementsCollectionChanged, requests a selected-elements broadcast and updates
	// the selection service. The send time in the log is the cumulative time minus the event time:
	// 2 ms for the event and 5 ms cumulative logs sendMessage as 3 ms.
	private void OnSelectionChanged(IReadOnlyList<ElementSelection> newItems)
	{
		var logEnabled = this.Log().IsEnabled(LogLevel.Information);
		var stepStart = logEnabled ? Stopwatch.GetTimestamp() : 0L;

		SelectedElementsCollectionChanged?.Invoke(this, new SelectedCollectionChangedEventArgs(
			ViewModel!.AppModeManager.GetRootElement(),
			newItems));

		var eventRaisedMs = logEnabled ? Stopwatch.GetElapsedTime(stepStart).TotalMilliseconds : 0;

		// Send the message to other entities (i.e. DevServer)
		// The client host takes care of the re-broadcasting of the message to the tools.
		this.SendMessage<SelectedElementsRequestMessage>();

		var sendMessageMs = logEnabled ? Stopwatch.GetElapsedTime(stepStart).TotalMilliseconds : 0;

		_selectionService?.UpdateSelection(newItems);

		if (logEnabled)
		{
			var totalMs = Stopwatch.GetElapsedTime(stepStart).TotalMilliseconds;
			this.Log().LogInformation("[SelectionTiming] OnSelectionChanged total: {Elapsed}ms (event={EventMs}ms, sendMessage={MsgMs}ms)", totalMs, eventRaisedMs, sendMessageMs - eventRaisedMs);
		}
	}

	// Selects only elements that can produce an element identifier; any other element type
	// produces an ElementSelectionNotSupported user message.
	public void SelectElement(FrameworkElement itemToSelect, bool replaceSelection = true)
	{
		if (itemToSelect.TryToElementIdentifier(out var fqn))
		{
			var newSelection = ElementSelection.Create(itemToSelect, fqn);
			AddToSelection(replaceSelection, [newSelection]);

			// Send a message even if selection failed to avoid a timeout of the IDE
			SendMessage(UserInformationMessage.Empty);
		}
		else
		{
			BrokerRegistration.SendUserInformationMessage(
				PredefinedMessages.ElementSelectionNotSupported,
				itemToSelect.GetType().Name);
		}
	}

	// Routed through the message handler as an add-parent message built from the element's
	// identifier.
	public async Task AddParentToElement(FrameworkElement element, PropertyName parent)
	{
		await ClientMessageHandler!.ProcessAddParentToElementMessage(
			new(element.ToElementIdentifier(), parent));
	}

	// Returns None without a broker registration. Otherwise it pushes a DataTemplateEditor and
	// updates layout and named elements whether or not it initialized. A failed initialization
	// then closes the top editor again and returns that close's changes.
	public async Task<ChangeInfo> EditTemplate(ElementIdentifierWithPath templateIdentifierWithPath)
	{
		if (_brokerRegistration is null)
		{
			// We don't have a communication channel with the cache.
			return ChangeInfo.None;
		}

		// Clears the overlay target before the new editor is pushed.
		ContentOverlay!.ClearTarget();

		var templateEditor = new DataTemplateEditor(_objectDescriptor, AppUpdater, templateIdentifierWithPath);

		await Task.Yield();
		// Yields once before pushing the template editor.
		bool successfulInit = await EditorsManager.PushTemplateEditor(templateIdentifierWithPath.Id, templateEditor);

		ViewModel!.UpdateDerivedEditorStackProperties();
		ViewModel.RequestDataContextIndex();

		// The editor's UIHost becomes the named-elements root, so names resolve inside the
		// template.
		_namedElementsProvider.PushRootElement(templateEditor.UIHost);
		await ChangeDesignerLayout();
		_overlayManager?.HideOverlay();
		InPlaceEditor!.Hide();

		if (!successfulInit)
		{
			var newChanges = await CloseEditorsToIndex(EditorsManager.EditorsCount - 2, true);
			return newChanges;
		}

		return ChangeInfo.RecreateHierarchy | ChangeInfo.NamedElements;
	}

	// Rejects elements that are found but smaller than 10 on either side: an 8x40 element is
	// refused with a size message. An identifier that cannot be resolved skips the size check. A
	// failed push closes the top editor and skips the layout update.
	public async Task<ChangeInfo> EditUserControl(ElementIdentifier elementId)
	{
		if (_brokerRegistration is null)
		{
			// We don't have a communication channel with the cache.
			return ChangeInfo.None;
		}

		var minSize = 10;
		if (AppUpdater.TryGetElement(elementId, out var targetElement) && targetElement is FrameworkElement fe)
		{
			if (fe.ActualWidth < minSize || fe.ActualHeight < minSize)
			{
				// The element is too small to be edited in place.
				BrokerRegistration.SendUserInformationMessage(
					PredefinedMessages.IncorrectInPlaceDataEditSize,
					fe.GetType().Name,
					Math.Round(fe.ActualWidth),
					Math.Round(fe.ActualHeight),
					minSize);

				return ChangeInfo.None;
			}
		}

		ContentOverlay!.ClearTarget();

		await Task.Yield();
		var successfulInit = false;

		successfulInit = await EditorsManager.Push(EditorItem.CreateInPlaceUserControl(elementId, InPlaceEditor!));

		ViewModel!.UpdateDerivedEditorStackProperties();

		if (!successfulInit)
		{
			var newChanges = await CloseEditorsToIndex(EditorsManager.EditorsCount - 2, true);
			return newChanges;
		}

		ViewModel.RequestDataContextIndex();

		await Task.Yield();
		await ChangeDesignerLayout();
		InPlaceEditor!.Show();
		// Asks for a fresh hierarchy after the in-place editor has been shown.
		this.SendMessage<HierarchyRequestMessage>();
		ClearSelection();

		return ChangeInfo.RecreateHierarchy | ChangeInfo.NamedElements;
	}

	// Types that cannot be resolved are ignored without any message.
	public async Task AddPreview(AddPreviewMessage asm)
	{
		var controlType = _typesDiscovery.TryResolveAssemblyType(asm.FullyQualifiedControlTypeName);
		if (controlType is not null)
		{
			await AppUpdater.AddPreview(controlType, asm.StyleKey);
		}
	}

	// Switches to Design mode and pops to the preview editor at index 0 if needed, then opens the
	// preview. The editor stays at opacity 0 while layout runs twice: once at once and once after
	// the content has been measured. Cancellation throws before the preview opens, but after
	// layout it returns quietly, skipping the card and selection.
	public async Task OpenPreview(OpenPreviewMessage esm, CancellationToken cancellationToken = default)
	{
		cancellationToken.ThrowIfCancellationRequested();

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[ClientHost] OpenPreview: preview={PreviewType}, controlType={ControlType}, currentAppMode={AppMode}",
				esm.Preview.FullyQualifiedPreviewTypeName, esm.Preview.FullyQualifiedControlTypeName, AppModeManager.CurrentAppMode);
		}

		if (AppModeManager.CurrentAppMode != AppMode.Design)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("[ClientHost] OpenPreview: Switching to Design mode");
			}
			AppModeManager.ChangeAppMode(AppMode.Design);
			ViewModel!.UpdateDerivedEditorStackProperties();
		}

		// Captured before any popping, so the view model gets back the overlay mode in effect when
		// the call began.
		var mode = EditorsManager.OverlayMode;

		// Force showing the PreviewEditor
		if (EditorsManager.CurrentItem is not IPreviewEditorItem)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("[ClientHost] OpenPreview: CurrentItem is not IPreviewEditorItem (type={CurrentType}), popping to index 0",
					EditorsManager.CurrentItem?.GetType().Name);
			}
			AppModeManager.CurrentEditorsManager.PopToIndex(0);
			ViewModel!.UpdateDerivedEditorStackProperties();
		}

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[ClientHost] OpenPreview: Calling PreviewEditor.OpenPreview");
		}
		HidePreviewCardOverlay();
		await AppModeManager.PreviewEditor!.OpenPreview(esm.Preview, AppUpdater, _typesDiscovery);
		cancellationToken.ThrowIfCancellationRequested();

		ViewModel!.OverlayMode = mode;
		// The intro is shown whenever the preview editor ended up without a current preview.
		ViewModel.PreviewIntroIsVisible = AppModeManager.PreviewEditor!.CurrentPreview is null;

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[ClientHost] OpenPreview: After PreviewEditor.OpenPreview — PreviewIntroIsVisible={IntroVisible}, CurrentPreview={HasPreview}",
				ViewModel.PreviewIntroIsVisible, AppModeManager.PreviewEditor!.CurrentPreview is not null);
		}

		ViewModel!.Centralize();

		// Claims this generation before hiding the editor; see _previewGeneration for how
		// concurrent calls are ordered.
		var myGeneration = ++_previewGeneration;
		PreviewEditor!.Opacity = 0;
		try
		{
			cancellationToken.ThrowIfCancellationRequested();
			await ChangeDesignerLayout();

			try
			{
				// Wait until the preview content has been measured
				if (await AppModeManager.PreviewEditor!.WaitForContentSizeAsync(cancellationToken) != Size.Empty)
				{
					cancellationToken.ThrowIfCancellationRequested();
					await ChangeDesignerLayout();
				}
			}
			catch (OperationCanceledException)
			{
				// preview re-centering was interrupted by a newer OpenPreview call or by clearing of the preview
			}
		}
		finally
		{
			if (_previewGeneration == myGeneration)
			{
				PreviewEditor!.Opacity = 1;
			}
		}

		if (cancellationToken.IsCancellationRequested)
		{
			return;
		}

		await ShowPreviewCardOverlayAsync();

		// Selects the preview's content element unless the preview is a data template or has no
		// FrameworkElement content; in those cases the selection is cleared.
		if (!esm.Preview.IsDataTemplate() && AppModeManager.PreviewEditor!.CurrentPreview is Preview { Content: FrameworkElement contentControl })
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("[ClientHost] OpenPreview: Selecting preview content element={ElementType}",
					contentControl.GetType().Name);
			}
			SelectElement(contentControl);
		}
		else
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("[ClientHost] OpenPreview: Clearing selection — isDataTemplate={IsDataTemplate}, hasPreview={HasPreview}, contentIsFrameworkElement={IsFrameworkElement}",
					esm.Preview.IsDataTemplate(),
					AppModeManager.PreviewEditor!.CurrentPreview is not null,
					AppModeManager.PreviewEditor!.CurrentPreview is Preview { Content: FrameworkElement });
			}
			ClearSelection();
		}

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[ClientHost] OpenPreview: Completed");
		}
	}

	// The response is handled only by flushing pending XAML updates to the running app.
	public async Task ProcessServerAddPreviewResponseMessage(ServerAddPreviewResponseMessage sas)
	{
		await AppUpdater.ProcessAllXamlUpdateMessagesAndUpdateRunningApp();
	}

	// Light dismiss is turned off before the popup is checked; a missing popup returns false.
	public Task<bool> EditPopup(IPopupInfo popupInfo)
	{
		popupInfo.DisableLightDismiss();

		if (!ViewModel!.IsDesignMode && ViewModel.VisualMode == VisualMode.Interactive)
		{
			ViewModel.VisualMode = VisualMode.Interactive;
		}

		if (popupInfo.Popup is not { } popup)
		{
			return Task.FromResult(false);
		}

		return EditPopup(popup);
	}

	// Pushes an in-place popup editor and shows the overlay. The push result is returned after
	// layout has been recomputed, even when the push failed.
	private async Task<bool> EditPopup(Popup popup)
	{
		var success = await EditorsManager.Push(
			EditorItem.CreateInPlacePopup(popup, InPlaceEditor!));

		ViewModel!.UpdateDerivedEditorStackProperties();
		ViewModel.RequestDataContextIndex();

		OverlayManager.ShowOverlay();

		await ChangeDesignerLayout();
		return success;
	}

	// Refreshes the editors, then the view model's derived editor-stack state.
	public async Task UpdateEditors()
	{
		await EditorsManager.UpdateEditors();
		ViewModel!.UpdateDerivedEditorStackProperties();
	}

	// Marks layout as initializing for the duration of the call. While Hot Design is active, it
	// asks the view model to lay out for the current editor and overlays PreviewInsertGrid on the
	// element being edited in place. The designer message is sent in every case.
	private async Task ChangeDesignerLayout()
	{
		_viewModel!.IsInitializingLayout = true;

		if (ViewModel.HotDesignActive)
		{
			await ViewModel.ChangeDesignerLayout(EditorsManager.CurrentDesignSettingsKey, EditorsManager.CurrentDesignSize, EditorsManager.OverlayMode);

			var editedParent = EditorsManager.OverlayMode.HasFlag(OverlayMode.InPlace)
				? InPlaceEditor!.EditingElement
				: null;

			if (editedParent is not null &&
				VisualTreeHelper.GetParent(PreviewInsertGrid!) is UIElement p)
			{
				// Coordinates are taken relative to PreviewInsertGrid's parent, so the margin
				// places the grid exactly over the edited element: an element at (40,100)
				// measuring 200x50 gets margin 40,100, width 200 and height 50.
				var transform = editedParent.TransformToVisual(p);
				var topLeft = transform.TransformPoint(new Point(0, 0));
				var rightBottom = transform.TransformPoint(
					new Point(
						topLeft.X + editedParent.ActualWidth,
						topLeft.Y + editedParent.ActualHeight));

				PreviewInsertGrid!.Margin = new Thickness(topLeft.X, topLeft.Y, 0, 0);
				PreviewInsertGrid!.Height = editedParent.ActualHeight;
				PreviewInsertGrid!.Width = editedParent.ActualWidth;
				PreviewInsertGrid!.HorizontalAlignment = HorizontalAlignment.Left;
				PreviewInsertGrid!.VerticalAlignment = VerticalAlignment.Top;
			}
			else
			{
				// With nothing edited in place, the grid stretches over its parent and NaN sizes
				// let layout choose.
				PreviewInsertGrid!.Margin = new Thickness(0);
				PreviewInsertGrid!.Height = double.NaN;
				PreviewInsertGrid!.Width = double.NaN;
				PreviewInsertGrid!.HorizontalAlignment = HorizontalAlignment.Stretch;
				PreviewInsertGrid!.VerticalAlignment = VerticalAlignment.Stretch;
			}

			InPlaceEditor!.Visibility = _viewModel.IsInPlaceMode
				? Visibility.Visible
				: Visibility.Collapsed;
		}

		_viewModel.IsInitializingLayout = false;

		_viewModel.SendDesignerMessage();
	}

	// Falls back from the active template's parent type name to the in-place editor's element
	// name, and finally to an empty string.
	public string TemplateElementName =>
		 ActiveTemplateEditor?.ParentElement?.GetType().Name
		 ?? InPlaceEditor!.ElementName
		 ?? string.Empty;

	// Defaults to the name "UserControl" when no template editor is active.
	public PropertyName TemplatePropertyNameInEditor =>
		ActiveTemplateEditor?.DataPropertyName
		?? (PropertyName)nameof(UserControl);

	// Does nothing without a registration and, unlike the overload below, does not record a sender
	// id.
	private void SendMessage<T>() where T : IHotDesignMessage, new()
	{
		if (_brokerRegistration is null)
		{
			return;
		}

		_brokerRegistration.SendMessage<T>();
	}

	// Records the sender id even when no registration exists to send through.
	private void SendMessage(IHotDesignMessage message)
	{
		_brokerRegistration?.SendMessage(message);
		_designerMessageSenderId = message.SenderId;
	}

	// Does nothing while a tool-window message is being applied, so the incoming change is not
	// echoed back.
	public void NotifyToolWindowChanges()
	{
		if (_isUpdatingFromToolWindowMessage)
		{
			return;
		}

		ViewModel!.BroadcastToolWindowMessage();
	}

	// A target without the Canvas flag sets IsCanvasInteractivityDisabled to true.
	public void UpdateInteractivity(InteractivityMessage message)
	{
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("UpdateInteractivity: AllowedInteractivity={AllowedInteractivity}",
				message.AllowedInteractivity);
		}

		ViewModel!.CurrentInteractivityTarget = message.AllowedInteractivity;

		// Derive IsCanvasInteractivityDisabled from the interactivity target for backward compatibility
		ViewModel.IsCanvasInteractivityDisabled = !message.AllowedInteractivity.HasFlag(InteractivityTarget.Canvas);
	}

	// Replaces every override in the shared default mapping; a null or empty list restores the
	// defaults. It then applies the interactivity derived for the current visual mode and
	// broadcasts it.
	public void UpdateInteractivityMapping(InteractivityMappingOverrideMessage message)
	{
		var mapping = VisualModeInteractivityMapping.Default;

		// Clear previous overrides and apply new ones
		mapping.ClearOverrides();
		if (message.Overrides is { Count: > 0 })
		{
			foreach (var entry in message.Overrides)
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("UpdateInteractivityMapping: Setting override {Mode}={Target}",
						entry.Mode, entry.Target);
				}
				mapping.SetInteractivity(entry.Mode, entry.Target);
			}
		}
		else if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("UpdateInteractivityMapping: Clearing all overrides (reverting to defaults)");
		}

		// Now derive the interactivity for the current mode and apply it
		var derivedInteractivity = mapping.GetInteractivity(ViewModel!.VisualMode);
		if (this.Log().IsEnabled(LogLevel.Information))
		{
			this.Log().LogInformation("UpdateInteractivityMapping: VisualMode={Mode}, derived interactivity={Interactivity}",
				ViewModel.VisualMode, derivedInteractivity);
		}
		UpdateInteractivity(new InteractivityMessage(derivedInteractivity));

		// Broadcast the updated interactivity so RemoteControlClient stays in sync after our override change
		ViewModel.BroadcastInteractivityFromMapping();
	}

	public InteractivityTarget GetCurrentInteractivityTarget()
		=> ViewModel!.CurrentInteractivityTarget;

	// Designer requests are forwarded to the view model unless they carry this host's own sender
	// id.
	public async Task UpdateDesigner(DesignerRequestMessage dm)
	{
		// Discard messages send by this entity as they are handled locally
		if (dm.SenderId == _designerMessageSenderId)
		{
			return;
		}

		await ViewModel!.UpdateDesigner(dm);
	}

	public async Task UpdateOverlay() => await AdornersLayer!.UpdateAllAdornments();

	// Shows the preview card for the preview's content, unwrapping one ContentControl level when
	// its content is a FrameworkElement. It returns early when the overlay, content or design area
	// is missing, and yields once before showing.
	private async Task ShowPreviewCardOverlayAsync()
	{
		if (_previewCardOverlay is null)
		{
			return;
		}

		FrameworkElement? contentElement = null;

		if (PreviewEditor?.PreviewHost?.Content is Preview { Content: FrameworkElement uiContent })
		{
			contentElement = uiContent is ContentControl { Content: FrameworkElement innerContent }
				? innerContent
				: uiContent;
		}

		if (contentElement is null)
		{
			return;
		}

		var designArea = _adornersLayer?.DesignArea;
		if (designArea is null)
		{
			return;
		}

		await Task.Yield();

		var previewName = PreviewEditor?.ViewModel?.CurrentPreview?.PreviewName;

		_previewCardOverlay.Show(contentElement, designArea, previewName);
	}

	private void HidePreviewCardOverlay() => _previewCardOverlay?.Hide();

	// Refreshes the card's name badge only for the two properties that affect it.
	private void OnPreviewEditorViewModelPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		if (e.PropertyName is nameof(PreviewEditorViewModel.IsEditingComponent) or
			nameof(PreviewEditorViewModel.IsPreviewNameVisible))
		{
			var viewModel = ViewModel!.PreviewEditorViewModel;
			_previewCardOverlay?.UpdateNameBadge(viewModel.CurrentPreview?.PreviewName, viewModel.IsEditingComponent);
		}
	}

	// Holds the tool-window flag across the visual mode confirmation, so the change is not
	// broadcast mid-way. A single NotifyToolWindowChanges follows at the end. App modes ordered
	// after Design are ignored.
	public async Task UpdateVisualState(HotDesignVisualStateChangeMessage message)
	{
		if (message.VisualMode is { } visualMode)
		{
			_isUpdatingFromToolWindowMessage = true;
			try
			{
				var shouldProceed = await ConfirmDesignModeChangeAsync(visualMode);
				if (shouldProceed)
				{
					ViewModel!.TrySetVisualMode(visualMode);
				}
			}
			finally
			{
				_isUpdatingFromToolWindowMessage = false;
			}
		}

		if (message.AppMode is { } appMode && appMode <= AppMode.Design)
		{
			ViewModel!.SelectedAppMode = (int)appMode;
		}

		NotifyToolWindowChanges();
	}

	public void BroadcastToolWindowMessage()
	{
		ViewModel!.BroadcastToolWindowMessage();
	}

	// Applies panel flags only when the tools are rendered in-app. Toolbox true, elements false
	// and properties true give Toolbox | Properties. The change is broadcast once, after the flag
	// is cleared.
	public Task UpdateToolWindowVisibility(ToolWindowRequestMessage message)
	{
		_isUpdatingFromToolWindowMessage = true;
		try
		{
			// Only update visibility when tools are rendered in-app
			if (ViewModel!.ShowsToolsInApp)
			{
				var panels = VisiblePanel.None;
				panels = message.ToolboxVisible ? panels | VisiblePanel.Toolbox : panels & ~VisiblePanel.Toolbox;
				panels = message.ElementsVisible ? panels | VisiblePanel.Tree : panels & ~VisiblePanel.Tree;
				panels = message.PropertiesVisible ? panels | VisiblePanel.Properties : panels & ~VisiblePanel.Properties;
				ViewModel.VisiblePanels = panels;
			}
		}
		finally
		{
			_isUpdatingFromToolWindowMessage = false;
		}

		NotifyToolWindowChanges();
		return Task.CompletedTask;
	}

	// Returns true when the mode is unchanged. Switching to Interactive during generation in agent
	// or design mode asks first: agreement cancels generation, refusal returns false. Any switch
	// to Interactive then checks design-time data and, when allowed, closes all editors.
	private async Task<bool> ConfirmDesignModeChangeAsync(VisualMode? newMode)
	{
		if (ViewModel!.VisualMode != newMode)
		{
			await Task.Yield();

			// In Agent mode, switching VisualModes is expected to interrupt and cancel Agent generation
			if (ViewModel.IsAgentMode || ViewModel.IsDesignMode)
			{
				if (ViewModel.IsGenerating && newMode == VisualMode.Interactive)
				{
					var cancelRequest = await ShowConfirmationAsync(ToolWindowViewModel.PromptConfirmDesignModeInterruptAgentGenerationViewModel);
					if (cancelRequest)
					{
						CancelGenerateXaml();
					}
					else
					{
						return false;
					}
				}
			}

			if (newMode == VisualMode.Interactive)
			{
				// In Code mode there is no VisualTree, so we must clean up edit if any.
				var shouldProceed = await CheckDesignTimeData(true);
				if (shouldProceed)
				{
					await CloseAllEditors(verifyDesignTimeData: false);
				}

				return shouldProceed;
			}
		}

		return true;
	}

	public void UpdateRevertingMessage(bool isReverting, bool isRestoring)
	{
		ViewModel!.IsReverting = isReverting;
		ViewModel.IsRestoring = isRestoring;
	}

	// Returns the asynchronous broadcast task directly.
	public Task BroadcastHierarchy(bool fromTool, bool flushCache) =>
		BroadcastHierarchyAsync(fromTool, flushCache);

	// Flushes the cache if asked, then captures the root, selection and data-template scope before
	// the deferral delay, so the hierarchy describes the state at call time. It returns with a
	// warning when the hierarchy logic is missing.
	private async Task BroadcastHierarchyAsync(bool fromTool, bool flushCache)
	{
		// Enable broadcasting if the request comes from the tool
		_isHierarchyBroadcastingEnabled |= fromTool;

		if (_isHierarchyBroadcastingEnabled)
		{
			if (flushCache)
			{
				// Flush cache
				InvalidateHierarchyCache();
			}

			if (_hierarchyLogic is null)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning($"Attempting to build hierarchy without hierarchy logic.");
				}
				return;
			}
			var rootElement = ViewModel!.AppModeManager.GetRootElement();

			var selectedElements = CurrentSelection.Select(x => x.ToElementIdentifierWithPath()).ToList();

			ElementIdentifierWithPath? currentScopeId = default;
			if (ViewModel!.OverlayMode == OverlayMode.DataTemplate)
			{
				// The template scope is the DataTemplateEditor last among the current editors
				// grid's children; any other last child gives a null scope.
				currentScopeId = (CurrentEditorsGrid.Children.LastOrDefault() as DataTemplateEditor)?.TemplateIdentifierWithPath;
			}

			await BroadcastDeferredHierarchyAsync(rootElement, selectedElements, currentScopeId);
		}
	}

	// After the delay, builds either a template hierarchy or a normal one, depending on the
	// overlay mode at that moment, then the scope hierarchy. A null from either build stops
	// without sending. Every exception is logged and swallowed.
	private async Task BroadcastDeferredHierarchyAsync(
			FrameworkElement rootElement,
			List<ElementIdentifierWithPath> selectedElements,
			ElementIdentifierWithPath? currentScopeId)
	{
		try
		{
			await Task.Delay(HierarchyDeferralDelayMs);

			if (_hierarchyLogic is null)
			{
				return;
			}

			var overallStart = Stopwatch.GetTimestamp();

			var hierarchyStart = Stopwatch.GetTimestamp();
			ElementHierarchyItem? elementsRoot;
			if (ViewModel!.OverlayMode == OverlayMode.DataTemplate)
			{
				elementsRoot = await _hierarchyLogic.CreateTemplateHierarchy(
						rootElement,
						TemplateElementName,
						TemplatePropertyNameInEditor,
						selectedElements,
						CancellationToken.None);
			}
			else
			{
				elementsRoot = await _hierarchyLogic.CreateHierarchy(
						rootElement, selectedElements, CancellationToken.None);
			}

			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				var hierarchyElapsed = Stopwatch.GetElapsedTime(hierarchyStart);
				this.Log().LogDebug("BroadcastDeferredHierarchy: element hierarchy built in {Elapsed}ms.", hierarchyElapsed.TotalMilliseconds);
			}

			// check if the hierarchy has been cancelled
			if (elementsRoot is null)
			{
				if (this.Log().IsEnabled(LogLevel.Information))
				{
					this.Log().LogInformation($"Deferred hierarchy broadcast cancelled after hierarchy build.");
				}
				return;
			}

			var scopeStart = Stopwatch.GetTimestamp();

			// scope hierarchy holds top-level elements such as Page or PreviewsMessage, which can't be found while going through the visual tree
			var scopeRoot = ViewModel!.AppModeManager.CurrentAppMode == AppMode.Design
				? ViewModel.AppModeManager.PreviewEditor!.GetRootElement()
				: ViewModel.AppModeManager.AppEditor!.GetRootElement();

			var scopeHierarchy = await _hierarchyLogic.CreateScopeHierarchy(scopeRoot, CancellationToken.None);

			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				var scopeElapsed = Stopwatch.GetElapsedTime(scopeStart);
				this.Log().LogDebug("BroadcastDeferredHierarchy: scope hierarchy built in {Elapsed}ms.", scopeElapsed.TotalMilliseconds);
			}

			// check if the hierarchy has been cancelled
			if (scopeHierarchy is null)
			{
				if (this.Log().IsEnabled(LogLevel.Information))
				{
					this.Log().LogInformation($"Deferred hierarchy broadcast cancelled after scope hierarchy build.");
				}
				return;
			}

			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				var totalElapsed = Stopwatch.GetElapsedTime(overallStart);
				this.Log().LogDebug("BroadcastDeferredHierarchy: total hierarchy build in {Elapsed}ms, sending HierarchyResponseMessage.", totalElapsed.TotalMilliseconds);
			}

			// In Design mode, the first scope child replaces any template scope id captured
			// earlier.
			if (ViewModel!.AppModeManager.CurrentAppMode == AppMode.Design && scopeHierarchy.Children.Count > 0)
			{
				// Preview mode: the first child of the scope root is the preview content,
				// use its ElementIdentifier as the current scope.
				currentScopeId = scopeHierarchy.Children[0].ElementIdentifierWithPath;
			}

			BrokerRegistration!.SendMessage(new HierarchyResponseMessage(
				elementsRoot,
				scopeHierarchy,
				currentScopeId));

			// No context options are sent in nested mode.
			if (AppFeaturesProvider.Current.IsNestedMode)
			{
				// context options are not useful in nested mode
				// skip to avoid confusing errors when hr sends Design data
				return;
			}

			// not awaited since this can take a while to complete and is not critical to the success of the rest of the process
			_ = BroadcastContextOptions().ContinueWith(
				t =>
				{
					if (t.IsFaulted)
					{
						// GetBaseException unwraps the AggregateException, so the log shows the
						// innermost error.
						var exception = t.Exception?.GetBaseException() ?? t.Exception;
						if (exception is not null && this.Log().IsEnabled(LogLevel.Error))
						{
							this.Log().LogError(exception, "An error occurred while broadcasting context options.");
						}
					}
				},
				TaskScheduler.Current
				);
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Error))
			{
				this.Log().LogError(ex, "An error occurred while broadcasting the deferred hierarchy.");
			}
		}
	}

	// Synchronous. Details are requested only when the design-time service and object details
	// logic exist and the token is not cancelled. The token is checked again before sending, and a
	// null details result sends nothing.
	public void BroadcastPropertiesForSelectedElements(CancellationToken cancellationToken = default)
	{
		var logEnabled = this.Log().IsEnabled(LogLevel.Information);
		var start = logEnabled ? Stopwatch.GetTimestamp() : 0L;

		if (_designTimeService != null &&
			!cancellationToken.IsCancellationRequested &&
			_objectDetailsLogic != null &&
			_objectDetailsLogic.RequestObjectDetails(
				CurrentSelection,
				AppUpdater,
				_designTimeService,
				GetHierarchyRootIdentifier()) is { } message)
		{
			if (!cancellationToken.IsCancellationRequested)
			{
				var detailsElapsed = logEnabled ? Stopwatch.GetElapsedTime(start).TotalMilliseconds : 0;
				BrokerRegistration!.SendMessage(message);

				if (logEnabled)
				{
					this.Log().LogInformation("[SelectionTiming] BroadcastPropertiesForSelectedElements total: {Elapsed}ms (requestDetails={DetailsMs}ms)", Stopwatch.GetElapsedTime(start).TotalMilliseconds, detailsElapsed);
				}
			}
		}
	}

	// Builds the same hierarchy as the deferred broadcast but at once, without scope data. It
	// returns null when the hierarchy logic is missing.
	public async Task<HierarchyItem?> GetCurrentHierarchy()
	{
		if (ViewModel!.OverlayMode == OverlayMode.DataTemplate)
		{
			if (_hierarchyLogic is null)
			{
				return null;
			}

			var elementsRoot = await _hierarchyLogic.CreateTemplateHierarchy(
					ViewModel.AppModeManager.GetRootElement(),
					TemplateElementName,
					TemplatePropertyNameInEditor,
					new List<ElementIdentifierWithPath>(CurrentSelection.Select(x => x.ToElementIdentifierWithPath()))!,
					CancellationToken.None);

			return elementsRoot;
		}
		else
		{
			if (_hierarchyLogic is null)
			{
				return null;
			}

			var elementsRoot = await _hierarchyLogic.CreateHierarchy(
					ViewModel!.AppModeManager.GetRootElement(),
					new List<ElementIdentifierWithPath>(CurrentSelection.Select(x => x.ToElementIdentifierWithPath()))!,
					CancellationToken.None);

			return elementsRoot;
		}
	}

	public void InvalidateHierarchyCache()
	{
		_hierarchyLogic?.InvalidateCache();
	}

	/// <summary>
	/// Broadcasts the different criterias for the current dialog's XAML generation.
	/// </summary>
	public async Task BroadcastContextOptions()
	{
		// Credits are retrieved before the options are populated, so both are in the same outgoing
		// message.
		var usage = await AppUpdater.RetrieveCreditsUsed(CancellationToken.None);
		var xamlGenerationOptions = await PopulateXamlGenerationOptions(XamlGenerationOptions.Empty);
		var isGenerating = ViewModel!.IsGenerating;

		// Combined in-place user-control mode reports "Page" when the root element is a Page;
		// modes not listed report null.
		string? overlayMode = ViewModel.OverlayMode switch
		{
			OverlayMode.Default => "Page",
			OverlayMode.DataTemplate => "DataTemplate",
			OverlayMode.InPlace | OverlayMode.UserControl => AppModeManager.GetRootElement() is Page ? "Page" : "UserControl",
			_ => null
		};

		var contextMessage = new ContextOptionChangedMessage(
				usage,
				xamlGenerationOptions.ViewName,
				xamlGenerationOptions.DataContext?.GetType()?.Name,
				isGenerating,
				ViewModel.PreviewThreadId,
				overlayMode,
				_currentGenerationRequestId);

		BrokerRegistration!.SendMessage(contextMessage);
	}

	// Removes the displayed preview and forgets its thread id; CleanPreviewGeneratedXaml has the
	// same effect.
	public void ClearPreview()
	{
		PreviewContent!.Child = null;
		ViewModel!.PreviewThreadId = null;
	}

	// Takes the last visible Page in the current hierarchy's descendant order. It returns null
	// when there is no hierarchy or no Page.
	public async Task<Page?> GetMostInnerPage()
	{
		HierarchyItem? root = await GetCurrentHierarchy();
		return (root?.VisibleDescendants(hi => hi is ElementHierarchyItem { Element: Page }).LastOrDefault() as ElementHierarchyItem)?.Element as Page;
	}

	// Marks the first launch as finished and lets the teaching tip show.
	public void DismissIntroPrompt()
	{
		ViewModel!.HotDesignIntroViewModel.ShouldShowTeachingTip = true;
		ViewModel!.HotDesignIntroViewModel.IsFirstLaunch = false;
	}

	public void ShowPreviewsSummary(PreviewsSummaryPayload summary)
		=> ViewModel!.PreviewsSummaryViewModel.ShowSummaryDebouncedAsync(summary);

	public void ClearPreviewsSummary()
		=> ViewModel!.PreviewsSummaryViewModel.ClearSummary();

	/// <summary>
	/// Applies the generated XAML into the preview area, unless the preview for the same generation is already displayed.
	/// </summary>
	/// <returns>Returns a Task whose value is the newly created preview framework element if successful, null otherwise </returns>
	public async Task<FrameworkElement?> CreatePreviewForGeneratedXaml(Guid generationThreadId, string generatedXaml)
	{
		// Returns the displayed element unchanged when it already belongs to the requested thread.
		if (PreviewContent!.Child is FrameworkElement currentPreviewElement && ViewModel!.PreviewThreadId == generationThreadId)
		{
			// No update needed
			return currentPreviewElement;
		}

		// Namespaces declared in the generated document are passed along with it to
		// AppUpdater.CreateFromXaml.
		var namespaces = Uno.UI.HotDesign.Xaml.XamlParser.ExtractNamespacesFromDocument(generatedXaml);

		if (await AppUpdater!.CreateFromXaml(generatedXaml, namespaces) is FrameworkElement element)
		{
			// The data context comes from the current page or editor, the same one used for
			// generation.
			var generationOptions = await PopulateXamlGenerationOptions(XamlGenerationOptions.Empty);
			if (generationOptions.DataContext is { } dataContext)
			{
				element.DataContext = dataContext;
			}

			var elementTheme = _applicationLayoutManager?.IsDarkMode ?? false ? ElementTheme.Dark : ElementTheme.Light;
			element.RequestedTheme = elementTheme;
			// The thread id is recorded before yielding, and the element is displayed after the
			// yield.
			ViewModel!.PreviewThreadId = generationThreadId;
			await Task.Yield();
			PreviewContent!.Child = element;

			// fix stretched to zero size issue caused by the parent infinite space sizing
			element.Width = double.NaN;
			element.Height = double.NaN;
			element.HorizontalAlignment = HorizontalAlignment.Stretch;
			element.VerticalAlignment = VerticalAlignment.Stretch;

			// force a re-measure and re-render of the control
			element.InvalidateMeasure();
			element.InvalidateArrange();

			// Invalidate the parent border too so the layout propagates
			PreviewContent!.InvalidateMeasure();
			PreviewContent!.InvalidateArrange();

			// Returns null, leaving the preview untouched, when the XAML does not produce a
			// FrameworkElement.
			return element;
		}

		return null;
	}

	/// <summary>
	/// Cancels the current XAML generation request.
	/// </summary>
	public void CancelGenerateXaml()
	{
		// Cancels and forgets the current generation token and request id, and marks the view
		// model as no longer generating.
		_generateXamlTokenSource?.Cancel();
		_generateXamlTokenSource = null;
		_currentGenerationRequestId = null;
		ViewModel!.IsGenerating = false;
	}

	/// <summary>
	/// Generates Xaml and applies it into the hot design screen and home screen.
	/// </summary>
	/// <param name="options">The base xaml generation options to use. If this value is null, the default options will be used.</param>
	/// <param name="agentContextOptions">The list of context options of specified Agent, which is only used for thumbnail creation in Agent chat.</param>
	public async Task GenerateXaml(XamlGenerationOptions? options, IReadOnlyList<AgentContext>? agentContextOptions = null)
	{
		// A generation inherently requires that Hot Design has completed its initialization
		ViewModel!.ThrowIfNotInitialized();

		// Without a registration, no chat message and no response are sent.
		if (_brokerRegistration is null)
		{
			// We don't have a communication channel with the cache.
			return;
		}

		// Cancel sets IsCancellationRequested, so a fresh source is created whenever one existed.
		// The first call finds null and creates one; the second cancels it, sees cancellation and
		// creates another, while the earlier generation observes its token cancelled.
		_generateXamlTokenSource?.Cancel();
		if (_generateXamlTokenSource is null ||
			_generateXamlTokenSource.IsCancellationRequested)
		{
			_generateXamlTokenSource = new CancellationTokenSource();
		}

		var ct = _generateXamlTokenSource.Token;

		// Uses the chat manager's generation id when available, otherwise a random id.
		_currentGenerationRequestId = _chatManager?.CreateNewGeneration() ?? Guid.NewGuid();
		var requestId = _currentGenerationRequestId.Value;
		_chatManager?.AddMessageAndBroadcast(new ChatViewMessage(ChatMessageType.User, requestId, null, options?.UserPrompt, null, null, agentContextOptions, options, null, null, null), MessageSender.User);

		// The default response carries only the request id. The finally block always sends the
		// current response, so even the early returns below still answer the request.
		var generationResponse = new GenerateXamlResponseMessage(requestId);

		try
		{
			var effectiveOptions = await PopulateXamlGenerationOptions(options ?? XamlGenerationOptions.Empty);

			if (effectiveOptions.DataContext is null)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning($"Cannot find data context");
				}

				return; // Cannot find data context
			}

			if (AppUpdater == null)
			{
				return;
			}

			var generated = await AppUpdater.GenerateXaml(effectiveOptions, requestId, ct);
			var generatedXaml = generated.GeneratedXaml;

			// A cancelled generation keeps the bare response and adds no chat message.
			if (!ct.IsCancellationRequested)
			{
				if (string.IsNullOrEmpty(generatedXaml))
				{
					// Empty XAML becomes an error response, using the generator's message when it
					// provides one.
					generationResponse = new GenerateXamlResponseMessage(requestId, ErrorMessage: generated.ErrorMessage ?? "The response from the AI was invalid");
					return;
				}
				// The generating has succeeded. Send a clue to the IDE.
				this.SendMessage<FlushMessage>();

				generationResponse = generated;
				_chatManager?.AddMessageAndBroadcast(new ChatViewMessage(ChatMessageType.AIGeneratedXamlPreview, requestId, generated.GenerationThreadId, null, generatedXaml, null, null, null, null, null, null), MessageSender.Assistant);
			}
		}
		catch (Exception ex)
		{
			// The same id appears in the error log and in the response's ErrorDetails, linking the
			// two.
			var suggestionId = Guid.NewGuid();
			if (this.Log().IsEnabled(LogLevel.Error))
			{
				this.Log().LogError(ex, $"An error occurred while generating XAML. Please retry and if the issue persists leave feedback for us to look into it (suggestion {suggestionId}).");
			}

			generationResponse = new GenerateXamlResponseMessage(requestId, ErrorMessage: "An error occurred while generating XAML", ErrorDetails: suggestionId.ToString());
		}
		finally
		{
			// Always resets IsUpdatedByAI and sends the response, even after an exception.
			ViewModel.IsUpdatedByAI = false;

			_brokerRegistration.SendMessage(generationResponse);
		}
	}

	/// <summary>
	/// Updates notification view text message based on results of GenerateXaml().
	/// </summary>
	public void UpdateNotificationViewMessage(string message, NotificationViewType type)
	{
		if (type == NotificationViewType.Error && message == "Canceled...")
		{
			// The cancellation message is sent for every generation request after HR update (even if it has already been handled). so we need to prevent the last message from being overwritten.
			return;
		}

		// Updates the view model's notification text and type.
		ViewModel!.NotificationViewText = message;
		ViewModel!.ChatNotificationViewType = type;

		// generation was interrupted, store message in chat persistence
		if (_currentGenerationRequestId is { } requestId && type == NotificationViewType.Error)
		{
			// Records an interrupted generation in the chat as a Cancel message, reusing the
			// request id as its thread id.
			var chatMessage = new ChatViewMessage(
				ChatMessageType.Cancel, requestId,
				GenerationThreadId: requestId,
				message, null, null, null, null, null, null, null);

			_chatManager?.AddMessageAndBroadcast(chatMessage, MessageSender.Assistant);
		}
	}

	/// <summary>
	/// Sends chat messages when requested.
	/// </summary>
	public void RequestChatMessages() => _chatManager?.BroadcastAllMessages();

	/// <summary>
	/// Updates notification view text message when returning generation is complete.
	/// </summary>
	public void UpdateNotificationViewCompletionMessage(string message, NotificationViewType type)
	{
		// Shows the notification teaching tip only when the agent notification is visible.
		UpdateNotificationViewMessage(message, type);

		if (ViewModel!.AgentNotificationVisible)
		{
			ViewModel!.IsOpenNotificationViewTeachingTip = true;
		}
	}

	/// <summary>
	/// Adjusts the provided view generation options to reflect the criterias of the current context.
	/// </summary>
	private async Task<XamlGenerationOptions> PopulateXamlGenerationOptions(XamlGenerationOptions options)
	{
		// In the default overlay mode, uses the innermost Page's data context, view, type name and
		// original XAML; with no Page, the options come back unchanged. In other modes, uses the
		// current editor's root element, data context and detail name.
		object? dataContext = null;
		string editorName = string.Empty;
		if (AppModeManager.CurrentEditorsManager.OverlayMode == OverlayMode.Default)
		{
			var innerMostPage = await GetMostInnerPage();
			if (innerMostPage is null)
			{
				return options;
			}

			// Original XAML is read from the shadow DOM by the page's element identifier.
			var (viewXaml, _) = AppUpdater.GetOriginalXamlFromShadowDom(innerMostPage.ToElementIdentifier());

			// Must be cached before XAML generation because page size and Navigation param will be updated in the parsing.
			options = options with
			{
				DataContext = innerMostPage.DataContext,
				View = innerMostPage,
				ViewName = innerMostPage.GetType().Name ?? "Default",
				ExistingViewXaml = viewXaml
			};
		}
		else
		{
			dataContext = AppModeManager.GetCurrentDataContext();
			editorName = AppModeManager.CurrentEditorsManager.CurrentItem.DetailName;

			// Get the original Xaml string from the root FrameworkElement that will be returned to the user.
			var element = AppModeManager.GetRootElement();
			var (viewXaml, _) = AppUpdater.GetOriginalXamlFromShadowDom(element.ToElementIdentifier());

			// Must be cached before XAML generation because page size and Navigation param will be updated in the parsing.
			options = options with
			{
				DataContext = AppModeManager.GetCurrentDataContext(),
				View = element,
				ViewName = AppModeManager.CurrentEditorsManager.CurrentItem.DetailName,
				ExistingViewXaml = viewXaml
			};
		}

		return options;
	}

	// Renders a thumbnail of the created preview. It returns an empty tuple of zeros when no
	// element is produced or when anything throws.
	private async Task<(ImageSource? Image, byte[]? Bitmap, int PixelWidth, int PixelHeight)> ProcessCreatePreviewForGeneratedXamlMessage(Guid generationThreadId, string generatedXaml)
	{
		try
		{
			if (await CreatePreviewForGeneratedXaml(generationThreadId, generatedXaml) is FrameworkElement element)
			{
				return await CreateThumbnailForPreviewElement(element);
			}

			return (null, null, 0, 0);
		}
		catch
		{
			return (null, null, 0, 0);
		}
	}

	// Page, Panel and Border elements are rendered at their full actual size with offset; any
	// other element type is rendered with a proposed maximum width of 256. A null element gives
	// the empty tuple of zeros.
	public async Task<(ImageSource? Image, byte[]? Bitmap, int PixelWidth, int PixelHeight)> CreateThumbnailForPreviewElement(FrameworkElement element)
	{
		if (element is null)
			return (null, null, 0, 0);

		await Task.Yield(); // required for consistent thumbnail generation

		var renderer = new FrameworkElementRenderer();
		return element switch
		{
			Page page => await renderer.RenderWithOffsetToImageSource(page, page.ActualWidth, page.ActualHeight),
			Panel panel => await renderer.RenderWithOffsetToImageSource(panel, element.ActualWidth, element.ActualHeight),
			Border border => await renderer.RenderWithOffsetToImageSource(border, border.ActualWidth, border.ActualHeight),
			_ => await renderer.RenderElementToImageSource(element, proposedMaxWidth: 256)
		};
	}

	public void CleanPreviewGeneratedXaml()
	{
		PreviewContent!.Child = null;
		ViewModel!.PreviewThreadId = null;
	}

	// Inactive takes precedence, then External when the tools are not in-app, otherwise InApp.
	public ToolingOption GetCurrentToolingOption()
	{
		if (!ViewModel!.HotDesignActive)
		{
			return ToolingOption.HotDesignInactive;
		}

		if (!ViewModel!.ShowsToolsInApp)
		{
			return ToolingOption.External;
		}

		return ToolingOption.InApp;
	}


	// Re-renders every chat thumbnail by temporarily placing each generated XAML in
	// PreviewContent. Example: run A is in flight when the theme changes again. Run B sees A in
	// flight and cancels it without taking a snapshot. A returns without restoring. When B
	// completes, it restores the preview saved before A began.
	private async Task RegenerateThumbnailsForThemeChange()
	{
		if (_chatManager is null)
		{
			return;
		}

		// If a regeneration run is already in flight, its saved state already describes
		// the user's true preview. Don't re-save the *transient temp* preview as new state.
		var regenInFlight = _thumbnailRegenCts is { IsCancellationRequested: false };

		// Cancel any in-flight regeneration before starting a new one
		_thumbnailRegenCts?.Cancel();
		// Disposed right after cancelling, so a superseded run later sees a different instance in
		// _thumbnailRegenCts.
		_thumbnailRegenCts?.Dispose();
		var cts = _thumbnailRegenCts = new CancellationTokenSource();
		var token = cts.Token;

		var messagesToUpdate = _chatManager.GetMessagesForThumbnailRegeneration();

		// With nothing to regenerate, it returns before taking any snapshot.
		if (!messagesToUpdate.Any())
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("No messages found for thumbnail regeneration");
			}
			return;
		}

		if (this.Log().IsEnabled(LogLevel.Information))
		{
			this.Log().LogInformation("Regenerating thumbnails for {MessageCount} messages", messagesToUpdate.Count);
		}

		// Only snapshot when no run is in flight. If a previous run got cancelled,
		// _savedPreviewChild still holds the true preview from before that run started;
		// overwriting it here with the temp preview it left behind would lose it.
		if (!regenInFlight)
		{
			_savedPreviewChild = PreviewContent!.Child;
			_savedPreviewThreadId = ViewModel!.PreviewThreadId;
		}
		try
		{
			foreach (var (generationThreadId, generatedXaml) in messagesToUpdate)
			{
				if (token.IsCancellationRequested)
				{
					return;
				}

				try
				{
					// Create temporary preview element using existing method
					var element = await CreatePreviewForGeneratedXaml(generationThreadId, generatedXaml);
					if (element is not null)
					{
						// Wait for async resource resolution before rendering
						await Task.Delay(50, token);

						// Force layout update after resources are applied
						element.UpdateLayout();

						// Generate thumbnail from the temporary element
						var (_, bitmap, pixelWidth, pixelHeight) = await CreateThumbnailForPreviewElement(element);

						// Empty or missing bitmaps leave the stored thumbnail unchanged.
						if (bitmap is not null && bitmap.Length > 0)
						{
							// Update the stored thumbnail in message persistence and broadcast update
							_chatManager.UpdateMessageThumbnail(generationThreadId, bitmap, pixelWidth, pixelHeight);
						}
					}
				}
				catch (OperationCanceledException)
				{
					// Cancelled by a newer regeneration — stop without restoring stale state.
					// A clear-preview during regeneration does NOT cancel this, so the saved
					// snapshot always describes the true preview for the newest run to inherit.
					return;
				}
				catch (Exception ex)
				{
					if (this.Log().IsEnabled(LogLevel.Warning))
					{
						this.Log().LogWarning(ex, "Failed to regenerate thumbnail for GenerationThreadId={GenerationThreadId}", generationThreadId);
					}
					// Continue with next message
				}
			}
		}
		finally
		{
			// Restore the original preview ONLY for a run that completed cleanly and still
			// owns the current temp preview. Cancelled/superseded runs must not restore —
			// the newest run manages preview state and owns the eventual restore.
			if (ReferenceEquals(_thumbnailRegenCts, cts) && !token.IsCancellationRequested)
			{
				// The preview is put back only if it still shows one of the temporary threads. A
				// preview the user opened during the run is left alone.
				var tempThreadIds = new HashSet<Guid>(messagesToUpdate.Select(m => m.Item1));
				if (ViewModel!.PreviewThreadId is { } previewId && tempThreadIds.Contains(previewId))
				{
					PreviewContent!.Child = _savedPreviewChild;
					ViewModel!.PreviewThreadId = _savedPreviewThreadId;
				}
			}
		}

		if (this.Log().IsEnabled(LogLevel.Information))
		{
			this.Log().LogInformation("Completed thumbnail regeneration");
		}
	}

	// Disposes the updater, message handler, view model and popup manager.
	public void Dispose()
	{
		(_appUpdater as IDisposable)?.Dispose();
		_clientMessageHandler?.Dispose();
		_viewModel?.Dispose();
		_popupManager?.Dispose();
	}

	// Records the start size, switches off zoom auto-fit so the drag controls the size, and logs
	// the start values in invariant culture.
	private void OnRightGripperDragStarted(object? sender, Microsoft.UI.Xaml.Controls.Primitives.DragStartedEventArgs e)
	{
		if (_applicationLayoutManager is null || _zoomManager is null) return;
		_isResizingViaGripper = true;
		ViewModel!.IsResizingViaGripper = true;
		_dragStartWidth = _applicationLayoutManager.ContentSize.Width;
		_dragStartHeight = _applicationLayoutManager.ContentSize.Height;

		if (_zoomManager.AutoFit)
		{
			_zoomManager.SetAutoFit(false);
		}

		// Track resize start event
		_analytics.TrackEvent(AnalyticsEvent.ResizeInteractionStarted,
			("Orientation", "Horizontal"),
			("StartWidth", _dragStartWidth.ToString(System.Globalization.CultureInfo.InvariantCulture)),
			("StartHeight", _dragStartHeight.ToString(System.Globalization.CultureInfo.InvariantCulture)),
			("ZoomLevel", _zoomManager.ZoomPercentage.ToString(System.Globalization.CultureInfo.InvariantCulture)));
	}

	private void OnRightGripperDragDelta(object? sender, Microsoft.UI.Xaml.Controls.Primitives.DragDeltaEventArgs e)
	{
		if (!_isResizingViaGripper || _zoomManager is null || _applicationLayoutManager is null) return;

		// Scale the delta by the inverse of zoom to get the actual content size change
		var scaledDelta = ResizeGripperHelpers.ScaleDeltaForZoom(e.HorizontalChange, _zoomManager.ZoomPercentage);
		// Adds the zoom-corrected delta to the current width on each event, so deltas accumulate
		// from the live size and not from the drag start.
		var newWidth = _applicationLayoutManager.ContentSize.Width + scaledDelta;
		_applicationLayoutManager.SetContentSize(newWidth, _applicationLayoutManager.ContentSize.Height);
	}

	// Saves the final size, sends a designer message, and logs the end size, all only if the drag
	// had started.
	private void OnRightGripperDragCompleted(object? sender, Microsoft.UI.Xaml.Controls.Primitives.DragCompletedEventArgs e)
	{
		if (!_isResizingViaGripper || _applicationLayoutManager is null) return;
		_isResizingViaGripper = false;
		ViewModel!.IsResizingViaGripper = false;

		// Save the new size (it will backtrack to a known preset if matching one)
		ViewModel.SaveCurrentSizeAsCustom();

		// Send XAML update message
		ViewModel.SendDesignerMessage(false);

		// Track resize end event
		_analytics.TrackEvent(AnalyticsEvent.ResizeInteractionCompleted,
			("Orientation", "Horizontal"),
			("EndWidth", _applicationLayoutManager.ContentSize.Width.ToString(System.Globalization.CultureInfo.InvariantCulture)),
			("EndHeight", _applicationLayoutManager.ContentSize.Height.ToString(System.Globalization.CultureInfo.InvariantCulture)));
	}

	// Same as the right gripper, but reports the vertical orientation.
	private void OnBottomGripperDragStarted(object? sender, Microsoft.UI.Xaml.Controls.Primitives.DragStartedEventArgs e)
	{
		if (_applicationLayoutManager is null || _zoomManager is null) return;
		_isResizingViaGripper = true;
		ViewModel!.IsResizingViaGripper = true;
		_dragStartWidth = _applicationLayoutManager.ContentSize.Width;
		_dragStartHeight = _applicationLayoutManager.ContentSize.Height;

		if (_zoomManager.AutoFit)
		{
			_zoomManager.SetAutoFit(false);
		}

		// Track resize start event
		_analytics.TrackEvent(AnalyticsEvent.ResizeInteractionStarted,
			("Orientation", "Vertical"),
			("StartWidth", _dragStartWidth.ToString(System.Globalization.CultureInfo.InvariantCulture)),
			("StartHeight", _dragStartHeight.ToString(System.Globalization.CultureInfo.InvariantCulture)),
			("ZoomLevel", _zoomManager.ZoomPercentage.ToString(System.Globalization.CultureInfo.InvariantCulture)));
	}

	private void OnBottomGripperDragDelta(object? sender, Microsoft.UI.Xaml.Controls.Primitives.DragDeltaEventArgs e)
	{
		if (!_isResizingViaGripper || _zoomManager is null || _applicationLayoutManager is null) return;

		// Scale the delta by the inverse of zoom to get the actual content size change
		var scaledDelta = ResizeGripperHelpers.ScaleDeltaForZoom(e.VerticalChange, _zoomManager.ZoomPercentage);
		// Adds the zoom-corrected vertical delta to the live height, keeping the width.
		var newHeight = _applicationLayoutManager.ContentSize.Height + scaledDelta;
		_applicationLayoutManager.SetContentSize(_applicationLayoutManager.ContentSize.Width, newHeight);
	}

	// Mirrors the right gripper's completion for the vertical drag.
	private void OnBottomGripperDragCompleted(object? sender, Microsoft.UI.Xaml.Controls.Primitives.DragCompletedEventArgs e)
	{
		if (!_isResizingViaGripper || _applicationLayoutManager is null) return;
		_isResizingViaGripper = false;
		ViewModel!.IsResizingViaGripper = false;

		// Save the new size (it will backtrack to a known preset if matching one)
		ViewModel.SaveCurrentSizeAsCustom();

		// Send XAML update message
		ViewModel.SendDesignerMessage(false);

		// Track resize end event
		_analytics.TrackEvent(AnalyticsEvent.ResizeInteractionCompleted,
			("Orientation", "Vertical"),
			("EndWidth", _applicationLayoutManager.ContentSize.Width.ToString(System.Globalization.CultureInfo.InvariantCulture)),
			("EndHeight", _applicationLayoutManager.ContentSize.Height.ToString(System.Globalization.CultureInfo.InvariantCulture)));
	}

	// Names the template lookups and attributes use; each must match an element name in the
	// control template.
	private static class Parts
	{
		public const string DeviceBorder = "DeviceBorder";
		public const string ApplicationArea = "PART_ApplicationArea";
		public const string ZoomContainer = "PART_ZoomContainer";
		public const string AppEditorsGrid = "PART_AppEditorsGrid";
		public const string DesignEditorsGrid = "PART_DesignEditorsGrid";
		public const string PreviewEditor = "PART_PreviewEditor";
		public const string ContentOverlay = "PART_ContentOverlay";
		public const string PreviewInsertGrid = "PART_PreviewInsertGrid";
		public const string InPlaceEditor = "PART_InPlaceEditor";
		public const string LeftSideColumnDefinition = "PART_LeftSideColumnDefinition";
		public const string RightSideColumnDefinition = "PART_RightSideColumnDefinition";
		public const string LeftSideGrid = "PART_LeftSideGrid";
		public const string RightSideGrid = "PART_RightSideGrid";
		public const string PreviewContent = "PART_PreviewContent";
		public const string ActualContent = "PART_ActualContent";
		public const string AdornersLayer = "PART_AdornersLayer";
		public const string PreviewCardOverlay = "PART_PreviewCardOverlay";
		public const string RevertButton = "PART_RevertButton";
		public const string RestoreButton = "PART_RestoreButton";
		public const string TopToolbar = "PART_TopToolbar";
		public const string RightResizeGripper = "PART_RightResizeGripper";
		public const string BottomResizeGripper = "PART_BottomResizeGripper";
	}

	// Group and state names advertised by the TemplateVisualState attributes on the class.
	private static class States
	{
		public const string GroupHotDesignStates = "HotDesignStates";
		public const string HotDesignInactive = "HotDesignInactive";
		public const string HotDesignActive = "HotDesignActive";
		public const string GroupRightSideStates = "RightSideStates";
		public const string RightSideHidden = "RightSideHidden";
		public const string RightSideVisible = "RightSideVisible";
		public const string GroupLeftSideStates = "LeftSideStates";
		public const string LeftSideHidden = "LeftSideHidden";
		public const string LeftSideToolboxVisible = "LeftSideToolboxVisible";
		public const string LeftSideTreeVisible = "LeftSideTreeVisible";
		public const string LeftSideToolboxAndTreeVisible = "LeftSideToolboxAndTreeVisible";
	}
}
