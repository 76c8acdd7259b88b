using Microsoft.UI.Xaml;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.AI;
using Uno.UI.HotDesign.Logic.Analytics;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace JalneTec.RalriTia.Tests.Client;

/// <summary>The designer's AI service answers a chat prompt only under a licence token.</summary>
[Collection("dev-server client")]
public class AIServiceTests
{
	private sealed class Features(string? token) : IAppFeaturesProvider
	{
		public IAppFeatures Current { get; } = ApplicationFeatures.Default with { LicenseToken = token! };
		public event EventHandler? FeaturesChanged { add { } remove { } }
	}

	private sealed class Listener : IHotDesignMessageHandler
	{
		public string HotDesignHandlerName => "TestAIServiceAnalytics";
		public string[] SupportedMessageNames => [];
		public Task ProcessMessage(IHotDesignMessage message) => Task.CompletedTask;
	}

	[Fact]
	public async Task WithoutLicenceTokenNothingIsGenerated()
	{
		// The test host has no Application, so the window has no content (and no XamlRoot): the licence check comes first.
		var window = await TestUiThread.Run(() => new Window());
		var ai = new AIService(new Features(null), null!, new AnalyticsService(MessageBrokerRegistrar.Default.Register(new Listener())), window);
		var options = new XamlGenerationOptions(null, null, "Welcome", "UserControl", false, false, false);
		var answer = await ai.GenerateXaml((_, _) => { }, options, Guid.NewGuid(), default).WaitAsync(TimeSpan.FromSeconds(30));
		Assert.Equal("Invalid or missing license token", answer.ErrorMessage);
		Assert.Null(answer.GeneratedXaml);
	}
}
