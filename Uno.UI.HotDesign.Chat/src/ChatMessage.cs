/*
 * Wraps one ChatViewMessage as an observable chat list item and derives from it the context chips,
 * an attachment flag, the prompt header text and a typed-out copy of its text. Setting
 * ChatViewMessage, the constructor included, runs OnChatViewMessageChanged. That method rebuilds
 * the chips, raises change notifications for the computed properties, and may restart the
 * animation. The remaining properties and commands only hold view state, such as selection,
 * removal and whether the teaching tip is open.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Chat;
public partial class ChatMessage : ObservableObject
{
	[ObservableProperty]
	public partial ChatViewMessage ChatViewMessage { get; set; }

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(HasContextOptions))]
	public partial IReadOnlyCollection<ChipViewModel> ContextOptions { get; set; }

	[ObservableProperty]
	public partial bool IsSelected { get; set; }

	[ObservableProperty]
	public partial ImageSource? ImageSource { get; set; }

	/// <summary>
	/// Each AnimateTextAsync call cancels the previous source, so only the newest run keeps
	/// appending to AnimatedText.
	/// </summary>
	private CancellationTokenSource? _animationCts;

	[ObservableProperty]
	public partial string? AnimatedText { get; set; }

	public ChatMessage(ChatViewMessage chatViewMessage)
	{
		ChatViewMessage = chatViewMessage;
		ContextOptions = GetContextOptions();
	}

	/// <summary>
	/// A null collection makes the comparison null &gt; 0, which is false, so this is true only
	/// with at least one chip.
	/// </summary>
	public bool HasContextOptions => ContextOptions?.Count > 0;

	public IReadOnlyCollection<ChipViewModel> GetContextOptions()
	{
		var list = new List<ChipViewModel>();
		// A null AgentContextOptions gives an empty list, never null.
		list.AddRange(ChatViewMessage.AgentContextOptions?.Select(e => new ChipViewModel(e)) ?? Array.Empty<ChipViewModel>());
		return list;
	}

	public async Task AnimateTextAsync(int delayMs = 80)
	{
		_animationCts?.Cancel();
		_animationCts = new CancellationTokenSource();
		var token = _animationCts.Token;
		try
		{
			// Cleared before the empty check, so a message without text shows nothing rather than
			// stale text.
			AnimatedText = string.Empty;

			if (string.IsNullOrEmpty(ChatViewMessage.Text))
			{
				return;
			}

			for (int i = 0; i < ChatViewMessage.Text.Length; i++)
			{
				char c = ChatViewMessage.Text[i];
				if (token.IsCancellationRequested)
				{
					break;
				}

				AnimatedText += c;
				// For "Hi" at the default 80 ms, the text shows "H" and then "Hi" over about 160
				// ms. Cancelling during the delay throws OperationCanceledException, which is
				// caught below.
				await Task.Delay(delayMs, token);
			}
		}
		catch (OperationCanceledException) { /* normal */ }
		catch (Exception) { /* swallow unexpected exceptions */ }
	}

	[ObservableProperty]
	public partial bool IsBeingRemoved { get; set; }

	[ObservableProperty]
	public partial bool IsOpenTeachingTip { get; set; }

	[RelayCommand]
	private void OpenTeachingTip()
	{
		IsOpenTeachingTip = true;
	}

	[RelayCommand]
	private void CloseTeachingTip()
	{
		IsOpenTeachingTip = false;
	}

	[RelayCommand]
	private void ToggleTeachingTip()
	{
		IsOpenTeachingTip = !IsOpenTeachingTip;
	}

	partial void OnChatViewMessageChanged(ChatViewMessage value)
	{
		ContextOptions = GetContextOptions();

		OnPropertyChanged(nameof(HasAttachments));
		OnPropertyChanged(nameof(PromptHeaderText));

		// Only System messages animate, and only when the displayed text differs, so reassigning
		// the same text does not restart typing.
		if (ChatViewMessage.Type == ChatMessageType.System && AnimatedText != value.Text)
		{
			_ = AnimateTextAsync();
		}
	}

	/// <summary>
	/// True when any context option carries image data.
	/// </summary>
	public bool HasAttachments
		=> ChatViewMessage.AgentContextOptions?.Any(e => e.ImageData != null) == true;

	public string PromptHeaderText
		=> HasAttachments ? "Prompt and attachments" : "Prompt";
}
