/*
 * Drives AppUpdater with small local implementations of its dependencies: a licensed feature set,
 * a file writer that records text per path, a design-mode manager rooted at a test page, and a
 * handler that captures the change history on the message broker. The first test sets a property
 * on a live element, polls until the written page text carries it, then reverts the broadcast
 * history entry. The second test calls the static move preparation against a shadow XAML DOM over
 * two in-memory pages and checks each page's resulting text.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.DesignTimeData;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Analytics;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace JalneTec.RalriTia.Tests.Client;

/// <summary>A property set from the tool windows on the selected element reaches the live element and the page's .xaml text, and can be undone.</summary>
[Collection("dev-server client")]
public class AppUpdaterTests
{
	/// <summary>
	/// Supplies a fixed feature set with a licence token; the event accessors do nothing because
	/// the value never changes.
	/// </summary>
	private sealed class Features : IAppFeaturesProvider
	{
		public IAppFeatures Current { get; } = ApplicationFeatures.Default with { LicenseToken = "test-licence" };
		public event EventHandler? FeaturesChanged { add { } remove { } }
	}

	// Plays the dev server's file writer: keeps the last text written per file.
	private sealed class DevServerFiles : IXamlUpdateService
	{
		/// <summary>
		/// Keyed by file path; each write replaces the earlier text for that path.
		/// </summary>
		public readonly Dictionary<string, string> Written = new();
		public bool XamlUpdatingEnabled => true;
		public bool UIUpdatesEnabled { get; set; }
		public Task<bool> UpdateFileAsync(string filePath, string newContents, bool waitForHotReload) { lock (Written) Written[filePath] = newContents; return Task.FromResult(true); }
		public Task<bool> RunUIUpdate(IReadOnlyCollection<Type> typesToUpdate) => Task.FromResult(true);
	}

	/// <summary>
	/// Pins the app in design mode, with the given element as root element and its DataContext as
	/// the current data context.
	/// </summary>
	private sealed class Designer(FrameworkElement root) : IAppModeManager
	{
		public AppMode CurrentAppMode => AppMode.Design;
		public int EditorsCount => 1;
		public IEditorsManager CurrentEditorsManager => null!;
		public Uno.UI.HotDesign.Client.Controls.DataTemplateEditor? ActiveTemplateEditor => null;
		public IPreviewEditorItem PreviewEditor => null!;
		public IEditorItem AppEditor => null!;
		public void ChangeAppMode(AppMode appMode) { }
		public FrameworkElement GetRootElement() => root;
		public object? GetCurrentDataContext() => root.DataContext;
	}

	// Plays the tool bar: keeps the last change history the designer broadcast.
	private sealed class Toolbar(string name, params string[] messages) : IHotDesignMessageHandler
	{
		/// <summary>
		/// Set only when a ChangeHistoryChangedMessage arrives; any other message leaves the last
		/// history in place.
		/// </summary>
		public ChangeHistoryChangedMessage? History;
		public string HotDesignHandlerName => name;
		public string[] SupportedMessageNames => messages;
		public Task ProcessMessage(IHotDesignMessage message) { History = message as ChangeHistoryChangedMessage ?? History; return Task.CompletedTask; }
	}

	private const string Page = """
		<Page xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation">
			<StackPanel>
				<TextBlock Text="Hello" />
			</StackPanel>
		</Page>
		""";

	[Fact]
	public async Task SettingAPropertyOnTheSelectedElementWritesItIntoThePageXamlAndUndoRestoresIt()
	{
		var (page, text) = await TestUiThread.Run(() =>
		{
			var t = new TextBlock { Text = "Hello" };
			return (new Page { Content = new StackPanel { Children = { t } } }, t);
		});
		var files = new DevServerFiles();
		// This handler lists no supported message names; its registration serves as the broker
		// handed to the analytics service and the updater.
		var broker = MessageBrokerRegistrar.Default.Register(new Toolbar("TestAppUpdater"));
		var toolbar = new Toolbar("TestAppUpdaterToolbar", nameof(ChangeHistoryChangedMessage));
		using var toolbarRegistration = MessageBrokerRegistrar.Default.Register(toolbar);
		using var updater = new AppUpdater(new Features(), null!, new AnalyticsService(broker), files, broker, DefaultObjectDescriptor.Default,
			new HierarchyLogic(), null!, new Designer(page), null!, DesignTimeValueService.Default, null!, null!, window: null!); // the app window only serves AI generation (one Window per test process)
		// Seeds the updater's copy of MainPage.xaml with the page text at version v1 before any
		// change refers to it.
		updater.XamlFileActions.WriteDocument(new CodeDocument(Page.AsMemory(), "MainPage.xaml", "v1"));
		// Names the TextBlock by its place in MainPage.xaml and carries the live instance's hash
		// code, flagged by HasHashCode.
		var selected = new ElementIdentifier("MainPage.xaml", 3, 4, text.GetHashCode(), typeof(TextBlock)) { HasHashCode = true };
		var message = ChangeMultiplePropertiesMessage.Create(new ElementIdentifierWithPath(selected), new PropertyName("Text"), "Bye");

		// Runs ChangeApplication on the UI thread. Unwrap flattens the task it returns, and the
		// 30-second limit keeps a hung change from stalling the test.
		var (change, _) = await TestUiThread.Run(() => updater.ChangeApplication(message)).Unwrap().WaitAsync(TimeSpan.FromSeconds(30));

		Assert.True(change.HasFlag(ChangeInfo.AppChange));
		Assert.Equal("Bye", await TestUiThread.Run(() => text.Text));
		// The file write is awaited by polling rather than assumed to be done once
		// ChangeApplication returns.
		await WaitForWrite(files, "Text=\"Bye\"");
		Assert.Contains("<TextBlock Text=\"Bye\" />", files.Written["MainPage.xaml"]);

		var (undo, description) = Assert.Single(toolbar.History!.RevertStack);
		Assert.Equal(message.GetHistoryDescription(), description);
		// Reverting the single history entry must write Text="Hello" back into MainPage.xaml.
		await updater.RevertToEntry(undo).WaitAsync(TimeSpan.FromSeconds(30));
		await WaitForWrite(files, "Text=\"Hello\"");
	}

	// Plays the app's sources: one text per .xaml file.
	private sealed class AppSources(Dictionary<string, string> files) : Uno.UI.HotDesign.Client.Core.XamlProvider.IXamlProvider
	{
		public bool FileExists(string p, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out string? normalizedPath) => (normalizedPath = files.ContainsKey(p) ? p : null) is not null;
		public bool TryGetDocumentForPath(string p, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out CodeDocument? document)
			=> (document = files.TryGetValue(p, out var xaml) ? new CodeDocument(xaml.AsMemory(), p, "v1") : null) is not null;
	}

	[Fact]
	public void MovingAnElementIntoAContainerOfAnotherPageWritesEachPageUnderItsOwnName()
	{
		const string other = """
			<Page xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation">
				<Grid>
				</Grid>
			</Page>
			""";
		var dom = new ShadowXamlDom(new Uno.UI.HotDesign.Client.XamlUpdates.InMemoryXamlActions(new ShadowIdsAnnotatedXamlProvider(
			new AppSources(new() { ["MainPage.xaml"] = Page, ["OtherPage.xaml"] = other }))));
		// The hash code is -1 and HasHashCode is not set, so these identifiers give only places in
		// the XAML text; no live elements exist here.
		var textBlock = new ElementIdentifier("MainPage.xaml", 3, 4, -1, typeof(TextBlock));
		var grid = new ElementIdentifier("OtherPage.xaml", 2, 3, -1, typeof(Grid));

		// Asks for the TextBlock to move to index 0 of the Grid in OtherPage.xaml. The result's
		// items are keyed by file path below, so each page is checked under its own name.
		var operation = AppUpdater.InternalPrepareMoveElementInXaml(dom, new MoveElementInXamlMessage(textBlock, new PlacementIdentifier { Container = grid, Index = 0 }, true), "move");

		Assert.NotNull(operation);
		var written = operation.OperationItems.ToDictionary(i => i.FilePath, i => i.Sources);
		Assert.Contains("TextBlock", written["OtherPage.xaml"]);
		Assert.DoesNotContain("StackPanel", written["OtherPage.xaml"]);
		Assert.DoesNotContain("TextBlock", written["MainPage.xaml"]);
	}

	/// <summary>
	/// Polls the recorded text of MainPage.xaml every 100 ms for up to 300 tries (about 30 s) until
	/// it contains the expected text. It then asserts, so running out of tries fails the test.
	/// </summary>
	private static async Task WaitForWrite(DevServerFiles files, string expected)
	{
		for (var i = 0; i < 300 && !(files.Written.TryGetValue("MainPage.xaml", out var t) && t.Contains(expected)); i++)
		{
			await Task.Delay(100);
		}
		Assert.Contains(expected, files.Written["MainPage.xaml"]);
	}
}
