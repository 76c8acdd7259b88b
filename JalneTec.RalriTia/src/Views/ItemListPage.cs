// Base of the list pages (settings, releases, peripherals, image, associate): the knob moves over the back button and the rows of
// ListContainer; a tapped row takes the focus and is selected.
using JalneTec.RalriTia.Services;

namespace JalneTec.RalriTia.Views;

public partial class ItemListPage : Page, IFocusableItemsProvider, ICanSetFocus
{
    ListView? List => FindName("ListContainer") as ListView;

    public IEnumerable<DependencyObject> FocusableItems => new[] { (FindName("Footer") as FooterControl)?.BackButton }
        .Concat(List?.Items.Select(List.ContainerFromItem) ?? []).OfType<DependencyObject>();

    public void SetFocus(DependencyObject item) => (item as UIElement)?.StartBringIntoView(new BringIntoViewOptions { AnimationDesired = false });

    protected void ListView_Clicked(object sender, ItemClickEventArgs e)
    {
        if (List?.ContainerFromItem(e.ClickedItem) is { } item) App.Host.Services.GetRequiredService<IMenuFocusManager>().FocusItemTapped(item);
    }
}
