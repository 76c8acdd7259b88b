using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Previews;

namespace JalneTec.RalriTia.Tests.Previews;

[Collection("dev-server client")] // the MCP tests' Uno host swaps the UI dispatcher while they run
public class PreviewsViewModelTests
{
	private static PreviewsItem ControlPreview(string type)
		=> new($"Sample.{type}Preview", type, $"Microsoft.UI.Xaml.Controls.{type}, Uno.UI", $"<{type} />", string.Empty,
			new Dictionary<string, string>(), PreviewsTab.Controls, CategoryName: "Basic Input");

	[Fact]
	public async Task PreviewsAreListedByCategoryAndAnUnmatchedSearchFindsNothing()
	{
		var vm = new PreviewsViewModel(isExternalWindow: false, isHostedTool: true) { ControlsVisible = true };

		await vm.ProcessMessage(new PreviewsResponseMessage([ControlPreview("Button"), ControlPreview("CheckBox")]));

		var category = Assert.Single(vm.ControlPreviews);
		Assert.Equal("Basic Input", category.DisplayName);
		Assert.Equal(["Button", "CheckBox"], category.ChildNodes.Select(n => n.DisplayName));

		vm.SearchTerm = "zzz";
		Assert.True(vm.HasNoResults);

		vm.SearchTerm = string.Empty;
		Assert.False(vm.HasNoResults);
	}
}
