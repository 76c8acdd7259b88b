/*
 * Builds the sound player control by resolving a logger, a menu focus manager and the sound player
 * view model from the app host's services, then binding that view model as the data context.
 */
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Views;
public sealed partial class SoundPlayerControl : UserControl
{
	private readonly ILogger log;
	private readonly IMenuFocusManager menuFocusManager;
	public SoundPlayerControl(INavigator navigator)
	{
		this.log = App.Host.Services.GetRequiredService<ILoggerFactory>().CreateLogger<SoundPlayerControl>();
		this.InitializeComponent();
		this.menuFocusManager = App.Host.Services.GetRequiredService<IMenuFocusManager>();
		SoundPlayerViewModel vm = App.Host.Services.GetRequiredService<SoundPlayerViewModel>();
		// The navigator reaches the view model before it becomes the data context, so bindings
		// attach to a view model that already holds it.
		vm.SetNavigator(navigator);
		this.DataContext = vm;
	}
}
