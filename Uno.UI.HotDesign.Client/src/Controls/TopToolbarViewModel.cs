/*
 * Keeps the top toolbar's state in step with the rest of the Hot Design tooling by exchanging
 * messages through BrokerRegistration. Incoming responses and settings are dispatched from
 * ProcessMessage and OnHotDesignSettingsChanged and written into observable properties. The
 * generated On…Changed hooks for those properties send request messages back out. Three guard
 * flags mark updates that come from the system, so the hooks can skip sending them and the toolbar
 * does not echo that state back as a new request. Undo and redo are two-phase: a command sends a
 * history request, and a later ChangeHistoryChangedMessage replaces the stacks and ends the
 * pending operation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Microsoft.UI.Xaml.Data;
using Uno.Extensions;
using Uno.Logging;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Logic;
using Uno.UI.HotDesign.Messages;
using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Client.Controls;

[Bindable]
internal sealed partial class TopToolbarViewModel : BaseToolWindowViewModel
{
	/// <summary>
	/// Guards the On…Changed hooks: while set, state written from an incoming message or from
	/// settings is not sent back as a ToolWindowRequestMessage or
	/// HotDesignVisualStateChangeMessage.
	/// </summary>
	private bool _isUpdatingFromToolWindowMessage;
	private bool _isUpdatingShowToolsInAppFromSystem;
	private bool _isUpdatingVisualModeFromSystem;

	public TopToolbarViewModel(bool isExternalWindow, bool isHostedTool)
		: base(isExternalWindow, isHostedTool)
	{
	}

	protected override Tools Tool => Tools.TopToolbar;

	/// <summary>
	/// Shares this view model's broker and analytics through Initialize and OnAnalyticsChanged, and
	/// receives zoom state from DesignerResponseMessage.
	/// </summary>
	public ZoomFlyoutViewModel ZoomFlyoutViewModel { get; } = new();

	#region ShowContent
	/// <summary>
	/// For example, an active session with tools set to external shows content only when this
	/// instance is the external window.
	/// </summary>
	public bool ShowToolbarContent => IsHotDesignActive && (ShowToolsInApp || IsExternalWindow);
	#endregion

	#region VisualMode
	[ObservableProperty, NotifyPropertyChangedFor(nameof(IsDesignMode), nameof(IsInteractiveMode), nameof(IsAgentMode))]
	private VisualMode _visualMode;

	public bool IsDesignMode => VisualMode == VisualMode.Design;

	public bool IsAgentMode => VisualMode == VisualMode.Agent;

	public bool IsInteractiveMode => VisualMode == VisualMode.Interactive;

	/// <summary>
	/// Raised again on LicenseResponseMessage and OnApplicationFeaturesChanged, because AppFeatures
	/// is not observable.
	/// </summary>
	public bool ShowAgentButton => AppFeatures.AIXamlGeneration;
	#endregion

	[ObservableProperty, NotifyPropertyChangedFor(nameof(ShowToolbarContent))]
	private bool _isHotDesignActive;

	[ObservableProperty]
	private bool _isPreviewIntroVisible;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(ShowToolbarContent))]
	private bool _showToolsInApp = true;

	// Indicator that an undo operation is in progress. Changes in the [Revert|Restore]Stack are no distinguishable from natural mutations
	// OR undo/redo status updates. This indicator let the ProcessChanges message processing correctly track the start/termination of this.
	[ObservableProperty, NotifyPropertyChangedFor(nameof(CanRevert), nameof(CanRestore))]
	private bool _isUndoing;
	[ObservableProperty, NotifyPropertyChangedFor(nameof(CanRevert), nameof(CanRestore))]
	private bool _isRedoing;

	/// <summary>
	/// Each change history entry is a tuple; undo and redo send only the Original text of the last
	/// entry.
	/// </summary>
	[ObservableProperty, NotifyPropertyChangedFor(nameof(CanRevert))]
	private IReadOnlyList<(string Original, string Revert)> _revertStack = [];
	[ObservableProperty, NotifyPropertyChangedFor(nameof(CanRestore))]
	private IReadOnlyList<(string Original, string Revert)> _restoreStack = [];

	/// <summary>
	/// The implicit values are 0, 1, 2 and 3, so Both equals Toolbox | Tree and the bit operations
	/// in ToolboxVisible and TreeVisible move between the four named states.
	/// </summary>
	[Flags]
	internal enum LeftSideTools
	{
		Hidden,
		Toolbox,
		Tree,
		Both,
	}

	[ObservableProperty, NotifyPropertyChangedFor(nameof(AllVisible))]
	private bool _propertiesVisible;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(ToolboxOnlyVisible), nameof(ToolboxVisible), nameof(TreeOnlyVisible), nameof(TreeVisible), nameof(BothLeftSideVisible), nameof(AllVisible))]
	private LeftSideTools _leftSide;

	public bool ToolboxOnlyVisible => LeftSide == LeftSideTools.Toolbox;

	public bool TreeOnlyVisible => LeftSide == LeftSideTools.Tree;

	public bool BothLeftSideVisible => LeftSide == LeftSideTools.Both;

	public bool ToolboxVisible
	{
		get => LeftSide.HasFlag(LeftSideTools.Toolbox);
		// For example, with LeftSide Tree (2), setting true gives 2 | 1 = Both; setting false from
		// Both gives 3 & ~1 = Tree.
		set => LeftSide = value ? LeftSide | LeftSideTools.Toolbox : LeftSide & ~LeftSideTools.Toolbox;
	}

	public bool TreeVisible
	{
		get => LeftSide.HasFlag(LeftSideTools.Tree);
		set => LeftSide = value ? LeftSide | LeftSideTools.Tree : LeftSide & ~LeftSideTools.Tree;
	}

	public bool AllVisible
	{
		get => PropertiesVisible && ToolboxVisible && TreeVisible;
		set
		{
			// Toggles only when the requested value differs, because ToggleAll flips the current
			// state rather than applying the value.
			if (value != AllVisible)
			{
				ToggleAll();
			}
		}
	}

	protected override void Initialize()
	{
		ZoomFlyoutViewModel.Broker = BrokerRegistration;
	}

	protected override void OnAnalyticsChanged()
		=> ZoomFlyoutViewModel.Analytics = Analytics;

	/// <summary>
	/// Appends the six message types handled by the switch in ProcessMessage to the base list.
	/// </summary>
	public override string[] SupportedMessageNames => [.. base.SupportedMessageNames, nameof(ChangeHistoryChangedMessage), nameof(DesignerResponseMessage), nameof(HotDesignVisualStateResponseMessage), nameof(ToolWindowResponseMessage), nameof(HotDesignToolingResponseMessage), nameof(LicenseResponseMessage)];

	#region Undo and Redo

	/// <summary>
	/// Both commands stay disabled while an undo or redo is pending, so no second history request
	/// is sent before the stacks are replaced.
	/// </summary>
	public bool CanRestore => RestoreStack.Count > 0 && IsUndoing is false && IsRedoing is false;

	public bool CanRevert => RevertStack.Count > 0 && IsUndoing is false && IsRedoing is false;

	[RelayCommand]
	private void RevertLastChange()
	{
		if (this.Log().IsEnabled(LogLevel.Information))
		{
			this.Log().LogInformation("User interaction: Undo/Revert last change (StackLength: {StackLength})", RevertStack.Count);
		}

		// Send analytics
		Analytics?.TrackEvent(AnalyticsEvent.UndoStarted, ("UndoStackLength", RevertStack.Count.ToString()));

		if (RevertStack.Count > 0)
		{
			// Stays true until the next ChangeHistoryChangedMessage arrives; the stacks are not
			// modified locally.
			IsUndoing = true;
			BrokerRegistration.SendMessage(new ApplyChangesFromHistoryMessage(RevertStack.Last().Original, IsRevert: true));
		}
	}

	[RelayCommand]
	private void RestoreLastChange()
	{
		if (this.Log().IsEnabled(LogLevel.Information))
		{
			this.Log().LogInformation("User interaction: Redo/Restore last change (StackLength: {StackLength})", RestoreStack.Count);
		}

		// Send analytics
		Analytics?.TrackEvent(AnalyticsEvent.RedoStarted, ("RedoStackLength", RestoreStack.Count.ToString()));

		if (RestoreStack.Count > 0)
		{
			IsRedoing = true;
			BrokerRegistration.SendMessage(new ApplyChangesFromHistoryMessage(RestoreStack.Last().Original, IsRevert: false));
		}
	}

	#endregion

	#region HotDesign

	[RelayCommand]
	public void StopHotDesign()
	{
		if (this.Log().IsEnabled(LogLevel.Information))
		{
			this.Log().LogInformation($"User interaction: Stop Hot Design");
		}

		// Only a request; IsHotDesignActive changes when the HotDesignToolingResponseMessage comes
		// back.
		BrokerRegistration.SendMessage(HotDesignToolingRequestMessage.HotDesignInactive);
	}

	public void LaunchHotDesign() => BrokerRegistration.SendMessage(HotDesignToolingRequestMessage.InApp);

	#endregion

	/// <inheritdoc />
	public override async Task ProcessMessage(IHotDesignMessage message)
	{
		await base.ProcessMessage(message);
		// The base class handles the message first; only the listed types are dispatched here.
		switch (message)
		{
			case ChangeHistoryChangedMessage esm:
				ProcessChangeHistoryChangedMessage(esm);
				break;

			case DesignerResponseMessage dm:
				ProcessDesignerMessage(dm);
				break;

			case HotDesignVisualStateResponseMessage vsm:
				ProcessVisualStateChangedMessage(vsm);
				break;

			case ToolWindowResponseMessage twm:
				ProcessToolWindowResponseMessage(twm);
				break;

			case HotDesignToolingResponseMessage trm:
				ProcessHotDesignToolingResponseMessage(trm);
				break;

			case LicenseResponseMessage:
				await Task.Yield(); // When this message is handled by the header, the CM.MVVM is sometime not aware yet of the updated feature XamlGeneration
									// and we end up in a desynchronized state
				OnPropertyChanged(nameof(ShowAgentButton));
				break;
		}
	}

	protected override void OnApplicationFeaturesChanged()
	{
		OnPropertyChanged(nameof(ShowAgentButton));
	}

	private void ProcessHotDesignToolingResponseMessage(HotDesignToolingResponseMessage trm)
	{
		UpdateToolbarFromToolingOption(trm.Option);
	}

	private void UpdateToolbarFromToolingOption(ToolingOption option)
	{
		// Only InApp sets ShowToolsInApp to true, so External and HotDesignInactive both set it to
		// false, without sending a request.
		IsHotDesignActive = option != ToolingOption.HotDesignInactive;
		SetShowToolsInAppFromSystem(option == ToolingOption.InApp);
	}

	private void ProcessDesignerMessage(DesignerResponseMessage dm)
	{
		ZoomFlyoutViewModel.UpdateFromDesignerMessage(dm);
		// A null value leaves the current intro visibility unchanged.
		if (dm.IsPreviewIntroVisible is { } isVisible)
		{
			IsPreviewIntroVisible = isVisible;
		}
	}

	private void ProcessChangeHistoryChangedMessage(ChangeHistoryChangedMessage esm)
	{
		// Any history message, whether or not it follows an undo or redo, replaces both stacks and
		// ends a pending operation, reporting its completion to analytics.
		RevertStack = esm.RevertStack;
		RestoreStack = esm.RestoreStack;

		// Successful undo operation completed
		if (IsUndoing)
		{
			// Send analytics
			Analytics?.TrackEvent(AnalyticsEvent.UndoCompleted);
			IsUndoing = false;
		}

		// Successful redo operation completed
		if (IsRedoing)
		{
			// Send analytics
			Analytics?.TrackEvent(AnalyticsEvent.RedoCompleted);
			IsRedoing = false;
		}
	}

	private void ProcessVisualStateChangedMessage(HotDesignVisualStateResponseMessage message)
	{
		// Together with SetVisualModeFromSystem, this keeps the received mode from being sent
		// back; a None mode is ignored.
		_isUpdatingFromToolWindowMessage = true;

		try
		{
			if (message.State.VisualMode is not VisualMode.None)
			{
				SetVisualModeFromSystem(message.State.VisualMode);
			}
		}
		finally
		{
			_isUpdatingFromToolWindowMessage = false;
		}
	}

	private void ProcessToolWindowResponseMessage(ToolWindowResponseMessage message)
	{
		// Setting these three properties still triggers HandleToolbarStateSet, so analytics events
		// are tracked, but the guard keeps UpdateToolWindows from sending the state back.
		_isUpdatingFromToolWindowMessage = true;

		try
		{
			// Adjust the toolbar based on the requested state
			PropertiesVisible = message.PropertiesVisible;
			ToolboxVisible = message.ToolboxVisible;
			TreeVisible = message.ElementsVisible;
		}
		finally
		{
			_isUpdatingFromToolWindowMessage = false;
		}
	}

	/// <summary>
	/// The parameter is parsed as a VisualMode name, such as "Design"; null or an unparsable value
	/// selects Agent, and the resulting change is sent through OnVisualModeChanged.
	/// </summary>
	[RelayCommand]
	private void SelectVisualMode(string? index)
	{
		// Default to Agent mode
		var visualMode = Enum.TryParse<VisualMode>(index, out var m) ? m : VisualMode.Agent;
		if (this.Log().IsEnabled(LogLevel.Information))
		{
			this.Log().LogInformation("User interaction: Select visual mode (Mode: {ModeName})", visualMode);
		}

		VisualMode = visualMode;
	}

	private void SetVisualModeFromSystem(VisualMode value)
	{
		// The previous flag value is restored instead of false, so a nested call does not clear an
		// outer guard.
		var orig = _isUpdatingVisualModeFromSystem;
		_isUpdatingVisualModeFromSystem = true;
		try
		{
			VisualMode = value;
		}
		finally
		{
			_isUpdatingVisualModeFromSystem = orig;
		}
	}

	private void SetShowToolsInAppFromSystem(bool value)
	{
		var orig = _isUpdatingShowToolsInAppFromSystem;
		_isUpdatingShowToolsInAppFromSystem = true;
		try
		{
			ShowToolsInApp = value;
		}
		finally
		{
			_isUpdatingShowToolsInAppFromSystem = orig;
		}
	}

	partial void OnPropertiesVisibleChanged(bool value)
		=> HandleToolbarStateSet();

	partial void OnLeftSideChanged(LeftSideTools value)
		=> HandleToolbarStateSet();

	partial void OnShowToolsInAppChanged(bool value)
	{
		// When set, the value came from a response or settings, so no InApp or External request is
		// sent.
		if (_isUpdatingShowToolsInAppFromSystem)
		{
			return;
		}

		BrokerRegistration.SendMessage(value ? HotDesignToolingRequestMessage.InApp : HotDesignToolingRequestMessage.External);
	}

	partial void OnVisualModeChanged(VisualMode value)
	{
		// Either guard shows that the mode came from the system rather than from the user.
		if (_isUpdatingFromToolWindowMessage || _isUpdatingVisualModeFromSystem)
		{
			return;
		}

		if (value == VisualMode.None)
		{
			// None is a valid visual mode for a page that doesn't handle the change yet
			return;
		}

		BrokerRegistration.SendMessage(new HotDesignVisualStateChangeMessage(value, null, null));
	}

	private void HandleToolbarStateSet()
	{
		Analytics?.TrackEvent(AnalyticsEvent.ShowHideToolWindow,
			("PropertyGridVisible", PropertiesVisible.ToString()),
			("ToolboxVisible", ToolboxVisible.ToString()),
			("ElementsVisible", TreeVisible.ToString()));
		UpdateToolWindows();
	}


	private void UpdateToolWindows()
	{
		// When Hot Design is inactive, panel changes stay local and no request is sent.
		if (_isUpdatingFromToolWindowMessage || IsHotDesignActive is false)
		{
			return;
		}

		BrokerRegistration.SendMessage(new ToolWindowRequestMessage(ToolboxVisible, TreeVisible, PropertiesVisible));
	}

	private void ToggleAll()
	{
		// Suppresses the request for each of the three property changes; a single request with the
		// final state is sent after the guard is restored.
		var original = _isUpdatingFromToolWindowMessage;
		_isUpdatingFromToolWindowMessage = true;

		// Computed once before any setter runs, because each assignment changes AllVisible.
		var allVisible = !AllVisible;
		ToolboxVisible = allVisible;
		TreeVisible = allVisible;
		PropertiesVisible = allVisible;

		_isUpdatingFromToolWindowMessage = original;

		UpdateToolWindows();
	}

	protected override void OnHotDesignSettingsChanged()
	{
		if (HotDesignSettings is not null)
		{
			SetShowToolsInAppFromSystem(HotDesignSettings.ShowToolingInApp);

			// Adjust the toolbar based on the settings
			_isUpdatingFromToolWindowMessage = true;
			// With the guard set, applying the saved panels and visual mode does not send requests
			// back.
			var parts = HotDesignSettings.VisiblePanels;
			ToolboxVisible = parts.HasFlag(VisiblePanel.Toolbox);
			TreeVisible = parts.HasFlag(VisiblePanel.Tree);
			PropertiesVisible = parts.HasFlag(VisiblePanel.Properties);

			// UpdateToolbarFromToolingOption is then called with InApp or External, so applying
			// settings always sets IsHotDesignActive to true.
			if (HotDesignSettings.VisualMode is not VisualMode.None)
			{
				SetVisualModeFromSystem(HotDesignSettings.VisualMode);
			}

			// Update the toolbar to reflect tooling location
			UpdateToolbarFromToolingOption(ShowToolsInApp ? ToolingOption.InApp : ToolingOption.External);

			_isUpdatingFromToolWindowMessage = false;
		}
	}

	[RelayCommand]
	private void LaunchWebsite(string url)
	{
		// Replace the {uno-sdk-version} with the current project version
		url = url.Replace("{uno-sdk-version}", AppFeatures.UnoSdkVersion);
		// The placeholder is replaced wherever it occurs; a url without it is sent unchanged.
		BrokerRegistration.SendMessage(new LaunchWebsiteMessage(url));
	}

	[RelayCommand]
	private void LaunchStudioApp()
	{
		Analytics?.TrackEvent(AnalyticsEvent.HotDesignLaunch);

		// Tracks HotDesignLaunch and sends a message with no payload.
		BrokerRegistration.SendMessage<LaunchAuthenticationPortalMessage>();
	}
}
