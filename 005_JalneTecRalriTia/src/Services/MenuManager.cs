// Builds the device's menus and shows the start page (Home, then the Lock dialog when the screen starts locked).
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.ViewModels;
using JalneTec.WelvaLio.Contract;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Services;

public class MenuManager(IConfigManager configManager, ISessionManager sessionManager, IOutputManager outputManager) : IMenuManager
{
    public Task<Menu> GetRootMenuItems(IMyNavigator navigator) => Task.FromResult(new Menu
    {
        IsRoot = true,
        Title = configManager.ProductName,
        Items =
        [
            new MenuItem { Name = "Home", Description = "Back to the home page", Action = () => NavigateToStart(this, navigator) },
            new MenuItem { Name = "Lock", Description = "Lock the screen", Action = () => navigator.NavigateRouteAsync(this, "Lock") },
        ],
    });

    /// <summary>The input port types the recorder can take DMX from.</summary>
    public Task<Menu> GetRecordConfigMenuItems(IMyNavigator navigator) => Task.FromResult(new Menu
    {
        Title = "Input configuration",
        Items = outputManager.ListPortTypes().Select(x => new MenuItem { Name = x.Key.ToString(), Description = $"Universes up to {x.Value.MaxUniverseId}" }).ToList(),
    });

    public async Task NavigateToStart(object sender, IMyNavigator navigator)
    {
        await navigator.NavigateViewModelAsync<HomeViewModel>(sender);
        if (sessionManager.LockScreen.Value) await navigator.NavigateRouteAsync(sender, "Lock");
    }
}
