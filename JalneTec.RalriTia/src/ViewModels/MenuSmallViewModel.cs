/*
 * Declares the compact menu view model. It adds no behavior of its own and forwards every injected
 * service, plus the Menu it shows, to BaseMenuViewModel, which holds the menu logic.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using System.Reactive.Concurrency;
using Uno.Extensions.Toolkit;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.WelvaLio.Contract;
using UnitsNet.Units;
using JalneTec.RalriTia.Extensions;
using CommunityToolkit.Mvvm.Input;

namespace JalneTec.RalriTia.ViewModels
{
    [Microsoft.UI.Xaml.Data.Bindable]
    public class MenuSmallViewModel : BaseMenuViewModel
    {
        /// <summary>
        /// Passes the dependencies to the base constructor in the same order they arrive; the port
        /// operation manager is taken as the concrete PortOperationManager type, not an interface.
        /// </summary>
        public MenuSmallViewModel(ILogger<MenuSmallViewModel> logger, IScheduler scheduler, IIoManager ioManager, PortOperationManager portOperationManager,
                                  IMyNavigator navigator, Menu menu, IConfigManager configManager, IStorageManager storageManager, ISessionManager sessionManager,
                                  IMenuManager menuManager, IOutputManager outputManager, IThemeService themeService,
                                  IMenuFocusManager menuFocusManager) :
            base(logger, scheduler, ioManager, portOperationManager, navigator, menu, configManager, storageManager, sessionManager, menuManager, outputManager, themeService, menuFocusManager)
        {
        }
    }
}
