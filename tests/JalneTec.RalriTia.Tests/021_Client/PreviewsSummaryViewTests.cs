/*
 * Feeds the previews summary view model a one-card category payload with no debounce delay. It
 * then reads the header title, the back button's command and the ItemsRepeater inside GridPanel,
 * checking that the view shows the view model's data.
 */
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace JalneTec.RalriTia.Tests.Client;

public class PreviewsSummaryViewTests
{
	[Fact]
	public async Task Summary_shown_by_the_view_model_reaches_the_view_parts()
	{
		var (title, back, cards, source) = await TestUiThread.Run(async () =>
		{
			// A zero DebounceDelay lets the awaited show call apply the summary without waiting.
			var vm = new PreviewsSummaryViewModel(null!) { DebounceDelay = TimeSpan.Zero };
			var view = new PreviewsSummaryView { DataContext = vm };
			await vm.ShowSummaryDebouncedAsync(new PreviewsSummaryPayload(PreviewsSummaryLevel.Category, CategorySummaryLayout.CompactGrid, "Buttons", "All",
				[new PreviewsSummaryCard("Button", 0, null, [], "Button")]));
			var grid = (ScrollViewer)view.FindName("GridPanel");
			// Applies the ScrollViewer's template before its Content is read.
			grid.ApplyTemplate();
			return (((TextBlock)view.FindName("HeaderTitle")).Text, ((Button)view.FindName("BackButton")).Command, vm.SummaryCards, ((ItemsRepeater)grid.Content).ItemsSource);
		}).Unwrap();
		Assert.Equal("Buttons", title);
		Assert.NotNull(back);
		// The repeater must hold the view model's own collection instance, not a copy.
		Assert.Same(cards, source);
	}
}
