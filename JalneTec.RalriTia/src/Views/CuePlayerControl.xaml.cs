/*
 * Resolves a logger, the menu focus manager and the view model from the app host's services, gives
 * the view model the supplied navigator, then binds it as the data context.
 */
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Views;

public sealed partial class CuePlayerControl : UserControl
{
    private readonly ILogger _log;
    private readonly IMenuFocusManager _menuFocusManager;

    public CuePlayerControl(INavigator navigator)
    {
        _log = App.Host!.Services.GetRequiredService<ILoggerFactory>().CreateLogger<CuePlayerControl>();
        InitializeComponent();
        _menuFocusManager = App.Host!.Services.GetRequiredService<IMenuFocusManager>();
        var vm = App.Host!.Services.GetRequiredService<CuePlayerViewModel>();
        // The navigator is set before the view model becomes the DataContext, so bindings never
        // see a view model without one.
        vm.SetNavigator(navigator);
        DataContext = vm;
    }
}
