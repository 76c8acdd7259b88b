/*
 * Connects the record view model, read from DataContext, to the page's buttons and universe list,
 * and resolves the menu focus manager from the app host's services. Once loaded, the page strips
 * the FocusStates visual state group from five buttons so that gaining focus shows no highlight.
 * FocusableItems lists the elements the focus manager can move through. Tapping a universe entry
 * sets which universe id is monitored, and navigating back disposes the view model.
 */
using System.Collections.Generic;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.UnoHost.Extensions;
using JalneTec.RalriTia.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace JalneTec.RalriTia.Views;

public sealed partial class RecordPage : Page, IFocusableItemsProvider
{
    private readonly IMenuFocusManager menuFocusManager;

    public RecordViewModel ViewModel => DataContext as RecordViewModel;

    public RecordPage()
    {
        this.InitializeComponent();

        menuFocusManager = App.Host.Services.GetRequiredService<IMenuFocusManager>();
        ScrollbarTweak.Tweak(this, UniverseDataList);

        // RemoveFocusStates reads each button's first visual child, which comes from its template,
        // so this work waits for Loaded rather than running in the constructor.
        Loaded += RecordPage_Loaded;
    }

    /// <summary>Going back leaves record mode: the view model holds the recorder until disposed.</summary>
    protected override void OnNavigatedFrom(Microsoft.UI.Xaml.Navigation.NavigationEventArgs e)
    {
        base.OnNavigatedFrom(e);
        // Forward navigation away leaves the view model undisposed.
        if (e.NavigationMode == Microsoft.UI.Xaml.Navigation.NavigationMode.Back) ViewModel?.Dispose();
    }

    private void RecordPage_Loaded(object sender, RoutedEventArgs e)
    {
        // Prevent highlight when a button gains focus.
        RemoveFocusStates(PreviewButton);
        RemoveFocusStates(StopButton);
        RemoveFocusStates(RecordButton);
        RemoveFocusStates(SaveCueButton);
        RemoveFocusStates(SaveSnapshotButton);
    }

    // This must be implemented too because each page provides certain items that can receive focus!
    public IEnumerable<DependencyObject> FocusableItems => new List<DependencyObject> { Footer.BackButton, PreviewButton, StopButton, RecordButton, SaveCueButton, SaveSnapshotButton, LivePreviewCheckBox, ConfigInputButton, ChangeTriggerButton, InputMappingContainer };

    private void InputMappingContainer_Tapped(object sender, Microsoft.UI.Xaml.Input.TappedRoutedEventArgs e)
    {
        if (sender is UIElement element)
            menuFocusManager.FocusItemTapped(element);
    }

    private void ActiveUniverse_Tapped(object sender, Microsoft.UI.Xaml.Input.TappedRoutedEventArgs e)
    {
        if (ViewModel is null)
            return;

        // A sender whose DataContext is not UniverseData sets the id to -1 instead of keeping the
        // earlier selection.
        RecordViewModel.UniverseData data = (sender as FrameworkElement).DataContext as RecordViewModel.UniverseData;
        if (data is null)
            ViewModel.MonitorUniverseId = -1;
        else
            ViewModel.MonitorUniverseId = data.UniverseId;
    }

    private void RemoveFocusStates(Button button)
    {
        // Only the first visual child is examined; if it is not a FrameworkElement, the button
        // keeps its states unchanged.
        FrameworkElement focusStatesControl = VisualTreeHelper.GetChild(button, 0) as FrameworkElement;
        if (focusStatesControl is null)
            return;

        IList<VisualStateGroup> visualStateGroups = VisualStateManager.GetVisualStateGroups(focusStatesControl);
        List<VisualStateGroup> newVisualStateGroups = new List<VisualStateGroup>(2);
        for (int i = 0; i < visualStateGroups.Count; i++)
        {
            // Every group except the one named FocusStates is kept, so a root holding two groups,
            // one of them FocusStates, ends with one.
            if (visualStateGroups[i].Name != "FocusStates")
                newVisualStateGroups.Add(visualStateGroups[i]);
        }

        // Replacing the whole list is what removes the group, so focus changes no longer switch
        // any of its states.
        VisualStateManager.SetVisualStateGroups(focusStatesControl, newVisualStateGroups);
    }
}
