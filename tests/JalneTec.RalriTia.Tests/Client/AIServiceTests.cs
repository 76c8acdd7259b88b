using JalneTec.RalriTia.Tests.Mcp;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Chat;
using Uno.UI.HotDesign.Client;
using Uno.UI.HotDesign.Client.AssemblyProviders;
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Client.Logic.Hosting;
using Uno.UI.HotDesign.Client.Logic.Settings;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;
using Uno.UI.HotDesign.Hierarchy;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Previews;
using Uno.UI.HotDesign.PropertyGrid;
using Uno.UI.HotDesign.Toolbox;

namespace JalneTec.RalriTia.Tests.Client;

/// <summary>The designer host in a real app window: its tool views joined to the host's logic, and a prompt sent from its chat panel reaches its AIService and the generator (stand-in, from the program's output), whose answer comes back into the chat; only under a licence token.</summary>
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

	/// <summary>Opens the designer over a page in the app window, as UseStudio and the entry button do; the dev-server client of the window is connected, no licence answer comes.</summary>
	private Task<HostingService> LaunchDesignerAsync(AppFeaturesManager features) => app.OnUi(() =>
	{
		Uno.UI.HotDesign.Client.GlobalStaticResources.Initialize(); Uno.UI.HotDesign.Client.GlobalStaticResources.RegisterDefaultStyles(); // as the app's start-up code does
		app.Window.Content = new Frame { Content = new Page { DataContext = new object(), Content = new Button { Content = "OK" } } };
		var rcs = new RemoteControlService(ApplicationFeatures.Default with { ServerProcessorPath = "Uno.UI.HotDesign.Server.dll", AppInstanceId = "test" }, new RemoteControlClientProxy(isNested: false));
		var hosting = new HostingService(app.Window, rcs, features, new HotDesignSettingsManager(features), launchHotDesignOnStart: true);
		hosting.LaunchHotDesign();
		return hosting;
	});

	/// <summary>The view model of the tool view T in the designer host's template, once it has joined the host's message broker.</summary>
	private async Task<object?> ToolViewModel<T>() where T : FrameworkElement
	{
		for (var i = 0; i < 100; i++)
		{
			if (await app.OnUi(() => Descendants(app.Window.Content).OfType<T>().SingleOrDefault()?.DataContext) is BaseToolWindowViewModel { BrokerRegistration: not null } vm) return vm;
			await Task.Delay(50);
		}
		return null;
		static IEnumerable<DependencyObject> Descendants(DependencyObject d)
			=> Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(d)).Select(i => VisualTreeHelper.GetChild(d, i)).SelectMany(c => Descendants(c).Prepend(c));
	}

	[Fact]
	public async Task HostShowsTheToolViewsWithThePagesTreeAndTheToolboxItems()
	{
		using var hosting = await LaunchDesignerAsync(new AppFeaturesManager(ExternalAssembliesProvider.Default, LocalAssembliesProvider.Default));

		Assert.IsType<PreviewsViewModel>(await ToolViewModel<PreviewsView>());
		Assert.IsType<PropertyGridViewModel>(await ToolViewModel<PropertyGridView>());
		Assert.IsType<ChatViewModel>(await ToolViewModel<ChatView>());
		var tree = Assert.IsType<HierarchyViewModel>(await ToolViewModel<HierarchyView>());
		var toolbox = Assert.IsType<ToolboxViewModel>(await ToolViewModel<ToolboxView>());
		for (var i = 0; i < 100 && (tree.ItemsSource is null || toolbox.ControlItems.Count == 0); i++) await Task.Delay(50);

		Assert.Equal(["[Frame]", "Content", "[Page]", "Content", "[Button]"], await app.OnUi(() => Names(tree.ItemsSource!).ToArray())); // built in code: shown by type
		Assert.Contains(await app.OnUi(() => toolbox.ControlItems.ToList()), item => item.ElementType == typeof(Button));
		static IEnumerable<string> Names(IEnumerable<NodeViewModel> nodes) => nodes.SelectMany(n => Names(n.Children).Prepend(n.Name));
	}

	[Fact]
	public async Task ChatPromptIsAnsweredByTheGeneratorOnlyOnceALicenceTokenIsThere()
	{
		var features = new AppFeaturesManager(ExternalAssembliesProvider.Default, LocalAssembliesProvider.Default);
		var answers = new Answers();
		using var answersRegistration = MessageBrokerRegistrar.Default.Register(answers);
		using var hosting = await LaunchDesignerAsync(features);
		var chat = Assert.IsType<ChatViewModel>(await ToolViewModel<ChatView>()); // the host's chat panel
		for (var i = 0; i < 100 && !hosting.HotDesignIsActive; i++) await Task.Delay(50);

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
		// The preview reaches the chat panel through the broker on its own, and may come after the answer.
		bool HasPreview() => chat.ChatMessages.Any(m => m.ChatViewMessage.Type == ChatMessageType.AIGeneratedXamlPreview);
		for (var i = 0; i < 100 && await app.OnUi(() => chat.IsGenerating || !HasPreview()); i++) await Task.Delay(50);
		Assert.False(await app.OnUi(() => chat.IsGenerating));
		var preview = Assert.Single(await app.OnUi(() => chat.ChatMessages.ToList()), m => m.ChatViewMessage.Type == ChatMessageType.AIGeneratedXamlPreview);
		Assert.Equal((answer.GenerationThreadId, answer.GeneratedXaml), (preview.ChatViewMessage.GenerationThreadId, preview.ChatViewMessage.XAML));
	}
}
