// Builds the device's menus from the program's services and shows the start page.
using JalneTec.RalriTia.Models;

namespace JalneTec.RalriTia.Services;

public interface IMenuManager
{
    Task<Menu> GetRootMenuItems(IMyNavigator navigator);
    Task<Menu> GetRecordConfigMenuItems(IMyNavigator navigator);
    Task NavigateToStart(object sender, IMyNavigator navigator);
}
