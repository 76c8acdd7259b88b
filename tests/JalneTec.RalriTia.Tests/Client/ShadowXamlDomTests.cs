/*
 * Builds a ShadowXamlDom over in-memory actions and a one-file source, then applies two property
 * changes at the TextBlock's location. It checks that the DOM's text carries both changes while
 * the source document keeps the old value. A change aimed at a place with no element must be
 * refused with an error message.
 */
using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.Core.XamlProvider;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace JalneTec.RalriTia.Tests.Client;

/// <summary>The designer's shadow copy of the app's XAML: a property change from the tool windows lands in the page text, the source stays untouched.</summary>
public class ShadowXamlDomTests
{
	private sealed class AppSources(string path, string xaml) : IXamlProvider
	{
		/// <summary>
		/// Only the one path exists, and it normalizes to itself; any other path gives false and
		/// null.
		/// </summary>
		public bool FileExists(string p, [NotNullWhen(true)] out string? normalizedPath) => (normalizedPath = p == path ? p : null) is not null;
		public bool TryGetDocumentForPath(string p, [NotNullWhen(true)] out CodeDocument? document)
			=> (document = p == path ? new CodeDocument(xaml.AsMemory(), p, "v1") : null) is not null;
	}

	private const string Page = """
		<Page xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation">
			<StackPanel>
				<TextBlock Text="Hello" />
			</StackPanel>
		</Page>
		""";

	[Fact]
	public void PropertyChangeIsWrittenIntoThePageTextAndABrokenChangeIsRefused()
	{
		var sources = new AppSources("MainPage.xaml", Page);
		var dom = new ShadowXamlDom(new InMemoryXamlActions(new ShadowIdsAnnotatedXamlProvider(sources)));
		var textBlock = XamlFileLocationHelper.FormatFileLocation("MainPage.xaml", 3, 4);

		Assert.True(dom.TryMakeChanges([XamlChange.SetProperty(textBlock, new PropertyName("Text"), "Bye"), XamlChange.SetProperty(textBlock, new PropertyName("FontSize"), "20")], out var error), error);
		var text = string.Join("\n", dom.GetFileContents(textBlock));
		// FontSize comes out before Text, although Text was changed first.
		Assert.Contains("<TextBlock FontSize=\"20\" Text=\"Bye\" />", text);
		Assert.True(sources.TryGetDocumentForPath("MainPage.xaml", out var original) && original.ToString().Contains("Text=\"Hello\""));

		// The page has only five lines, so position 9, 1 matches no element.
		Assert.False(dom.TryMakeChanges([XamlChange.SetProperty(XamlFileLocationHelper.FormatFileLocation("MainPage.xaml", 9, 1), new PropertyName("Text"), "x")], out error));
		Assert.StartsWith("Set property Text to 'x'", error);
	}
}
