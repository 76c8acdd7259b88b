/*
 * Receives hot-design messages from connected tools, runs each one against the running app through
 * the app-info provider and app updater, and sends replies and broadcasts back through a message
 * broker registration. ProcessMessage picks a handler by the message's runtime type. Most editing
 * handlers gather ChangeInfo flags on an ApplicationChangeWrapper that is disposed asynchronously
 * in a finally block, so it is disposed whether the edit succeeds or fails. Shared state is the
 * per-broadcast enable flags, two latest-operation scopes that hand out cancellation tokens for
 * toolbox and property broadcasts, and the token source and task of the most recent preview
 * opening. Dispose cancels and releases that state and disposes the broker registration last.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Uno.Extensions;
using Microsoft.Extensions.Logging;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.UI;
using Path = System.IO.Path;
using ScopeType = Uno.UI.HotDesign.ScopeType;

using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Core;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.CommunityToolkit;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.RemoteControl;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using System.Text.Json;
using ToolboxItem = Uno.UI.HotDesign.Models.ToolboxItem;
using Uno.UI.HotDesign.MessageRouting;

namespace Uno.UI.HotDesign.Client;

internal sealed class HotDesignClientMessageHandler : IHotDesignMessageHandler, IDisposable
{
	/// <summary>
	/// Names reported through SupportedMessageNames. ProcessMessage matches on types instead, so a
	/// name listed here with no matching case is accepted but does nothing, and
	/// UserInformationMessage is only acted on at Notification level.
	/// </summary>
	private static readonly string[] NamesOfSupportedMessages =
	{
			nameof(AddElementMessage),
			nameof(AddParentToElementMessage),
			nameof(AddPropertyElementMessage),
			nameof(AddPreviewMessage),
			nameof(ServerAddPreviewResponseMessage),
			nameof(ApplyChangesFromHistoryMessage),
			nameof(ApplyTemplateMessage),
			nameof(ChangeMultiplePropertiesMessage),
			nameof(ChangeScopeMessage),
			nameof(CloseCurrentEditorMessage),
			nameof(CleanPreviewGeneratedXamlMessage),
			nameof(ConfirmNewChatRequestMessage),
			nameof(StartNewChatMessage),
			nameof(DeleteElementMessage),
			nameof(DesignerRequestMessage),
			nameof(EditTemplateMessage),
			nameof(EditUserControlMessage),
			nameof(OpenPreviewMessage),
			nameof(ClosePreviewMessage),
			nameof(ToggleVisibilityMessage),
			nameof(SelectElementsMessage),
			nameof(AppDataRequestMessage),
			nameof(HierarchyRequestMessage),
			nameof(InsertGeneratedXamlMessage),
			nameof(SelectedElementPropertiesRequestMessage),
			nameof(PreviewGeneratedXamlMessage),
			nameof(NestedPropertiesRequestMessage),
			nameof(UndoChangeRequestMessage),
			nameof(ElementNamesRequestMessage),
			nameof(AncestorElementTypesRequestMessage),
			nameof(ReloadShadowDomMessage),
			nameof(HotDesignToolingRequestMessage),
			nameof(UserInformationMessage),
			nameof(SelectedElementsRequestMessage),
			nameof(PreviewsRequestMessage),
			nameof(ToolboxItemsRequestMessage),
			nameof(HotDesignVisualStateChangeMessage),
			nameof(HotDesignVisualStateRequestMessage),
			nameof(ToolWindowRequestMessage),
			nameof(InteractivityMessage),
			nameof(InteractivityMappingOverrideMessage),
			nameof(MoveElementsMessage),
			nameof(ReturnParentTemplateRequestMessage),
			nameof(DataContextIndexRequestMessage),
			nameof(DataContextIndexResponseMessage),
			nameof(DataContextUpdateRequestMessage),
			nameof(ForceReloadMessage),
			nameof(GenerateXamlRequestMessage),
			nameof(CancelGenerateXamlMessage),
			nameof(GenerateXamlProgressMessage),
			nameof(ClientStateRequestMessage),
			nameof(DismissFirstLaunchPromptMessage),
			nameof(ChatMessagesRequestMessage),
			nameof(PreviewItemRequestMessage),
		};

	private readonly IObjectDetailsLogic _objectDetailsLogic;
	private readonly IToolboxItemsLogic _toolboxItemsLogic;
	private readonly IPreviewsLogic _previewsLogic;
	/// <summary>
	/// BeginLatest on this scope returns the token that ProcessToolboxItemsRequestMessage checks
	/// before sending, so a toolbox broadcast whose token has been cancelled ends without sending.
	/// </summary>
	private readonly LatestOperationScope _toolboxBroadcastScope = new();
	/// <summary>
	/// Source of the token passed to BroadcastPropertiesForSelectedElements each time
	/// selected-element properties are broadcast.
	/// </summary>
	private readonly LatestOperationScope _propertiesBroadcastScope = new();
	private readonly Uno.UI.HotDesign.Logic.Abstractions.IAnalyticsService _analytics;
	private readonly IAppInfoProvider _appInfoProvider;
	private readonly IAppUpdater _appUpdater;
	private readonly IMessageBrokerRegistration _broker;
	private readonly Uno.UI.HotDesign.Client.Logic.Abstractions.IEditorsManager _editorsManager;
	private readonly IHotDesignSettingsManager _settingsManager;
	private readonly IObjectDescriptor _objectDescriptor;
	private readonly Uno.UI.HotDesign.Logic.Abstractions.ITypesDiscovery _typesDiscovery;
	private readonly Uno.UI.HotDesign.Logic.Abstractions.INamedElementsProvider _namedElementProvider;
	private readonly IDesignTimeValueService _designTimeValueService;
	/// <summary>
	/// Token source for the OpenPreview call now running. ProcessOpenPreviewMessage replaces and
	/// cancels it, its continuation sets it back to null, and Dispose cancels it.
	/// </summary>
	private CancellationTokenSource? _openPreviewCts;
	/// <summary>
	/// Task of the latest OpenPreview call. It tells the code whether the previous token source can
	/// be disposed now or must wait until that task completes.
	/// </summary>
	private Task? _openPreviewTask;
	string IHotDesignMessageHandler.HotDesignHandlerName => nameof(HotDesignClientMessageHandler);
	/// <summary>
	/// Starts true. It is only ever OR-ed with the fromTool argument, so a request from a tool can
	/// turn it on but nothing in this class turns it off.
	/// </summary>
	private bool _isPreviewsBroadcastingEnabled = true;
	/// <summary>
	/// Same rule as the previews flag, used by ProcessToolboxItemsRequestMessage.
	/// </summary>
	private bool _isToolboxItemsBroadcastingEnabled = true;
	/// <summary>
	/// Same rule as the previews flag, used by ProcessSelectedElementsRequestMessage.
	/// </summary>
	private bool _isSelectedElementsBroadcastingEnabled = true;

	public bool IsActive { get; set; }
	private IAppFeaturesProvider _appFeaturesProvider;

	/// <summary>
	/// Stores the collaborators and registers this handler with the default broker registrar. The
	/// registration is assigned before the first SendMessage call, which needs it.
	/// </summary>
	public HotDesignClientMessageHandler(
		Uno.UI.HotDesign.Logic.Abstractions.IAnalyticsService analytics,
		IAppInfoProvider appInfoProvider,
		IAppUpdater appUpdater,
		Logic.Abstractions.IEditorsManager editorsManager,
		IAppFeaturesProvider appFeaturesProvider,
		IHotDesignSettingsManager settingsManager,
		IObjectDescriptor objectDescriptor,
		Uno.UI.HotDesign.Logic.Abstractions.ITypesDiscovery typesDiscovery,
		Uno.UI.HotDesign.Logic.Abstractions.INamedElementsProvider namedElementsProvider,
		IDesignTimeValueService designTimeValueService,
		IObjectDetailsLogic objectDetailsLogic,
		IToolboxItemsLogic toolboxItemsLogic,
		IPreviewsLogic previewsLogic)
	{
		_analytics = analytics;
		_appInfoProvider = appInfoProvider;
		_appUpdater = appUpdater;
		_editorsManager = editorsManager;
		_appFeaturesProvider = appFeaturesProvider;
		_settingsManager = settingsManager;
		_objectDetailsLogic = objectDetailsLogic;
		_toolboxItemsLogic = toolboxItemsLogic;
		_previewsLogic = previewsLogic;
		// This registration carries every outbound message of the class and is disposed at the end
		// of Dispose.
		_broker = MessageBrokerRegistrar.Default.Register(this);
		_objectDescriptor = objectDescriptor;
		_typesDiscovery = typesDiscovery;
		_namedElementProvider = namedElementsProvider;
		_designTimeValueService = designTimeValueService;

		// A license request goes out as soon as the handler is registered, with no payload.
		_broker.SendMessage<LicenseRequestMessage>();
	}

	string[] IHotDesignMessageHandler.SupportedMessageNames => NamesOfSupportedMessages;

	/// <summary>
	/// Dispatches on the runtime type. The first case that matches wins, and a message matching no
	/// case returns without any effect.
	/// </summary>
	async Task IHotDesignMessageHandler.ProcessMessage(IHotDesignMessage message)
	{
		switch (message)
		{
			case ApplyChangesFromHistoryMessage bm:
				await ProcessApplyChangesFromHistoryMessage(bm);
				break;

			case ApplyTemplateMessage templateMessage:
				await ProcessApplyTemplateMessage(templateMessage);
				break;

			case AddPreviewMessage asm:
				await ProcessAddPreviewMessage(asm);
				break;

			case ChangeScopeMessage csm:
				await ProcessChangeScopeMessage(csm);
				break;

			case CleanPreviewGeneratedXamlMessage _:
				_appInfoProvider.CleanPreviewGeneratedXaml();
				break;

			case ConfirmNewChatRequestMessage cncrm:
				await ProcessConfirmNewChatRequestMessage(cncrm);
				break;

			case StartNewChatMessage _:
				ProcessStartNewChatMessage();
				break;

			case ServerAddPreviewResponseMessage sas:
				await ProcessServerAddPreviewResponseMessage(sas);
				break;

			case DesignerRequestMessage dm:
				await ProcessDesignerMessage(dm);
				break;

			case HierarchyRequestMessage hm:
				// Both flags from the request go to the provider unchanged, so whether the cache
				// is flushed is decided by the sender.
				await _appInfoProvider.BroadcastHierarchy(hm.RequestIsFromTool, hm.FlushCache);
				break;

			case SelectedElementPropertiesRequestMessage _:
				ProcessSelectedElementPropertiesRequestMessage();
				break;

			case NestedPropertiesRequestMessage oprm:
				ProcessNestedPropertiesRequestMessage(oprm);
				break;

			case UndoChangeRequestMessage ucrm:
				await ProcessUndoChangeRequestMessage(ucrm);
				break;

			case ElementNamesRequestMessage _:
				ProcessElementNamesRequestMessage();
				break;

			case OpenPreviewMessage osm:
				await ProcessOpenPreviewMessage(osm);
				break;

			case ClosePreviewMessage csm:
				await ProcessClosePreviewMessage(csm);
				break;

			case AncestorElementTypesRequestMessage _:
				ProcessAncestorElementTypesRequestMessage();
				break;

			// Maps the requested tooling option to an action and a reply. The reply stays null
			// when hiding fails and the earlier option was not External, and then no response
			// message is sent.
			case HotDesignToolingRequestMessage showMessage:
				HotDesignToolingResponseMessage? response = null;
				switch (showMessage.Option)
				{
					case ToolingOption.InApp:
						await _appInfoProvider.ShowTooling();
						// The task returned here is not awaited, so the app-level resources
						// message goes out whenever that call completes, possibly after the InApp
						// response below.
						ProcessAppDataRequestMessage();
						response = HotDesignToolingResponseMessage.InApp;
						break;
					case ToolingOption.HotDesignInactive:
						// The current option is read before hiding because TryHideTooling may
						// change it, and the fallback below depends on the earlier value.
						var prev = _appInfoProvider.GetCurrentToolingOption();
						var hidden = await _appInfoProvider.TryHideTooling();
						// Example: the previous option was External and hiding fails. External
						// tooling is then shown again and External is reported, rather than no
						// reply at all.
						if (hidden)
						{
							response = HotDesignToolingResponseMessage.HotDesignInactive;
						}
						else if (prev == ToolingOption.External)
						{
							_appInfoProvider.ShowExternalTooling();
							response = HotDesignToolingResponseMessage.External;
						}
						break;
					case ToolingOption.External:
						_appInfoProvider.ShowExternalTooling();
						response = HotDesignToolingResponseMessage.External;
						break;
				}

				if (response is not null)
				{
					_broker.SendMessage(response);
				}

				// Sent after the response and only for InApp, so an external tool window closes
				// once in-app tooling has taken over.
				if (showMessage.Option == ToolingOption.InApp)
				{
					_broker.SendMessage<CloseExternalToolingMessage>();
				}
				break;
			case DismissFirstLaunchPromptMessage _:
				// The dismissal is saved to settings before the on-screen prompt is hidden.
				_settingsManager.FirstLaunchPromptDismissed = true;
				_appInfoProvider.DismissIntroPrompt();
				break;
			case CancelGenerateXamlMessage cgxm:
				await ProcessCancelGenerateXamlMessage(cgxm);
				break;
			case GenerateXamlRequestMessage gxrm:
				await ProcessGenerateXamlRequestMessage(gxrm);
				break;
			case GenerateXamlProgressMessage gxpm:
				ProcessGenerateXamlProgressMessage(gxpm);
				break;
			case ChatMessagesRequestMessage rcm:
				ProcessChatMessagesRequestMessage(rcm);
				break;
			case InsertGeneratedXamlMessage insertMessage:
				await ProcessInsertGeneratedXamlMessage(insertMessage);
				break;
			case PreviewGeneratedXamlMessage pgxm:
				await ProcessPreviewGeneratedXamlMessage(pgxm.GenerationThreadId, pgxm.GeneratedXaml, pgxm.GenerationRequestId);
				break;
			case SelectElementsMessage sem:
				await ProcessSelectElementsMessage(sem);
				break;
			case AddElementMessage aem:
				await ProcessAddElementMessage(aem);
				break;
			case AddPropertyElementMessage apem:
				await ProcessAddPropertyElementMessage(apem);
				break;
			case AddParentToElementMessage apem:
				await ProcessAddParentToElementMessage(apem);
				break;
			case ChangeMultiplePropertiesMessage cmpm:
				await ProcessChangeProperties(cmpm);
				break;
			case DeleteElementMessage esm:
				await ProcessDeleteElementMessage(esm);
				break;
			case AppDataRequestMessage _:
				await ProcessAppDataRequestMessage();
				break;
			case EditTemplateMessage etm:
				await ProcessEditTemplateMessage(etm);
				break;
			case EditUserControlMessage eucm:
				await ProcessEditUserControlMessage(eucm);
				break;
			case CloseCurrentEditorMessage _:
				await ProcessCloseCurrentEditorMessage();
				break;
			case ToggleVisibilityMessage eucm:
				await ProcessToggleVisibilityMessage(eucm);
				break;
			// Editors are updated and awaited first. Then the toolbox and preview caches are
			// reset, the hierarchy cache is invalidated and the tools are refreshed, so later
			// requests rebuild from the updated editors.
			case ReloadShadowDomMessage _:
				await _appInfoProvider.UpdateEditors();
				_toolboxItemsLogic.ResetToolboxItems();
				_previewsLogic.ResetPreviews();
				_appInfoProvider.InvalidateHierarchyCache();
				_appUpdater.RefreshTools();
				break;
			case MoveElementsMessage mem:
				await ProcessMoveElementsMessage(mem);
				break;
			case ReturnParentTemplateRequestMessage rptrm:
				await ProcessReturnParentTemplateRequestMessage(rptrm);
				break;
			case SelectedElementsRequestMessage rmm:
				ProcessSelectedElementsRequestMessage(rmm.RequestIsFromTool);
				break;
			case PreviewsRequestMessage rpm:
				ProcessPreviewsRequestMessage(rpm.RequestIsFromTool);
				break;
			case ToolboxItemsRequestMessage rm:
				ProcessToolboxItemsRequestMessage(rm.RequestIsFromTool);
				break;
			case HotDesignVisualStateChangeMessage hdscm:
				await _appInfoProvider.UpdateVisualState(hdscm);
				break;
			case HotDesignVisualStateRequestMessage _:
				_appInfoProvider.BroadcastToolWindowMessage();
				break;

			case ToolWindowRequestMessage twrm:
				await _appInfoProvider.UpdateToolWindowVisibility(twrm);
				break;

			case InteractivityMessage im:
				_appInfoProvider.UpdateInteractivity(im);
				break;

			case InteractivityMappingOverrideMessage imm:
				_appInfoProvider.UpdateInteractivityMapping(imm);
				break;

			case UserInformationMessage uim when uim.Level == MessageInformationLevel.Notification:
				await _appInfoProvider.DisplayNotificationPrompt(uim.Message);
				break;
			case DataContextIndexRequestMessage dcirm:
				ProcessDataContextIndexRequestMessage(dcirm);
				break;
			case DataContextIndexResponseMessage dcirm:
				ProcessDataContextIndexResponseMessage(dcirm);
				break;
			case DataContextUpdateRequestMessage dcurm:
				ProcessDataContexUpdateRequestMessage(dcurm);
				break;
			case ForceReloadMessage frm:
				ProcessForceReloadMessage(frm);
				break;
			case ClientStateRequestMessage csrm:
				ProcessClientStateRequestMessage(csrm);
				break;
			case PreviewItemRequestMessage prm:
				ProcessPreviewItemRequestMessage(prm);
				break;
		}
	}

	/// <summary>
	/// Opens the editor stack along a scope path. The path is reduced to a chain of first children.
	/// Editors not on that path are closed, and editors are then opened for the template or
	/// UserControl nodes past the deepest one already open. When design-time data is invalid, the
	/// method only records DataContextChanged and ShadowDomUpdated. The finally block disposes the
	/// wrapper on every exit, including the early return.
	/// </summary>
	private async Task ProcessChangeScopeMessage(ChangeScopeMessage csm)
	{
		var pathRoot = csm?.ScopePathToSelectedNode;
		if (pathRoot == null)
		{
			return;
		}

		// Every ChangeInfo collected below, from this method and from the editor calls, is added
		// to this wrapper.
		var changes = ApplicationChangeWrapper.Create(_appInfoProvider, _appUpdater);

		try
		{
			var newChanges = ChangeInfo.None;
			var hasValidDesignTimeData = await _appInfoProvider.CheckDesignTimeData(true);
			if (!hasValidDesignTimeData)
			{
				changes.AddChange(ChangeInfo.DataContextChanged);
				changes.AddChange(ChangeInfo.ShadowDomUpdated);
				return;
			}

			// Only the first child is followed at each level, and the root itself is left out.
			// Example: root → A → B → C gives [A, B, C], outer to inner.
			var pathList = new System.Collections.Generic.List<ScopeTreeNode>();
			var currentScopeNode = pathRoot.Children.FirstOrDefault();
			while (currentScopeNode != null)
			{
				pathList.Add(currentScopeNode);
				currentScopeNode = currentScopeNode.Children?.FirstOrDefault();
			}

			// Nodes without an identifier are skipped, so the set may hold fewer entries than
			// pathList.
			var pathElementIds = new HashSet<ElementIdentifier>();
			foreach (var node in pathList)
			{
				var nodeId = node.ElementIdentifierWithPath?.Id;
				if (nodeId != null)
				{
					pathElementIds.Add(nodeId);
				}
			}

			var topEditor = _editorsManager.CurrentItem;
			// Editors are closed only when the top editor's identifier is missing or is not on the
			// path.
			if (topEditor.ElementIdentifier is not { } topId || !pathElementIds.Contains(topId))
			{
				var openedIds = _editorsManager.EditorsIds;
				int deepestMatchingIndex = -1;
				// Takes the first entry of EditorsIds that is on the path and turns its position
				// into a stack index. Example: EditorsCount 4 and a match at i = 1 gives index 4 −
				// 1 − 1 = 2. With no match the index is 0.
				for (int i = 0; i < openedIds.Count; i++)
				{
					if (openedIds[i] is { } openedId && pathElementIds.Contains(openedId))
					{
						deepestMatchingIndex = i;
						break;
					}
				}
				int index = deepestMatchingIndex >= 0
					? _editorsManager.EditorsCount - 1 - deepestMatchingIndex
					: 0;

				// If the index is already the last editor, nothing is closed. Otherwise editors
				// above the index are closed without verifying design-time data, and the returned
				// flags are kept.
				if (index < _editorsManager.EditorsCount - 1)
				{
					var closeId = await _appInfoProvider!.CloseEditorsToIndex(index, false);
					newChanges |= closeId;
				}
			}

			// Find the index in pathList that matches the current editor stack
			// Editor is generated from the innermost indentifier, while the pathList contains outer to inner ids
			var currentEditor = _editorsManager.CurrentItem;
			// The loop has no break, so it keeps the last, deepest node that matches the current
			// editor. Nodes up to and including that one already have an open editor.
			int currentEditorIndex = -1;
			if (currentEditor != null)
			{
				for (int i = 0; i < pathList.Count; i++)
				{
					if (IsEditorMatchingScopeNode(currentEditor, pathList[i]))
					{
						currentEditorIndex = i;
					}
				}
			}

			int startIndex = currentEditorIndex >= 0
				? (currentEditorIndex + 1)
				: 0;

			// Iterate from the identified starting point, opening editors for enclosing nodes
			// where no existing editor already covers the scope.
			for (int i = startIndex; i < pathList.Count; i++)
			{
				var pathNode = pathList[i];

				try
				{
					// Case 1: Enclosing DataTemplate/ControlTemplate scope node
					if (pathNode.ScopeType == ScopeType.DataTemplate &&
						pathNode.ElementIdentifierWithPath is { } dataTemplateId)
					{
						// The template case goes through ProcessEditTemplateMessage, which has its
						// own change wrapper and resets the selection. Its flags are not OR-ed
						// into newChanges.
						var message = new EditTemplateMessage(dataTemplateId);
						await ProcessEditTemplateMessage(message);
						continue;
					}

					// Case 2: Enclosing UserControl scope node
					if (pathNode.ScopeType == ScopeType.UserControl &&
						pathNode.ElementIdentifierWithPath?.Id is { } userControlId)
					{
						// UserControl nodes open through the provider directly, and their flags
						// are gathered for the wrapper.
						var pageId = await _appInfoProvider!.EditUserControl(userControlId);
						newChanges |= pageId;
					}
				}
				catch (Exception ex)
				{
					// A failing node is logged and the loop goes on, so the later, deeper nodes
					// are still tried.
					if (this.Log().IsEnabled(LogLevel.Warning))
					{
						this.Log().LogWarning(ex, "Failed while opening editor for scope path node.");
					}
				}
			}

			changes.AddChange(newChanges);
		}
		finally
		{
			if (changes != null)
			{
				await changes.DisposeAsync();
			}
		}
	}

	/// <summary>
	/// Answers a client-state query using the request's MessageId. When the current features and
	/// settings both have the expected types, the real values are sent as ready and startup data
	/// follows for the requesting tool. Otherwise defaults are sent with IsClientReady false and
	/// VisualMode Agent.
	/// </summary>
	private void ProcessClientStateRequestMessage(Uno.UI.HotDesign.Messages.ClientStateRequestMessage message)
	{
		if (_appFeaturesProvider.Current is Models.ApplicationFeatures features &&
			_settingsManager.Current is HotDesignSettings settings)
		{
			var allowedInteractivity = _appInfoProvider.GetCurrentInteractivityTarget();

			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug(
					"ClientStateResponse: IsReady=True, VisualMode={Mode}, " +
					"AllowedInteractivity={Interactivity}",
					_settingsManager.VisualMode, allowedInteractivity);
			}

			_broker.SendMessage(new ClientStateResponseMessage(
				message.MessageId,
				features,
				settings,
				IsClientReady: true,
				AllowedInteractivity: allowedInteractivity,
				VisualMode: _settingsManager.VisualMode));

			// Started without awaiting because this handler is synchronous. The state response
			// above has already been sent by then.
			SendToolSpecificStartupData(message.Tool);
		}
		else
		{
			_broker.SendMessage(new ClientStateResponseMessage(
				message.MessageId,
				ApplicationFeatures.Default,
				HotDesignSettings.Default,
				IsClientReady: false,
				AllowedInteractivity: _appInfoProvider.GetCurrentInteractivityTarget(),
				VisualMode: Uno.UI.HotDesign.VisualMode.Agent));
		}
	}

	/// <summary>
	/// Pushes the first data a tool needs when it connects. Tools with no case get nothing. The
	/// request methods are called with fromTool true, which also turns on their broadcast flags for
	/// good.
	/// </summary>
	private async Task SendToolSpecificStartupData(Messages.Tools tool)
	{
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[ClientMsgHandler] SendToolSpecificStartupData for tool={Tool}", tool);
		}

		switch (tool)
		{
			case Messages.Tools.LivePreview:
				ProcessPreviewsRequestMessage(true);
				break;

			case Messages.Tools.Toolbox:
				ProcessToolboxItemsRequestMessage(true);
				break;

			case Messages.Tools.Hierarchy:
				// Hierarchy is sent before the selection so the selected ids can be matched
				// against nodes the tool already has.
				await _appInfoProvider.BroadcastHierarchy(true, false);
				ProcessSelectedElementsRequestMessage(true);
				break;

			case Messages.Tools.Properties:
				await ProcessAppDataRequestMessage();
				ProcessSelectedElementsRequestMessage(true);
				break;

			case Messages.Tools.Chat:
				await _appInfoProvider.BroadcastContextOptions();
				break;

			case Messages.Tools.ToolWindow:
				_appInfoProvider.NotifyToolWindowChanges();
				break;
		}
	}

	/// <summary>
	/// Synchronous work wrapped in a completed task to fit the awaited dispatch.
	/// </summary>
	private Task ProcessCancelGenerateXamlMessage(CancelGenerateXamlMessage cgxm)
	{
		_appInfoProvider.CancelGenerateXaml();

		return Task.CompletedTask;
	}

	private async Task ProcessConfirmNewChatRequestMessage(ConfirmNewChatRequestMessage cncrm)
	{
		var result = await _appInfoProvider.ConfirmNewChatInterruptAgentGeneration();

		_broker.SendMessage(new ConfirmNewChatResponseMessage(result));
	}

	private void ProcessStartNewChatMessage()
	{
		_appInfoProvider.StartNewChat();
	}

	/// <summary>
	/// Generation is only started here. This handler returns a completed task right away.
	/// </summary>
	private Task ProcessGenerateXamlRequestMessage(GenerateXamlRequestMessage gxrm)
	{
		_appInfoProvider.GenerateXaml(gxrm.Options, gxrm.AgentContextOptions);

		return Task.CompletedTask;
	}

	private void ProcessGenerateXamlProgressMessage(GenerateXamlProgressMessage gxpm)
	{
		_appInfoProvider.UpdateNotificationViewMessage(gxpm.Text, gxpm.NotificationViewType);
	}

	private void ProcessChatMessagesRequestMessage(ChatMessagesRequestMessage rcm)
	{
		_appInfoProvider.RequestChatMessages();
	}

	/// <summary>
	/// Builds a preview from generated XAML. A null preview is reported back as an error progress
	/// message tagged with the generation request id, so the sender can link it to its request.
	/// </summary>
	private async Task ProcessPreviewGeneratedXamlMessage(Guid generationThreadId, string generatedXaml, Guid generationRequestId)
	{
		var preview = await _appInfoProvider.CreatePreviewForGeneratedXaml(generationThreadId, generatedXaml);

		if (preview == null)
		{
			_broker.SendMessage(new GenerateXamlProgressMessage(ChatMessageType.Error, NotificationViewType.Regular, "Can't preview element. The generated xaml is not valid.", generationRequestId));
		}
	}

	/// <summary>
	/// Uses the first selected element whose identifier has the same file name to find the Page
	/// that contains it, and marks that page type as updated before running all pending XAML
	/// updates. With no matching selection or no ancestor Page, the updates still run without
	/// marking any type.
	/// </summary>
	private void ProcessForceReloadMessage(ForceReloadMessage frm)
	{
		var filename = frm.Identifier.FileName;

		var element = _appInfoProvider.CurrentSelection.FirstOrDefault(x => x.Identifier.FileName == filename)?.Element;
		if (element is not null)
		{
			var page = element.FindAscendant<Page>();
			if (page is not null)
			{
				HotReloadUpdateHandler.UpdatedTypes.Add(page.GetType());
			}
		}

		_appUpdater.ProcessAllXamlUpdateMessagesAndUpdateRunningApp();
	}

	private async Task ProcessAddPreviewMessage(AddPreviewMessage message)
	{
		await _appInfoProvider.AddPreview(message);
	}

	/// <summary>
	/// Opens a preview without awaiting it. Editors are first closed down to the root unless a
	/// preview editor is already on top. Then the token source is swapped so any earlier
	/// OpenPreview is cancelled, and OpenPreview is started. Its outcome is handled in a
	/// continuation that also releases the token source.
	/// </summary>
	private async Task ProcessOpenPreviewMessage(OpenPreviewMessage message)
	{
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug(
				"[ClientMsgHandler] ProcessOpenPreviewMessage: " +
				"preview={PreviewType}, controlType={ControlType}, styleKey={StyleKey}, " +
				"currentEditorItem={EditorType}",
				message.Preview.FullyQualifiedPreviewTypeName,
				message.Preview.FullyQualifiedControlTypeName,
				message.Preview.StyleKey,
				_editorsManager.CurrentItem?.GetType().Name);
		}

		if (_editorsManager.CurrentItem is not IPreviewEditorItem)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("[ClientMsgHandler] ProcessOpenPreviewMessage: CurrentItem is not IPreviewEditorItem, closing editors to index 0");
			}
			await _appInfoProvider.CloseEditorsToIndex(0, verifyDesignTimeData: true);
		}
		else if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[ClientMsgHandler] ProcessOpenPreviewMessage: CurrentItem is IPreviewEditorItem, skipping editor close");
		}

		// Yields once, so the rest of this method runs as a continuation after the caller has
		// already regained control.
		await Task.Yield();

		// Capture the previous CTS and in-flight task so the previous operation can be cancelled.
		var previousCts = _openPreviewCts;
		var previousTask = _openPreviewTask;

		// Create the new CTS before cancelling the old one (new messages must already
		// have a valid token to check against)
		_openPreviewCts = new CancellationTokenSource();

		// Cancel the previous operation
		previousCts?.Cancel();

		// Dispose the previous CTS once its operation has finished; the message handler
		// itself remains non-blocking.
		if (previousCts != null)
		{
			if (previousTask is not null && !previousTask.IsCompleted)
			{
				_ = previousTask.ContinueWith(
					_ => previousCts.Dispose(),
					CancellationToken.None,
					TaskContinuationOptions.ExecuteSynchronously,
					TaskScheduler.Default);
			}
			else
			{
				previousCts.Dispose();
			}
		}

		// The token is read from the new source right away, so a later call that replaces the
		// field does not change which token this operation observes.
		var cancellationToken = _openPreviewCts.Token;

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[ClientMsgHandler] ProcessOpenPreviewMessage: Firing OpenPreview (fire-and-forget)");
		}

		// Not awaited. ProcessMessage finishes as soon as the preview operation has started, and
		// failures surface only in the continuation below.
		var task = _appInfoProvider.OpenPreview(message, cancellationToken);
		_openPreviewTask = task;

		// Capture the CTS in the continuation scope so we only null it if it
		// hasn't been replaced by a newer OpenPreview operation.
		var activeCts = _openPreviewCts;
		_ = task.ContinueWith(
			t =>
			{
				if (t.IsCanceled)
				{
					if (this.Log().IsEnabled(LogLevel.Debug))
					{
						this.Log().LogDebug("[ClientMsgHandler] ProcessOpenPreviewMessage: OpenPreview was canceled");
					}
				}
				else if (t.Exception is { } ex)
				{
					this.Log().LogError(ex.GetBaseException(), "[ClientMsgHandler] ProcessOpenPreviewMessage: OpenPreview failed");
				}

				// Only clear if this is still the active CTS. If a newer
				// OpenPreview has started, _openPreviewCts already points to
				// its CTS and we must not overwrite it.
				if (_openPreviewCts == activeCts)
				{
					_openPreviewCts = null;
					activeCts.Dispose();
				}
			},
			CancellationToken.None,
			TaskContinuationOptions.ExecuteSynchronously,
			TaskScheduler.Default);
	}

	/// <summary>
	/// Closing down to index 0 with design-time verification is the same step
	/// ProcessOpenPreviewMessage takes before opening.
	/// </summary>
	private async Task ProcessClosePreviewMessage(ClosePreviewMessage message)
	{
		await _appInfoProvider.CloseEditorsToIndex(0, verifyDesignTimeData: true);
	}

	private async Task ProcessServerAddPreviewResponseMessage(ServerAddPreviewResponseMessage message)
	{
		await _appInfoProvider.ProcessServerAddPreviewResponseMessage(message);
	}

	private void ProcessDataContexUpdateRequestMessage(DataContextUpdateRequestMessage dcurm)
	{
		_appInfoProvider.UpdateEditorItemDataIndex(dcurm.DataIndex);
	}

	private void ProcessDataContextIndexRequestMessage(DataContextIndexRequestMessage dcirm)
	{
		_appInfoProvider.RequestDataContextIndex();
	}

	private void ProcessDataContextIndexResponseMessage(DataContextIndexResponseMessage dcirm)
	{
		_appInfoProvider.UpdateDataContextNavigation(dcirm.DataPropertyName, dcirm.DataIndex, dcirm.MaxDataIndex);
	}

	/// <summary>
	/// Asks for confirmation unless the template keeps the existing content. A refusal returns
	/// before any change is made. The tuple returned by the change is not used.
	/// </summary>
	private async Task ProcessApplyTemplateMessage(ApplyTemplateMessage templateMessage)
	{
		var confirm =
			templateMessage.TemplateToApply.KeepExistingContent ||
			await _appInfoProvider.ConfirmApplyingTemplate();

		if (!confirm)
		{
			return;
		}

		var (changed, newId) =
			await ApplicationChangeWrapper.ChangeApplication(
				_appInfoProvider,
				_appUpdater,
				templateMessage);
	}

	/// <summary>
	/// Sends the current previews once broadcasting is on. A request from a tool turns it on for
	/// good, and then later requests not from a tool are answered too.
	/// </summary>
	private void ProcessPreviewsRequestMessage(bool fromTool)
	{
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug(
				"[ClientMsgHandler] ProcessPreviewsRequestMessage: " +
				"fromTool={FromTool}, broadcastingEnabled={BroadcastEnabled}",
				fromTool, _isPreviewsBroadcastingEnabled);
		}

		_isPreviewsBroadcastingEnabled |= fromTool;
		if (_isPreviewsBroadcastingEnabled)
		{
			var previews = _previewsLogic.Previews();

			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug(
					"[ClientMsgHandler] Sending PreviewsResponseMessage with {Count} preview item(s)",
					previews.Count);
			}

			// The collection expression copies the previews into a new collection for the message.
			_broker.SendMessage(new PreviewsResponseMessage(
				[.. previews]));
		}
		else if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug(
				"[ClientMsgHandler] Skipping previews broadcast — not yet enabled");
		}
	}

	/// <summary>
	/// Builds and sends toolbox items under the latest-operation token. The token is checked after
	/// the items are computed and again after the message is built, and if it has been cancelled,
	/// nothing is sent.
	/// </summary>
	private void ProcessToolboxItemsRequestMessage(bool fromTool)
	{
		_isToolboxItemsBroadcastingEnabled |= fromTool;
		if (_isToolboxItemsBroadcastingEnabled)
		{
			var ct = _toolboxBroadcastScope.BeginLatest();

			var toolboxItems = _toolboxItemsLogic.ToolboxItems();

			if (ct.IsCancellationRequested)
			{
				return;
			}

			var message = new ToolboxItemsResponseMessage(
				_appFeaturesProvider.Current.ToolboxTemplates,
				[.. toolboxItems]);

			if (ct.IsCancellationRequested)
			{
				return;
			}

			_broker.SendMessage(message);
		}
	}

	public Task ProcessAllXamlUpdateMessagesAndUpdateRunningApp() =>
		_appUpdater.ProcessAllXamlUpdateMessagesAndUpdateRunningApp();

	/// <summary>
	/// Applies generated XAML as a template onto the current root. In a DataTemplate or Preview
	/// overlay the target is the current editor's root element, and in the Default overlay it is
	/// the innermost page. Any other state logs an error and stops. After confirmation, the XAML
	/// and its namespaces become a toolbox item of the target's type. It is applied to the target's
	/// id, and the generated-XAML preview is then cleared.
	/// </summary>
	private async Task ProcessInsertGeneratedXamlMessage(InsertGeneratedXamlMessage insertMessage)
	{
		ElementIdentifierWithPath? idWithPath = null;
		FrameworkElement? element = null;

		// Both values start null, so the target is always resolved from the editor state below and
		// never from a selection.
		if (element is null || idWithPath is null)
		{
			this.Log().LogInformation("There's no current selection, applying to current root element.");

			if (_editorsManager.OverlayMode == OverlayMode.DataTemplate || _editorsManager.OverlayMode == OverlayMode.Preview)
			{
				element = _editorsManager.CurrentItem.GetRootElement();
				idWithPath = element.ToElementIdentifier();
			}
			else if (_editorsManager.OverlayMode == OverlayMode.Default && await _appInfoProvider.GetMostInnerPage() is Page page)
			{
				element = page;

				idWithPath = page.ToElementIdentifier();
			}
			else
			{
				this.Log().LogError("There's no page available to apply the generated xaml.");

				return;
			}
		}

		var confirm = await _appInfoProvider.ConfirmApplyingTemplate();
		if (!confirm)
		{
			this.Log().LogError("Applying the generated XAML was cancelled by the user.");

			return;
		}

		// Namespaces are taken from the generated document so the toolbox item can resolve the
		// prefixes the XAML uses.
		var generatedXamlToolboxItemNamespaces = Uno.UI.HotDesign.Xaml.XamlParser.ExtractNamespacesFromDocument(insertMessage.GeneratedXaml);
		var tbi = ToolboxItem.FromType(element.GetType(), ToolboxCategory.None, xaml: insertMessage.GeneratedXaml, xamlNamespaces: generatedXamlToolboxItemNamespaces);

		var tbTemplateMessage = new ApplyTemplateMessage(idWithPath.Id, tbi);

		var (applyTemplatesChanges, newElementId) =
			await ApplicationChangeWrapper.ChangeApplication(
				_appInfoProvider,
				_appUpdater,
				tbTemplateMessage);

		// Runs after the change has been applied and only on the confirmed path, so a cancelled
		// insert keeps the preview.
		_appInfoProvider.CleanPreviewGeneratedXaml();
	}

	private Task ProcessDesignerMessage(DesignerRequestMessage dm) =>
	   _appInfoProvider.UpdateDesigner(dm);

	/// <summary>
	/// Reverts or restores history to an entry. The selection is captured as identifiers first, and
	/// the reverting or restoring state is shown while the change runs. Afterwards the selection is
	/// remapped and reapplied if any of it still resolves. The outer finally always clears the
	/// reverting state, even when the change throws.
	/// </summary>
	private async Task ProcessApplyChangesFromHistoryMessage(ApplyChangesFromHistoryMessage changeMessage)
	{
		var currentSelection = _appInfoProvider.CurrentSelection.Select(s => s.ToElementIdentifierWithPath()).ToArray();

		// Exactly one of the two flags is true while the operation runs: reverting when IsRevert
		// is set, restoring otherwise.
		_appInfoProvider.UpdateRevertingMessage(changeMessage.IsRevert, isRestoring: !changeMessage.IsRevert);

		try
		{
			var changes = ApplicationChangeWrapper.Create(_appInfoProvider, _appUpdater);

			try
			{
				var changeInfo =
					await (changeMessage.IsRevert ?
						_appUpdater.RevertToEntry(changeMessage.Identifier, throwIfUnapplied: false) :
						_appUpdater.RestoreToEntry(changeMessage.Identifier));

				// UnsavedChanges is always added, whatever the history step itself reports.
				changes.AddChange(changeInfo | ChangeInfo.UnsavedChanges);
			}
			finally
			{
				// The inner finally disposes the wrapper before the selection is recomputed below.
				if (changes != null)
				{
					await changes.DisposeAsync();
				}
			}

			// Maps the identifiers captured before the change to their updated forms. They are
			// reselected only if at least one still resolves to an element.
			var updatedSelection = currentSelection.GetUpdatedIdentifiers();

			if (updatedSelection.Any(id => _appUpdater.TryGetElement(id.Id, out var _)))
			{
				// The current selection exists, update it
				await _appInfoProvider.UpdateSelectedElements(new SelectElementsMessage(ReplaceCurrentSelection: false, updatedSelection.ToArray()));
			}
		}
		finally
		{
			_appInfoProvider.UpdateRevertingMessage(false, false);
		}
	}

	/// <summary>
	/// Applies several property changes and then reports them. The distinct property names and
	/// element type names decide which message is shown. Example: Width and Height changed on one
	/// Button gives two names, so the multiple-properties message is sent with "Width,Height" and
	/// "Button". A failure is logged and reported with the exception message.
	/// </summary>
	private async Task ProcessChangeProperties(ChangeMultiplePropertiesMessage cmpm)
	{
		try
		{
			var (anyApplied, _) = await ApplicationChangeWrapper.ChangeApplication(_appInfoProvider, _appUpdater, cmpm);

			var missingPropertiesLogical = cmpm.Changes.Select(e => e.PropertyName).Distinct();
			var missingPropertiesElement = cmpm.Changes.Select(e => e.ElementIdentifier.Id.ElementTypeName).Distinct();
			if (missingPropertiesLogical.Count() > 1 || missingPropertiesElement.Count() > 1)
			{
				_broker.SendUserInformationMessage(PredefinedMessages.UpdatedMultiplePropertiesOneElement, string.Join(',', missingPropertiesLogical), string.Join(',', missingPropertiesElement));
			}
			else
			{
				_broker.SendUserInformationMessage(PredefinedMessages.UpdatedPropertyInElement, string.Join(',', missingPropertiesLogical));
			}
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, "Failed to change properties on element.");
			}
			_broker.SendUserInformationMessage(PredefinedMessages.FailedToEditProperties, ex.Message);
		}
	}

	/// <summary>
	/// Applies a move through the change wrapper. Failures are logged and reported to the user
	/// instead of being thrown.
	/// </summary>
	private async Task ProcessMoveElementsMessage(MoveElementsMessage mem)
	{
		try
		{
			var (anyApplied, _) = await ApplicationChangeWrapper.ChangeApplication(_appInfoProvider, _appUpdater, mem);
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, "Failed to move elements.");
			}
			_broker.SendUserInformationMessage(PredefinedMessages.FailedToEditElements, ex.Message);
		}
	}

	/// <summary>
	/// Returns to the editor at the requested index and adds the resulting changes. A failure is
	/// reported as FailedEditTemplate. The wrapper is disposed in the finally either way.
	/// </summary>
	private async Task ProcessReturnParentTemplateRequestMessage(ReturnParentTemplateRequestMessage rptrm)
	{
		var changes = ApplicationChangeWrapper.Create(_appInfoProvider, _appUpdater);
		try
		{
			var editorChanges = await _appInfoProvider.CloseEditorsToIndex(rptrm.Index, verifyDesignTimeData: true);
			changes.AddChange(editorChanges);
			_broker.SendUserInformationMessage(Messages.PredefinedMessages.ReturnParentTemplate);
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, "Failed Process Return Parent Template.");
			}
			_broker.SendUserInformationMessage(PredefinedMessages.FailedEditTemplate, ex.Message);
		}
		finally
		{
			if (changes != null)
			{
				await changes.DisposeAsync();
			}
		}
	}

	/// <summary>
	/// Starts a properties broadcast with a fresh latest-operation token. When Information logging
	/// is on, it logs only the dispatch time, not the full broadcast.
	/// </summary>
	private void ProcessSelectedElementPropertiesRequestMessage()
	{
		var log = this.Log();
		var logEnabled = log.IsEnabled(LogLevel.Information);
		// No timestamp is taken when logging is off, so the elapsed-time call never runs on a zero
		// start.
		long stopwatch = logEnabled ? Stopwatch.GetTimestamp() : 0;
		var ct = _propertiesBroadcastScope.BeginLatest();
		_appInfoProvider.BroadcastPropertiesForSelectedElements(ct);
		if (logEnabled)
		{
			log.LogInformation("[SelectionTiming] ProcessSelectedElementPropertiesRequestMessage dispatch: {Elapsed}ms", Stopwatch.GetElapsedTime(stopwatch).TotalMilliseconds);
		}
	}

	/// <summary>
	/// Opens the template editor for a sub-selected template property. Without a selection
	/// property, it only logs a warning and adds nothing.
	/// </summary>
	private async Task ProcessEditTemplateMessage(EditTemplateMessage etm)
	{
		var changes = ApplicationChangeWrapper.Create(_appInfoProvider, _appUpdater);

		try
		{
			var property = etm.TemplateIdentifierWithPath.SelectionProperty;

			if (property == null || property == default)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("Sub-selection without valid PropertyName not supported for edit template");
				}
			}
			else
			{
				var newChanges = await _appInfoProvider.EditTemplate(etm.TemplateIdentifierWithPath);
				if (newChanges != ChangeInfo.None) // New screen opened on update
				{
					// A SelectElementsMessage with its default arguments is processed once the
					// editor has changed, and ShadowDomUpdated is added so the new screen's tree
					// is refreshed.
					await ProcessSelectElementsMessage(new SelectElementsMessage());
					newChanges |= ChangeInfo.ShadowDomUpdated;
				}
				changes.AddChange(newChanges);
			}
		}
		finally
		{
			if (changes != null)
			{
				await changes.DisposeAsync();
			}
		}
	}

	/// <summary>
	/// Switches a resolved element between Visible and Collapsed. Any value other than Visible
	/// becomes Visible. Updated is recorded only when the element is found.
	/// </summary>
	private async Task ProcessToggleVisibilityMessage(ToggleVisibilityMessage eucm)
	{
		var changes = ApplicationChangeWrapper.Create(_appInfoProvider, _appUpdater);

		try
		{
			if (_appUpdater.TryGetElement(eucm.ElementIdentifier, out var element))
			{
				element.Visibility = element.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

				changes.AddChange(ChangeInfo.Updated);
			}
		}
		finally
		{
			if (changes != null)
			{
				await changes.DisposeAsync();
			}
		}
	}

	/// <summary>
	/// Opens a UserControl for editing once its element resolves. An unresolved element logs a
	/// warning and returns, and the finally still disposes the wrapper.
	/// </summary>
	private async Task ProcessEditUserControlMessage(EditUserControlMessage eucm)
	{
		var changes = ApplicationChangeWrapper.Create(_appInfoProvider, _appUpdater);

		try
		{
			if (!_appUpdater.TryGetElement(eucm.ElementIdentifier, out var _))
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("Fail to edit UserControl. Element not found.");
				}
				return;
			}
			else
			{
				var newChanges = await _appInfoProvider.EditUserControl(eucm.ElementIdentifier);
				if (newChanges != ChangeInfo.None) // New screen opened on update
				{
					await ProcessSelectElementsMessage(new SelectElementsMessage());
					newChanges |= ChangeInfo.ShadowDomUpdated;
					changes.AddChange(newChanges);
				}
			}
		}
		finally
		{
			if (changes != null)
			{
				await changes.DisposeAsync();
			}
		}
	}

	/// <summary>
	/// Closes the top editor. Only a result other than None is added to the wrapper.
	/// </summary>
	private async Task ProcessCloseCurrentEditorMessage()
	{
		var changes = ApplicationChangeWrapper.Create(_appInfoProvider, _appUpdater);

		try
		{
			var newChanges = await _appInfoProvider.CloseCurrentEditor();
			if (newChanges != ChangeInfo.None)
			{
				changes.AddChange(newChanges);
			}
		}
		finally
		{
			if (changes != null)
			{
				await changes.DisposeAsync();
			}
		}
	}

	/// <summary>
	/// The resources message is awaited and then sent exactly as the details logic returned it.
	/// </summary>
	private async Task ProcessAppDataRequestMessage()
	{
		_broker.SendMessage(await _objectDetailsLogic.RequestAppLevelResourcesAsync());
	}

	/// <summary>
	/// The request is answered from the current selection, named elements and updater, and the
	/// reply is sent as returned.
	/// </summary>
	private void ProcessNestedPropertiesRequestMessage(NestedPropertiesRequestMessage rnprm)
	{
		_broker.SendMessage(_objectDetailsLogic.RequestNestedProperties(rnprm, _appInfoProvider.CurrentSelection, _namedElementProvider, _appUpdater));
	}

	/// <summary>
	/// An undo is a revert through the history path. When the user declines, nothing changes.
	/// </summary>
	private async Task ProcessUndoChangeRequestMessage(UndoChangeRequestMessage ucrm)
	{
		var confirm = await _appInfoProvider.ConfirmUndo();

		if (confirm)
		{
			await ProcessApplyChangesFromHistoryMessage(new ApplyChangesFromHistoryMessage(ucrm.Identifier, true));
		}
	}

	private void ProcessElementNamesRequestMessage()
	{
		_broker.SendMessage(_objectDetailsLogic.RequestElementNames(_namedElementProvider));
	}

	/// <summary>
	/// Collects the types of every ancestor of the selected elements, leaving out ancestors that
	/// are themselves selected, and adds the types the updater reports. The list is made distinct,
	/// sorted by simple name and wrapped as type-only values.
	/// </summary>
	private void ProcessAncestorElementTypesRequestMessage()
	{
		var currentSelectionElements = _appInfoProvider.CurrentSelection.Select(s => s.Element).ToArray();
		var ids =
			currentSelectionElements
				.SelectMany(e => e.GetAncestorsOnCurrentHierarchy())
				.Where(e => !currentSelectionElements.Contains(e))
				.Select(e => e.GetType());

		ids = [.. ids, .. _appUpdater.GetAncestorsTypes()];

		IReadOnlyList<TypeOnlyPropertyValue> ancestorIds =
			[.. ids.Distinct()
				.OrderBy(e => e.Name)
				.Select(x => TypeOnlyPropertyValue.Create(x))];

		// The flag is true when a listed type is ItemsControl or a base of it (IsAssignableFrom),
		// or derives from it (IsSubclassOf). Example: a selection inside a ListView yields
		// ListView, which derives from ItemsControl, so the flag is true.
		var response = new AncestorElementTypesResponseMessage(ancestorIds, ancestorIds.Any(a => a.ValueType.IsAssignableFrom(typeof(ItemsControl)) || a.ValueType.IsSubclassOf(typeof(ItemsControl))));

		_broker.SendMessage(response);
	}

	/// <summary>
	/// Deletes an element. A null id returns with no effect. For an id with an empty path, matching
	/// entries are first removed from the selection by hash code. The edit is then applied, and any
	/// returned id is selected in place of the current selection.
	/// </summary>
	private async Task ProcessDeleteElementMessage(DeleteElementMessage dem)
	{
		var eId = dem.ElementIdWithPath.Id;
		if (eId is null)
		{
			return;
		}

		if (dem.ElementIdWithPath.IsEmptyPath)
		{
			var elementOnSelection = _appInfoProvider.CurrentSelection.FirstOrDefault(s => s.Identifier.HashCode == eId.HashCode);
			if (elementOnSelection is not null)
			{
				_appInfoProvider.RemoveFromSelection(e => e.Identifier.HashCode == eId.HashCode);
			}
		}

		try
		{
			var (changed, editedId) =
				await ApplicationChangeWrapper.ChangeApplication(
					_appInfoProvider,
					_appUpdater,
					dem);

			// Selection changes only when the edit returned an id and reported at least one
			// change.
			if (editedId is { } newId && changed != ChangeInfo.None)
			{
				await ProcessSelectElementsMessage(new SelectElementsMessage(true, new[] { newId }));
			}

			_broker.SendUserInformationMessage(PredefinedMessages.DeleteElement, dem.ElementIdWithPath.Id.ElementTypeName);
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, "Failed to add delete element.");
			}
			_broker.SendUserInformationMessage(PredefinedMessages.AddTextToPageFailed, ex.Message);
		}
	}

	/// <summary>
	/// Sends the selected element identifiers once broadcasting is on, and then starts the
	/// properties broadcast. With Information logging on, the time is split into three parts.
	/// Example: ids ready at 2 ms, sent at 5 ms, total 12 ms logs toIds=2, sendResponse=3,
	/// properties=7.
	/// </summary>
	private void ProcessSelectedElementsRequestMessage(bool fromTool)
	{
		_isSelectedElementsBroadcastingEnabled |= fromTool;
		if (_isSelectedElementsBroadcastingEnabled)
		{
			var log = this.Log();
			var logEnabled = log.IsEnabled(LogLevel.Information);
			long stopwatch = logEnabled ? Stopwatch.GetTimestamp() : 0;

			// Identifiers carry assigned names resolved through the object descriptor and type
			// discovery.
			var convertedToIds = _appInfoProvider.CurrentSelection.ToElementIdentifierWithAssignedNames(_objectDescriptor, _typesDiscovery);
			var timeBeforeConvertToIds = logEnabled ? Stopwatch.GetElapsedTime(stopwatch).TotalMilliseconds : 0;

			_broker.SendMessage(new SelectedElementsResponseMessage(
				convertedToIds));

			var timeBeforeSelectedElementPropertiesRequestMessage = logEnabled ? Stopwatch.GetElapsedTime(stopwatch).TotalMilliseconds : 0;

			ProcessSelectedElementPropertiesRequestMessage();

			if (logEnabled)
			{
				var totalMs = Stopwatch.GetElapsedTime(stopwatch).TotalMilliseconds;
				log.LogInformation(
					"[SelectionTiming] ProcessSelectedElementsRequestMessage total: {Elapsed}ms (toIds={ToIdMs}ms, sendResponse={SendMs}ms, properties={PropMs}ms)",
					totalMs,
					timeBeforeConvertToIds,
					timeBeforeSelectedElementPropertiesRequestMessage - timeBeforeConvertToIds,
					totalMs - timeBeforeSelectedElementPropertiesRequestMessage);
			}
		}
	}

	/// <summary>
	/// Adds an element into a property. When a new id comes back with changes, it replaces the
	/// selection and the message names the property if the identifier has one. Preview elements are
	/// removed after the try block, so they are cleared on success and on failure.
	/// </summary>
	private async Task ProcessAddPropertyElementMessage(AddPropertyElementMessage apem)
	{
		try
		{
			var (applyTemplatesChanges, newElementId) =
				await ApplicationChangeWrapper.ChangeApplication(
					_appInfoProvider,
					_appUpdater,
					apem);

			if (newElementId is not null && applyTemplatesChanges != ChangeInfo.None)
			{
				await ProcessSelectElementsMessage(new SelectElementsMessage(true, new[] { newElementId }));

				if (apem.ElementIdentifier.GetPropertyName() is { } propertyName)
				{
					_broker.SendUserInformationMessage(PredefinedMessages.AddTextToPagePropertySuccess, apem.TypeToAdd.DisplayName, newElementId.Id.ElementTypeName, propertyName.Name);
				}
				else
				{
					_broker.SendUserInformationMessage(PredefinedMessages.AddTextToPageSuccess, newElementId.Id.ElementTypeName);
				}
			}
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, "Failed to add property to element to the page.");
			}
			_broker.SendUserInformationMessage(PredefinedMessages.AddPropertyToElementFailed, ex.Message);
		}
		await _appUpdater.RemoveAnyPreviewElements();
	}

	/// <summary>
	/// Same flow as adding a property element, without a property name in the success message.
	/// Preview elements are removed on every path.
	/// </summary>
	private async Task ProcessAddElementMessage(AddElementMessage aem)
	{
		try
		{
			var (applyTemplatesChanges, newElementId) =
				await ApplicationChangeWrapper.ChangeApplication(
					_appInfoProvider,
					_appUpdater,
					aem);

			if (newElementId is not null && applyTemplatesChanges != ChangeInfo.None)
			{
				await ProcessSelectElementsMessage(new SelectElementsMessage(true, new[] { newElementId }));
				_broker.SendUserInformationMessage(PredefinedMessages.AddTextToPageSuccess, newElementId.Id.ElementTypeName);
			}
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, "Failed to add new element to the page.");
			}
			_broker.SendUserInformationMessage(PredefinedMessages.AddPropertyToElementFailed, ex.Message);
		}
		await _appUpdater.RemoveAnyPreviewElements();
	}

	/// <summary>
	/// Wraps an element in a new parent and selects the parent returned by the change. The success
	/// message uses the original element's type name. Preview elements are removed on every path.
	/// </summary>
	internal async Task ProcessAddParentToElementMessage(AddParentToElementMessage aem)
	{
		try
		{
			var (addParentTemplatesChanges, newElementId) =
				await ApplicationChangeWrapper.ChangeApplication(
					_appInfoProvider,
					_appUpdater,
					aem);

			if (newElementId is not null && addParentTemplatesChanges != ChangeInfo.None)
			{
				await ProcessSelectElementsMessage(new SelectElementsMessage(true, new[] { newElementId }));
				_broker.SendUserInformationMessage(PredefinedMessages.AddParentToElementSuccess, aem.ElementIdentifier.ElementTypeName);
			}
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, "Failed to add parent to element.");
			}
			_broker.SendUserInformationMessage(PredefinedMessages.AddParentToElementFailed, ex.Message);
		}
		await _appUpdater.RemoveAnyPreviewElements();
	}

	/// <summary>
	/// Returns the element the updater resolves for the identifier, or null when it resolves none.
	/// </summary>
	private FrameworkElement? ElementFactory(ElementIdentifier identifier) =>
		_appUpdater.TryGetElement(identifier, out var elem) ? elem : null;

	private Task ProcessSelectElementsMessage(SelectElementsMessage message) =>
	   _appInfoProvider.UpdateSelectedElements(message);

	public void UpdateOverlay() =>
		_appInfoProvider.UpdateOverlay();

	/// <summary>
	/// Shows the previews summary when its level is not None and clears it when the level is None.
	/// A message without a summary changes nothing.
	/// </summary>
	private void ProcessPreviewItemRequestMessage(PreviewItemRequestMessage message)
	{
		if (message is PreviewItemRequestMessage { Summary: { } summary })
		{
			if (summary.Level != PreviewsSummaryLevel.None)
			{
				_appInfoProvider.ShowPreviewsSummary(summary);
			}
			else if (message is { Summary: { Level: PreviewsSummaryLevel.None } })
			{
				_appInfoProvider.ClearPreviewsSummary();
			}
		}
	}

	/// <summary>
	/// Releases the scopes, then the preview token source, then the broker registration. The source
	/// is cancelled at once. It is disposed right away when no preview task is running, and
	/// otherwise by a continuation that runs once the task completes. The source is passed as
	/// state, so the static lambda captures nothing.
	/// </summary>
	public void Dispose()
	{
		_toolboxBroadcastScope.Dispose();
		_propertiesBroadcastScope.Dispose();

		var cts = _openPreviewCts;
		var task = _openPreviewTask;
		// Set to null first so the OpenPreview continuation's identity check fails and it does not
		// dispose the same source a second time.
		_openPreviewCts = null;
		if (cts is not null)
		{
			cts.Cancel();
			if (task is null || task.IsCompleted)
			{
				cts.Dispose();
			}
			else
			{
				_ = task.ContinueWith(
					static (_, state) => ((CancellationTokenSource)state!).Dispose(),
					cts,
					TaskScheduler.Default);
			}
		}

		_broker.Dispose();
	}
	/// <summary>
	/// Tells whether an open editor already covers a scope node. Null arguments, scope types other
	/// than DataTemplate and UserControl, and nodes without an identifier all give false. The
	/// identifier comparison uses Equals on the node's Id.
	/// </summary>
	internal static bool IsEditorMatchingScopeNode(IEditorItem editor, ScopeTreeNode pathNode)
	{
		if (editor == null || pathNode == null)
		{
			return false;
		}

		// For a Template scope, match the editor whose OverlayMode is a template
		// (DesignerCanvas) bound to the same template element as the path node.
		if (pathNode.ScopeType == ScopeType.DataTemplate)
		{
			if (pathNode.ElementIdentifierWithPath is { } templatePathId)
			{
				return
					editor.OverlayMode == OverlayMode.DataTemplate &&
					editor.ElementIdentifier is not null &&
					editor.ElementIdentifier.Equals(templatePathId.Id);
			}
		}

		// For a UserControl scope, match a preview editor (or ControlPreview)
		// whose ElementIdentifier is on the same UserControl element as the path node.
		if (pathNode.ScopeType == ScopeType.UserControl)
		{
			if (pathNode.ElementIdentifierWithPath?.Id is { } ucId2)
			{
				// HasFlag accepts any overlay mode that includes the Preview bit, while the
				// template case above needs OverlayMode.DataTemplate exactly.
				return
					editor.OverlayMode.HasFlag(OverlayMode.Preview) &&
					editor.ElementIdentifier is not null &&
					editor.ElementIdentifier.Equals(ucId2);
			}
		}

		return false;
	}
}
