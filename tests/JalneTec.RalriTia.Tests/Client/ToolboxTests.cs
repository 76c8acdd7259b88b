/*
 * Builds the toolbox item list from the external and local assembly providers and checks it.
 * Button must appear with its markup, and the plain sign-in snippet must be listed. A snippet that
 * needs a toolkit the test app lacks must be left out.
 */
using Uno.UI.HotDesign.Client.AssemblyProviders;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;

namespace JalneTec.RalriTia.Tests.Client;

[Collection("dev-server client")]
public class ToolboxTests
{
	[Fact]
	public async Task ToolboxListsControlsAndHidesTemplatesNeedingTheToolkit()
	{
		// Built on the TestUiThread queue thread, where the overridden thread-access check answers
		// true.
		var items = await TestUiThread.Run(() =>
			ToolboxItemsLogic.CreateCachedLogic(new AppFeaturesManager(ExternalAssembliesProvider.Default, LocalAssembliesProvider.Default)).ToolboxItems());

		Assert.Contains(items, i => i.ElementType == typeof(Microsoft.UI.Xaml.Controls.Button) && i.Xaml.Contains("<Button"));
		Assert.Contains(items, i => i.DisplayName == "Sign in form"); // plain WinUI markup
		Assert.DoesNotContain(items, i => i.DisplayName == "Reset Password"); // needs Uno Toolkit/Themes, which the test app lacks
	}
}
