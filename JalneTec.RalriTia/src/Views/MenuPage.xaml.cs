/*
 * Code-behind for a menu page that keeps a single instance and shows each menu through the data
 * context of its inner content rather than the page itself. A new page starts from the static root
 * view model. A view model that navigation assigns to the page is copied to the content and
 * remembered under the navigation parameter, so going back can restore it. The first arrange pass
 * after each navigation gives keyboard focus to the back button. Card gestures are passed to the
 * menu focus manager.
 */
using JalneTec.RalriTia.ViewModels;
using Microsoft.UI.Xaml.Input;
using System.Diagnostics;
using JalneTec.RalriTia.Services;
using Microsoft.Extensions.Logging;
using Windows.Foundation;
using System.Runtime.InteropServices;

using Uno.Extensions.Navigation;
using Uno.Toolkit.UI;

namespace JalneTec.RalriTia.Views;

public sealed partial class MenuPage : PageBase, IFocusableItemsProvider, ICanSetFocus, IForceBindingsUpdate
{
	private readonly ILogger log;
	private readonly IMenuFocusManager menuFocusManager;
	private bool initialFocusSet;

	/// <summary>
	/// Holds the last root menu shown; new pages start from it, and going back falls back to it.
	/// </summary>
	static public ViewModels.MenuViewModel? InitialViewModel;

	public ViewModels.MenuViewModel? ViewModel
	{
		get
		{
			// Reads the content's data context, not the page's, because the handler below copies
			// navigated view models there.
			return (Content as FrameworkElement)!.DataContext as ViewModels.MenuViewModel;
		}
	}

#pragma warning disable IDE0052 // Remover membros particulares não lidos
	private readonly Stopwatch renderDuration = new();
#pragma warning restore IDE0052 // Remover membros particulares não lidos
	public MenuPage() {
		log = App.Host.Services.GetRequiredService<ILoggerFactory>().CreateLogger<MenuPage>();
		InitializeComponent();
		menuFocusManager = App.Host.Services.GetRequiredService<IMenuFocusManager>();

		(Content as FrameworkElement)!.DataContext = InitialViewModel;
		log.LogDebug("MenuPage instance created");

		DataContextChanged += (s,e) => {
			// The Frame keeps one MenuPage: a menu shown by navigation ("Menu2") gets its view model on the page, the content shows it.
			if (DataContext is ViewModels.MenuViewModel navigated)
			{
				(Content as FrameworkElement)!.DataContext = navigated;
				// Keyed by the current navigation parameter so that a later back navigation with
				// the same object finds this view model.
				if (shownMenu != null) shownMenus.AddOrUpdate(shownMenu, navigated);
				Bindings?.Update();
			}

			log.LogTrace("Data context assigned = {DC}, with id {InvocationId}", (Content as FrameworkElement)!.DataContext?.GetType().Name,(((Content as FrameworkElement)!.DataContext as BaseViewModel)?.InvokationId));
			if (ViewModel?.IsRootMenu == true)
			{
				InitialViewModel = ViewModel;
			}

			renderDuration.Restart();
		};

		UnoHost.Extensions.ScrollbarTweak.Tweak(this, RepeaterScrollViewer);
	}

	/// <summary>
	/// Weakly keyed by object reference: an equal but distinct parameter misses, and an entry is
	/// dropped once its parameter is collected.
	/// </summary>
	static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, ViewModels.MenuViewModel> shownMenus = new();
	object? shownMenu;

	/// <summary>Going back shows again the menu gone back to (the root menu when it had no data).</summary>
	protected override void OnNavigatedTo(NavigationEventArgs e)
	{
		base.OnNavigatedTo(e);
		// Cleared on every navigation so the next arrange pass sets the back button's focus again.
		initialFocusSet = false;
		shownMenu = e.Parameter;
		if (e.NavigationMode == NavigationMode.Back)
			DataContext = e.Parameter != null && shownMenus.TryGetValue(e.Parameter, out var vm) ? vm : InitialViewModel;
	}

	protected override Size ArrangeOverride(Size finalSize)
	{
		// Runs on the first arrange pass after each navigation to the page and is not awaited, so
		// the back button gets initial keyboard focus without taking it back on later layouts.
		if (!initialFocusSet)
		{
			initialFocusSet = true;
			_ = FocusManager.TryFocusAsync(Footer.BackButton, FocusState.Keyboard);
		}

		return base.ArrangeOverride(finalSize);
	}

	/// <summary>
	/// Built anew on each read, with the back button first and the list second.
	/// </summary>
	public IEnumerable<DependencyObject> FocusableItems => new List<DependencyObject>
	{
		Footer.BackButton,
		ListContainer
	};

	public void SetFocus(DependencyObject item)
	{
		if (item is not UIElement el)
		{
			return;
		}

		// Only scrolls the element into view without animation; keyboard focus is left unchanged.
		el.StartBringIntoView(new BringIntoViewOptions() { AnimationDesired = false });
	}

	private void Card_Tapped(object sender, RoutedEventArgs e)
	{
		if (sender is Card c)
		{
			log.LogTrace("Tap on card {CardHeader}",c.HeaderContent);
		}
		if (sender is DependencyObject el)
		{
			menuFocusManager.FocusItemTapped(el);
		}
	}

	private void Card_RightTapped(object sender, Microsoft.UI.Xaml.Input.RightTappedRoutedEventArgs e)
	{
		if (sender is DependencyObject el)
		{
			menuFocusManager.FocusItemHeld(el);
		}
	}

	private void Card_Holding(object sender, Microsoft.UI.Xaml.Input.HoldingRoutedEventArgs e)
	{
		// A hold also reports later states, so only its start is forwarded, once per gesture.
		if (e.HoldingState == Microsoft.UI.Input.HoldingState.Started)
		{
			if (sender is DependencyObject el)
			{
				menuFocusManager.FocusItemHeld(el);
			}
		}
	}

	ValueTask IForceBindingsUpdate.ForceBindingsUpdateAsync()
	{
		Bindings?.Update();

		return ValueTask.CompletedTask;
	}
}
