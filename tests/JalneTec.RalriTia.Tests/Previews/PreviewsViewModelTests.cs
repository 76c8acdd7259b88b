/*
 * Tests PreviewsViewModel: a previews response is grouped into categories, and the search term
 * drives HasNoResults. Both items come from ControlPreview with the same category, so they land
 * under one category node.
 */
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Previews;

namespace JalneTec.RalriTia.Tests.Previews;

public class PreviewsViewModelTests
{
	private static PreviewsItem ControlPreview(string type)
		=> new($"Sample.{type}Preview", type, $"Microsoft.UI.Xaml.Controls.{type}, Uno.UI", $"<{type} />", string.Empty,
			new Dictionary<string, string>(), PreviewsTab.Controls, CategoryName: "Basic Input");

	// The view model's Task.Yield continuations expect one UI thread: run the steps on an exclusive scheduler.
	[Fact]
	public Task PreviewsAreListedByCategoryAndAnUnmatchedSearchFindsNothing()
		=> Task.Factory.StartNew(ListAndSearch, CancellationToken.None, TaskCreationOptions.None, new ConcurrentExclusiveSchedulerPair().ExclusiveScheduler).Unwrap();

	private static async Task ListAndSearch()
	{
		var vm = new PreviewsViewModel(isExternalWindow: false, isHostedTool: true) { ControlsVisible = true };

		await vm.ProcessMessage(new PreviewsResponseMessage([ControlPreview("Button"), ControlPreview("CheckBox")]));

		// ProcessMessage returns before the category tree is filled in, so the test polls until
		// there are two child nodes, for at most 80 × 25 ms = 2 s.
		for (var i = 0; i < 80 && vm.ControlPreviews.FirstOrDefault()?.ChildNodes.Count != 2; i++) await Task.Delay(25);
		var category = Assert.Single(vm.ControlPreviews);
		Assert.Equal("Basic Input", category.DisplayName);
		Assert.Equal(["Button", "CheckBox"], category.ChildNodes.Select(n => n.DisplayName));

		// "zzz" matches neither preview, and clearing the search term shows the list again.
		vm.SearchTerm = "zzz";
		Assert.True(vm.HasNoResults);

		vm.SearchTerm = string.Empty;
		Assert.False(vm.HasNoResults);
	}
}
