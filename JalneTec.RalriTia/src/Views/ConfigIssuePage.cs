/*
 * Exposes the page's back button and list to the shared menu focus manager, passes tapped list
 * items to it, scrolls requested elements into view without animation, and refreshes compiled
 * bindings on demand.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Views;

public sealed partial class ConfigIssuePage : Page, IFocusableItemsProvider, ICanSetFocus, IForceBindingsUpdate
{
    private readonly IMenuFocusManager menuFocusManager;

    public ConfigIssueViewModel ViewModel => DataContext as ConfigIssueViewModel;

    public ConfigIssuePage()
    {
        this.InitializeComponent();
        // GetRequiredService throws if no IMenuFocusManager is registered in the app host.
        menuFocusManager = App.Host.Services.GetRequiredService<IMenuFocusManager>();
    }

    /// <summary>
    /// Lists the back button first, then the list, and builds a new list on each read.
    /// </summary>
    public IEnumerable<DependencyObject> FocusableItems => new List<DependencyObject>(new DependencyObject[] {
                Footer.BackButton,
                ListContainer
            });

    public void SetFocus(DependencyObject item)
    {
        // This only scrolls the item into view, and ignores items that are not UIElements.
        if (item is UIElement content)
        {
            BringIntoViewOptions opts = new BringIntoViewOptions();
            opts.AnimationDesired = false;
            content.StartBringIntoView(opts);
        }
    }

    private void ListView_Clicked(object sender, ItemClickEventArgs e)
    {
        var item = ListContainer.ContainerFromItem(e.ClickedItem);
        // ContainerFromItem returns null when no container exists for the item, so such taps are
        // dropped.
        if (item != null)
        {
            menuFocusManager.FocusItemTapped(item);
        }
    }

    ValueTask IForceBindingsUpdate.ForceBindingsUpdateAsync()
    {
        if (Bindings != null)
        {
            Bindings.Update();
        }

        return ValueTask.CompletedTask;
    }
}
