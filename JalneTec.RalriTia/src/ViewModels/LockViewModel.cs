/*
 * Backs the lock screen. The unlock command may ask for a PIN through the InputPin route, then
 * tells the session manager the screen is unlocked and navigates back. The selector handlers are
 * no-ops, so knob presses do nothing while the screen is locked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio.Contract;
using System.Reactive.Concurrency;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public class LockViewModel : BaseViewModel, IItemSelector, IBlockingView
{
    public LockViewModel(ILogger<LockViewModel> logger, IScheduler scheduler, IIoManager ioManager, IMyNavigator navigator, IConfigManager configManager, JalneTec.WelvaLio.PortOperationManager portOperationManager, IStorageManager storageManager, IMenuFocusManager menuFocusManager, IMenuManager menuManager, IOutputManager outputManager, ISessionManager sessionManager) :
                    base(logger, scheduler, ioManager, configManager, portOperationManager, sessionManager, storageManager, menuFocusManager, menuManager, outputManager, navigator)
    {
        UnlockCommand = new AsyncRelayCommand(OnUnlockCommand);
    }

    public ICommand UnlockCommand { get; }

    private async Task OnUnlockCommand()
    {
        // A PIN is asked for only when the host configuration holds exactly four characters; any
        // other length, or no PIN at all, unlocks at once.
        if (configManager.CurrentHostConfig.ScreenUnlockPin?.Length == 4)
        {
            var correctPins = new List<string> { configManager.CurrentHostConfig.ScreenUnlockPin };
            var users = await storageManager.ListLoginUsers();
            // Besides the host PIN, the PIN of any login user with PIN login and an admin role is
            // accepted; a user with no role counts as non-admin.
            correctPins.AddRange(users.Where(x => x.HasPinLogin && (x.Role?.IsAdmin ?? false)).Select(x => x.Pin!));

            var u = new InputPinModel
            {
                Title = "Unlock",
                CorrectPins = correctPins,
            };
            var pinResult = await navigator.NavigateRouteForResultAsync<string>(this, "InputPin", data: u).AsResult();
            // A cancelled dialog yields no value; both that and a wrong PIN return early without
            // unlocking or leaving the screen.
            if (!pinResult.IsSome(out var pin) || !correctPins.Contains(pin))
                return;
        }
        sessionManager.ScreenIsUnlocked();
        await navigator.NavigateBackAsync(this);
    }

    public Task SelectorPressedShort(DependencyObject focusItem)
    {
        return Task.CompletedTask;
    }

    public Task SelectorPressedLong(DependencyObject focusItem)
    {
        return Task.CompletedTask;
    }
}
