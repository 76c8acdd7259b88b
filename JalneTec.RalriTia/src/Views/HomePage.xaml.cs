/*
 * Home page that resolves its logger, scheduler, focus manager and lifetime control from the app
 * host, and signals readiness once its data context arrives. On the first navigation that can
 * reach the Frame's private navigation cache by reflection, it stores a new MenuPage in that
 * cache, calls MenuIconPrimer.PrimeAsync on the page content, and briefly hosts an invisible 1x1
 * MenuPage so its layout runs ahead of time. It also gives its focusable items to focus handling
 * and lets callers refresh its compiled bindings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.UnoHost;
using JalneTec.RalriTia.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Views;

public sealed partial class HomePage : PageBase, IFocusableItemsProvider, INotifyPropertyChanged, IForceBindingsUpdate
{
	private readonly ILogger log;
	private readonly IMenuFocusManager menuFocusManager;
#pragma warning disable IDE0052
    private readonly System.Reactive.Concurrency.IScheduler scheduler;
#pragma warning restore IDE0052

	/// <summary>
	/// Static, so all HomePage instances share it. It is cleared only after the reflection lookup
	/// succeeds, so a failed lookup is tried again on each navigation.
	/// </summary>
	private static bool navigationPreloadInitOnce = true;

	private struct NavigationCacheAccess
	{
		public object cache;
		public MethodInfo cacheMethod;
	}

	/// <summary>
	/// Reads the view model from the root content's DataContext, not the page's own, and returns
	/// null when that DataContext is not a HomeViewModel.
	/// </summary>
	public HomeViewModel? ViewModel => (Content as FrameworkElement).DataContext as HomeViewModel;

	public event PropertyChangedEventHandler? PropertyChanged;

	public void RaisePropertyChanged(string propertyName)
	{
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}

    public HomePage()
	{
		log = App.Host.Services.GetRequiredService<ILoggerFactory>().CreateLogger<HomePage>();
        scheduler = App.Host.Services.GetRequiredService<System.Reactive.Concurrency.IScheduler>();
        menuFocusManager = App.Host.Services.GetRequiredService<IMenuFocusManager>();
		var lifetimeControl = App.Host.Services.GetRequiredService<ILifetimeControl>();

		this.InitializeComponent();

		// Raising the ViewModel change lets bindings to ViewModel re-evaluate. Readiness is
		// signalled on every data context change, not just the first.
		DataContextChanged += (s, e) => { RaisePropertyChanged(nameof(ViewModel)); lifetimeControl.SetReadyState(); };
	}

	protected override void OnNavigatedTo(NavigationEventArgs e)
	{
		base.OnNavigatedTo(e);

		// Every link must hold: the page is in a Frame, that Frame has a non-null private field
		// m_upNavigationCache, and the field's type has a non-public CacheContent method.
		if (navigationPreloadInitOnce
			&& Frame is { } frame
			&& typeof(Frame)
				  .GetField("m_upNavigationCache", BindingFlags.NonPublic | BindingFlags.Instance)?
				  .GetValue(frame) is { } upCache
			&& upCache.GetType()
				  .GetMethod("CacheContent", BindingFlags.NonPublic | BindingFlags.Instance) is { } cacheContentMethod)
		{
			navigationPreloadInitOnce = false;

			// pre-render the other pages in the background (one of each type), so that they are ready when the user navigates to them
			NavigationCacheAccess ca;
			ca.cache = upCache;
			ca.cacheMethod = cacheContentMethod;

			CachePage<MenuPage>(ref ca);

            MenuIconPrimer.PrimeAsync(Content as Panel);

            if (Content is Panel content)
            {
                var preWarmPage = new MenuPage();
                var preWarmClip = new Grid
                {
                    Opacity = 0,
                    IsHitTestVisible = false,
                    Width = 1,
                    Height = 1,
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Top,
                    Children = { preWarmPage },
                };
                content.Children.Add(preWarmClip);
                // Forces measure and arrange right away, rather than waiting for the next layout
                // pass.
                preWarmPage.UpdateLayout();
                // Dropped once loaded: left in the 1x1 clip, its ItemsRepeater (zero-height viewport) re-lays out every frame.
                preWarmPage.Loaded += (_, _) => content.Children.Remove(preWarmClip);
            }
        }
	}

	/// <summary>
	/// Passes the required cache mode, the type's assembly-qualified name and a new instance, in
	/// that order, to the cache method.
	/// </summary>
	private static void CachePage<T>(ref NavigationCacheAccess b) where T : new()
		=> b.cacheMethod.Invoke(b.cache, new object?[] { NavigationCacheMode.Required, typeof(T).AssemblyQualifiedName, new T() });

	public IEnumerable<DependencyObject> FocusableItems
	{
		get
		{
			// Back button first, then the config issue button.
			return [Footer.BackButton, ConfigIssueButton];
		}
	}

    private void Logo_Tapped(object sender, TappedRoutedEventArgs e)
    {
        ViewModel?.SetPlayDetailsVisible(true);
    }

    private void PlayerDetails_Tapped(object sender, TappedRoutedEventArgs e)
    {
		menuFocusManager.FocusItemTapped(Footer.BackButton);
    }

    ValueTask IForceBindingsUpdate.ForceBindingsUpdateAsync()
    {
        // Re-runs the page's compiled bindings, for example after state changed without a
        // notification.
        Bindings?.Update();
        return ValueTask.CompletedTask;
    }
}
