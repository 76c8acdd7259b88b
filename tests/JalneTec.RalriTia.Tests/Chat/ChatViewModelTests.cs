/*
 * Feeds a ChatViewModel a history reply and then a generation reply for the same request and
 * thread. It checks which history messages the model keeps and the state the generation reply
 * leaves.
 */
using Uno.UI.HotDesign.Chat;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace JalneTec.RalriTia.Tests.Chat;

public class ChatViewModelTests
{
	[Fact]
	public async Task HistoryKeepsOnePreviewPerThreadSelectedAndShowsTheCreditsUsed()
	{
		var vm = new ChatViewModel(isExternalWindow: false, isHostedTool: true);
		var request = Guid.NewGuid();
		var thread = Guid.NewGuid();
		ChatViewMessage Message(ChatMessageType type, string text) => new(type, request, thread, text, null, null, null, null, null, null, null);

		await vm.ProcessMessage(new ChatMessagesResponseMessage([
			Message(ChatMessageType.User, "_XAML_<Button />"),
			Message(ChatMessageType.Information, "Working"),
			Message(ChatMessageType.AIGeneratedXamlPreview, "first"),
			Message(ChatMessageType.AIGeneratedXamlPreview, "second")]));

		// Of the four messages, the informational one is dropped, and of the two previews in one
		// thread only the last stays and is selected.
		Assert.Equal([ChatMessageType.User, ChatMessageType.AIGeneratedXamlPreview], vm.ChatMessages.Select(m => m.ChatViewMessage.Type));
		Assert.Equal("second", vm.ChatMessages[1].ChatViewMessage.Text);
		Assert.True(vm.ChatMessages[1].IsSelected);

		await vm.ProcessMessage(new GenerateXamlResponseMessage(request, thread, CreditUsed: 1.5));
		Assert.False(vm.IsGenerating);
		// The expected text uses F1 in the current culture, the same as the view model's text.
		Assert.Equal(1.5.ToString("F1"), vm.CreditsUsedText);
	}
}
