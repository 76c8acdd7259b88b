/*
 * Shows one level of a settings tree, copying the items, title, subtitle and parent from
 * SettingsListPopulator.Current at construction. On every tick of the base class's 100 ms timer
 * subject, items marked AutoUpdate refresh their values. Any item can also refresh all items
 * through the RefreshAllValues callback. Back moves to the parent level, repopulating it first
 * when it has a Getter, or leaves settings when there is no parent.
 */
using System.Collections.ObjectModel;
using System.Reactive;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions.Navigation;
using System.Reactive.Concurrency;
using CommunityToolkit.Mvvm.Input;

using MyNavigator = JalneTec.RalriTia.Services.IMyNavigator;


namespace JalneTec.RalriTia.ViewModels;

[Bindable]
public class SettingsViewModel : BaseViewModel
{
    public ObservableCollection<SettingItem> SettingItems { get; } = [];
    public SettingsViewModel(ILogger<SettingsViewModel> logger,
        IScheduler scheduler, IIoManager ioManager, MyNavigator navigator,
        IConfigManager configManager, PortOperationManager portOperationManager,
        IStorageManager storageManager, ISessionManager sessionManager,
        IMenuFocusManager menuFocusManager, IMenuManager menuManager,
        IOutputManager outputManager, SettingsListPopulator settingsListPop) : base(logger, scheduler, ioManager, configManager, portOperationManager,
        sessionManager, storageManager, menuFocusManager, menuManager, outputManager, navigator)
    {
        BackCommand = new AsyncRelayCommand(OnBack);
        var settingsList = settingsListPop.Current;
        SettingItems.Clear();
        foreach (var item in settingsList.Items)
        {
            SettingItems.Add(item);
            // Each item gets this callback so that one item's change can refresh every item and
            // then RefreshVisibility.
            item.RefreshAllValues = RefreshValues;
        }
        Title = settingsList.Title;
        SubTitle = settingsList.SubTitle;
        parent = settingsList.Parent;
        // The populated list and the timer subscription are both kept in disposables.
        disposables.Add(settingsList);

        disposables.Add(timer100msSubject.Subscribe(_ =>
        {
            // The loop walks the captured list rather than SettingItems; both hold the same items.
            foreach(var item in settingsList.Items)
            {
                if (item.AutoUpdate)
                    item.RefreshValue();
            }
        }));
    }

    public Action? RefreshVisibility { get; set; }

    public string Title { get; }
    public string? SubTitle { get; set; }

    private SettingsListPopulator? parent;

    async Task OnBack()
    {
        if (parent != null)
        {
            // Populate is awaited before navigating, and only when the parent has a Getter.
            if (parent.Getter != null)
                await parent.Populate();
            // Going back creates a new SettingsViewModel for the parent level, passing the parent
            // as navigation data.
            await navigator.NavigateViewModelAsync<SettingsViewModel>(this, data:parent);
        }
        else
            await navigator.NavigateBackOrHomeAsync(this);
    }

    void RefreshValues()
    {
        foreach (var item in SettingItems)
        {
            item.RefreshValue();
        }
        // RefreshVisibility is optional and runs after all item values have been refreshed.
        RefreshVisibility?.Invoke();
    }
}
