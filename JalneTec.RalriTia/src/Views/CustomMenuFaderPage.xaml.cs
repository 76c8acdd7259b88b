// Code-behind of the Faders custom menu page: a button runs its action (after a confirmation when it asks for one).
using JalneTec.RalriTia.Models;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Views;

public sealed partial class CustomMenuFaderPage : Page
{
    public CustomMenuFaderPage()
    {
        InitializeComponent();
    }

    async void MenuButton_Click(object sender, RoutedEventArgs e)
    {
        if ((sender as FrameworkElement)?.DataContext is not MenuItem { TappedAction: { } action } item) return;
        try
        {
            var navigator = App.Host.Services.GetRequiredService<Services.IMyNavigator>();
            if (item.ConfirmAction && (await navigator.ShowMessageDialogAsync(this, $"Run '{item.Name}'?", item.Name, new DialogAction("Yes", Id: true), new DialogAction("No")))?.Id is not true)
                return;
            await action(item);
        }
        catch (Exception ex)
        {
            Serilog.Log.Warning(ex, "Custom menu action {Name} failed", item.Name);
        }
    }
}

/// <summary>Fader columns (MenuFaderViewModel) and button columns (MenuButtonsViewModel) of the Faders custom menu.</summary>
public partial class CustomMenuColumnSelector : DataTemplateSelector
{
    public DataTemplate? Fader { get; set; }
    public DataTemplate? Buttons { get; set; }

    protected override DataTemplate? SelectTemplateCore(object item) => item is ViewModels.MenuFaderViewModel ? Fader : Buttons;
    protected override DataTemplate? SelectTemplateCore(object item, DependencyObject container) => SelectTemplateCore(item);
}
