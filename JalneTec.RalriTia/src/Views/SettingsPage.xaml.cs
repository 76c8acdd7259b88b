// The settings list: a tap or knob press edits or runs the item (the back button goes back), a long press goes back.
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.ViewModels;

namespace JalneTec.RalriTia.Views;

public sealed partial class SettingsPage : ItemListPage, IItemSelector
{
    public SettingsPage()
    {
        InitializeComponent();
    }

    public Task SelectorPressedShort(DependencyObject focusItem)
    {
        if ((focusItem as FrameworkElement)?.DataContext is SettingItem item) item.Command.Execute(null);
        else (DataContext as SettingsViewModel)?.BackCommand.Execute(null);
        return Task.CompletedTask;
    }

    public Task SelectorPressedLong(DependencyObject focusItem)
    {
        (DataContext as SettingsViewModel)?.BackCommand.Execute(null);
        return Task.CompletedTask;
    }
}
