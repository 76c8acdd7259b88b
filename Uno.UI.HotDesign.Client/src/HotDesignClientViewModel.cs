/*
 * Holds the state of the Hot Design client shell and exposes it for binding. That state covers
 * whether the designer is active and shows its tools in the app, the visual mode, the open side
 * panels, the app and overlay modes, and the canvas size and zoom. Observable fields raise change
 * notifications for many computed visibility properties. Their partial On…Changed hooks persist
 * choices through the settings manager, record analytics and send messages through the broker
 * registration. Layout runs in one direction: InitializeLayout or ChangeDesignerLayout loads saved
 * sizes, and LoadUIDesignSettings then UpdateDimensions pushes them into the layout and zoom
 * managers. Events from those managers come back through ApplicationChanged, which sends a
 * DesignerResponseMessage unless the initializing, designer-update or gripper flags suppress it.
 * UpdateDesigner applies an incoming request and replies only when the resulting state differs
 * from what was asked.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Client.Registrations;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Linq;
using Uno.Toolkit.UI;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl;
using Size = Windows.Foundation.Size;

namespace Uno.UI.HotDesign.Client
{
	[Microsoft.UI.Xaml.Data.Bindable]
	internal sealed partial class HotDesignClientViewModel : ObservableObject, IDisposable
	{
		/// <summary>
		/// Starting widths of the left and right tool columns, used as the initial values of
		/// LeftSideWidth and RightSideWidth.
		/// </summary>
		private const double DefaultLeftSideColumnWidth = 240;
		private const double DefaultRightSideColumnWidth = 375;
		/// <summary>
		/// Last-resort canvas size, used by GetLargeCanvasFallback for each window dimension that
		/// is not positive.
		/// </summary>
		private const double DefaultCanvasWidth = 1920;
		private const double DefaultCanvasHeight = 1080;

		private readonly IHotDesignSettingsManager _settingsManager;
		private readonly IAppInfoProvider _appInfoProvider;
		private readonly IAppUpdater _appUpdater;
		private readonly IAnalyticsService _analytics;
		private readonly IApplicationLayoutManager _layoutManager;
		private readonly IZoomManager _zoomManager;
		/// <summary>
		/// Created by the constructor through the default registrar rather than injected, and
		/// disposed in Dispose; every outgoing message of this class goes through it.
		/// </summary>
		private readonly IMessageBrokerRegistration _brokerRegistration;
		private readonly IHotDesignService _hotDesignService;
		private readonly IAppModeManager _appModeManager;

		/// <summary>
		/// Features reads Current from this provider on each access, so every computed property
		/// sees the current feature flags.
		/// </summary>
		[ObservableProperty]
		private IAppFeaturesProvider _appFeaturesProvider;

		/// <summary>
		/// A change here re-notifies the three width-derived properties below, so bindings on them
		/// update together.
		/// </summary>
		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(NegativeLeftSideWidth))]
		[NotifyPropertyChangedFor(nameof(LeftSideWidthIsNarrow))]
		[NotifyPropertyChangedFor(nameof(LeftSideWidthIsNarrowest))]
		private double _leftSideWidth = DefaultLeftSideColumnWidth;

		[ObservableProperty]
		private double _rightSideWidth = DefaultRightSideColumnWidth;

		private IAppFeatures Features => AppFeaturesProvider.Current;

		/// <summary>
		/// The two thresholds never overlap: a width of 180 gives Narrow true and Narrowest false,
		/// while a width of 140 gives Narrowest true, which forces Narrow false.
		/// </summary>
		public bool LeftSideWidthIsNarrow => LeftSideWidth < 200 && !LeftSideWidthIsNarrowest;

		public bool LeftSideWidthIsNarrowest => LeftSideWidth < 150;

		public double NegativeLeftSideWidth => -LeftSideWidth;

		[ObservableProperty]
		private double _extendedTitleBarHeight;

		/// <summary>
		/// Three states: null means neither InterstitialOverlayVisible nor
		/// InterstitialOverlayNotVisible is true. The change-history handlers in the constructor
		/// set it to true when an update needing hot reload starts and to false when it completes.
		/// </summary>
		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(InterstitialOverlayVisible))]
		[NotifyPropertyChangedFor(nameof(InterstitialOverlayNotVisible))]
		private bool? _displayInterstitialOverlay;

		public bool InterstitialOverlayVisible => DisplayInterstitialOverlay == true;

		public bool InterstitialOverlayNotVisible => DisplayInterstitialOverlay == false;

		/// <summary>
		/// The master switch for the designer. Many computed properties depend on it, so it
		/// re-notifies them all on every change.
		/// </summary>
		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(HotDesignNotActive))]
		[NotifyPropertyChangedFor(nameof(IsDeviceBorderVisible))]
		[NotifyPropertyChangedFor(nameof(HotDesignActiveInAppTooling))]
		[NotifyPropertyChangedFor(nameof(HotDesignActiveNoTooling))]
		[NotifyPropertyChangedFor(nameof(IsAdornersLayerVisible))]
		[NotifyPropertyChangedFor(nameof(AgentNotificationVisible))]
		[NotifyPropertyChangedFor(nameof(IsAgentModeOverlayActive))]
		[NotifyPropertyChangedFor(nameof(IsAgentChatActive))]
		[NotifyPropertyChangedFor(nameof(IsAgentChatInactive))]
		[NotifyPropertyChangedFor(nameof(TopToolbarVisible))]
		[NotifyPropertyChangedFor(nameof(TopToolbarHidden))]
		private bool _hotDesignActive;

		/// <summary>
		/// Runs after the field has been set, so computed properties called from here already see
		/// the new value.
		/// </summary>
		partial void OnHotDesignActiveChanged(bool value)
		{
			if (value)
			{
				// Registrations are ensured before a visual mode is chosen, using the current
				// feature flags.
				RegistrationManager.EnsureRegistrations(Features);
				// OnHotDesignActiveChanged may fire before InitializeLayout has restored the last saved mode.
				// Use the persisted settings (fallback to InApp) instead of assuming AI is available.
				if (VisualMode == VisualMode.None)
				{
					var saved = _settingsManager.Current.VisualMode;
					// A saved Agent mode is downgraded to Design when AI XAML generation is off,
					// so activation never lands in a mode whose feature is missing.
					if (saved == VisualMode.Agent && !Features.AIXamlGeneration)
					{
						saved = VisualMode.Design;
					}

					VisualMode = saved;
				}
			}

			// On deactivation the panels are cleared. Because HotDesignActive is already false,
			// OnVisiblePanelsChanged skips saving, and the persisted panel choice is kept.
			// Emptying the editor key makes the settings key fall back to "TopToolbar" and lets
			// the form factor show again.
			if (!value)
			{
				VisiblePanels = VisiblePanel.None;
				_currentEditorKeyString = string.Empty;
				KeepAgentNotificationOpen = false;
			}

			// Analytics, the HotDesignActiveChanged event and the persisted flag all follow both
			// transitions, after the state above has been updated.
			_analytics.TrackEvent(value ? AnalyticsEvent.HotDesignLaunch : AnalyticsEvent.HotDesignExit);
			HotDesignActiveChanged?.Invoke(this, EventArgs.Empty);
			_settingsManager.HotDesignActive = value;
		}

		public event EventHandler? HotDesignActiveChanged;

		/// <summary>
		/// Raised by OnToolWindowsChanged when the visual mode or the visible panels change.
		/// </summary>
		public event EventHandler? ToolWindowsChanged;

		/// <summary>
		/// Raised at the end of OnSelectedAppModeChanged, after the overlay mode and preview intro
		/// state have been refreshed.
		/// </summary>
		public event EventHandler? AppModeChanged;

		/// <summary>
		/// Raised by UpdateDesigner only when an incoming request actually flipped the dark-mode
		/// setting.
		/// </summary>
		public event EventHandler? ThemeChanged;

		public IAppModeManager AppModeManager => _appModeManager;

		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(IsDesignMode))]
		[NotifyPropertyChangedFor(nameof(IsNotDesignMode))]
		[NotifyPropertyChangedFor(nameof(IsAgentMode))]
		[NotifyPropertyChangedFor(nameof(IsAgentModeOverlayActive))]
		[NotifyPropertyChangedFor(nameof(IsAgentChatActive))]
		[NotifyPropertyChangedFor(nameof(IsAgentChatInactive))]
		[NotifyPropertyChangedFor(nameof(AgentNotificationVisible))]
		[NotifyPropertyChangedFor(nameof(RightSideToolsHidden))]
		[NotifyPropertyChangedFor(nameof(IsAdornersLayerVisible))]
		[NotifyPropertyChangedFor(nameof(IsAgentChatActive))]
		[NotifyPropertyChangedFor(nameof(RightSideToolsVisible))]
		[NotifyPropertyChangedFor(nameof(PropertiesVisible))]
		private VisualMode _visualMode;

		/// <summary>
		/// Order matters here. The overlays learn the agent flag, the mode is persisted, and
		/// tool-window listeners are told. Only then is the mapped interactivity recorded and
		/// broadcast.
		/// </summary>
		partial void OnVisualModeChanged(VisualMode value)
		{
			// The overlay view model holds its own copy of the agent flag, so it must be pushed on
			// every mode change.
			ApplicationOverlaysViewModel.IsAgentMode = IsAgentMode;
			SaveVisualModeSettings();
			if (IsAgentMode && !IsGenerating)
			{
				// Start with a clean agent panel when user switches to agent mode manually.
				KeepAgentNotificationOpen = false;
			}

			// Any mode other than Design sends a SelectElementsMessage with no arguments.
			if (!IsDesignMode)
			{
				_brokerRegistration.SendMessage<SelectElementsMessage>();
			}

			OnToolWindowsChanged();
			// Maps the mode to an interactivity target, stores it in CurrentInteractivityTarget
			// and broadcasts it. InitializeLayout, BroadcastInteractivityFromMapping and
			// BroadcastToolWindowMessage repeat the same three steps.
			var interactivity = VisualModeInteractivityMapping.Default.GetInteractivity(value);
			CurrentInteractivityTarget = interactivity;
			_brokerRegistration.SendMessage(new InteractivityMessage(interactivity));
		}

		/// <summary>
		/// Plain property with no change notification. AgentNotificationVisible is therefore
		/// re-evaluated only when HotDesignActive, VisualMode, ShowsToolsInApp or IsGenerating
		/// notify.
		/// </summary>
		private bool KeepAgentNotificationOpen { get; set; }

		[ObservableProperty]
		private bool _isReverting;

		[ObservableProperty]
		private bool _isRestoring;

		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(AgentNotificationVisible))]
		private bool _isGenerating;

		/// <summary>
		/// Only the start of generation opens the notification; the end of generation leaves it
		/// open. It is closed again by a manual switch into agent mode while idle, or by
		/// deactivation.
		/// </summary>
		partial void OnIsGeneratingChanged(bool value)
		{
			if (value)
			{
				KeepAgentNotificationOpen = true;
			}
		}

		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(HasAgentPreview))]
		private Guid? _previewThreadId;

		/// <summary>
		/// A null id and Guid.Empty both count as no preview.
		/// </summary>
		public bool HasAgentPreview => PreviewThreadId is not null && PreviewThreadId != Guid.Empty;

		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(ToolboxVisible))]
		[NotifyPropertyChangedFor(nameof(ElementsVisible))]
		[NotifyPropertyChangedFor(nameof(PropertiesVisible))]
		[NotifyPropertyChangedFor(nameof(PropertiesHidden))]
		[NotifyPropertyChangedFor(nameof(IsAgentChatActive))]
		[NotifyPropertyChangedFor(nameof(ToolboxOnlyVisible))]
		[NotifyPropertyChangedFor(nameof(TreeOnlyVisible))]
		[NotifyPropertyChangedFor(nameof(RightSideToolsHidden))]
		[NotifyPropertyChangedFor(nameof(RightSideToolsVisible))]
		[NotifyPropertyChangedFor(nameof(BothLeftSideVisible))]
		[NotifyPropertyChangedFor(nameof(LeftSideToolsHidden))]
		[NotifyPropertyChangedFor(nameof(LeftSideToolsVisible))]
		private VisiblePanel? _visiblePanels;

		/// <summary>
		/// Panels are saved only while the tools are shown in the app, so changes made while
		/// inactive never overwrite the persisted choice.
		/// </summary>
		partial void OnVisiblePanelsChanged(VisiblePanel? value)
		{
			if (HotDesignActiveInAppTooling)
			{
				SaveVisiblePanelsSettings();
			}

			OnToolWindowsChanged();
		}

		/// <summary>
		/// Shown only when the chat panel itself is not visible, so the notification stands in for
		/// the chat rather than duplicating it.
		/// </summary>
		public bool AgentNotificationVisible => HotDesignActive && ShowsToolsInApp && IsAgentChatInactive && KeepAgentNotificationOpen;

		/// <summary>
		/// Design-settings key of the current editor. ChangeDesignerLayout sets it and deactivation
		/// clears it. Empty means the top level, which maps to the "TopToolbar" key.
		/// </summary>
		private string _currentEditorKeyString = string.Empty;
		private void SaveVisiblePanelsSettings()
		{
			// A null panel set is never persisted, so the last saved value stays in place.
			if (VisiblePanels != null)
			{
				_settingsManager.VisiblePanels = VisiblePanels.Value;
			}
		}

		private void LoadVisiblePanelsSettings() => VisiblePanels = _settingsManager.Current.VisiblePanels;

		[ObservableProperty]
		private bool _isOpenNotificationViewTeachingTip;

		[ObservableProperty]
		private string _notificationViewText;

		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(IsNotificationViewCriticalMessage))]
		[NotifyPropertyChangedFor(nameof(IsNotificationViewSuccessMessage))]
		private NotificationViewType? _chatNotificationViewType;

		/// <summary>
		/// The constructor seeds the backing field directly, so OnShowsToolsInAppChanged does not
		/// run and no save happens at startup.
		/// </summary>
		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(HotDesignActiveInAppTooling))]
		[NotifyPropertyChangedFor(nameof(HotDesignActiveNoTooling))]
		[NotifyPropertyChangedFor(nameof(IsDeviceBorderVisible))]
		[NotifyPropertyChangedFor(nameof(AgentNotificationVisible))]
		[NotifyPropertyChangedFor(nameof(IsAgentChatActive))]
		[NotifyPropertyChangedFor(nameof(IsAgentChatInactive))]
		[NotifyPropertyChangedFor(nameof(RightSideToolsHidden))]
		[NotifyPropertyChangedFor(nameof(RightSideToolsVisible))]
		[NotifyPropertyChangedFor(nameof(IsAdornersLayerVisible))]
		[NotifyPropertyChangedFor(nameof(TopToolbarVisible))]
		[NotifyPropertyChangedFor(nameof(TopToolbarHidden))]
		private bool _showsToolsInApp;

		partial void OnShowsToolsInAppChanged(bool value)
		{
			SaveShowToolsInAppSettings();
		}

		/// <summary>
		/// While true, ApplicationChanged ignores layout and zoom events, so the intermediate
		/// states of a layout load are not reported.
		/// </summary>
		private bool _isInitializeLayout;

		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(IsPreviewIntroVisible))]
		[NotifyPropertyChangedFor(nameof(IsPreviewIntroCollapsed))]
		[NotifyPropertyChangedFor(nameof(IsDesignAreaCollapsed))]
		private bool? _previewIntroIsVisible;

		/// <summary>
		/// Entering or leaving preview mode can change what the interaction overlay allows, so its
		/// mode is refreshed whenever the intro visibility changes.
		/// </summary>
		partial void OnPreviewIntroIsVisibleChanged(bool? value)
		{
			PreviewInteractionOverlayViewModel.SetInteractionMode(IsPreviewMode);
		}

		[ObservableProperty]
		private object? _contentDataContext;

		[ObservableProperty]
		private HotDesignIntroViewModel _hotDesignIntroViewModel;

		/// <summary>
		/// EditDesignMode compares this value with the integer of AppMode.Design. Any other value,
		/// including null, counts as application mode because EditApplicationMode is its negation.
		/// </summary>
		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(EditApplicationMode))]
		[NotifyPropertyChangedFor(nameof(EditDesignMode))]
		[NotifyPropertyChangedFor(nameof(IsAppToolBoxVisible))]
		[NotifyPropertyChangedFor(nameof(IsDesignToolBoxVisible))]
		[NotifyPropertyChangedFor(nameof(IsAdornersLayerVisible))]
		[NotifyPropertyChangedFor(nameof(IsDeviceBorderVisible))]
		[NotifyPropertyChangedFor(nameof(IsPreviewsSummaryVisible))]
		[NotifyPropertyChangedFor(nameof(IsPreviewsSummaryCollapsed))]
		[NotifyPropertyChangedFor(nameof(IsDesignAreaCollapsed))]
		private int? _selectedAppMode = 0;

		/// <summary>
		/// The app mode manager is switched first. The editor stack, overlay mode and preview intro
		/// are then read back from it before the state is broadcast and AppModeChanged is raised.
		/// </summary>
		partial void OnSelectedAppModeChanged(int? value)
		{
			if (EditApplicationMode)
			{
				AppModeManager.ChangeAppMode(AppMode.Application);
			}

			if (EditDesignMode)
			{
				// If the Design Mode is empty, we reset the VisualMode to InApp, this can happen when previews are deleted while in CalmAndEffective mode.
				if (AppModeManager.PreviewEditor.CurrentPreview is null && VisualMode == VisualMode.Interactive)
				{
					VisualMode = VisualMode.Design;
				}
				
				AppModeManager.ChangeAppMode(AppMode.Design);
			}

			UpdateDerivedEditorStackProperties();
			OverlayMode = AppModeManager.CurrentEditorsManager.OverlayMode;
			// The intro shows only in preview overlay mode with no current preview.
			PreviewIntroIsVisible = AppModeManager.PreviewEditor.CurrentPreview is null && IsPreviewMode;
			BroadcastToolWindowMessage();
			AppModeChanged?.Invoke(this, EventArgs.Empty);
		}

		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(IsInPlaceMode))]
		[NotifyPropertyChangedFor(nameof(IsTemplateMode))]
		[NotifyPropertyChangedFor(nameof(IsDefaultMode))]
		[NotifyPropertyChangedFor(nameof(IsPreviewMode))]
		[NotifyPropertyChangedFor(nameof(IsAppToolBoxVisible))]
		[NotifyPropertyChangedFor(nameof(IsDesignToolBoxVisible))]
		[NotifyPropertyChangedFor(nameof(IsDeviceBorderVisible))]
		[NotifyPropertyChangedFor(nameof(IsAdornersLayerVisible))]
		[NotifyPropertyChangedFor(nameof(IsPreviewIntroVisible))]
		[NotifyPropertyChangedFor(nameof(IsPreviewIntroCollapsed))]
		[NotifyPropertyChangedFor(nameof(IsPreviewsSummaryVisible))]
		[NotifyPropertyChangedFor(nameof(IsPreviewsSummaryCollapsed))]
		[NotifyPropertyChangedFor(nameof(IsDesignAreaCollapsed))]
		private OverlayMode _overlayMode = OverlayMode.Default;

		public bool IsDesignMode => VisualMode == VisualMode.Design;

		public bool IsNotDesignMode => !IsDesignMode;

		[ObservableProperty]
		private bool _isCanvasInteractivityDisabled = true;


		partial void OnOverlayModeChanged(OverlayMode value)
		{
			PreviewInteractionOverlayViewModel.SetInteractionMode(IsPreviewMode);
			BroadcastToolWindowMessage();
		}

		public bool EditApplicationMode => !EditDesignMode;

		public bool EditDesignMode => SelectedAppMode == (int)AppMode.Design;

		/// <summary>
		/// A flag test, unlike the three checks below it. An overlay value that combines InPlace
		/// with other bits still counts as in place, while Template, Default and Preview need an
		/// exact match.
		/// </summary>
		public bool IsInPlaceMode => (OverlayMode & OverlayMode.InPlace) == OverlayMode.InPlace;

		public bool IsTemplateMode => OverlayMode == OverlayMode.DataTemplate;

		public bool IsDefaultMode => OverlayMode == OverlayMode.Default;

		public bool IsPreviewMode => OverlayMode == OverlayMode.Preview;

		public bool IsAppToolBoxVisible => EditApplicationMode || (EditDesignMode && !IsPreviewMode);

		public bool IsDesignToolBoxVisible => !IsAppToolBoxVisible;

		public bool IsEditorStackEmpty => !IsEditorStackFilled;

		/// <summary>
		/// The bottom editor is the base view, so one editor means an empty stack; two editors
		/// means one nested editor is open.
		/// </summary>
		public bool IsEditorStackFilled => AppModeManager.EditorsCount > 1;

		public string CurrentEditorTypeName
		{
			get
			{
				var typeName = AppModeManager.CurrentEditorsManager.CurrentItem.DetailName;
				// With DetailName "Button" this gives "Exit [Button] editor"; with a null or empty
				// name it gives an empty string.
				return !string.IsNullOrEmpty(typeName) ? $"Exit [{typeName}] editor" : string.Empty;
			}
		}

		/// <summary>
		/// Sets <see cref="VisualMode"/> only when the feature/configuration makes the mode valid.
		/// </summary>
		public bool TrySetVisualMode(VisualMode mode)
		{
			if (mode == VisualMode.Agent && !AppFeaturesProvider.Current.AIXamlGeneration)
			{
				return false;
			}

			if (VisualMode != mode)
			{
				VisualMode = mode;
				return true;
			}

			return false;
		}

		public bool IsAgentMode => VisualMode == VisualMode.Agent;

		public bool IsAgentChatInactive => !IsAgentChatActive;

		public bool IsAgentModeOverlayActive => HotDesignActive && IsAgentMode;

		/// <summary>
		/// The chat panel needs the tools to be shown in the app and is never shown in nested mode,
		/// even when agent mode is selected.
		/// </summary>
		public bool IsAgentChatActive => !Features.IsNestedMode && HotDesignActive && ShowsToolsInApp && IsAgentMode;

		public InteractivityTarget CurrentInteractivityTarget { get; set; }

		public bool IsNotificationViewCriticalMessage => ChatNotificationViewType == NotificationViewType.Error;

		public bool IsNotificationViewSuccessMessage => ChatNotificationViewType == NotificationViewType.Success;

		/// <summary>
		/// A null panel set counts as no toolbox and no tree.
		/// </summary>
		public bool ToolboxVisible => VisiblePanels?.HasFlag(VisiblePanel.Toolbox) ?? false;

		public bool ElementsVisible => VisiblePanels?.HasFlag(VisiblePanel.Tree) ?? false;

		/// <summary>
		/// The two properties treat null differently. With null panels PropertiesHidden is false
		/// (the ?? true is negated) and PropertiesVisible is also false, so neither binding is
		/// true.
		/// </summary>
		public bool PropertiesHidden => !(VisiblePanels?.HasFlag(VisiblePanel.Properties) ?? true);

		/// <summary>
		/// The properties panel is hidden in agent mode because the chat takes the right-hand side,
		/// as RightSideToolsVisible shows.
		/// </summary>
		public bool PropertiesVisible => !Features.IsNestedMode && (VisiblePanels?.HasFlag(VisiblePanel.Properties) ?? false) && !IsAgentMode;

		public bool LeftSideToolsHidden => !LeftSideToolsVisible;

		public bool LeftSideToolsVisible => !Features.IsNestedMode && (ToolboxVisible || ElementsVisible);

		public bool RightSideToolsHidden => !RightSideToolsVisible;

		public bool RightSideToolsVisible => !Features.IsNestedMode && (IsAgentChatActive || PropertiesVisible);

		public bool ToolboxOnlyVisible => !Features.IsNestedMode && ToolboxVisible && !ElementsVisible;

		public bool TreeOnlyVisible => !Features.IsNestedMode && !ToolboxVisible && ElementsVisible;

		public bool BothLeftSideVisible => !Features.IsNestedMode && ToolboxVisible && ElementsVisible;

		public bool TopToolbarVisible => !Features.IsNestedMode && HotDesignActiveInAppTooling;

		public bool TopToolbarHidden => !TopToolbarVisible;

		private string GetCurrentDesignSettingsKey()
		{
			return string.IsNullOrEmpty(_currentEditorKeyString) ? "TopToolbar" : _currentEditorKeyString;
		}

		/// <summary>
		/// Returns true when there is no mode manager, when the effective overlay mode lacks the
		/// InPlace flag, or when at most one in-place editor is on the stack. For example, two
		/// nested in-place editors give false, so sizes are neither loaded nor saved for the inner
		/// one.
		/// </summary>
		private bool ShouldUseCurrentEditorDesignSettings(OverlayMode? overlayMode = null)
		{
			if (_appModeManager is null)
			{
				return true;
			}

			var editorsManager = AppModeManager.CurrentEditorsManager;
			// An explicit mode from the caller, such as the target of ChangeDesignerLayout, wins
			// over the mode of the current editors manager.
			var effectiveMode = overlayMode ?? editorsManager.OverlayMode;

			if ((effectiveMode & OverlayMode.InPlace) != OverlayMode.InPlace)
			{
				return true;
			}

			var inPlaceCount = editorsManager.Count(e => (e.OverlayMode & OverlayMode.InPlace) == OverlayMode.InPlace);
			return inPlaceCount <= 1;
		}

		private void SaveUIDesignSettings(DesignerRequestMessage dm)
		{
			SaveUIDesignSettingsCore(dm.CustomWidth, dm.CustomHeight);
		}

		/// <summary>
		/// Non-positive dimensions become null, and SaveUIDesignSettingsCore then keeps any custom
		/// size already stored for the key.
		/// </summary>
		internal void SaveCurrentSizeAsCustom()
		{
			var width = _layoutManager.ContentSize.Width;
			var height = _layoutManager.ContentSize.Height;

			SaveUIDesignSettingsCore(
				customWidth: width > 0 ? width : null,
				customHeight: height > 0 ? height : null);
		}

		/// <summary>
		/// Saves nothing unless the tools are shown in the app, settings apply to the current
		/// editor, the overlay is not a preview and the content has a positive size.
		/// </summary>
		private void SaveUIDesignSettingsCore(double? customWidth, double? customHeight)
		{
			if (!HotDesignActiveInAppTooling)
			{
				return;
			}

			if (!ShouldUseCurrentEditorDesignSettings())
			{
				return;
			}

			if (this.IsPreviewMode)
			{
				return;
			}
			
			if (_layoutManager.ContentSize.Width <= 0 || _layoutManager.ContentSize.Height <= 0)
			{
				return;
			}

			var key = GetCurrentDesignSettingsKey();
			var existing = _settingsManager.GetDesignSettings(key);
			// Starts from the live size and zoom and carries forward the custom size already
			// stored under the same key.
			var settings = new UIDesignSettings(
				_layoutManager.ContentSize.Width,
				_layoutManager.ContentSize.Height,
				_zoomManager.AutoFit,
				_zoomManager.ZoomPercentage,
				existing?.CustomWidth,
				existing?.CustomHeight);

			// Replaced only when both custom values are positive. A width of 800 with a null
			// height keeps the stored pair unchanged.
			if (customWidth is { } cw && customHeight is { } ch && cw > 0 && ch > 0)
			{
				settings = settings with { CustomWidth = cw, CustomHeight = ch };
			}

			_settingsManager.SetDesignSettings(key, settings);
		}

		private void SaveShowToolsInAppSettings()
		{
			_settingsManager.ShowToolingInApp = ShowsToolsInApp;
		}

		private void LoadShowsToolsInAppSettings()
		{
			ShowsToolsInApp = _settingsManager.Current.ShowToolingInApp;
		}

		private void LoadVisualModeSettings()
		{
			// Goes through TrySetVisualMode, so a persisted Agent mode is ignored when AI is off
			// and the current mode remains.
			TrySetVisualMode(_settingsManager.Current.VisualMode);
		}

		private void SaveVisualModeSettings()
		{
			_settingsManager.VisualMode = VisualMode;
		}

		/// <summary>
		/// Returns false only when the tools are not shown in the app; otherwise it applies the
		/// resolved dimensions and zoom and returns true.
		/// </summary>
		private async Task<bool> LoadUIDesignSettings(double? fallbackWidth = null, double? fallbackHeight = null, bool suppressZoomFromSettings = false, bool? overrideAutoFit = null, bool isPreview = false, double? overrideZoomPercentage = null)
		{
			if (!HotDesignActiveInAppTooling)
			{
				return false;
			}

			// Previews skip persisted settings entirely, so only the fallbacks and overrides
			// supplied by the caller apply.
			var settings = isPreview ? null : _settingsManager.GetDesignSettings(GetCurrentDesignSettingsKey());
			// A stored dimension is used only when positive; otherwise the caller's fallback,
			// which may be null, is used.
			var width = settings is not null && settings.Width > 0 ? settings.Width : fallbackWidth;
			var height = settings is not null && settings.Height > 0 ? settings.Height : fallbackHeight;
			// Callers can pass an explicit zoom to use instead of the persisted value.
			var zoomPercentage = suppressZoomFromSettings ? null : (overrideZoomPercentage ?? settings?.ZoomPercentage);
			DeviceFrameViewModel.FormFactor = FormFactorOptionHelper.FormFactorFromDimensions(width, height);
			// Auto-fit priority: explicit override, then saved value, then true.
			var autoFit = overrideAutoFit ?? settings?.AutoFit ?? true;
			await UpdateDimensions(true, width, height, zoomPercentage, autoFit);
			return true;
		}

		/// <summary>
		/// Runs in order: resize, hide, explicit zoom, show, then auto-fit. Each awaited yield
		/// gives the UI a chance to lay out before the next step.
		/// </summary>
		private async Task UpdateDimensions(bool shouldUpdateZCC, double? contentWidth, double? contentHeight, double? zoomPercentage, bool? autoFit)
		{
			var resized = false;
			// Resizes only when both dimensions are positive. SetContentSize reports whether the
			// size really changed, and that result drives the rest of the method.
			if (shouldUpdateZCC && contentWidth is > 0 and var contentWidthValue && contentHeight is > 0 and var contentHeightValue)
			{
				resized = _layoutManager.SetContentSize(contentWidthValue, contentHeightValue);
				if (resized)
				{
					// After a real resize the properties of the selected element are requested
					// again.
					_brokerRegistration.SendMessage<SelectedElementPropertiesRequestMessage>();
				}
			}
			if (resized) //Hide for size changes only
			{
				_zoomManager.SetOpacity(0);
				await Task.Yield(); //Let the UI update
			}
			// An explicit zoom is applied only when auto-fit is explicitly false. A percentage of
			// -1 is handled as zoom-to-fit, and any other value is set as given.
			if (autoFit == false && shouldUpdateZCC && zoomPercentage is { } zoomPercentageValue)
			{
				if (zoomPercentageValue == -1)
				{
					await _zoomManager.ZoomToFit();
				}
				else
				{
					await _zoomManager.SetZoomPercentage(zoomPercentageValue);
				}
			}
			if (resized) //Show for size changes only
			{
				_zoomManager.SetOpacity(1);
				await Task.Yield(); //Let the UI update
			}
			// Auto-fit is reapplied when it differs from the current state or after a resize, so
			// the fit is recomputed for the new size. A null autoFit leaves it unchanged.
			if (autoFit is { } autoFitValue && (_zoomManager.AutoFit != autoFitValue || resized))
			{
				await _zoomManager.SetAutoFit(autoFitValue);
				await Task.Yield(); //Let the UI update
			}
		}

		/// <summary>
		/// Indicates if the desing shouldn't initialize bindings for dimension changes as it will be initialized.
		/// </summary>
		public bool IsInitializingLayout
		{
			get => _isInitializeLayout;
			set => _isInitializeLayout = value;
		}

		/// <summary>
		/// When true the next PropertyChanged event triggered by a resize will not result in the send of a DesingerResponseMessage.
		/// </summary>
		public bool IsResizingViaGripper { get; set; }

		/// <summary>
		/// Loads persisted layout state with ApplicationChanged suppressed, then sends a single
		/// designer message that reflects the final state.
		/// </summary>
		public async Task InitializeLayout()
		{
			_isInitializeLayout = true;
			LoadShowsToolsInAppSettings();
			await Task.Yield();
			// The visual mode and panels are restored only when the tools are shown in the app,
			// which depends on the value just loaded.
			if (HotDesignActiveInAppTooling)
			{
				LoadVisualModeSettings();
				LoadVisiblePanelsSettings();
			}
			// Raised explicitly because loading ShowsToolsInApp may not change it, and the
			// property would then not notify by itself.
			OnPropertyChanged(nameof(HotDesignActiveInAppTooling));
			// This must delay after LoadShowsToolsInAppSettings so that HotDesignActiveInAppTooling has already been updated.
			await _layoutManager.SetResizeApplicationMode(HotDesignActiveInAppTooling);
			if (ShouldUseCurrentEditorDesignSettings())
			{
				await LoadUIDesignSettings();
			}
			await Task.Yield();
			// Cleared before sending, because the layout and zoom events raised during the load
			// were dropped and this message has to report their result.
			_isInitializeLayout = false;
			SendDesignerMessage();

			var interactivity = VisualModeInteractivityMapping.Default.GetInteractivity(VisualMode);
			CurrentInteractivityTarget = interactivity;
			_brokerRegistration.SendMessage(new InteractivityMessage(interactivity));
		}

		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(IsNotificationHidden))]
		[NotifyPropertyChangedFor(nameof(IsNotificationVisible))]
		private bool? _displayNotification;

		[ObservableProperty]
		private string _notificationMessage = string.Empty;

		internal HotDesignClientViewModel(
			IAppFeaturesProvider appFeaturesProvider,
			IHotDesignSettingsManager settingsManager,
			IAnalyticsService analytics,
			IApplicationLayoutManager layoutManager,
			IZoomManager zoomManager,
			IHotDesignService hotDesignService,
			IAppInfoProvider appInfoProvider,
			IAppUpdater appUpdater,
			IAppModeManager appModeManager,
			IXamlRootProvider xamlRootProvider,
			IChangeHistoryService changeHistory,
			IObjectDescriptor objectDescriptor,
			IHierarchyLogic hierarchyLogic,
			IToolboxItemsLogic toolboxItemsLogic
			)
		{
			_appFeaturesProvider = appFeaturesProvider;
			_settingsManager = settingsManager;
			_appInfoProvider = appInfoProvider;
			_appUpdater = appUpdater;
			_analytics = analytics;
			_layoutManager = layoutManager;
			_zoomManager = zoomManager;
			// Every child view model below shares this same registration for its messages.
			_brokerRegistration = MessageBrokerRegistrar.Default.Register("HotDesignClient-Sender");
			_hotDesignService = hotDesignService;
			// Set on the field rather than the property, so no save and no notifications happen
			// during construction.
			_showsToolsInApp = _settingsManager.Current.ShowToolingInApp;
			_appModeManager = appModeManager;
			_appFeaturesProvider.FeaturesChanged += UpdateAppFeatures;
			DesignerOverlayViewModel = new(analytics, appInfoProvider, appUpdater, _appFeaturesProvider, _appModeManager, _brokerRegistration, objectDescriptor, hierarchyLogic, toolboxItemsLogic);
			DataContextNavigationViewModel = new(_brokerRegistration);
			ApplicationOverlaysViewModel = new(DesignerOverlayViewModel);
			PreviewEditorViewModel = new(_brokerRegistration);
			PreviewsSummaryViewModel = new(_brokerRegistration);
			PreviewsSummaryViewModel.PropertyChanged += OnPreviewsSummaryPropertyChanged;
			PreviewInteractionOverlayViewModel = new(_brokerRegistration,  _appModeManager);
			// Seeded here and kept in sync afterwards by OnIsDeviceBorderVisiblePropertyChanged,
			// which is subscribed below.
			DeviceFrameViewModel = new() { IsDeviceBorderVisible = IsDeviceBorderVisible };
			HotDesignIntroViewModel = new(_brokerRegistration);
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("[HotDesignIntro] Initializing: FirstLaunchPromptDismissed={FirstLaunchPromptDismissed}, HotDesignService.Status={Status}", _settingsManager.Current.FirstLaunchPromptDismissed, _hotDesignService.Status);
			}
			// A first launch is one where the first-launch prompt has not yet been dismissed.
			HotDesignIntroViewModel.UpdateStatus(isFirstLaunch: !_settingsManager.Current.FirstLaunchPromptDismissed, _hotDesignService.Status, isNestedMode: Features.IsNestedMode);

			PropertyChanged += OnIsDeviceBorderVisiblePropertyChanged;

			// We subscribe to changed history to analyze events like File Watcher updates to respond with proper clientside updates.
			changeHistory.UpdatingXamlRequiringHotReloadStarted += (_, _) =>
			{
				DisplayInterstitialOverlay = true;
				_analytics.TrackEvent(AnalyticsEvent.InterstitialOverlayShowing);
			};
			changeHistory.UpdatingXamlRequiringHotReloadCompleted += (_, _) =>
			{
				DisplayInterstitialOverlay = false;
				_analytics.TrackEvent(AnalyticsEvent.InterstitialOverlayDismissed);
			};

			// All layout and zoom change events go to the same handler, which decides whether to
			// report them.
			_layoutManager.WindowSizeChanged += ApplicationChanged;
			_layoutManager.ContentSizeChanged += ApplicationChanged;
			_zoomManager.ZoomLevelChanged += ApplicationChanged;
			_zoomManager.ContentSizeChanged += ApplicationChanged;
			_zoomManager.ViewportSizeChanged += ApplicationChanged;
			// The border visibility depends on the zoom manager's IsActive, which does not notify
			// through this view model, so it is relayed by hand.
			_zoomManager.IsActiveChanged += (_, _) => OnPropertyChanged(nameof(IsDeviceBorderVisible));
		}

		/// <summary>
		/// Preview visibility properties depend on HasSummary of another view model, so its change
		/// is relayed as notifications for each dependent property.
		/// </summary>
		private void OnPreviewsSummaryPropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(PreviewsSummaryViewModel.HasSummary))
			{
				OnPropertyChanged(nameof(IsPreviewsSummaryVisible));
				OnPropertyChanged(nameof(IsPreviewsSummaryCollapsed));
				OnPropertyChanged(nameof(IsPreviewIntroVisible));
				OnPropertyChanged(nameof(IsPreviewIntroCollapsed));
				OnPropertyChanged(nameof(IsDesignAreaCollapsed));
			}
		}

		private void OnIsDeviceBorderVisiblePropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(IsDeviceBorderVisible))
			{
				DeviceFrameViewModel.IsDeviceBorderVisible = IsDeviceBorderVisible;
			}
		}

		/// <summary>
		/// Sends nothing while a designer request is being applied, when the layout manager is not
		/// in resize-application mode, when Hot Design is inactive, during layout initialization or
		/// during a gripper resize.
		/// </summary>
		private void ApplicationChanged(object sender, EventArgs e)
		{
			if (_isUpdatingFromDesignerMessage && !_zoomManager.AutoFit)
			{
				return;
			}
			
			if (_isUpdatingFromDesignerMessage || !_layoutManager.ResizeApplicationMode || !HotDesignActive || _isInitializeLayout || IsResizingViaGripper)
			{
				return;
			}

			// A zoom made by mouse-wheel panning is reported with AutoFit false, because the user
			// has taken over the zoom.
			SendDesignerMessage(didUserModifiedZoom: e is ZoomContentControl.ZoomLevelChangedEventArgs { FromMouseWheelPanning: true });
		}

		public void SendVisualModeMessage(VisualMode visualMode)
		{
			VisualMode = visualMode;
			BroadcastToolWindowMessage();
		}

		/// <summary>
		/// The custom size is included only when settings apply to the current editor; otherwise
		/// both custom fields are null.
		/// </summary>
		public void SendDesignerMessage(bool didUserModifiedZoom = false)
		{
			// If Hot Design is not active, there's no need to send this message
			if(HotDesignActive == false)
			{
				return;
			}

			var currentSettings = ShouldUseCurrentEditorDesignSettings()
				? _settingsManager.GetDesignSettings(GetCurrentDesignSettingsKey())
				: null;

			_brokerRegistration.SendMessage(new DesignerResponseMessage(
				_currentEditorKeyString,
				IsDark: _layoutManager.IsDarkMode,
				Width: _layoutManager.ContentSize.Width,
				Height: _layoutManager.ContentSize.Height,
				AutoFit: !didUserModifiedZoom && _zoomManager.AutoFit,
				IsFormFactorVisible: ShouldShowFormFactor(),
				IsPreviewIntroVisible: IsPreviewIntroVisible,
				Zoom: _zoomManager.ZoomPercentage,
				MaxZoomLevelPercent: _zoomManager.MaxZoomPercentage,
				MinZoomLevelPercent: _zoomManager.MinZoomPercentage,
				WindowWidth: _layoutManager.WindowSize.Width,
				WindowHeight: _layoutManager.WindowSize.Height,
				CanvasWidth: _zoomManager.ClippedViewportSize.Width,
				CanvasHeight: _zoomManager.ClippedViewportSize.Height,
				CustomWidth: currentSettings?.CustomWidth,
				CustomHeight: currentSettings?.CustomHeight
				));
		}

		/// <summary>
		/// Shows the form factor only outside preview mode and when no editor is open.
		/// </summary>
		private bool ShouldShowFormFactor()
		{
			// Hidden in preview mode and whenever an editor key is set, that is, inside a nested
			// editor.
			if (IsPreviewMode)
			{
				return false;
			}

			return string.IsNullOrEmpty(_currentEditorKeyString);
		}

		private (double? Width, double? Height, bool IsPage) ResolvePreviewFallbackDimensions(PreviewsItem previewItem)
		{
			// A type name that cannot be resolved counts as not a page.
			var isPage = Uno.UI.HotDesign.TypeExtensions.GetTypeFromTypeName(previewItem.FullyQualifiedControlTypeName)?.IsAssignableTo(typeof(Page)) ?? false;

			// Always returns the large canvas size; ChangeDesignerLayout decides whether a
			// non-page preview uses the supplied size instead.
			var (canvasWidth, canvasHeight) = GetLargeCanvasFallback();
			return (canvasWidth, canvasHeight, isPage);
		}

		/// <summary>
		/// Prefers the application content size when both of its dimensions are positive. Otherwise
		/// it falls back dimension by dimension: a 0×900 window gives 1920×900.
		/// </summary>
		private (double Width, double Height) GetLargeCanvasFallback()
		{
			var appSize = _layoutManager.ApplicationContentSize;
			if (appSize.Width > 0 && appSize.Height > 0)
			{
				return (appSize.Width, appSize.Height);
			}

			var windowSize = _layoutManager.WindowSize;
			return (
				windowSize.Width > 0 ? windowSize.Width : DefaultCanvasWidth,
				windowSize.Height > 0 ? windowSize.Height : DefaultCanvasHeight);
		}

		/// <summary>
		/// In design mode with preview overlay and a summary available, the summary is visible, the
		/// intro is not, and the design area is collapsed.
		/// </summary>
		public bool IsPreviewIntroVisible => EditDesignMode && PreviewIntroIsVisible == true && !IsPreviewsSummaryVisible;

		public bool IsPreviewIntroCollapsed => EditDesignMode && (PreviewIntroIsVisible == false || IsPreviewsSummaryVisible);

		public bool IsPreviewsSummaryVisible => EditDesignMode && IsPreviewMode && PreviewsSummaryViewModel.HasSummary;

		public bool IsPreviewsSummaryCollapsed => EditDesignMode && IsPreviewMode && !PreviewsSummaryViewModel.HasSummary;

		public bool IsDesignAreaCollapsed => IsPreviewIntroVisible || IsPreviewsSummaryVisible;

		public bool IsAdornersLayerVisible => HotDesignActiveInAppTooling && !IsPreviewMode && !IsAgentMode;

		/// <summary>
		/// The border shows only outside design mode, with no template editors open and the zoom
		/// manager active.
		/// </summary>
		public bool IsDeviceBorderVisible => HotDesignActiveInAppTooling && AppModeManager.CurrentEditorsManager.TemplateEditorsCount < 1 && _zoomManager.IsActive && !EditDesignMode;
		
		public bool HotDesignNotActive => !HotDesignActive;

		public bool HotDesignActiveInAppTooling => HotDesignActive && ShowsToolsInApp;

		public bool HotDesignActiveNoTooling => HotDesignActive && !ShowsToolsInApp;

		public bool PreviewsEnabled => Features.HotDesignPreviews;

		public bool NavigationBarVisible => !Features.IsNestedMode && PreviewsEnabled;

		public DesignerOverlayViewModel DesignerOverlayViewModel { get; }
		public DataContextNavigationViewModel DataContextNavigationViewModel { get; }
		public ApplicationOverlaysViewModel ApplicationOverlaysViewModel { get; }
		public PreviewEditorViewModel PreviewEditorViewModel { get; }
		public PreviewsSummaryViewModel PreviewsSummaryViewModel { get; }
		public PreviewInteractionOverlayViewModel PreviewInteractionOverlayViewModel { get; }
		public DeviceFrameViewModel DeviceFrameViewModel { get; }

		public void Dispose()
		{
			PreviewsSummaryViewModel.PropertyChanged -= OnPreviewsSummaryPropertyChanged;
			PreviewsSummaryViewModel.Dispose();
			_brokerRegistration.Dispose();
		}

		public void NavigateToEditorsIndex(int startIndexToRemove)
		{
			// Editors from this index upward are removed, returning to the one just below it.
			_brokerRegistration.SendMessage(new ReturnParentTemplateRequestMessage(startIndexToRemove));
		}

		[RelayCommand]
		private void NavigateBack()
		{
			// With three editors this gives index 1, dropping the top editor. With one editor it
			// gives -1 and nothing happens.
			var startIndexToRemove = AppModeManager.EditorsCount - 2;
			if (startIndexToRemove < 0)
			{
				return;
			}
			NavigateToEditorsIndex(startIndexToRemove);
		}

		private void OnToolWindowsChanged()
		{
			ToolWindowsChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Cycles VisualMode: InApp → CalmAndEffective → AIAgent (if feature enabled) → InApp.
		/// </summary>
		[RelayCommand]
		private void ToggleDesignMode()
		{
			// Agent goes to Design and Design goes to Interactive. Interactive or None goes to
			// Agent when AI is on, otherwise to Design, so with AI off the toggle alternates
			// between Design and Interactive.
			var aiEnabled = AppFeaturesProvider.Current.AIXamlGeneration;

			var newMode = VisualMode switch
			{
				VisualMode.Agent => VisualMode.Design,
				VisualMode.Design => VisualMode.Interactive,
				_ => aiEnabled ? VisualMode.Agent : VisualMode.Design
			};

			TrySetVisualMode(newMode);
		}

		public bool InterstitialOverlayProgressRingAvailable => Features.Lottie;

		public bool IsNotificationVisible => DisplayNotification == true;

		public bool IsNotificationHidden => DisplayNotification == false;

		/// <summary>
		/// Overlapping calls share one flag: the first call's delay ending hides the notification
		/// even while a later message is still within its own duration.
		/// </summary>
		public async Task ShowNotificationPrompt(string message, int duration = 2000)
		{
			NotificationMessage = message;
			DisplayNotification = true;
			await Task.Delay(duration);
			DisplayNotification = false;
		}

		internal void Centralize()
		{
			_zoomManager.CenterContent();
		}

		private bool _isUpdatingFromDesignerMessage;

		internal async Task UpdateDesigner(DesignerRequestMessage dm)
		{
			// Set before any change so that ApplicationChanged stays silent, and reset in finally
			// even if a step throws.
			_isUpdatingFromDesignerMessage = true;
			var oldIsDark = _layoutManager.IsDarkMode;
			try
			{
				if (dm.IsDark is { } isDark)
				{
					_layoutManager.IsDarkMode = isDark;
				}

				OnPropertyChanged(nameof(HotDesignActiveInAppTooling));
				await _zoomManager.SetZoomLimits(dm.MinZoomLevelPercent, dm.MaxZoomLevelPercent);
				await UpdateDimensions(true, dm.Width, dm.Height, dm.Zoom, dm.AutoFit);
				// Centers only when the request asks for it and does not ask for auto-fit.
				if (dm.CenterContent is true && dm.AutoFit is not true)
				{
					await _zoomManager.CenterContent();
				}
				DeviceFrameViewModel.FormFactor = FormFactorOptionHelper.FormFactorFromDimensions(_layoutManager.ContentSize.Width, _layoutManager.ContentSize.Height);
				SaveUIDesignSettings(dm);
			}
			finally
			{
				_isUpdatingFromDesignerMessage = false;
			}

			// Checked after the flag is cleared, so theme listeners run outside the suppressed
			// section.
			if (oldIsDark != _layoutManager.IsDarkMode)
			{
				ThemeChanged?.Invoke(this, EventArgs.Empty);
			}

			// Sends no reply when the resulting state matches the request field by field. A null
			// request field, such as IsDark, compares unequal to the actual value, so it always
			// causes a reply. A requested Width of 500 that reads back as 480 also causes one.
			if (dm.IsDark == _layoutManager.IsDarkMode &&
				dm.Width == _layoutManager.ContentSize.Width &&
				dm.Height == _layoutManager.ContentSize.Height &&
				dm.AutoFit == _zoomManager.AutoFit &&
				dm.Zoom == _zoomManager.ZoomPercentage &&
				dm.MinZoomLevelPercent == _zoomManager.MinZoomPercentage &&
				dm.MaxZoomLevelPercent == _zoomManager.MaxZoomPercentage &&
				dm.WindowWidth == _layoutManager.WindowSize.Width &&
				dm.WindowHeight == _layoutManager.WindowSize.Height &&
				dm.CanvasWidth == _zoomManager.ClippedViewportSize.Width &&
				dm.CanvasHeight == _zoomManager.ClippedViewportSize.Height
			) return;

			SendDesignerMessage();
		}

		internal void RequestDataContextIndex()
		{
			_brokerRegistration.SendMessage(new DataContextIndexRequestMessage());
		}

		internal void UpdateDataContextNavigation(PropertyName dataPropertyName, int dataIndex, int maxDataIndex)
		{
			DataContextNavigationViewModel.UpdateDataContextNavigation(dataPropertyName, dataIndex, maxDataIndex);
		}

		/// <summary>
		/// Switches to the design settings of another editor, with ApplicationChanged suppressed
		/// while they are loaded. No designer message is sent from here.
		/// </summary>
		internal async Task ChangeDesignerLayout(string designSettingsKey, Size? size = null, OverlayMode? mode = null)
		{
			_isInitializeLayout = true;
			_currentEditorKeyString = designSettingsKey;
			if (ShouldUseCurrentEditorDesignSettings(mode))
			{
				double? fallbackWidth = size?.Width;
				double? fallbackHeight = size?.Height;
				// Uses the target mode when one is given, and the mode of the current editors
				// manager otherwise.
				var isPreview = (mode ?? AppModeManager.CurrentEditorsManager.OverlayMode) == OverlayMode.Preview;
				// When navigating to a preview, use the large canvas size for pages and the given size for other controls.
				bool? previewAutoFit = null;
				// A page preview gets the large canvas with auto-fit. Any other control gets
				// auto-fit off and keeps the supplied size when both dimensions are positive,
				// falling back to the canvas otherwise.
				if (isPreview && AppModeManager.PreviewEditor.CurrentPreviewsItem is { } previewItem)
				{
					var (previewWidth, previewHeight, isPage) = ResolvePreviewFallbackDimensions(previewItem);
					fallbackWidth = previewWidth;
					fallbackHeight = previewHeight;
					previewAutoFit = isPage;
					if (!isPage && size is { Width: > 0, Height: > 0 })
					{
						fallbackWidth = size.Value.Width;
						fallbackHeight = size.Value.Height;
					}
				}
				// In-place targets ignore saved zoom. A non-page preview is forced to 100% zoom
				// and then centered below.
				await LoadUIDesignSettings(
					fallbackWidth, fallbackHeight,
					suppressZoomFromSettings: mode?.HasFlag(OverlayMode.InPlace) == true,
					overrideAutoFit: previewAutoFit, isPreview: isPreview,
					overrideZoomPercentage: isPreview && previewAutoFit == false ? 100 : null);
				if (isPreview && previewAutoFit == false)
				{
					await _zoomManager.CenterContent();
				}
			}
			_isInitializeLayout = false;
			// Sync visual mode to whatever editor is on top after a back navigation.
			if (mode is { } overlayMode)
			{
				OverlayMode = overlayMode;
			}
		}

		public void BroadcastInteractivityFromMapping()
		{
			var interactivity = VisualModeInteractivityMapping.Default.GetInteractivity(VisualMode);
			CurrentInteractivityTarget = interactivity;
			_brokerRegistration.SendMessage(new InteractivityMessage(interactivity));
		}

		public void BroadcastToolWindowMessage()
		{
			// Sends three messages: the visual state, the interactivity target (skipped while the
			// mode is None) and the panel flags.
			_brokerRegistration.SendMessage(new HotDesignVisualStateResponseMessage(
				new HotDesignVisualState(VisualMode, AppModeManager.CurrentAppMode, OverlayMode)));

			if (VisualMode != VisualMode.None)
			{
				var interactivity = VisualModeInteractivityMapping.Default.GetInteractivity(VisualMode);
				CurrentInteractivityTarget = interactivity;
				_brokerRegistration.SendMessage(new InteractivityMessage(interactivity));
			}

			// Uses !PropertiesHidden rather than PropertiesVisible, so a null panel set reports
			// properties as open, and agent or nested mode do not hide them in this message.
			_brokerRegistration.SendMessage(new ToolWindowResponseMessage(ToolboxVisible, ElementsVisible, !PropertiesHidden));
		}

		private async Task CycleFormFactor(bool backward = false)
		{
			var newFormFactor = backward ? FormFactorOptionHelper.GetPreviousFormFactorOption(DeviceFrameViewModel.FormFactor) : FormFactorOptionHelper.GetNextFormFactorOption(DeviceFrameViewModel.FormFactor);

			await UpdateDimensions(true, newFormFactor.ContentWidth, newFormFactor.ContentHeight, _zoomManager.ZoomPercentage, _zoomManager.AutoFit);
			// The form factor is recomputed from the actual content size, so it matches the size
			// that really took effect.
			DeviceFrameViewModel.FormFactor = FormFactorOptionHelper.FormFactorFromDimensions(_layoutManager.ContentSize.Width, _layoutManager.ContentSize.Height);
		}

		[RelayCommand]
		private void EditPreviewComponent()
		{
			// Acts only when the current preview has content whose element identifier is valid;
			// otherwise it sends nothing.
			if (AppModeManager.PreviewEditor.CurrentPreview is Preview { Content: { } content } && content.ToElementIdentifier() is { IsValid: true } elementIdentifier)
			{
				var message = new EditUserControlMessage(elementIdentifier);
				_brokerRegistration.SendMessage(message);
			}
		}

		[RelayCommand]
		private void NotificationViewTeachingTipClosed()
		{
			IsOpenNotificationViewTeachingTip = false;
		}

		[RelayCommand]
		private void OpenNotification()
		{
			// An empty notification text never opens the teaching tip.
			if (!string.IsNullOrEmpty(NotificationViewText))
			{
				IsOpenNotificationViewTeachingTip = true;
			}
		}

		[RelayCommand]
		private void OpenChatView()
		{
			// The teaching tip is closed and tool-window changes are announced even when agent
			// mode cannot be entered.
			TrySetVisualMode(VisualMode.Agent);
			_appInfoProvider.NotifyToolWindowChanges();
			IsOpenNotificationViewTeachingTip = false;
		}

		internal void UpdateDerivedEditorStackProperties()
		{
			OnPropertyChanged(nameof(IsEditorStackFilled));
			OnPropertyChanged(nameof(IsEditorStackEmpty));
			OnPropertyChanged(nameof(CurrentEditorTypeName));
			// The preview editor is told that a component is being edited whenever a nested editor
			// is open.
			PreviewEditorViewModel.IsEditingComponent = IsEditorStackFilled;
		}

		private void UpdateAppFeatures(object sender, EventArgs e)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("[HotDesignIntro] FeaturesChanged fired: Features.Status={Status}", Features.Status);
			}
			// Keeps the current first-launch flag and refreshes only the status and nested mode
			// from the new features.
			HotDesignIntroViewModel.UpdateStatus(isFirstLaunch: HotDesignIntroViewModel.IsFirstLaunch, Features.Status, isNestedMode: Features.IsNestedMode);
		}

		public void StopHotDesign()
		{
			_brokerRegistration.SendMessage(HotDesignToolingRequestMessage.HotDesignInactive);
		}

		public void LaunchHotDesign()
		{
			// Asks for in-app or external tooling according to the current ShowsToolsInApp
			// setting.
			_brokerRegistration.SendMessage(ShowsToolsInApp ? HotDesignToolingRequestMessage.InApp : HotDesignToolingRequestMessage.External);
		}
	}
}
