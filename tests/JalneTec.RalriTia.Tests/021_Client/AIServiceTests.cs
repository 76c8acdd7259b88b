using JalneTec.RalriTia.Tests.Mcp;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Chat;
using Uno.UI.HotDesign.Client;
using Uno.UI.HotDesign.Client.AssemblyProviders;
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Client.Logic.Hosting;
using Uno.UI.HotDesign.Client.Logic.Settings;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace JalneTec.RalriTia.Tests.Client;

/// <summary>A prompt sent from the chat panel reaches the designer in a real app window, its AIService and the generator (stand-in), and the answer comes back into the chat; only under a licence token.</summary>
[Collection("dev-server client")]
public class AIServiceTests(McpAppHost app) : IClassFixture<McpAppHost>
{
	// Listens beside the chat panel: keeps the designer's answers to it.
	private sealed class Answers : IHotDesignMessageHandler
	{
		public readonly List<GenerateXamlResponseMessage> Received = new();
		public string HotDesignHandlerName => "TestAIServiceAnswers";
		public string[] SupportedMessageNames => [nameof(GenerateXamlResponseMessage)];
		public Task ProcessMessage(IHotDesignMessage message) { lock (Received) Received.Add((GenerateXamlResponseMessage)message); return Task.CompletedTask; }
	}

	[Fact]
	public async Task ChatPromptIsAnsweredByTheGeneratorOnlyOnceALicenceTokenIsThere()
	{
		var features = new AppFeaturesManager(ExternalAssembliesProvider.Default, LocalAssembliesProvider.Default);
		var answers = new Answers();
		using var answersRegistration = MessageBrokerRegistrar.Default.Register(answers);
		var (hosting, chat) = await app.OnUi(() =>
		{
			Uno.UI.HotDesign.Client.GlobalStaticResources.Initialize(); Uno.UI.HotDesign.Client.GlobalStaticResources.RegisterDefaultStyles(); // as the app's start-up code does
			app.Window.Content = new Frame { Content = new Page { DataContext = new object() } };
			// As UseStudio does; the licence answer never comes, so no licence token is there.
			var rcs = new RemoteControlService(ApplicationFeatures.Default with { ServerProcessorPath = "Uno.UI.HotDesign.Server.dll", AppInstanceId = "test" }, new RemoteControlClientProxy(isNested: false));
			var hosting = new HostingService(app.Window, rcs, features, new HotDesignSettingsManager(features), launchHotDesignOnStart: true);
			hosting.LaunchHotDesign();
			MessageBroker.IsNestedRemoteControlClientReady = true; // the hosted chat panel waits for the app's client
			return (hosting, new ChatViewModel(isExternalWindow: false, isHostedTool: true) { IsActive = true }); // as its ChatView shows it
		});
		using var _ = hosting;
		for (var i = 0; i < 100 && !(hosting.HotDesignIsActive && chat.BrokerRegistration is not null); i++) await Task.Delay(50);

		async Task<GenerateXamlResponseMessage> SendAsync(string prompt)
		{
			var count = answers.Received.Count;
			await app.OnUi(() => { chat.UserPromptText = prompt; chat.GenerateCommand.Execute(null); return 0; });
			for (var i = 0; i < 300 && answers.Received.Count == count; i++) await Task.Delay(50);
			lock (answers.Received) return answers.Received.Last();
		}

		Assert.Equal("Invalid or missing license token", (await SendAsync("Welcome")).ErrorMessage);

		features.LicenseToken = "test-licence";
		var answer = await SendAsync("Welcome");
		Assert.Contains("Text=\"Welcome\"", answer.GeneratedXaml);
		for (var i = 0; i < 50 && await app.OnUi(() => chat.IsGenerating); i++) await Task.Delay(50);
		Assert.False(await app.OnUi(() => chat.IsGenerating));
		var preview = Assert.Single(await app.OnUi(() => chat.ChatMessages.ToList()), m => m.ChatViewMessage.Type == ChatMessageType.AIGeneratedXamlPreview);
		Assert.Equal((answer.GenerationThreadId, answer.GeneratedXaml), (preview.ChatViewMessage.GenerationThreadId, preview.ChatViewMessage.XAML));
	}
}
