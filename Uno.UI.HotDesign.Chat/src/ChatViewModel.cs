/*
 * Backs the Hot Design chat tool window: it keeps the chat transcript, the prompt text and a list
 * of context chips, and it talks to the rest of the tool through broker messages. ProcessMessage
 * routes incoming messages to handlers that rebuild the transcript, sync the chips and track
 * generation state. Commands send generate, cancel, preview, clean and insert requests back out.
 * ResetChat sets up a conversation and is called again when the target view or view model changes.
 * BroadcastGenerationContext shares the chips, minus the Add button, so that other windows can
 * mirror them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.System;
using PredefinedMessages = Uno.UI.HotDesign.Messages.PredefinedMessages;
using Uno.Toolkit.UI;
using System.Text.Json;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Storage.Streams;
using WinUI = Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Chat;

[Bindable]
internal sealed partial class ChatViewModel : BaseToolWindowViewModel
{
	/// <summary>
	/// Offered chip templates, rebuilt by BuildAvailableContextOptions from the current insertion
	/// type names; it stays empty until Initialize or a context message fills it.
	/// </summary>
	private IReadOnlyCollection<ChipViewModel> _availableOptions = Array.Empty<ChipViewModel>();

	protected override Tools Tool => Tools.Chat;

	[ObservableProperty]
	private bool _chatModeActive;

	[ObservableProperty]
	private string? _userPromptText;

	/// <summary>
	/// Offered chips filtered against the chips already in use.
	/// </summary>
	public IReadOnlyCollection<ChipViewModel> AvailableContextOptions
	{
		get
		{
			var list = new List<ChipViewModel>();
			// An Image template is always kept, so several images can be attached; any other
			// option is hidden once a chip of that type is in GenerationContext. Example:
			// templates ViewModelFall, ViewModelJson, View and Image, with context Add and View,
			// yield ViewModelFall, ViewModelJson and Image.
			list.AddRange(_availableOptions.Where(x => x.AgentContext.Option == AgentContextOptions.Image || !GenerationContext.Any(y => y.AgentContext.Option == x.AgentContext.Option)));
			return list.AsReadOnly();
		}
	}

	/// <summary>
	/// Id of the running or latest request, taken from user chat messages or restored from a
	/// context message, and sent out again by BroadcastGenerationContext.
	/// </summary>
	private Guid? CurrentGenerationRequestId { get; set; }

	public ObservableCollection<ChatMessage> ChatMessages { get; } = new ObservableCollection<ChatMessage>();

	/// <summary>
	/// Chips shown in the prompt area; an Add chip is kept in it as the entry point for adding
	/// context, and it is filtered out wherever the chips are sent or counted.
	/// </summary>
	public ObservableCollection<ChipViewModel> GenerationContext { get; } = new ObservableCollection<ChipViewModel>();

	[ObservableProperty]
	private string? _rootElementTypeName;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(IsNotGenerating))]
	private bool _isGenerating;

	/// <summary>
	/// Inverse of IsGenerating for bindings; the NotifyPropertyChangedFor on the field raises it
	/// whenever IsGenerating changes.
	/// </summary>
	public bool IsNotGenerating => !IsGenerating;

	[ObservableProperty]
	private bool _isGenerateEnabled;

	[ObservableProperty]
	private bool _isJsonReflectionWarningVisible;

	[ObservableProperty]
	private Guid? _currentSelectedGenerationRequestId;

	/// <summary>
	/// Keeps IsSelected in step with the selected request id: every message whose request id equals
	/// the new value is selected and all others are cleared, so a null value deselects every
	/// message.
	/// </summary>
	partial void OnCurrentSelectedGenerationRequestIdChanged(Guid? value)
	{
		foreach (var message in ChatMessages)
		{
			message.IsSelected = message.ChatViewMessage.GenerationRequestId == value;
		}
	}

	[ObservableProperty, NotifyPropertyChangedFor(nameof(CreditsUsedText))]
	private double _creditsUsed;

	/// <summary>
	/// True only while no chip is offered, as before the first build of _availableOptions.
	/// </summary>
	public bool GenerationContextEmpty => !AvailableContextOptions.Any();

	/// <summary>
	/// Zero or negative credits hide the text; otherwise one decimal in the current culture, so
	/// 12.36 shows as "12.4".
	/// </summary>
	public string? CreditsUsedText => CreditsUsed <= 0 ? null : CreditsUsed.ToString("F1");

	[ObservableProperty, NotifyPropertyChangedFor(nameof(WelcomeMainText), nameof(WelcomeContextText), nameof(WelcomeHasContext), nameof(WelcomeContextSecondLineText))]
	private string? _insertionViewTypeName;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(WelcomeMainText), nameof(WelcomeContextText), nameof(WelcomeHasContext), nameof(WelcomeContextSecondLineText))]
	private string? _insertionViewModelTypeName;

	public string WelcomeMainText
	{
		get
		{
			// Example: view "MainPage" and view model "MainViewModel" give "Generate XAML for
			// MainPage with MainViewModel as the DataContext. Add a prompt if you'd like, and
			// press".
			var text = "Generate XAML";

			if (!string.IsNullOrEmpty(InsertionViewTypeName))
			{
				text += " for " + InsertionViewTypeName;
			}

			if (!string.IsNullOrEmpty(InsertionViewModelTypeName))
			{
				text += " with " + InsertionViewModelTypeName + " as the DataContext";
			}

			return text + ". Add a prompt if you'd like, and press";
		}
	}

	public string WelcomeContextText
	{
		get
		{
			// The view model name wins over the view name, and with neither a generic sentence is
			// returned.
			if (!string.IsNullOrEmpty(InsertionViewModelTypeName))
			{
				return "You can add context like " + InsertionViewModelTypeName + " anytime using";
			}
			else if (!string.IsNullOrEmpty(InsertionViewTypeName))
			{
				return "You can add context like " + InsertionViewTypeName + " anytime using";
			}
			else
			{
				return "You can add context anytime using";
			}
		}
	}

	public string? WelcomeContextSecondLineText
	{
		get
		{
			if (!string.IsNullOrEmpty(InsertionViewModelTypeName))
			{
				return "Use " + InsertionViewModelTypeName + " (type only) to keep your data private";
			}
			else
			{
				return null;
			}
		}
	}

	public bool WelcomeHasContext => !string.IsNullOrEmpty(InsertionViewModelTypeName) || !string.IsNullOrEmpty(InsertionViewTypeName);

	/// <summary>
	/// The base names are kept first and this tool's message names are added after them.
	/// </summary>
	public override string[] SupportedMessageNames =>
	[
		.. base.SupportedMessageNames,
		"ContextOptionChangedMessage",
		"GenerateXamlResponseMessage",
		"GenerateXamlProgressMessage",
		"ConfirmNewChatResponseMessage",
		"ChatMessageResponseMessage",
		"ChatMessagesResponseMessage",
		"ChatMessageRemoveMessage",
		"HotDesignToolingRequestMessage",
	];

	public ChatViewModel(bool isExternalWindow, bool isHostedTool) : base(isExternalWindow, isHostedTool)
	{
		// The derived properties read GenerationContext, so each change to it re-raises them for
		// bindings.
		GenerationContext.CollectionChanged += GenerationContext_CollectionChanged;
	}

	private void GenerationContext_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
	{
		OnPropertyChanged(nameof(AvailableContextOptions));
		OnPropertyChanged(nameof(GenerationContextEmpty));
	}

	protected override void Initialize()
	{
		// Built here because the insertion names may already be set; the two notifications refresh
		// bindings that read _availableOptions.
		_availableOptions = BuildAvailableContextOptions();
		OnPropertyChanged(nameof(AvailableContextOptions));
		OnPropertyChanged(nameof(GenerationContextEmpty));
		// Passing IsGenerating keeps a running generation and its chips rather than cancelling
		// them.
		ResetChat(IsGenerating);
	}

	/// <summary>
	/// Sets up a conversation. Without preservation it cancels a running generation, clears the
	/// preview, the messages and the chips; with preservation it only makes sure the Add chip is
	/// present. In both cases it then asks for the stored chat messages to rebuild the transcript.
	/// </summary>
	private void ResetChat(bool preserveGenerationState = false)
	{
		CheckJsonReflectionEnabled();

		if (IsGenerating && !preserveGenerationState)
		{
			Cancel();
		}

		if (!preserveGenerationState)
		{
			CleanPreviewGeneratedXaml();

			InitializeChatMessages();
			InitializeGenerationContext();
		}
		else
		{
			EnsureAddButtonExists();
		}

		BrokerRegistration?.SendMessage(new ChatMessagesRequestMessage());

		if (!preserveGenerationState)
		{
			// The trailing true sits where BroadcastGenerationContext passes false;
			// ProcessContextOptionChangedMessage reads that flag as IsContextRequest, so this asks
			// other windows to broadcast their chips.
			BrokerRegistration?.SendMessage(new ContextOptionChangedMessage(0, null, null, false, null, null, null, null, true));
		}

		Analytics?.TrackEvent(AnalyticsEvents.ChatWindowOpened);
	}

	/// <summary>
	/// Reads the System.Text.Json switch for reflection-based serialization; when it is off, the
	/// warning shows and Generate stays disabled. This method never sets IsGenerateEnabled to true;
	/// ProcessContextOptionChangedMessage does that.
	/// </summary>
	private void CheckJsonReflectionEnabled()
	{
		try
		{
			bool isReflectionEnabled = JsonSerializer.IsReflectionEnabledByDefault;
			IsJsonReflectionWarningVisible = !isReflectionEnabled;

			// Disable the generate button if reflection is not enabled
			if (!isReflectionEnabled)
			{
				IsGenerateEnabled = false;
			}
		}
		catch
		{
			// Silently handle any errors checking reflection state
			IsJsonReflectionWarningVisible = false;
		}
	}

	private void InitializeGenerationContext()
	{
		// Leaves only a fresh Add chip, so any attached images or selected XAML are dropped.
		GenerationContext.Clear();
		GenerationContext.Add(new ChipViewModel(new AgentContext(AgentContextOptions.Add, null, null, null, null, null, null, null, null)));
	}

	private void EnsureAddButtonExists()
	{
		var hasAddButton = GenerationContext.Any(c => c.AgentContext.Option == AgentContextOptions.Add);
		if (!hasAddButton)
		{
			GenerationContext.Add(new ChipViewModel(new AgentContext(AgentContextOptions.Add, null, null, null, null, null, null, null, null)));
		}
	}

	private void InitializeChatMessages()
	{
		// The request id is cleared with the transcript; a later user message with an id restores
		// it.
		CurrentGenerationRequestId = null;
		ChatMessages.Clear();
	}

	[RelayCommand]
	private void Generate()
	{
		// The Add chip is left out of the count, so a prompt with no attached context logs zero.
		var contextCount = GenerationContext.Count(x => x.AgentContext.Option != AgentContextOptions.Add);
		this.Log().LogInformation("User interaction: Generate XAML (PromptLength: {PromptLength}, ContextOptionsCount: {ContextCount})", UserPromptText?.Length ?? 0, contextCount);

		// AsOptions turns the chips, the prompt (empty when null) and the root element type into
		// the request options.
		var options = GenerationContext.AsOptions(UserPromptText ?? string.Empty, RootElementTypeName);

		var contexts = GenerationContext
			.Where(x => x.AgentContext.Option != AgentContextOptions.Add)
			.Select(c => c.AgentContext).ToList();

		// Needs a broker registration; the null-forgiving operator means a missing one throws
		// here.
		BrokerRegistration!.SendMessage(new GenerateXamlRequestMessage(options, contexts));

		var imageCount = GenerationContext.Count(x => x.AgentContext.Option == AgentContextOptions.Image);
		Analytics?.TrackEvent(AnalyticsEvents.GenerateXamlWithAI,
			("PromptLength", (UserPromptText?.Length ?? 0).ToString(System.Globalization.CultureInfo.InvariantCulture)),
			("ContextOptionsCount", contextCount.ToString(System.Globalization.CultureInfo.InvariantCulture)),
			("ImageCount", imageCount.ToString(System.Globalization.CultureInfo.InvariantCulture)));

		IsGenerating = true;
		// Snapshot of the image chips sent now, so the queued removal only drops those and not
		// images added after this point.
		var imagesToClear = GenerationContext.Where(x => x.AgentContext.Option == AgentContextOptions.Image).ToList();
		// The prompt reset and image removal are queued on the current thread's dispatcher rather
		// than done inline.
		DispatcherQueue.GetForCurrentThread().TryEnqueue(() =>
		{
			UserPromptText = string.Empty;

			foreach (var image in imagesToClear)
			{
				GenerationContext.Remove(image);
			}
		});
	}

	[RelayCommand]
	internal void Cancel()
	{
		this.Log().LogInformation("User interaction: Cancel XAML generation");

		// The preview is cleared before the cancel message goes out, and IsGenerating is reset
		// locally without waiting for a reply.
		CleanPreviewGeneratedXaml();
		BrokerRegistration!.SendMessage(new CancelGenerateXamlMessage());
		IsGenerating = false;
		Analytics?.TrackEvent(AnalyticsEvents.GenerationCanceled);
	}

	[RelayCommand]
	private void GenerateKeyDown(KeyRoutedEventArgs e)
	{
		// Only Enter with the shortcut modifier, as VirtualKeyHelper reports it, generates;
		// marking it handled stops the key from routing further.
		if (e.Key == VirtualKey.Enter && VirtualKeyHelper.IsShortcutKeyDown())
		{
			Generate();
			e.Handled = true;
		}
	}

	[SuppressMessage("Design", "MA0051:Method is too long", Justification = "This would cause regressions, moving to another file or splitting.")]
	public override async Task ProcessMessage(IHotDesignMessage message)
	{
		// Base handling runs first; then the message is routed by its runtime type, and types not
		// listed here are left to the base.
		await base.ProcessMessage(message);

		switch (message)
		{
			case ContextOptionChangedMessage contextOptionChanged:
				ProcessContextOptionChangedMessage(contextOptionChanged);
				break;
			case GenerateXamlResponseMessage gxrm:
				ProcessGenerateXamlResponseMessage(gxrm);
				break;
			case ConfirmNewChatResponseMessage cncrm:
				ProcessConfirmNewChatResponseMessage(cncrm);
				break;
			case HotDesignToolingRequestMessage hdtrm:
				ProcessHotDesignToolingRequestMessage(hdtrm);
				break;
			case ChatMessageResponseMessage chatMessageResponse:
				ProcessChatMessageResponseMessage(chatMessageResponse);
				break;
			case ChatMessagesResponseMessage chatMessagesResponse:
				ProcessChatMessagesResponseMessage(chatMessagesResponse);
				break;
			case ChatMessageRemoveMessage cmrm:
				ProcessChatMessageRemoveMessage(cmrm);
				break;
		}
	}

	private void ProcessHotDesignToolingRequestMessage(HotDesignToolingRequestMessage hdtrm)
	{
		// Only the window whose hosting mode matches the requested option answers, by reloading
		// messages and re-sending its chips.
		var toolingOption = IsExternalWindow ? ToolingOption.External : ToolingOption.InApp;
		if (hdtrm.Option == toolingOption)
		{
			BrokerRegistration?.SendMessage(new ChatMessagesRequestMessage());
			BroadcastGenerationContext();
		}
	}

	private void ProcessConfirmNewChatResponseMessage(ConfirmNewChatResponseMessage cncrm)
	{
		// Reached after StartNew asked for confirmation during a generation; a declined answer
		// leaves the chat as it is.
		if (cncrm.Confirmed)
		{
			StartNewInternal();
		}
	}

	private void ProcessContextOptionChangedMessage(ContextOptionChangedMessage contextOptionChanged)
	{
		// A context request only asks for this window's chips; all other messages carry state to
		// apply.
		if (contextOptionChanged.IsContextRequest)
		{
			BroadcastGenerationContext();
		}
		else
		{
			// Compared before the names are overwritten. Example: a view moving from "MainPage" to
			// "SecondPage" resets the chat, preserving state if the message says a generation is
			// running.
			var shouldReset = InsertionViewTypeName != contextOptionChanged.ViewTypeName || InsertionViewModelTypeName != contextOptionChanged.ViewModelTypeName;

			CreditsUsed = contextOptionChanged.CreditsUsed;
			InsertionViewTypeName = contextOptionChanged.ViewTypeName;
			InsertionViewModelTypeName = contextOptionChanged.ViewModelTypeName;
			IsGenerating = contextOptionChanged.GenerationInProgress;
			RootElementTypeName = contextOptionChanged.RootElementTypeName;

			// Restore generation request ID if generation is in progress
			if (contextOptionChanged.GenerationInProgress && contextOptionChanged.GenerationRequestId is { } requestId && requestId != Guid.Empty)
			{
				CurrentGenerationRequestId = requestId;
			}

			// Process generation context from message if present
			if (contextOptionChanged.GenerationContext is not null)
			{
				ProcessGenerationContextFromMessage(contextOptionChanged.GenerationContext);
			}

			// Rebuilt after the names change, since the offered chips depend on them.
			_availableOptions = BuildAvailableContextOptions();
			OnPropertyChanged(nameof(AvailableContextOptions));
			OnPropertyChanged(nameof(GenerationContextEmpty));

			// Re-enables Generate unless the reflection check turned the warning on.
			IsGenerateEnabled = !IsJsonReflectionWarningVisible;

			if (shouldReset)
			{
				ResetChat(contextOptionChanged.GenerationInProgress);
			}
		}
	}

	/// <summary>
	/// Chip order is ViewModelFall, ViewModelJson, View, then Image. Example: both names set give
	/// four templates; neither set gives only the Image template.
	/// </summary>
	private IReadOnlyCollection<ChipViewModel> BuildAvailableContextOptions()
	{
		var options = new List<ChipViewModel>();

		if (!string.IsNullOrEmpty(InsertionViewModelTypeName))
		{
			options.Add(new ChipViewModel(new AgentContext(AgentContextOptions.ViewModelFall, InsertionViewModelTypeName, null, null, null, null, null, null, null)));
			options.Add(new ChipViewModel(new AgentContext(AgentContextOptions.ViewModelJson, InsertionViewModelTypeName, null, null, null, null, null, null, null)));
		}

		if (!string.IsNullOrEmpty(InsertionViewTypeName))
		{
			options.Add(new ChipViewModel(new AgentContext(AgentContextOptions.View, InsertionViewTypeName, null, null, null, null, null, null, null)));
		}

		options.Add(new ChipViewModel(new AgentContext(AgentContextOptions.Image, "Image", null, null, null, null, null, null, null)));

		return options;
	}

	private void BroadcastGenerationContext()
	{
		// Each context is copied into a new AgentContext with the same nine values, and the Add
		// chip is left out.
		var agentContexts = GenerationContext
			.Where(c => c.AgentContext.Option != AgentContextOptions.Add)
			.Select(c => new AgentContext(
				c.AgentContext.Option,
				c.AgentContext.ContextValue,
				c.AgentContext.ImageFileName,
				c.AgentContext.ImageData,
				c.AgentContext.ImageMimeType,
				c.AgentContext.GenerationThreadId,
				c.AgentContext.GenerationRequestId,
				c.AgentContext.Text,
				c.AgentContext.XAML))
			.ToList();

		// IsContextRequest is false here, so receivers apply these values and chips instead of
		// answering with their own.
		var message = new ContextOptionChangedMessage(
			CreditsUsed,
			InsertionViewTypeName,
			InsertionViewModelTypeName,
			IsGenerating,
			null,
			RootElementTypeName,
			CurrentGenerationRequestId,
			agentContexts,
			false);

		BrokerRegistration?.SendMessage(message);

		if (this.Log().IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
		{
			this.Log().LogDebug("GenerationContext broadcasted with {Count} items", agentContexts.Count);
		}
	}

	/// <summary>
	/// Replaces the chips with the received list: every chip except Add is dropped, the received
	/// ones are appended after it, and an Add chip is created only if none was left.
	/// </summary>
	private void ProcessGenerationContextFromMessage(IReadOnlyList<AgentContext> agentContexts)
	{
		// Clear existing context items (except Add button)
		GenerationContext.Remove(c => c.AgentContext.Option != AgentContextOptions.Add);

		// Add contexts from message
		foreach (var context in agentContexts)
		{
			var chipViewModel = new ChipViewModel(new AgentContext(
				context.Option,
				context.ContextValue,
				context.ImageFileName,
				context.ImageData,
				context.ImageMimeType,
				context.GenerationThreadId,
				context.GenerationRequestId,
				context.Text,
				context.XAML));

			GenerationContext.Add(chipViewModel);
		}

		EnsureAddButtonExists();

		if (this.Log().IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
		{
			this.Log().LogDebug("GenerationContext synchronized with {Count} items", agentContexts.Count);
		}
	}

	private void ProcessGenerateXamlResponseMessage(GenerateXamlResponseMessage gxrm)
	{
		// Records the credits reported for the finished generation and ends the generating state.
		CreditsUsed = gxrm.CreditUsed;
		IsGenerating = false;
	}

	private void ProcessChatMessageResponseMessage(ChatMessageResponseMessage message)
	{
		AddOrUpdateIncomingMessage(message.ChatMessage);
	}

	/// <summary>
	/// An image is loaded only when bytes, width and height are all present; if any is missing or
	/// loading returns null, the message keeps its current image.
	/// </summary>
	private static void UpdateImageSource(ChatViewMessage source, ChatMessage chatMessage)
	{
		if (source.BitmapBytes is { } bitmapBytes)
		{
			if (source.PixelWidth is { } pixelWidth)
			{
				if (source.PixelHeight is { } pixelHeight)
				{
					var image = BitmapHelper.LoadFromBytes(bitmapBytes, pixelWidth, pixelHeight, runOnMainThread: true);
					if (image is not null)
					{
						chatMessage.ImageSource = image;
					}
				}
			}
		}
	}

	private void ProcessChatMessagesResponseMessage(ChatMessagesResponseMessage message)
	{
		// A full list replaces the transcript, so the messages are cleared first and the current
		// request id is cleared with them until a user message restores it.
		InitializeChatMessages();

		foreach (var msg in message.ChatMessages)
		{
			AddOrUpdateIncomingMessage(msg);
		}
	}

	private void ProcessChatMessageRemoveMessage(ChatMessageRemoveMessage message)
	{
		// A message is removed only when both its type and its request id match.
		ChatMessages.Remove(m => m.ChatViewMessage.Type == message.Type && m.ChatViewMessage.GenerationRequestId == message.GenerationRequestId);
	}

	/// <summary>
	/// Merges one message into the transcript. At most one Information message is kept, and any
	/// other message type removes it. An XAML creation message with a known request id only updates
	/// the text of its existing entry. A preview with a known thread id replaces the existing
	/// preview for that thread. Anything else is appended.
	/// </summary>
	private void AddOrUpdateIncomingMessage(ChatViewMessage incoming)
	{
		if (incoming.Type == ChatMessageType.User && incoming.GenerationRequestId is { } generationRequestId)
		{
			CurrentGenerationRequestId = generationRequestId;
		}

		if (incoming.Type != ChatMessageType.Information)
		{
			ChatMessages.Remove(m => m.ChatViewMessage.Type == ChatMessageType.Information);
		}

		// A second Information message is dropped while one is shown; the existing one is not
		// replaced.
		if (incoming.Type == ChatMessageType.Information
			&& ChatMessages.FirstOrDefault(m => m.ChatViewMessage.Type == ChatMessageType.Information) is { } existingOrDefault)
		{
			return;
		}

		if (incoming.Type == ChatMessageType.AIGeneratedXamlCreation && incoming.GenerationRequestId is { } xamlCreationGenerationRequestId)
		{
			var message = ChatMessages.FirstOrDefault(m => m.ChatViewMessage.Type == ChatMessageType.AIGeneratedXamlCreation && m.ChatViewMessage.GenerationRequestId == xamlCreationGenerationRequestId);
			if (message is not null)
			{
				// Only Text is taken from the incoming message; every other value of the stored
				// message stays.
				message.ChatViewMessage = message.ChatViewMessage with { Text = incoming.Text };
				return;
			}
		}

		if (incoming.Type == ChatMessageType.AIGeneratedXamlPreview && incoming.GenerationThreadId is { } generationThreadId)
		{
			var message = ChatMessages.FirstOrDefault(m => m.ChatViewMessage.Type == ChatMessageType.AIGeneratedXamlPreview && m.ChatViewMessage.GenerationThreadId == generationThreadId);
			if (message is not null)
			{
				// The update replaces the stored message and its image but does not change the
				// selection or the chips.
				message.ChatViewMessage = incoming;
				UpdateImageSource(incoming, message);
				return;
			}
		}

		var chatMessage = new ChatMessage(incoming);
		UpdateImageSource(incoming, chatMessage);

		if (chatMessage.ChatViewMessage.Type == ChatMessageType.AIGeneratedXamlPreview)
		{
			// Set directly because the selected-id handler only loops over messages already in
			// ChatMessages, and this one is added below.
			chatMessage.IsSelected = true;
			CurrentSelectedGenerationRequestId = chatMessage.ChatViewMessage.GenerationRequestId;
		}

		ChatMessages.Add(chatMessage);

		if (chatMessage.ChatViewMessage.Type == ChatMessageType.AIGeneratedXamlPreview)
		{
			// Called after the message is in the list, so its preview becomes the XAML chip for
			// the next prompt.
			UpsertSelectionContextXamlPreview(chatMessage);
		}
	}

	/// <summary>
	/// Makes this preview the one XAMLFromGeneration chip. It needs a thread id, a request id and
	/// non-empty XAML. The same request id already present is a no-op, and another one is replaced.
	/// </summary>
	private void UpsertSelectionContextXamlPreview(ChatMessage message)
	{
		if (message.ChatViewMessage.GenerationThreadId is { } generationThreadId &&
			message.ChatViewMessage.GenerationRequestId is { } generationRequestId &&
			message.ChatViewMessage.XAML is { Length: >0 } xaml)
		{
			if (GenerationContext.FirstOrDefault(c => c.AgentContext.Option == AgentContextOptions.XAMLFromGeneration) is { } existing &&
				existing.AgentContext is { } existingAgentContext)
			{
				if (existingAgentContext.GenerationRequestId == message.ChatViewMessage.GenerationRequestId)
				{
					return;
				}

				GenerationContext.Remove(existing);
			}

			// View chips are removed so they don't sit next to generated XAML; AddContextOption
			// applies the reverse, where adding View drops XAMLFromGeneration.
			GenerationContext.Remove(c => c.AgentContext.Option == AgentContextOptions.View);
			GenerationContext.Add(new ChipViewModel(new AgentContext(
				AgentContextOptions.XAMLFromGeneration,
				null,
				null,
				null,
				null,
				message.ChatViewMessage.GenerationThreadId,
				message.ChatViewMessage.GenerationRequestId,
				message.ChatViewMessage.Text,
				message.ChatViewMessage.XAML)));

			// While a generation runs the chip is still recorded, but no preview message is sent.
			if (IsGenerating)
			{
				return;
			}

			PreviewGeneratedXaml(generationThreadId, xaml, generationRequestId);
		}
	}

	private void PreviewGeneratedXaml(Guid generationThreadId, string xaml, Guid generationRequestId)
	{
		var xamlLength = xaml?.Length ?? 0;
		this.Log().LogInformation("User interaction: Preview generated XAML (ThreadId: {ThreadId}, XamlLength: {XamlLength})", generationThreadId, xamlLength);

		// Callers pass XAML already checked to be non-empty, which the null-forgiving operator
		// depends on.
		var previewMessage = PreviewGeneratedXamlMessage.Create(generationThreadId, xaml!, generationRequestId);
		BrokerRegistration!.SendMessage(previewMessage);
	}

	private void CleanPreviewGeneratedXaml()
	{
		// Clearing the selected id also deselects every chat message through its change handler.
		CurrentSelectedGenerationRequestId = null;

		var cleanMessage = CleanPreviewGeneratedXamlMessage.Create();
		BrokerRegistration!.SendMessage(cleanMessage);
	}

	private void ApplyGeneratedXaml(string xaml)
	{
		var xamlLength = xaml?.Length ?? 0;
		this.Log().LogInformation("User interaction: Apply generated XAML (XamlLength: {XamlLength})", xamlLength);

		var applyMessage = InsertGeneratedXamlMessage.Create(xaml!);
		BrokerRegistration!.SendMessage(applyMessage);
	}

	[RelayCommand]
	private void AddContextOption(ChipItemEventArgs obj)
	{
		// Items that are not ChipViewModel are ignored.
		if (obj.Item is ChipViewModel { } item)
		{
			AddContextOption(item);
		}
	}

	/// <summary>
	/// Adds a chip, enforcing the exclusivity rules first, then shares the chips and closes the
	/// flyout.
	/// </summary>
	private void AddContextOption(ChipViewModel item)
	{
		this.Log().LogInformation("User interaction: Add context option (OptionType: {OptionType})", item.AgentContext.Option);

		switch (item.AgentContext.Option)
		{
			// The two view model chips exclude each other: adding either removes both before the
			// new one goes in.
			case AgentContextOptions.ViewModelFall or AgentContextOptions.ViewModelJson:
				GenerationContext.Remove(x => x.AgentContext.Option is AgentContextOptions.ViewModelFall or AgentContextOptions.ViewModelJson);
				break;
			case AgentContextOptions.View:
				GenerationContext.Remove(x => x.AgentContext.Option is AgentContextOptions.View or AgentContextOptions.XAMLFromGeneration);
				CleanPreviewGeneratedXaml();
				break;
			// An Image template without bytes opens the file picker instead of being added; images
			// with data, such as those repeated from a past message, go in directly.
			case AgentContextOptions.Image when item.AgentContext.ImageData is not { Length: > 0 }:
				SelectImagesCommand.Execute(null);
				return;
		}

		GenerationContext.Add(item);
		BroadcastGenerationContext();

		Analytics?.TrackEvent(AnalyticsEvents.AddContextOption,
			("OptionType", item.AgentContext.Option.ToString()));

		CloseFlyoutRequested?.Invoke(this, true);
	}

	[RelayCommand]
	private void ToggleSelectChatItem(ChatMessage message)
	{
		if (IsGenerating)
		{
			// Do not allow selection when generation is in progress
			return;
		}

		// A message whose request id matches the selection is deselected; when both ids are null
		// this also takes the remove path.
		if (CurrentSelectedGenerationRequestId == message.ChatViewMessage.GenerationRequestId)
		{
			RemoveSelectChatItem(message);
		}
		else
		{
			AddSelectChatItem(message);
		}
	}

	[RelayCommand]
	private void AddSelectChatItem(ChatMessage message)
	{
		if (IsGenerating)
		{
			// Do not allow selection when generation is in progress
			return;
		}

		// Only preview messages can be selected; others are ignored.
		if (message is { ChatViewMessage.Type: ChatMessageType.AIGeneratedXamlPreview })
		{
			this.Log().LogInformation("User interaction: Select XAML preview (RequestId: {RequestId}, Version: {Version})", message.ChatViewMessage.GenerationRequestId, message.ChatViewMessage.Text ?? string.Empty);

			// The chip is updated before the selected id changes, so the preview is sent before
			// the selection handler runs.
			UpsertSelectionContextXamlPreview(message);
			CurrentSelectedGenerationRequestId = message.ChatViewMessage.GenerationRequestId;

			Analytics?.TrackEvent(AnalyticsEvents.XamlPreviewSelected,
				("PreviewVersion", message.ChatViewMessage.Text ?? string.Empty));
		}
	}

	[RelayCommand]
	private void CopyXamlToClipboard(ChatMessage message)
	{
		// Copies only when the shortcut modifier is held during the command.
		if (VirtualKeyHelper.IsShortcutKeyDown())
		{
			var xaml = message.ChatViewMessage.XAML;
			if (xaml is not null)
			{
				var dataPackage = new DataPackage();
				dataPackage.SetText(message.ChatViewMessage.XAML);
				Clipboard.SetContent(dataPackage);
			}
		}
	}

	[RelayCommand]
	private void CopyExceptionToClipboard(ChatMessage message)
	{
		// ExceptionMessage is preferred, then Text; an empty result copies nothing and sends no
		// message.
		var exceptionText = message.ChatViewMessage.ExceptionMessage ?? message.ChatViewMessage.Text ?? string.Empty;
		if (VirtualKeyHelper.IsShortcutKeyDown() && exceptionText is not { Length: 0 })
		{
			var dataPackage = new DataPackage();
			dataPackage.SetText(exceptionText);
			Clipboard.SetContent(dataPackage);

			// Send user information message to IDE
			BrokerRegistration?.SendUserInformationMessage(PredefinedMessages.CopyExceptionToClipboard);
		}
	}

	[RelayCommand]
	private void RepeatUserMessage(ChatMessage message)
	{
		if (IsGenerating)
		{
			// Do not allow changes when generation is in progress
			return;
		}

		// Restores the old prompt and chips so the request can be sent again.
		UserPromptText = message.ChatViewMessage.Text;

		GenerationContext.Remove(s => s.AgentContext.Option != AgentContextOptions.Add);
		foreach (var option in message.ChatViewMessage.AgentContextOptions ?? [])
		{
			// Each option goes through AddContextOption so its exclusivity rules apply; an image
			// option without data opens the picker.
			AddContextOption(new ChipViewModel(option));
		}

		// Also covers a message with no options, where the cleared chip list still has to be
		// shared.
		BroadcastGenerationContext();
	}

	[RelayCommand]
	private void RemoveSelectChatItem(ChatMessage message)
	{
		if (IsGenerating)
		{
			// Do not allow removal when generation is in progress
			return;
		}

		CurrentSelectedGenerationRequestId = null;

		// Only the chip with the same thread id, request id and XAML as this message is removed.
		if (message.ChatViewMessage.GenerationThreadId is { } generationThreadId &&
			message.ChatViewMessage.GenerationRequestId is { } generationRequestId &&
			message.ChatViewMessage.XAML is { Length: >0 } xaml)
		{
			if (GenerationContext.FirstOrDefault(c =>
				c.AgentContext.GenerationThreadId == generationThreadId &&
				c.AgentContext.GenerationRequestId == generationRequestId &&
				c.AgentContext.XAML == xaml) is { } existing)
			{
				GenerationContext.Remove(existing);
			}
		}

		// The preview is cleared only when no generated-XAML chip remains, so another selected
		// generation keeps its preview.
		if (GenerationContext.All(s => s.AgentContext.Option != AgentContextOptions.XAMLFromGeneration))
		{
			CleanPreviewGeneratedXaml();
		}
	}

	[RelayCommand]
	private void ApplySelectChatItem(string text)
	{
		if (IsGenerating)
		{
			// Do not allow apply when generation is in progress
			return;
		}

		// The message is found by its Text, which also serves as the preview version; the first
		// message with matching text is used.
		if (ChatMessages.FirstOrDefault(c => c.ChatViewMessage.Text == text) is { } message)
		{
			if (message is { ChatViewMessage.Type: ChatMessageType.AIGeneratedXamlPreview })
			{
				if (message.ChatViewMessage.XAML is { } xaml)
				{
					ApplyGeneratedXaml(xaml);

					Analytics?.TrackEvent(AnalyticsEvents.GeneratedXamlApplied,
						("PreviewVersion", text));
				}
			}
		}
	}

	[RelayCommand]
	private void RemoveContextOption(object item)
	{
		if (IsGenerating)
		{
			// Do not allow changes when generation is in progress
			return;
		}

		if (item is ChipViewModel chip)
		{
			// A generated-XAML chip is removed and its preview cleared. Any other option is
			// removed by option type, so every chip of that type goes.
			if (chip.AgentContext.Option == AgentContextOptions.XAMLFromGeneration)
			{
				CleanPreviewGeneratedXaml();
				GenerationContext.Remove(chip);
			}
			else
			{
				// The lambda reads chip.AgentContext.Option, so chips of other option types stay.
				GenerationContext.Remove(c => c.AgentContext.Option == chip.AgentContext.Option);
			}
			BroadcastGenerationContext();

			Analytics?.TrackEvent(AnalyticsEvents.RemoveContextOption,
				("OptionType", chip.AgentContext.Option.ToString()));
		}
	}

	[RelayCommand]
	private void ItemRemoved(ChipItemEventArgs item)
	{
		if (IsGenerating)
		{
			// Do not allow changes when generation is in progress
			return;
		}

		if (item.Item is ChipViewModel chip)
		{
			if (chip.AgentContext.Option == AgentContextOptions.XAMLFromGeneration)
			{
				CleanPreviewGeneratedXaml();
				GenerationContext.Remove(chip);
			}
			else if (chip.AgentContext.Option == AgentContextOptions.Image)
			{
				GenerationContext.Remove(chip);
				Analytics?.TrackEvent(AnalyticsEvents.RemoveImage);
				BroadcastGenerationContext();
				return;
			}
			else
			{
				GenerationContext.Remove(c => c.AgentContext.Option == chip.AgentContext.Option);
			}
			BroadcastGenerationContext();
			Analytics?.TrackEvent(AnalyticsEvents.RemoveContextOption,
				("OptionType", chip.AgentContext.Option.ToString()));
		}
	}

	#region Commands
	/// <summary>
	/// Raised with true to ask the view to close the flyout, both from this command and after a
	/// chip is added.
	/// </summary>
	public event EventHandler<bool>? CloseFlyoutRequested;

	[RelayCommand]
	private void CloseFlyout()
	{
		CloseFlyoutRequested?.Invoke(this, true);
	}

	[RelayCommand]
	internal void StartNew()
	{
		// While generating, a confirmation is requested first;
		// ProcessConfirmNewChatResponseMessage finishes the reset if it is confirmed.
		if (IsGenerating)
		{
			BrokerRegistration!.SendMessage(new ConfirmNewChatRequestMessage());
		}
		else
		{
			StartNewInternal();
		}
	}

	/// <summary>
	/// Without preservation, the broker is told about the new chat before ResetChat cancels any
	/// generation and clears the transcript and chips.
	/// </summary>
	private void StartNewInternal(bool preserveGenerationState = false)
	{
		if (!preserveGenerationState)
		{
			Analytics?.TrackEvent(AnalyticsEvents.NewConversationStarted);

			BrokerRegistration?.SendMessage(new StartNewChatMessage());
		}

		ResetChat(preserveGenerationState);
	}

	[RelayCommand]
	private async Task SelectImages()
	{
		try
		{
			var openPicker = new FileOpenPicker();

			var window = Microsoft.UI.Xaml.Window.Current;

			// Only JPEG and PNG can be picked, the same set IsImageFile accepts for drag and drop.
			openPicker.FileTypeFilter.Add(".jpg");
			openPicker.FileTypeFilter.Add(".jpeg");
			openPicker.FileTypeFilter.Add(".png");
			openPicker.ViewMode = PickerViewMode.Thumbnail;
			openPicker.SuggestedStartLocation = PickerLocationId.PicturesLibrary;

			var files = await openPicker.PickMultipleFilesAsync();
			if (files is not null && files.Count > 0)
			{
				foreach (var file in files)
				{
					// Files are loaded one at a time; the Count in the event is the number picked,
					// including any that AddImageAttachment failed to load.
					await AddImageAttachment(file);
				}
				Analytics?.TrackEvent(AnalyticsEvents.ImageAdded,
					("Count", files.Count.ToString(System.Globalization.CultureInfo.InvariantCulture)),
					("Method", "FilePicker"));
			}
		}
		catch (Exception)
		{
		}
	}

	private async Task AddImageAttachment(StorageFile file)
	{
		try
		{
			// The raw bytes are copied out of the buffer for the chip's image data.
			var buffer = await FileIO.ReadBufferAsync(file);
			var bytes = new byte[buffer.Length];
			using (var reader = DataReader.FromBuffer(buffer))
			{
				reader.ReadBytes(bytes);
			}

			// The decoded bitmap is not stored, but a file that fails to decode throws here and is
			// skipped by the catch, so it never becomes a chip.
			var bitmapImage = new BitmapImage();
			using (var stream = await file.OpenAsync(FileAccessMode.Read))
			{
				await bitmapImage.SetSourceAsync(stream);
			}

			// Example: ".JPG" lowercases to ".jpg" and maps to "image/jpeg"; any unlisted
			// extension falls back to "image/png".
			var mimeType = file.FileType.ToLowerInvariant() switch
			{
				".jpg" or ".jpeg" => "image/jpeg",
				".png" => "image/png",
				".gif" => "image/gif",
				".bmp" => "image/bmp",
				".webp" => "image/webp",
				_ => "image/png"
			};

			var chipViewModel = new ChipViewModel(new AgentContext(
				AgentContextOptions.Image,
				"Image",
				file.Name,
				bytes,
				mimeType,
				null,
				null,
				null,
				null));

			GenerationContext.Add(chipViewModel);
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Rejects drops during a generation; otherwise accepts a copy when at least one dragged file
	/// is an image.
	/// </summary>
	public async Task HandleDragOver(DragEventArgs e)
	{
		if (IsGenerating)
		{
			e.AcceptedOperation = DataPackageOperation.None;
			return;
		}

		if (e.DataView.Contains(StandardDataFormats.StorageItems))
		{
			// The deferral holds the drag result open across the await and is completed in
			// finally, whether reading the items succeeds or throws.
			var deferral = e.GetDeferral();
			try
			{
				var items = await e.DataView.GetStorageItemsAsync();
				var hasImages = items.Any(item =>
					item is StorageFile file &&
					IsImageFile(file.FileType));

				if (hasImages)
				{
					e.AcceptedOperation = DataPackageOperation.Copy;
					e.DragUIOverride.Caption = "Add images to prompt";
					e.DragUIOverride.IsCaptionVisible = true;
					e.DragUIOverride.IsContentVisible = true;
					e.DragUIOverride.IsGlyphVisible = true;
				}
				else
				{
					e.AcceptedOperation = DataPackageOperation.None;
				}
			}
			finally
			{
				deferral.Complete();
			}
		}
		else
		{
			e.AcceptedOperation = DataPackageOperation.None;
		}
	}

	/// <summary>
	/// Case-insensitive: ".PNG" passes, while ".gif" fails even though AddImageAttachment knows its
	/// MIME type.
	/// </summary>
	private static bool IsImageFile(string fileType)
	{
		var extension = fileType.ToLowerInvariant();
		return extension is ".jpg" or ".jpeg" or ".png";
	}

	public async Task HandleDrop(DragEventArgs e)
	{
		if (IsGenerating)
		{
			return;
		}

		if (!e.DataView.Contains(StandardDataFormats.StorageItems))
		{
			return;
		}

		var items = await e.DataView.GetStorageItemsAsync();
		// OfType drops folders and any other non-file items, and only image files are kept.
		var imageFiles = items
			.OfType<StorageFile>()
			.Where(file => IsImageFile(file.FileType))
			.ToList();

		if (imageFiles.Count > 0)
		{
			foreach (var file in imageFiles)
			{
				await AddImageAttachment(file);
			}
			Analytics?.TrackEvent(AnalyticsEvents.ImageAdded,
				("Count", imageFiles.Count.ToString(System.Globalization.CultureInfo.InvariantCulture)),
				("Method", "DragDrop"));
		}
	}
	#endregion
}
