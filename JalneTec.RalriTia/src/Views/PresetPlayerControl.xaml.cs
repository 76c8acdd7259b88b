using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Views
{
    /// <summary>
    /// Displays and controls the preset player: master dimmer, fade-to-black/100, and fade time.
    /// </summary>
    public sealed partial class PresetPlayerControl : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Logger instance for this instance.
        /// </summary>
        private readonly global::Microsoft.Extensions.Logging.ILogger log;

        /// <summary>
        /// Menu focus manager resolved from the host services.
        /// </summary>
        private readonly global::JalneTec.RalriTia.Services.IMenuFocusManager menuFocusManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="PresetPlayerControl"/> class.
        /// </summary>
        public PresetPlayerControl(global::Uno.Extensions.Navigation.INavigator navigator)
        {
            // GetRequiredService throws if the logger factory is not registered on
            // App.Host.Services, so construction fails.
            this.log = global::Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<global::Microsoft.Extensions.Logging.ILoggerFactory>(JalneTec.RalriTia.App.Host.Services).CreateLogger<PresetPlayerControl>();
            this.InitializeComponent();
            this.menuFocusManager = global::Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<global::JalneTec.RalriTia.Services.IMenuFocusManager>(JalneTec.RalriTia.App.Host.Services);

            var viewModel = global::Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<global::JalneTec.RalriTia.ViewModels.PresetPlayerViewModel>(JalneTec.RalriTia.App.Host.Services);
            // The navigator is handed to the view model before it becomes the DataContext, so any
            // binding evaluated on assignment already sees a view model that can navigate.
            viewModel.SetNavigator(navigator);
            // Set after InitializeComponent, so the XAML bindings to FadeToBlackCommand,
            // SetMasterDimmerCommand, MasterDimmerVisibility and the rest resolve against this
            // view model once it is assigned.
            DataContext = viewModel;
        }
    }
}
