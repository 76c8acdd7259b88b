/*
 * Tests the previews UI in three ways: a summary shown through the view model reaches the view's
 * named parts, a thumbnail presenter whose item changes during a pending render ends with a Border
 * as content, and the overlay's visibility follows its interaction mode. The thumbnail test
 * installs a queueing SynchronizationContext and a placeholder AppUpdater, and restores both
 * afterwards.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client;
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
			// A zero debounce delay lets the awaited call show the summary without waiting.
			var vm = new PreviewsSummaryViewModel(null!) { DebounceDelay = TimeSpan.Zero };
			var view = new PreviewsSummaryView { DataContext = vm };
			await vm.ShowSummaryDebouncedAsync(new PreviewsSummaryPayload(PreviewsSummaryLevel.Category, CategorySummaryLayout.CompactGrid, "Buttons", "All",
				[new PreviewsSummaryCard("Button", 0, null, [], "Button")]));
			var grid = (ScrollViewer)view.FindName("GridPanel");
			grid.ApplyTemplate();
			return (((TextBlock)view.FindName("HeaderTitle")).Text, ((Button)view.FindName("BackButton")).Command, vm.SummaryCards, ((ItemsRepeater)grid.Content).ItemsSource);
		}).Unwrap();
		Assert.Equal("Buttons", title);
		Assert.NotNull(back);
		// The repeater's ItemsSource must be the very collection the view model exposes.
		Assert.Same(cards, source);
	}

	[Fact]
	public async Task Thumbnail_render_cancelled_by_a_newer_item_leaves_the_newer_content()
	{
		var content = await TestUiThread.Run(() =>
		{
			var posted = new Queue<(SendOrPostCallback, object?)>();
			var old = SynchronizationContext.Current;
			SynchronizationContext.SetSynchronizationContext(new QueueContext(posted));
			// Fills the static AppUpdater slot with an object made without running any AppUpdater
			// constructor.
			HotReloadUpdateHandler.AppUpdater = (IAppUpdater)RuntimeHelpers.GetUninitializedObject(typeof(AppUpdater));
			try
			{
				PreviewsItem Item(string name) => new("Missing." + name, name, "Missing." + name, "", "", new Dictionary<string, string>(), PreviewsTab.Controls);
				var first = Item("First");
				var pending = new TaskCompletionSource<UIElement>();
				// Marks a render of the first item as pending in the shared cache; it is removed
				// again before returning.
				PreviewThumbnailPresenter.Cache.SetPending(first, pending.Task);
				var presenter = new PreviewThumbnailPresenter();
				// OnLoaded is non-public, so reflection calls it as the Loaded event would, with
				// the presenter as sender and no event args.
				typeof(PreviewThumbnailPresenter).GetMethod("OnLoaded", BindingFlags.Instance | BindingFlags.NonPublic, [typeof(object), typeof(RoutedEventArgs)])!.Invoke(presenter, [presenter, null]);
				presenter.PreviewItem = first;
				pending.SetResult(new Border()); // the first item's render starts its fresh copy
				presenter.PreviewItem = Item("Second");
				while (posted.TryDequeue(out var next)) next.Item1(next.Item2);
				PreviewThumbnailPresenter.Cache.RemovePending(first);
				return presenter.Content;
			}
			finally
			{
				HotReloadUpdateHandler.AppUpdater = null;
				SynchronizationContext.SetSynchronizationContext(old);
			}
		});
		Assert.IsType<Border>(content);
	}

	[Fact]
	public void Preview_overlay_shows_in_development_mode_and_hides_when_closed()
	{
		var vm = new PreviewInteractionOverlayViewModel(null!, null!) { InteractionMode = PreviewInteractionMode.BackToPreview };
		Assert.True(vm.IsOverlayVisible);
		vm.InteractionMode = PreviewInteractionMode.None;
		Assert.False(vm.IsOverlayVisible);
	}

	private sealed class QueueContext(Queue<(SendOrPostCallback, object?)> posted) : SynchronizationContext
	{
		/// <summary>
		/// Queues each posted callback instead of running it, so the test decides when
		/// continuations run.
		/// </summary>
		public override void Post(SendOrPostCallback d, object? state) => posted.Enqueue((d, state));
	}
}
