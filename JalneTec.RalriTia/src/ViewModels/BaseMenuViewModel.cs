// Base of the menu pages: the cards of one Menu; choosing a card runs its action, a long press or Back leaves the menu.
using System.Reactive.Concurrency;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;
using Uno.Extensions.Toolkit;

namespace JalneTec.RalriTia.ViewModels;

[Bindable]
public abstract class BaseMenuViewModel : BaseViewModel, IItemSelector
{
    readonly IThemeService themeService;
    bool isExpanded;

    protected BaseMenuViewModel(ILogger logger, IScheduler scheduler, IIoManager ioManager, PortOperationManager portOperationManager, IMyNavigator navigator, Menu menu,
        IConfigManager configManager, IStorageManager storageManager, ISessionManager sessionManager, IMenuManager menuManager, IOutputManager outputManager,
        IThemeService themeService, IMenuFocusManager menuFocusManager)
        : base(logger, scheduler, ioManager, configManager, portOperationManager, sessionManager, storageManager, menuFocusManager, menuManager, outputManager, navigator)
    {
        Menu = menu;
        // ExpanderControl is an optional factory given the navigator. If the menu has none,
        // ExpanderUserControl stays null, so HasTopExpanderVisibility collapses and the inverse
        // visibility shows instead.
        ExpanderUserControl = menu.ExpanderControl?.Invoke(navigator);
        this.themeService = themeService;
        // The logo is looked up and loaded once here, in the current host's image folder with a
        // fallback file name. LogoImage is get-only, so it does not follow a later config update.
        LogoImage = ImageSourceCache.Get(IconHelper.GetIconName(log, "home-logo", configManager.CurrentHostConfig.ImageFolder, 0, 40, "jalnetec_logo_large.png"), 0);
    }

    public Menu Menu { get; }
    /// <summary>
    /// These pass-throughs raise no change notifications, so bindings read them as Menu stands when
    /// the page binds.
    /// </summary>
    public bool IsRootMenu => Menu.IsRoot;
    public string Title => Menu.Title;
    public string SubTitle => Menu.SubTitle;
    public Visibility SubTitleVisibility => Show(!string.IsNullOrEmpty(SubTitle));
    public IList<MenuItem> MenuItems => Menu.Items;

    public ImageSource? LogoImage { get; }
    public Visibility LogoVisibility => Show(IsRootMenu);
    public double LogoHeight => 40;
    public ImageSource? BackgroundImage => null;

    /// <summary>A page may put a control above its cards (e.g. the faders); the expander then shows it.</summary>
    public UIElement? ExpanderUserControl { get; set; }
    /// <summary>
    /// Exactly one of these two visibilities is Visible at any time.
    /// </summary>
    public Visibility HasTopExpanderVisibility => Show(ExpanderUserControl != null);
    public Visibility HasTopExpanderInverseVisibility => Show(ExpanderUserControl == null);
    /// <summary>
    /// SetProperty raises PropertyChanged only when the value actually changes.
    /// </summary>
    public bool IsExpanded { get => isExpanded; set => SetProperty(ref isExpanded, value); }

    public async Task SelectorPressedShort(DependencyObject focusItem)
    {
        // When the focused element's DataContext is a MenuItem with a non-null Action, that action
        // is awaited. Otherwise Back runs only if nothing is focused or the focus is on the page
        // itself (DataContext == this). Any other focus does nothing, such as a card whose Action
        // is null.
        if ((focusItem as FrameworkElement)?.DataContext is MenuItem { Action: { } action }) await action();
        else if (focusItem == null || (focusItem as FrameworkElement)?.DataContext == this) BackCommand.Execute(null);
    }

    /// <summary>
    /// A long press goes back whatever is focused. Execute on the async command does not wait, so
    /// the returned task is already complete before the navigation finishes.
    /// </summary>
    public Task SelectorPressedLong(DependencyObject focusItem) { BackCommand.Execute(null); return Task.CompletedTask; }
}
