/*
 * Holds the title, body text, button content and styling flags that a ToolWindow prompt binds to,
 * built from a ToolWindowData record passed to the constructor. The constructor copies the data
 * into observable backing fields, whose generated properties notify the view when they are
 * replaced later. ConfirmOnPrimary and UseReverseStyle are fixed once the constructor has run.
 * Static preset properties build a fresh instance on every read for each known confirmation
 * prompt, filling ToolWindowData with fixed strings and the shared width constants. Each button's
 * label, icon path and width are bundled in the nested ToolWindowButtonContent record, which also
 * works out whether the icon is shown.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// <see cref="ToolWindow"/>'s View Model.
/// </summary>
internal partial class ToolWindowViewModel : ObservableObject
{
	/// <summary>
	/// Static get-only properties with initializers, so each string is created once for the type
	/// and shared by every reader. The presets in this class pass null icon data rather than these
	/// strings.
	/// </summary>
	public static string Icon_HotDesign { get; } = "M12.8039 4.18348C11.616 4.56227 10.9643 5.19128 10.5303 6.02948C10.3032 6.46816 10.2501 7.01731 10.2675 7.49385C10.2892 8.08694 10.4292 8.66178 10.6558 9.20984C10.8629 9.71093 11.1434 10.1789 11.2201 10.7248C11.34 11.4704 11.0764 12.2787 10.5411 12.8106C9.98626 13.3618 9.1901 13.5992 8.42278 13.4547C7.6505 13.3093 7.10578 12.7818 6.69761 12.1441C6.30005 13.6253 6.49968 15.1905 7.32101 16.6072C7.52621 16.9552 7.79001 17.285 8.09284 17.6071C8.38097 17.9135 8.7085 18.1787 9.08022 18.4205L9.08303 18.4223C9.31935 18.5784 9.59709 18.724 9.87516 18.8424C9.88607 18.5698 9.91959 18.2442 10.0011 17.9101C10.1076 17.4742 10.3031 16.994 10.6659 16.6038C11.0937 16.1437 11.677 15.9177 12.2946 15.868C12.8937 15.9172 13.4645 16.1268 13.8936 16.5593C14.2575 16.926 14.4605 17.378 14.5748 17.79C14.6491 18.0579 14.689 18.3196 14.7093 18.5497C15.096 18.3233 15.3945 18.0994 15.8604 17.6526C16.4794 17.0317 16.9488 16.2311 17.2677 15.2232C17.4855 14.3562 17.5308 13.7563 17.4825 13.2786C17.4345 12.8031 17.2906 12.4145 17.0772 11.9635C16.6575 11.0767 15.739 9.90299 15.1916 9.22319C14.9139 8.87834 14.638 8.5278 14.3955 8.15673C13.6131 7.01434 13.199 5.87701 12.9801 5.02535C12.8961 4.69888 12.8406 4.41315 12.8039 4.18348ZM15.9705 8.59603C16.5021 9.25623 17.5016 10.5225 17.9811 11.5357C18.2172 12.0347 18.4131 12.5411 18.4774 13.1781C18.5562 13.9572 18.4204 14.7424 18.2302 15.4959C17.8948 16.5622 17.3588 17.5676 16.5641 18.363C16.166 18.7615 15.7167 19.1067 15.2362 19.4C14.7283 19.7004 14.1688 19.8927 13.6208 20.105C13.6664 19.7078 13.735 19.3117 13.7276 18.9107C13.7232 18.6728 13.6962 18.3637 13.6112 18.0574C13.5259 17.7499 13.3894 17.4709 13.1837 17.2636C12.9926 17.0709 12.7172 16.9145 12.2938 16.8717C11.8657 16.9145 11.5898 17.0787 11.3983 17.2847C11.1906 17.508 11.0547 17.8112 10.9726 18.1473C10.8911 18.4812 10.87 18.8182 10.8708 19.0772C10.8719 19.4605 10.9379 19.8373 10.9872 20.2165C10.1236 19.9961 9.28826 19.7558 8.5334 19.2578C8.10645 18.9798 7.71518 18.6653 7.36432 18.2921C7.02817 17.9346 6.71283 17.5449 6.4586 17.1134L6.45688 17.1105C5.29696 15.1109 5.19819 12.8304 6.12451 10.7927L6.55844 9.83814L7.02517 10.7725C7.43057 11.4066 7.78771 12.3175 8.60787 12.472C9.05469 12.5562 9.51287 12.4225 9.83632 12.1012C10.1504 11.7891 10.3028 11.3039 10.2302 10.8679C10.1681 10.4175 9.90317 10.0068 9.73164 9.59188C9.46012 8.93509 9.29415 8.24026 9.2682 7.53037C9.24816 6.98191 9.29993 6.23106 9.64229 5.56974C10.2855 4.32719 11.3239 3.4717 13.1222 3.0621L13.7079 2.92871L13.7328 3.52785L13.7329 3.52996C13.7392 3.63854 13.7517 3.74682 13.7662 3.85459C13.7956 4.07407 13.8498 4.39227 13.9486 4.77637C14.2074 5.78335 14.6404 6.746 15.2288 7.60361C15.4513 7.95142 15.7118 8.27482 15.9705 8.59603Z";
	public static string Icon_Pause { get; } = "M10.35 6.74001C10.5 6.81001 10.63 6.90001 10.74 7.01002V7.02001C10.86 7.13001 10.95 7.26001 11.01 7.41001C11.08 7.56001 11.11 7.71001 11.11 7.88001V16.12C11.11 16.28 11.07 16.44 11.01 16.59C10.94 16.73 10.85 16.87 10.74 16.98C10.63 17.09 10.5 17.18 10.35 17.24C10.2 17.31 10.05 17.34 9.88003 17.34H8.38003C8.22003 17.34 8.06003 17.3 7.91003 17.24C7.77003 17.18 7.63003 17.09 7.52003 16.98C7.41003 16.87 7.32003 16.74 7.26003 16.59C7.19003 16.44 7.16003 16.29 7.16003 16.12V7.87001C7.16003 7.71001 7.20003 7.55001 7.26003 7.40001C7.32003 7.25001 7.41003 7.13002 7.52003 7.01002C7.63003 6.89002 7.76003 6.80001 7.91003 6.74001C8.06003 6.67001 8.21003 6.64001 8.38003 6.64001H9.88003C10.04 6.64001 10.2 6.68001 10.35 6.74001ZM8.18003 7.69001C8.13003 7.74001 8.10003 7.81001 8.10003 7.88001V16.13C8.10003 16.2 8.12003 16.26 8.18003 16.32C8.23003 16.37 8.30003 16.4 8.37003 16.4H9.87003C9.94003 16.4 10 16.38 10.06 16.32C10.11 16.27 10.14 16.2 10.14 16.13V7.88001C10.14 7.81001 10.11 7.74001 10.06 7.69001C10.01 7.64001 9.94003 7.61001 9.87003 7.61001H8.37003C8.30003 7.61001 8.23003 7.64001 8.18003 7.69001Z M17.48 7.01002C17.6 7.12002 17.69 7.25001 17.75 7.40001V7.41001C17.82 7.56001 17.85 7.71001 17.85 7.88001V16.12C17.85 16.28 17.81 16.44 17.75 16.59C17.68 16.73 17.59 16.87 17.48 16.98C17.37 17.09 17.24 17.18 17.09 17.24C16.94 17.31 16.79 17.34 16.62 17.34H15.12C14.96 17.34 14.8 17.3 14.65 17.24C14.51 17.18 14.37 17.09 14.26 16.98C14.15 16.87 14.06 16.74 14 16.59C13.93 16.44 13.9 16.29 13.9 16.12V7.87001C13.9 7.71001 13.94 7.55001 14 7.40001C14.06 7.25001 14.15 7.13002 14.26 7.01002C14.37 6.89002 14.5 6.80001 14.65 6.74001C14.8 6.67001 14.95 6.64001 15.12 6.64001H16.62C16.78 6.64001 16.94 6.68001 17.09 6.74001C17.24 6.81001 17.37 6.90001 17.48 7.01002ZM14.93 7.69001C14.88 7.74001 14.85 7.81001 14.85 7.88001V16.13C14.85 16.2 14.87 16.26 14.93 16.32C14.98 16.37 15.05 16.4 15.12 16.4H16.62C16.69 16.4 16.75 16.38 16.81 16.32C16.86 16.27 16.89 16.2 16.89 16.13V7.88001C16.89 7.81001 16.86 7.74001 16.81 7.69001C16.76 7.64001 16.69 7.61001 16.62 7.61001H15.12C15.05 7.61001 14.98 7.64001 14.93 7.69001Z";

	/// <summary>
	/// Minimum button widths. ButtonDefaultWidth (102) is always used for the primary button, and
	/// for the secondary one when ToolWindowData gives no SecondaryButtonWidth. Every preset here
	/// passes ButtonUndoWidth, so their secondary buttons get 184 while their primaries stay at
	/// 102.
	/// </summary>
	public static double ButtonDefaultWidth { get; } = 102;
	public static double ButtonPauseWidth { get; } = 100;
	public static double ButtonHotDesignWidth { get; } = 96;
	public static double ButtonUndoWidth { get; } = 184;

	/// <summary>
	/// The toolkit's source generator turns each [ObservableProperty] field into a public property
	/// (Text, Title, PrimaryButtonContent and so on). Each generated setter raises PropertyChanged,
	/// so bindings update when a value is replaced after construction.
	/// </summary>
	[ObservableProperty]
	private string _text;

	[ObservableProperty]
	private string _title;

	/// <summary>
	/// Positional record members are init-only, so changing one detail of a button means assigning
	/// a whole new record, for example with a with expression. That assignment goes through the
	/// generated setter and notifies the view.
	/// </summary>
	[ObservableProperty]
	private ToolWindowButtonContent _primaryButtonContent;

	[ObservableProperty]
	private ToolWindowButtonContent _secondaryButtonContent;

	/// <summary>
	/// Copied unchanged from ToolWindowData. Like the other observable fields, it can be reassigned
	/// after construction with change notification.
	/// </summary>
	[ObservableProperty]
	private string _errorMessage;

	[ObservableProperty]
	private bool _backgroundIsTranslucent;

	/// <summary>
	/// Computed on each read as the inverse of the generated BackgroundIsTranslucent property.
	/// Every preset below sets translucency to true, so this reads false for all of them.
	/// </summary>
	public bool BackgroundIsSolid => !BackgroundIsTranslucent;

	/// <summary>
	/// Get-only and assigned only in the constructor, so unlike the observable fields it cannot
	/// change for the life of the instance. The presets whose primary button carries the proceed
	/// action (Exit Hot Design, Exit Design Mode) set it to true.
	/// </summary>
	public bool ConfirmOnPrimary { get; }

	public bool UseReverseStyle { get; }

	/// <summary>
	/// Assigns the backing fields rather than the generated properties, so no PropertyChanged fires
	/// while the instance is being built. The secondary width falls back through ?? only when
	/// data.SecondaryButtonWidth is null; a supplied value, even 0, is kept as is.
	/// </summary>
	public ToolWindowViewModel(ToolWindowData data)
	{
		_text = data.Text;
		_title = data.Title;
		_primaryButtonContent = new ToolWindowButtonContent(data.PrimaryButtonText, data.PrimaryButtonPathIconData, ButtonDefaultWidth);
		_secondaryButtonContent = new ToolWindowButtonContent(data.SecondaryButtonText, data.SecondaryButtonPathIconData, data.SecondaryButtonWidth ?? ButtonDefaultWidth);
		_errorMessage = data.ErrorMessage;
		_backgroundIsTranslucent = data.BackgroundIsTranslucent;
		ConfirmOnPrimary = data.ConfirmOnPrimary;
		UseReverseStyle = data.UseReverseStyle;
	}

	/// <summary>
	/// Each preset getter constructs a new ToolWindowData and a new view model on every read. Two
	/// reads never return the same object, so changes to one instance's observable properties do
	/// not carry over into a later prompt.
	/// </summary>
	public static ToolWindowViewModel PromptUserToolWindowViewModel
	{
		// The \r\n\r\n in Text puts a blank line between the two sentences. Arguments are named,
		// so their order need not match the ToolWindowData declaration. ConfirmOnPrimary and
		// UseReverseStyle are omitted here and take whatever defaults that record declares.
		get => new ToolWindowViewModel(new ToolWindowData(
			Title: "A compiling error has occurred",
			Text: "You can continue working with limited functionality or undo changes to return to a working state.\r\n\r\nWe recommend undoing changes.",
			PrimaryButtonText: "Continue anyway",
			SecondaryButtonText: "Undo changes",
			PrimaryButtonPathIconData: null,
			SecondaryButtonPathIconData: null,
			SecondaryButtonWidth: ButtonUndoWidth,
			BackgroundIsTranslucent: true,
			ErrorMessage: "Failed to show Updating XAML confirmation prompt!"));
	}

	/// <summary>
	/// Cancel is the primary button and the clearing action is the wide secondary button. It
	/// differs from the closing-editor preset below only in Text and ErrorMessage.
	/// </summary>
	public static ToolWindowViewModel PromptConfirmRemovingDesignTimeDataExitingHDViewModel
	{
		get => new ToolWindowViewModel(new ToolWindowData(
			Title: "Clear placeholder values?",
			Text: "Leaving Hot Design will clear placeholder properties values.\r\n\r\nElements with a yellow dot next to their name contain one or more properties with placeholder values.",
			PrimaryButtonText: "Cancel",
			SecondaryButtonText: "Clear Placeholders",
			PrimaryButtonPathIconData: null,
			SecondaryButtonPathIconData: null,
			SecondaryButtonWidth: ButtonUndoWidth,
			BackgroundIsTranslucent: true,
			ErrorMessage: "Failed to show Removing DesignTime Data prompt on exiting Hot Design!"));
	}

	/// <summary>
	/// Same buttons and title as the exiting preset above; only the wording of Text and
	/// ErrorMessage changes.
	/// </summary>
	public static ToolWindowViewModel PromptConfirmRemovingDesignTimeDataClosingEditorViewModel
	{
		get => new ToolWindowViewModel(new ToolWindowData(
			Title: "Clear placeholder values?",
			Text: "Closing editor will clear placeholder properties values.\r\n\r\nElements with a yellow dot next to their name contain one or more properties with placeholder values.",
			PrimaryButtonText: "Cancel",
			SecondaryButtonText: "Clear Placeholders",
			PrimaryButtonPathIconData: null,
			SecondaryButtonPathIconData: null,
			SecondaryButtonWidth: ButtonUndoWidth,
			BackgroundIsTranslucent: true,
			ErrorMessage: "Failed to show Removing DesignTime Data prompt on closing Editor!"));
	}

	public static ToolWindowViewModel PromptConfirmApplyingTemplateViewModel
	{
		// Cancel is primary and OK is secondary, yet the short OK label still gets the 184 width
		// from ButtonUndoWidth, because the width is fixed per slot rather than derived from the
		// label.
		get => new ToolWindowViewModel(new ToolWindowData(
			Title: "Caution",
			Text: "Applying Template may override content and existing properties on the current element.",
			PrimaryButtonText: "Cancel",
			SecondaryButtonText: "OK",
			PrimaryButtonPathIconData: null,
			SecondaryButtonPathIconData: null,
			SecondaryButtonWidth: ButtonUndoWidth,
			BackgroundIsTranslucent: true,
			ErrorMessage: "Failed to show Applying Template prompt"));
	}

	public static ToolWindowViewModel PromptConfirmInterruptAgentGenerationViewModel
	{
		// Sets ConfirmOnPrimary because here the primary button, not the secondary, carries the
		// proceed action, and Cancel moves to the secondary slot.
		get => new ToolWindowViewModel(new ToolWindowData(
			Title: "Warning: Exiting Hot Design will interrupt generation",
			Text: "Generation progress and history may be lost.\r\nClose Hot Design anyway?",
			PrimaryButtonText: "Exit Hot Design",
			SecondaryButtonText: "Cancel",
			PrimaryButtonPathIconData: null,
			SecondaryButtonPathIconData: null,
			SecondaryButtonWidth: ButtonUndoWidth,
			BackgroundIsTranslucent: true,
			ErrorMessage: "Failed to show Applying Template prompt",
			ConfirmOnPrimary: true));
	}

	public static ToolWindowViewModel PromptConfirmDesignModeInterruptAgentGenerationViewModel
	{
		// Keeps the same button layout as the exit preset above and also sets UseReverseStyle, the
		// only preset in this class that does.
		get => new ToolWindowViewModel(new ToolWindowData(
			Title: "Warning: Entering Interactive Mode will interrupt generation",
			Text: "Generation progress and history may be lost.\r\nEntering Interactive Mode anyway?",
			PrimaryButtonText: "Exit Design Mode",
			SecondaryButtonText: "Cancel",
			PrimaryButtonPathIconData: null,
			SecondaryButtonPathIconData: null,
			SecondaryButtonWidth: ButtonUndoWidth,
			BackgroundIsTranslucent: true,
			ErrorMessage: "Failed to show Applying Template prompt",
			UseReverseStyle: true,
			ConfirmOnPrimary: true));
	}

	public static ToolWindowViewModel PromptConfirmNewChatInterruptAgentGenerationViewModel
	{
		// Unlike the two interrupt presets above, keeps Cancel as the primary button and the
		// proceed action as the secondary one, so ConfirmOnPrimary is left out.
		get => new ToolWindowViewModel(new ToolWindowData(
			Title: "Warning: Starting a new chat will interrupt generation",
			Text: "Generation progress and history may be lost.\r\nStart a new chat anyway?",
			PrimaryButtonText: "Cancel",
			SecondaryButtonText: "Start New Chat",
			PrimaryButtonPathIconData: null,
			SecondaryButtonPathIconData: null,
			SecondaryButtonWidth: ButtonUndoWidth,
			BackgroundIsTranslucent: true,
			ErrorMessage: "Failed to show new chat confirmation prompt"));
	}

	/// <summary>
	/// Used to describe the content of the button.
	/// </summary>
	/// <param name="DisplayName">Display Name used in button's content.</param>
	/// <param name="PathIconData">Data of View's icon used in button's content. If null or empty, no icon is shown.</param>
	/// <param name="Width">Minimum width of the button.</param>
	public record ToolWindowButtonContent(string DisplayName, string PathIconData, double Width)
	{
		/// <summary>
		/// Both null and empty strings collapse the icon, so it takes no layout space. Every preset
		/// passes null for both icons, which gives Collapsed on all their buttons. The value is
		/// evaluated on each read from the init-only PathIconData.
		/// </summary>
		public Visibility IconVisibility => string.IsNullOrEmpty(PathIconData) ? Visibility.Collapsed : Visibility.Visible;
	}
}
