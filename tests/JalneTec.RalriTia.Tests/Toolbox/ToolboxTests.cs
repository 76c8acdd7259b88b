/*
 * Drives the toolbox view model against a fake designer client on the process-wide message broker.
 * OpenToolboxAsync marks remote control as initialised and registers the client, then creates an
 * active ToolboxViewModel and polls up to 200 × 20 ms (4 seconds) until control items arrive. The
 * view model's requests reach Client.ProcessMessage, which answers the state request with settings
 * that show the Toolbox panel, and the items request with two Controls items and one Templates
 * item. Dispose removes the registration after each test.
 */
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Toolbox;

namespace JalneTec.RalriTia.Tests.Toolbox;

public class ToolboxTests : IDisposable
{
	/// <summary>
	/// xUnit makes a new class instance for each test, so each test registers its own client.
	/// </summary>
	private readonly Client client = new();

	// The test client leaves the process-wide broker, so a designer host opened by a later test gets its own toolbox items.
	public void Dispose() => client.Registration?.Dispose();

	/// <summary>Stands for the designer client: answers the state request and the toolbox-items request.</summary>
	private sealed class Client : IHotDesignMessageHandler
	{
		public IMessageBrokerRegistration? Registration { get; set; }
		public string HotDesignHandlerName => "TestToolboxClient";
		public string[] SupportedMessageNames => [nameof(ClientStateRequestMessage), nameof(ToolboxItemsRequestMessage)];
		public Task ProcessMessage(IHotDesignMessage message)
		{
			if (message is ClientStateRequestMessage)
			{
				// The settings keep the Toolbox panel visible, which the toolbox view model needs
				// before it asks for items.
				var settings = new HotDesignSettings(true, VisualMode.None, VisiblePanel.Toolbox, true, true, null, null, null, null);
				Registration!.SendMessage(new ClientStateResponseMessage(message.SenderId, ApplicationFeatures.Default, settings, true, InteractivityTarget.Elements));
			}
			else
			{
				// Two items go to the Controls tab and one to the Templates tab; the tests check
				// that the view model sorts them into those lists in this order.
				Registration!.SendMessage(new ToolboxItemsResponseMessage(true, [Item("Button", ToolboxTab.Controls), Item("Text Block", ToolboxTab.Controls), Item("Login form", ToolboxTab.Templates)]));
			}
			return Task.CompletedTask;
		}
	}

	/// <summary>
	/// Every item gets the same XAML and type; only the display name and tab differ, and those are
	/// all the tests read.
	/// </summary>
	private static ToolboxItem Item(string name, ToolboxTab tab)
		=> new() { RawDisplayName = name, Tab = tab, Category = ToolboxCategory.Common, Xaml = "<Button />", SerializableType = TypeOnlyPropertyValue.Create<string>() };

	private async Task<ToolboxViewModel> OpenToolboxAsync()
	{
		MessageBroker.RemoteControlInitialized = true;
		client.Registration = MessageBrokerRegistrar.Default.Register(client);
		var toolbox = new ToolboxViewModel(isExternalWindow: false, isHostedTool: false) { IsActive = true };
		// The loop stops as soon as items arrive; if none arrive, the toolbox comes back empty and
		// the asserts fail.
		for (var i = 0; i < 200 && toolbox.ControlItems.Count == 0; i++) await Task.Delay(20);
		return toolbox;
	}

	[Fact]
	public async Task ToolboxListsTheClientsItemsByTab()
	{
		var toolbox = await OpenToolboxAsync();

		Assert.Equal(["Button", "Text Block"], toolbox.ControlItems.Select(i => i.DisplayName));
		Assert.Equal("Login form", Assert.Single(toolbox.TemplateItems).DisplayName);
	}

	[Fact]
	public async Task SearchIgnoresSpacesAndSearchWithoutMatchListsNothing()
	{
		var toolbox = await OpenToolboxAsync();

		// "textb" matches "Text Block" only if the search ignores the space.
		toolbox.SearchQuery = "textb";
		Assert.Equal("Text Block", Assert.Single(toolbox.ControlItems).DisplayName);

		// A query that matches nothing empties the list and sets NoControlsResults.
		toolbox.SearchQuery = "slider";
		Assert.Empty(toolbox.ControlItems);
		Assert.True(toolbox.NoControlsResults);
	}
}
