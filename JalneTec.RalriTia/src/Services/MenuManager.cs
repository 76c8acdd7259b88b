// Builds the device's menus and shows the start page (Home, then the Lock dialog when the screen starts locked).
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.ViewModels;
using JalneTec.WelvaLio.Contract;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Services;

/// <summary>
/// Builds the menus the device screen shows and the actions behind each entry, and opens the start
/// page. Each menu is built as a Menu object whose items carry actions, and the caller's navigator
/// runs them by route or view model, passing this object as sender. Cue, sound, preset, fader and
/// fixture lists are fetched only when their entry is chosen, so each visit shows the stored items
/// as they are then. The session manager supplies the admin flag that widens those lists and the
/// lock state that decides whether the Lock dialog follows Home.
/// </summary>
public class MenuManager(IConfigManager configManager, ISessionManager sessionManager, IOutputManager outputManager, SettingsListPopulator settings, Interfaces.IStorageManager storageManager, Interfaces.IFixtureManager fixtureManager) : IMenuManager
{
    /// <summary>
    /// The root menu is built at once, but its submenus are not. Cues, Sounds and Presets pass
    /// !IsAdmin to the storage lists, so only non-admins ask for the filtered list. Faders keeps
    /// only enabled custom menus of the Faders type, with a null subtitle shown as empty. Settings
    /// awaits PopulateSettings before navigating, because the same populator is then handed to the
    /// settings page as its data.
    /// </summary>
    public Task<Menu> GetRootMenuItems(IMyNavigator navigator) => Task.FromResult(new Menu
    {
        IsRoot = true,
        Title = configManager.ProductName,
        Items =
        [
            new MenuItem { Name = "Home", Description = "Back to the home page", Action = () => NavigateToStart(this, navigator) },
            new MenuItem { Name = "Lock", Description = "Lock the screen", Action = () => navigator.NavigateRouteAsync(this, "Lock") },
            new MenuItem { Name = "Cues", Description = "Play a light cue", Action = async () => await ShowPlayerMenu(navigator, "Cues", n => new Views.CuePlayerControl(n),
                (await storageManager.ListCues(!IsAdmin)).Select(c => new MenuItem { Name = c.Name, Description = c.Code, Action = () => storageManager.PlayCue(c.CueId) })) },
            new MenuItem { Name = "Sounds", Description = "Play a sound", Action = async () => await ShowPlayerMenu(navigator, "Sounds", n => new Views.SoundPlayerControl(n),
                (await storageManager.ListSounds(!IsAdmin)).Select(s => new MenuItem { Name = s.Name, Description = s.Code, Action = () => storageManager.PlaySound(s.SoundId) })) },
            new MenuItem { Name = "Presets", Description = "Fade to a preset", Action = async () => await ShowPlayerMenu(navigator, "Presets", n => new Views.PresetPlayerControl(n),
                (await storageManager.ListPresets(!IsAdmin)).Select(p => new MenuItem { Name = p.Name, Description = p.Code, Action = () => storageManager.FadeToPreset(p.PresetId) })) },
            new MenuItem { Name = "Record", Description = "Record incoming DMX", Action = () => navigator.NavigateRouteAsync(this, "Record") },
            new MenuItem { Name = "Faders", Description = "Faders and buttons of a custom menu", Action = async () => await navigator.NavigateRouteAsync(this, "Menu2", data: new Menu { Title = "Faders", NavigateBack = true,
                Items = (await storageManager.GetCustomMenus()).Where(m => m.Type == BusinessObject.CustomMenuTypes.Faders && m.Enabled).Select(m => new MenuItem { Name = m.Name, Description = m.SubTitle ?? "", Action = () => navigator.NavigateRouteAsync(this, "CustomMenuFader", data: m.DestinationCode) }).ToList() }) },
            new MenuItem { Name = "Fixtures", Description = "Control a fixture directly", Action = () => navigator.NavigateRouteAsync(this, "Menu2", data: new Menu { Title = "Fixtures", NavigateBack = true,
                Items = fixtureManager.GetAllFixtureControlDataWithInstances().Select(f => new MenuItem { Name = f.Instance.Name, Description = f.Instance.Code, Action = () => ControlFixture(navigator, f.Instance, f.Data) }).ToList() }) },
            new MenuItem { Name = "Settings", Description = "Device settings and information", Action = async () => { await settings.PopulateSettings(navigator); await navigator.NavigateViewModelAsync<SettingsViewModel>(this, data: settings); } },
        ],
    });

    /// <summary>
    /// A logged-off screen or a user without a role counts as non-admin, because each null makes
    /// the comparison with true fail.
    /// </summary>
    bool IsAdmin => sessionManager.CurrentUser.Value?.Role?.IsAdmin == true;

    /// <summary>A menu of stored items, each played when chosen, with the player's controls above them.</summary>
    Task ShowPlayerMenu(IMyNavigator navigator, string title, Func<INavigator, UIElement> player, IEnumerable<MenuItem> items)
        => navigator.NavigateRouteAsync(this, "Menu2", data: new Menu { Title = title, NavigateBack = true, ExpanderControl = player, Items = items.ToList() });

    /// <summary>The fixture control page of one fixture, on a copy of its modifier: the page saves each change back through the storage manager.</summary>
    Task ControlFixture(IMyNavigator navigator, BusinessObject.FixtureInstance instance, BusinessObject.FixtureControlData data)
    {
        // Functions whose Id is in the instance's hidden list are dropped here, and the same
        // filter is applied to the multi-functions below, so the page shows neither kind of hidden
        // function.
        var functions = data.Personality.GetSingleFunctions().Where(x => !instance.HiddenFunctions.Contains(x.Id)).ToList();
        // The instance Id travels with the model, so the page can tell which fixture instance its
        // changes belong to. The title is the instance name, and the subtitle is its profile name.
        return navigator.NavigateRouteAsync(this, "FixtureControl", data: new FixtureControlModel { Title = instance.Name, SubTitle = data.Profile.Name, InstanceId = instance.FixtureInstanceId,
            Modifier = new(data.Modifier), CanBeDimmed = data.Personality.CanBeDimmed, HasColor = data.Personality.HasColor, SingleFunctions = functions,
            MultiFunctions = data.Personality.GetMultiFunctions().Where(x => !instance.HiddenFunctions.Contains(x.Id)).ToList() });
    }

    /// <summary>The input port types the recorder can take DMX from; choosing one records from it and goes back to the Record page.</summary>
    public Task<Menu> GetRecordConfigMenuItems(IMyNavigator navigator) => Task.FromResult(new Menu
    {
        Title = "Input configuration",
        Items = outputManager.ListPortTypes().Where(x => outputManager.GetOutputs(x.Key).OfType<IDmxRecorder>().Any()).Select(x => new MenuItem { Name = x.Key.ToString(), Description = $"Universes up to {x.Value.MaxUniverseId}",
            Action = async () => { storageManager.RecordInputType = x.Key; await storageManager.SaveSystemState(); await navigator.NavigateBackAsync(this); } }).ToList(),
    });

    /// <summary>
    /// The Home menu item calls this with the manager itself as sender. Other callers pass their
    /// own sender through to both navigations.
    /// </summary>
    public async Task NavigateToStart(object sender, IMyNavigator navigator)
    {
        // Home is opened first, so a Lock dialog opened next is shown over the home page instead
        // of being replaced by it.
        await navigator.NavigateViewModelAsync<HomeViewModel>(sender);
        // The lock flag is read at call time, so once the screen has been unlocked, Home is shown
        // alone.
        if (sessionManager.LockScreen.Value) await navigator.NavigateRouteAsync(sender, "Lock");
    }
}
