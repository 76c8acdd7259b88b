/*
 * Covers three client-core behaviours. A tool window that becomes active asks the registered
 * client for its state and initializes from the reply. A convertible equality trigger treats a
 * non-numeric string as unequal to a number. The resource walk flags a dictionary merged into a
 * theme dictionary as a theme dictionary.
 */
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace JalneTec.RalriTia.Tests.ClientCore;

public class ToolWindowActivationTests
{
	/// <summary>
	/// Hierarchy tool whose Initialize only completes a task that the test awaits.
	/// </summary>
	private sealed class TreeToolViewModel() : BaseToolWindowViewModel(isExternalWindow: false, isHostedTool: false)
	{
		public TaskCompletionSource Initialized { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);
		protected override Tools Tool => Tools.Hierarchy;
		protected override void Initialize() => Initialized.TrySetResult();
	}

	/// <summary>Stands for the designer client: answers a tool's state request with its interactivity.</summary>
	private sealed class Client : IHotDesignMessageHandler
	{
		public IMessageBrokerRegistration? Registration { get; set; }
		public string HotDesignHandlerName => "TestClient";
		public string[] SupportedMessageNames => [nameof(ClientStateRequestMessage)];
		public Task ProcessMessage(IHotDesignMessage message)
		{
			var settings = new HotDesignSettings(true, VisualMode.None, VisiblePanel.Tree, true, true, null, null, null, null);
			// Replies to the requesting tool's sender id with an interactivity other than None,
			// which the final assert looks for.
			Registration!.SendMessage(new ClientStateResponseMessage(message.SenderId, ApplicationFeatures.Default, settings, true, InteractivityTarget.Elements));
			return Task.CompletedTask;
		}
	}

	[Fact]
	public async Task ActivatedToolRegistersGetsClientStateAndInitializes()
	{
		MessageBroker.RemoteControlInitialized = true;
		var client = new Client();
		// The client is registered before the tool is activated, so a handler exists for the
		// tool's state request.
		using var clientRegistration = client.Registration = MessageBrokerRegistrar.Default.Register(client);
		using var tool = new TreeToolViewModel();

		tool.IsActive = true;

		await tool.Initialized.Task.WaitAsync(TimeSpan.FromSeconds(4));
		// Initialized before the 5 s fallback: the client's state (settings, interactivity) was applied.
		Assert.NotNull(tool.HotDesignSettings);
		Assert.NotEqual(InteractivityTarget.None, tool.Interactivity);
	}
}

public class IsEqualStateTriggerTests
{
	[Fact]
	public void TextThatIsNoNumberIsNotEqualToANumber()
	{
		// Converting "abc" to the number's type fails, and the result is false with no exception.
		// "1" converts and matches.
		Assert.False(Uno.UI.HotDesign.Client.Core.StateTriggers.IsEqualStateTrigger.AreValuesEqual(1, "abc", convertType: true));
		Assert.True(Uno.UI.HotDesign.Client.Core.StateTriggers.IsEqualStateTrigger.AreValuesEqual(1, "1", convertType: true));
	}
}

public class ResourceDictionaryExtensionsTests
{
	[Fact]
	public async Task DictionaryMergedIntoAThemeDictionaryIsWalkedAsTheme()
	{
		var flags = await JalneTec.RalriTia.Tests.Client.TestUiThread.Run(() =>
		{
			var merged = new Microsoft.UI.Xaml.ResourceDictionary();
			// light is the theme dictionary under the key Light, and merged is reached only
			// through light's merged dictionaries.
			var light = new Microsoft.UI.Xaml.ResourceDictionary { MergedDictionaries = { merged } };
			var root = new Microsoft.UI.Xaml.ResourceDictionary { ThemeDictionaries = { ["Light"] = light } };
			// Keeps only the flags of these two dictionaries, so root and any other yielded
			// entries cannot change the list.
			return root.IterateMergedAndThemeDictionaries().Where(d => d.Dictionary == light || d.Dictionary == merged).Select(d => d.IsThemeDictionary).ToList();
		});

		Assert.Equal([true, true], flags);
	}
}
