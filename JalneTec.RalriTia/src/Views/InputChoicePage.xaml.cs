/*
 * Shows a list of input options as a dialog, where an option is chosen by click, by Enter, or by a
 * short press forwarded from the menu focus manager. The constructor passes the page to that
 * manager. Through its interface members the page exposes the list container and the primary
 * button as focus targets and the view model's default option as the starting item. Every path
 * that chooses an option runs the view model's ChooseItemCommand. The primary button navigates
 * back with the page itself as the result.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.ViewModels;
using Uno.Extensions.Navigation;
using Windows.System;

namespace JalneTec.RalriTia.Views;

public sealed partial class InputChoicePage : ContentDialog, IItemSelector, IFocusableItemsProvider, IProvidesDefaultFocusItem, ICanSetFocus
{
    private readonly IMenuFocusManager menuFocusManager;

    public InputChoiceViewModel? ViewModel => DataContext as InputChoiceViewModel;

    public InputChoicePage()
    {
        this.InitializeComponent();
        menuFocusManager = App.Host.Services.GetRequiredService<IMenuFocusManager>();
        // Runs after InitializeComponent, so ListContainer and the other named parts already exist
        // when the page is handed over.
        menuFocusManager.SetCurrentPage(this);
    }

    public void SetFocus(DependencyObject item)
    {
        if (item is UIElement element)
        {
            // This only scrolls the item to the vertical centre without animation and does not
            // move keyboard focus.
            element.StartBringIntoView(new BringIntoViewOptions
            {
                AnimationDesired = false,
                VerticalAlignmentRatio = 0.5
            });
        }
    }

    public IEnumerable<DependencyObject> FocusableItems 
    {
        get
        {
            // Only tab-stop buttons with non-empty content are kept, and of those the one named
            // PrimaryButton is taken, or null if none matches.
            var primaryButton = this.FindAllChildren<Button>()
                .Where(x => x.Content is not null && x.Content.ToString() != string.Empty && x.IsTabStop)
                .ToList()
                .FirstOrDefault(x => x.Name == "PrimaryButton");

            // If no button matched, the second entry is null, because the ! only silences the
            // nullable warning.
            return [ListContainer, primaryButton!];
        }
    }

    public DependencyObject? DefaultFocusItem
    {
        get
        {
            if (ViewModel?.DefaultOption is null)
                return null;
            // ContainerFromItem gives null while the item's container has not been created yet.
            return ListContainer.ContainerFromItem(ViewModel.DefaultOption);
        }
    }

    private void ListView_Clicked(object sender, ItemClickEventArgs e)
    {
        var container = ListContainer.ContainerFromItem(e.ClickedItem);
        if (container is DependencyObject item)
        {
            menuFocusManager.FocusItemTapped(item);
        }
    }

    private async void ContentDialog_PrimaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {     
        try
        {
            // An exception escaping an async void handler reaches no caller, so it is caught here.
            await sender.Navigator()!.NavigateBackWithResultAsync(this);
        }
        catch { }
    }

    public Task SelectorPressedShort(DependencyObject focusItem)
    {
        if (focusItem is ContentControl item)
        {
            // If Content is not an InputOption, null is passed to the command.
            var dataContext = item.Content as InputOption;          
            ViewModel!.ChooseItemCommand.Execute(dataContext);
        }

        return Task.CompletedTask;
    }

    public Task SelectorPressedLong(DependencyObject focusItem)
    {
        // A long press closes the dialog without choosing anything.
        Hide();
        return Task.CompletedTask;
    }

    private void ContentDialog_KeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == VirtualKey.Enter)
        {
            if (FocusManager.GetFocusedElement(XamlRoot) is DependencyObject focusedElement)
            {
                // Find the containing ListViewItem
                var item = UiControlHelper.FindParent<ListViewItem>(focusedElement);
                // Handles the case where the focused element is the ListViewItem itself and the
                // parent search returned null.
                if (item is null && focusedElement is ListViewItem directItem)
                {
                    item = directItem;
                }
                
                if (item is not null)
                {
                    // Get the data item from the container
                    if (ListContainer.ItemFromContainer(item) is InputOption inputOption)
                    {
                        // Execute the choose command with the selected option
                        ViewModel!.ChooseItemCommand.Execute(inputOption);
                        e.Handled = true;
                        return;
                    }
                }
            }
            
            // Fallback: just mark as handled if we couldn't find the specific item
            e.Handled = true;
        }
    }
}
