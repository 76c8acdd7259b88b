/*
 * Defines analytics event identifiers and the parameter-name strings sent with them.
 * AnalyticsEvent members carry integer values: the first three get 0, 1 and 2 implicitly and every
 * later member is numbered explicitly, so the sequence runs unbroken up to 104.
 * AnalyticsParameters holds string keys whose constant names follow the pattern Event_Parameter.
 */
namespace Uno.UI.HotDesign.Logic.Abstractions;

internal enum AnalyticsEvent
{
	// Lifecycle events (platform-agnostic)
	DebugSessionStarted,
	/// <summary>
	/// DebugSessionEnded is 1 and Crash is 2 only by following DebugSessionStarted (0); adding a
	/// member above Crash would make Crash 3, the same value as HotReloadDisabled, which C# accepts
	/// without error.
	/// </summary>
	DebugSessionEnded,
	Crash,

	// HotDesign-specific events
	HotReloadDisabled = 3,
	HotDesignLicenseUnavailable = 4,
	HotDesignUnlicensedShowInfo = 5,
	HotDesignTrialPeriod = 6,
	HotDesignTrialExpired = 7,
	HotDesignIsAvailable = 8,
	GettingStartedUriLaunched = 9,
	StudioAppLaunchedNotLicensed = 10,
	StudioSignedOut = 11,
	UnknownHotDesignStatus = 12,
	EnterHotDesign = 13,
	LeaveHotDesign = 14,
	PauseHotDesign = 15,
	ResumeHotDesign = 16,
	UndoStarted = 17,
	UndoCompleted = 18,
	RedoStarted = 19,
	RedoCompleted = 20,
	ZoomFlyoutOpened = 21,
	ZoomFlyoutClosed = 22,
	ChangeFormFactor = 23,
	ApplicationSizeChanged = 24,
	ZoomChanged = 25,
	ThemeChanged = 26,
	AutoFitChanged = 27,
	ShowHideToolWindow = 28,
	ToolboxSearch = 29,
	PropertySearch = 30,
	PreviewsSearch = 31,
	ElementsSearch = 32,
	PropertyFilterSwitch = 33,
	ResponsiveExtensionsChanged = 34,
	PropertyChanged = 35,
	PropertyTypeChanged = 36,
	PropertyClear = 37,
	EditTemplate = 38,
	PropertyFlyoutOpened = 39,
	PropertyFlyoutClosed = 40,
	PropertySourceChanged = 41,
	ForceUIUpdateStarted = 42,
	ForceUIUpdateCompleted = 43,
	ToolboxDragToCanvas = 44,
	ToolboxDragToElements = 45,
	ToolboxDoubleClickToAdd = 46,
	UnableToFindXaml = 47,
	ChangeProperties = 48,
	MoveElement = 49,
	ApplyTemplate = 50,
	DeleteElement = 51,
	AddElement = 52,
	AddParent = 53,
	ChatViewOpened = 54,
	ChatViewStartNew = 55,
	ChatContextOptionAdded = 56,
	ChatContextOptionRemoved = 57,
	ChatGenerateStarted = 58,
	ChatGenerateCancelled = 59,
	ChatXamlPreviewSelected = 60,
	ChatXamlPreviewApplied = 61,
	ChatImageAttached = 62,
	ChatImageRemoved = 63,
	XamlGenerationProgress = 64,
	CanvasResizeStarted = 65,
	CanvasResizeCompleted = 66,
	// Events the tool windows and the client send (appended, values continue the sequence)
	AddContextOption = 67,
	/// <summary>
	/// This block picks up at 67, right after CanvasResizeCompleted (66), keeping the numbering
	/// contiguous.
	/// </summary>
	AppStarted = 68,
	/// <summary>
	/// ChangedAutoFit (69), ChangedFormFactor (70) and ChangedTheme (71) are separate values from
	/// AutoFitChanged (27), ChangeFormFactor (23) and ThemeChanged (26); code matching one value
	/// does not match the other.
	/// </summary>
	ChangedAutoFit = 69,
	ChangedFormFactor = 70,
	ChangedTheme = 71,
	ChatWindowOpened = 72,
	ClientHostCreated = 73,
	ClientHostDisposed = 74,
	DesignerToolboxItem = 75,
	ElementsSearchSearched = 76,
	FilterSelected = 77,
	GenerateXamlWithAI = 78,
	GeneratedXamlApplied = 79,
	GenerationCanceled = 80,
	HDLaunchError = 81,
	HDLaunchErrorDowngrade = 82,
	HDLaunchIgnored = 83,
	HDLaunchedTrial = 84,
	HDTrialExpired = 85,
	HotDesignExit = 86,
	HotDesignLaunch = 87,
	ImageAdded = 88,
	InterstitialOverlayDismissed = 89,
	InterstitialOverlayShowing = 90,
	LinkClickXamlMedia = 91,
	NewConversationStarted = 92,
	PreviewsSearchTerm = 93,
	RemoveContextOption = 94,
	RemoveImage = 95,
	ResizeInteractionCompleted = 96,
	ResizeInteractionStarted = 97,
	SearchBarUsed = 98,
	SelectionFailed = 99,
	XamlGenerationStage = 100,
	XamlPreviewSelected = 101,
	ZoomFlyoutUpdatedContentSize = 102,
	ZoomFlyoutUpdatedZoomLevel = 103,
	/// <summary>
	/// Every member here has an explicit value, so a new one needs the next free number, 105, to
	/// avoid duplicating an existing value.
	/// </summary>
	GridControl_AddFromToolbox = 104,
}

/// <summary>
/// Key strings are not unique: Width, Height, PropertyName, IsEnabled, ZoomLevel, ExceptionType,
/// Name, OptionType and PreviewVersion each appear under more than one constant, so only the event
/// tells them apart.
/// </summary>
internal static class AnalyticsParameters
{
	// Undo/Redo parameters
	public const string UndoStarted_UndoStackLength = "UndoStackLength";
	public const string RedoStarted_RedoStackLength = "RedoStackLength";

	// Error parameters
	public const string Crash_ExceptionType = "ExceptionType";

	// Search filter parameters
	public const string PropertyFilterSwitch_SelectedFilter = "SelectedFilter";
	public const string PropertySearch_Query = "Query";
	public const string ToolboxSearch_SearchTerm = "SearchTerm";
	/// <summary>
	/// The search keys differ per event: Toolbox uses SearchTerm, Previews uses PreviewsSearchTerm
	/// and Elements uses ElementsSearchText.
	/// </summary>
	public const string PreviewsSearch_SearchTerm = "PreviewsSearchTerm";
	public const string ElementsSearch_SearchText = "ElementsSearchText";

	// Form factor parameters (consolidated)
	public const string ChangeFormFactor_SelectedFormFactor = "SelectedFormFactor";
	public const string ChangeFormFactor_Width = "Width";
	public const string ChangeFormFactor_Height = "Height";

	// Application size parameters
	public const string ApplicationSizeChanged_Width = "Width";
	/// <summary>
	/// Same Height string as ChangeFormFactor_Height, just as the Width key above matches
	/// ChangeFormFactor_Width.
	/// </summary>
	public const string ApplicationSizeChanged_Height = "Height";

	// UI Preference parameters
	public const string ZoomChanged_ZoomLevel = "ZoomLevel";
	public const string ThemeChanged_IsDark = "IsDark";
	/// <summary>
	/// Named AutoFit_ rather than after the AutoFitChanged event, and shares the IsEnabled string
	/// with ResponsiveExtensionsChanged_IsEnabled.
	/// </summary>
	public const string AutoFit_IsEnabled = "IsEnabled";

	// Show/Hide tool window parameters
	public const string ShowHideToolWindow_PropertyGridVisible = "PropertyGridVisible";
	public const string ShowHideToolWindow_ToolboxVisible = "ToolboxVisible";
	public const string ShowHideToolWindow_ElementsVisible = "ElementsVisible";

	// Property and template parameters
	public const string PropertyChanged_PropertyName = "PropertyName";
	/// <summary>
	/// PropertyName is one string shared by five constants, one for each property-related event.
	/// </summary>
	public const string PropertyTypeChanged_PropertyName = "PropertyName";
	public const string PropertyClear_PropertyName = "PropertyName";
	public const string EditTemplate_PropertyName = "PropertyName";
	public const string PropertySourceChanged_PropertyName = "PropertyName";
	public const string PropertySourceChanged_Source = "Source";

	// Responsive extensions parameters
	public const string ResponsiveExtensionsChanged_IsEnabled = "IsEnabled";
	public const string ResponsiveExtensionsChanged_Breakpoints = "Breakpoints";

	// Toolbox parameters
	public const string ToolboxDragToCanvas_Name = "Name";
	public const string ToolboxDragToElements_Name = "Name";
	public const string ToolboxDoubleClickToAdd_Name = "Name";

	// Change result parameters
	public const string ChangeApplication_Success = "Success";
	/// <summary>
	/// These ChangeApplication keys match the IAppUpdater method name rather than any
	/// AnalyticsEvent member; ExceptionType repeats the Crash key string.
	/// </summary>
	public const string ChangeApplication_ExceptionType = "ExceptionType";

	// Chat parameters
	public const string ChatContextOptionAdded_OptionType = "OptionType";
	public const string ChatContextOptionRemoved_OptionType = "OptionType";
	public const string ChatGenerateStarted_PromptLength = "PromptLength";
	public const string ChatGenerateStarted_ContextOptionsCount = "ContextOptionsCount";
	public const string ChatGenerateStarted_ImageCount = "ImageCount";
	public const string ChatImageAttached_Count = "Count";
	public const string ChatImageAttached_Method = "Method";
	public const string ChatXamlPreviewSelected_PreviewVersion = "PreviewVersion";
	public const string ChatXamlPreviewApplied_PreviewVersion = "PreviewVersion";
	public const string XamlGenerationProgress_Phase = "Phase";

	// Resize gripper parameters
	public const string ResizeGripper_Orientation = "Orientation";
	/// <summary>
	/// Start and End width/height keys let one payload carry both sizes of a resize, with ZoomLevel
	/// beside them.
	/// </summary>
	public const string ResizeGripper_StartWidth = "StartWidth";
	public const string ResizeGripper_StartHeight = "StartHeight";
	public const string ResizeGripper_EndWidth = "EndWidth";
	public const string ResizeGripper_EndHeight = "EndHeight";
	public const string ResizeGripper_ZoomLevel = "ZoomLevel";
}
