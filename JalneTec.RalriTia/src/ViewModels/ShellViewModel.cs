/*
 * Coordinates app start-up and app-wide modal pages. When the lifetime control reports Running,
 * Start builds the root menu view model once, navigates to the start page, invokes WhenStarted and
 * may show a migration prompt. The license nag is shown only for the first true request. When the
 * display turns inactive, a touch-prevention page opens; when the display turns active again, the
 * page is cancelled through the shared CancellationTokenSource.
 */
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Services;
using Microsoft.Extensions.Logging;
using Uno.Extensions.Navigation;
using MyNavigator = JalneTec.RalriTia.Services.IMyNavigator;

namespace JalneTec.RalriTia.ViewModels
{
    [Bindable]
    public class ShellViewModel
    {
        ILogger log;
        readonly MyNavigator navigator;
        readonly IIoManager ioManager;
        readonly IMenuManager menuManager;
        readonly ISessionManager sessionManager;
        readonly IClickOnceMigrationService migrationService;
        /// <summary>
        /// Non-null exactly while the touch-prevention page is open or pending; it is the only
        /// state DisplayActiveCallback shares between calls.
        /// </summary>
        CancellationTokenSource? popupTouchPreventCancellationTokenSource;

        public ShellViewModel(ILogger<ShellViewModel> logger, MyNavigator navigator, ILifetimeControl lifetimeControl,
            IIoManager ioManager, IMenuManager menuManager, ISessionManager sessionManager, IConfigManager configManager,
            IClickOnceMigrationService migrationService)
        {
            this.log = logger;
            this.navigator = navigator;
            this.ioManager = ioManager;
            this.menuManager = menuManager;
            this.sessionManager = sessionManager;
            this.migrationService = migrationService;

            // ObserveOn uses the context current at construction, so the constructor must run
            // where SynchronizationContext.Current is set. The async Select starts Start for each
            // Running signal without the subscription waiting on it.
            lifetimeControl.RunningState
                .Where(x => x == ILifetimeControl.RunningStates.Running)
                .ObserveOn(SynchronizationContext.Current!)
                .Select(async x => await Start())
                .Subscribe();
            ioManager.DisplayActive
                .Select(async value => await DisplayActiveCallback(value))
                .Subscribe();
            configManager.LicenseNagRequested
                .Where(x => x)
                .Take(1)
                .Select(async _ => await ShowLicenseNag())
                .Subscribe();
        }

        public Action? WhenStarted { get; set; }

        public async Task Start()
        {
            // Only need to create it once
            if (Views.MenuPage.InitialViewModel == null)
            {
                var sp = navigator.Get<IServiceProvider>();
                var menu = await menuManager.GetRootMenuItems(navigator);
                Views.MenuPage.InitialViewModel = ActivatorUtilities.CreateInstance<MenuViewModel>(sp, menu);
            }

            await menuManager.NavigateToStart(this, navigator);
            WhenStarted?.Invoke();

            if (migrationService.IsMigrationOffered)
            {
                // The "!" qualifier opens the prompt as a dialog over the start page.
                await navigator.NavigateViewModelAsync<MigrationPromptViewModel>(this, qualifier:"!");
            }
        }

        private async Task ShowLicenseNag()
        {
            await navigator.NavigateViewModelAsync<LicenseNagViewModel>(this, qualifier:"!");
        }

        private async Task DisplayActiveCallback(bool isActive)
        {
            var cts = popupTouchPreventCancellationTokenSource;
            // An active signal cancels and disposes an open page. An inactive signal opens one
            // only if none exists, so repeated signals in the same state do nothing.
            if (isActive)
            {
                if (cts == null)
                    return;
                log.LogTrace("Cancel touch prevention popup");
                await cts.CancelAsync();
                cts.Dispose();
                popupTouchPreventCancellationTokenSource = null;
            }
            else
            {
                if (cts != null)
                    return;
                // The source is stored before the await, so an active signal can cancel it while
                // the page is still awaiting its result.
                popupTouchPreventCancellationTokenSource = new CancellationTokenSource();
                log.LogTrace("Show touch prevention popup");
                await navigator.NavigateViewForResultAsync<Views.DisplayOffPage, bool>(this, qualifier:"!", cancellation:popupTouchPreventCancellationTokenSource.Token);
            }
        }
    }
}
