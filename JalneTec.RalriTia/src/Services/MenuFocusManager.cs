// Knob focus: turns move the focus across the current page's focusable items (or go to its IRotaryHandler),
// a press selects the focused item (long press after one second).
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Models;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Input;
using Uno.Extensions.Navigation;
using VirtualKey = Windows.System.VirtualKey;

namespace JalneTec.RalriTia.Services;

/// <summary>
/// Knob events arrive from the IO manager and are moved to the UI dispatcher. They act on the
/// shared current page and focus item, which SetCurrentPage resets and the busy dialog swaps in and
/// out.
/// </summary>
public class MenuFocusManager : IMenuFocusManager
{
    /// <summary>
    /// A release at least one second after the press counts as a long press.
    /// </summary>
    static readonly TimeSpan LongPress = TimeSpan.FromSeconds(1);
    readonly ILogger log;
    /// <summary>
    /// Stays null until the first SetCurrentPage call, and until then OnUi runs actions on the
    /// caller's thread.
    /// </summary>
    DispatcherQueue? dispatcher;
    object? current;
    DependencyObject? focusItem;
    /// <summary>
    /// A value of -1 means the position is unknown, so Turn derives it again from focusItem.
    /// </summary>
    int focusIndex = -1;
    DateTime pressedAt;

    /// <summary>
    /// Needed by ExecuteLongRunningTask to create the busy view model.
    /// </summary>
    readonly IServiceProvider? services;

    public MenuFocusManager(ILogger<MenuFocusManager> logger, IIoManager? ioManager = null, IServiceProvider? services = null)
    {
        (log, this.services) = (logger, services);
        // Rotate gives a signed step count, with positive meaning clockwise, and RotaryPress gives
        // true on press and false on release.
        ioManager?.Rotate.Subscribe(steps => OnUi(() => Turn(steps)));
        ioManager?.RotaryPress.Subscribe(down => OnUi(() => Press(down)));
    }

    void OnUi(Action action)
    {
        // The action runs at once when on the UI thread or when no dispatcher has been captured
        // yet. Otherwise it is queued, and the enqueue result is not checked.
        if (dispatcher == null || dispatcher.HasThreadAccess) action();
        else dispatcher.TryEnqueue(() => action());
    }

    /// <summary>
    /// The page itself is used when it implements T, and otherwise its view model (DataContext) is
    /// tried.
    /// </summary>
    T? Handler<T>() where T : class => current as T ?? (current as FrameworkElement)?.DataContext as T;

    public void SetCurrentPage(object? page)
    {
        // The dispatcher is captured only once, from the thread of the first call, so that call
        // should come from the UI thread.
        dispatcher ??= DispatcherQueue.GetForCurrentThread();
        current = page;
        // Each new page starts at its own default focus item, or at none.
        focusItem = (page as IProvidesDefaultFocusItem)?.DefaultFocusItem;
        focusIndex = -1;
        log.LogTrace("Current page {Page}", page?.GetType().Name);
    }

    /// <summary>
    /// The double modulo keeps the index within range for negative sums, since C# % keeps the sign.
    /// With 5 items and no focus, +1 starts from -1 and gives 0, the first item. -1 starts from 0
    /// and gives ((0-1)%5+5)%5 = 4, the last item. A focus item that is not in the list gives an
    /// IndexOf of -1, which counts as before the first item.
    /// </summary>
    public void Turn(int steps)
    {
        // A rotary handler receives one call per step and the focus does not move.
        if (Handler<IRotaryHandler>() is { } rotary)
        {
            for (var i = 0; i < Math.Abs(steps); i++)
                if (steps > 0) rotary.TurnCW(); else rotary.TurnCCW();
            return;
        }
        // Only the page itself can supply focusable items; its view model is not consulted.
        if (current is not IFocusableItemsProvider provider) return;
        var items = provider.FocusableItems.Where(x => x != null).ToList();
        if (items.Count == 0) return;
        if (focusIndex < 0) focusIndex = focusItem == null ? (steps > 0 ? -1 : 0) : items.IndexOf(focusItem);
        focusIndex = ((focusIndex + steps) % items.Count + items.Count) % items.Count;
        focusItem = items[focusIndex];
        (current as ICanSetFocus)?.SetFocus(focusItem);
        _ = FocusManager.TryFocusAsync(focusItem, FocusState.Keyboard);
    }

    /// <summary>
    /// Pressing down only records the time, and the release decides whether the press was short or
    /// long. The target is the tracked focus item, then the element with keyboard focus, then the
    /// page itself.
    /// </summary>
    public void Press(bool down)
    {
        if (down) { pressedAt = DateTime.UtcNow; return; }
        var root = (current as FrameworkElement)?.XamlRoot;
        var item = focusItem ?? (root == null ? null : FocusManager.GetFocusedElement(root) as DependencyObject);
        Select(item ?? current as DependencyObject, DateTime.UtcNow - pressedAt >= LongPress);
    }

    void Select(DependencyObject? item, bool isLong)
    {
        // Without a selector on the page or its view model, the press is ignored.
        if (item == null || Handler<IItemSelector>() is not { } selector) return;
        _ = isLong ? selector.SelectorPressedLong(item) : selector.SelectorPressedShort(item);
    }

    /// <summary>
    /// The index is reset so the next Turn finds this item's position in the list.
    /// </summary>
    void Focus(DependencyObject item)
    {
        focusItem = item;
        focusIndex = -1;
    }

    public void FocusItemTapped(DependencyObject item)
    {
        Focus(item);
        Select(item, false);
    }

    public void FocusItemHeld(DependencyObject item)
    {
        Focus(item);
        Select(item, true);
    }

    /// <summary>
    /// For example, Number7 or NumberPad7 adds '7' only if allowed contains '7'. Decimal or key 190
    /// adds '.' under the same check. Any other key that is not Back or Delete does nothing.
    /// </summary>
    public void GetKeyboardAction(VirtualKey key, Action<char> addDigit, Action deleteDigit, string allowed)
    {
        char? c = key switch
        {
            >= VirtualKey.Number0 and <= VirtualKey.Number9 => (char)('0' + (key - VirtualKey.Number0)),
            >= VirtualKey.NumberPad0 and <= VirtualKey.NumberPad9 => (char)('0' + (key - VirtualKey.NumberPad0)),
            VirtualKey.Decimal or (VirtualKey)190 => '.',
            _ => null,
        };
        if (c is { } digit && allowed.Contains(digit)) addDigit(digit);
        else if (key is VirtualKey.Back or VirtualKey.Delete) deleteDigit();
    }

    public async Task DisplayDialog(object sender, INavigator navigator, string title, string message)
        => await navigator.ShowMessageDialogAsync(sender, content: message, title: title, buttons: new DialogAction("Ok"));

    /// <summary>
    /// Returns true only when the dialog returns the "Yes" action; "No" or no result gives false.
    /// </summary>
    public async Task<bool> DisplayConfirmYesNo(object sender, INavigator navigator, string title, string message)
        => (await navigator.ShowMessageDialogAsync(sender, message, title, new DialogAction("Yes"), new DialogAction("No")))?.Label as string == "Yes";

    public async Task ExecuteLongRunningTask<T>(INavigator navigator, string title, Func<BusyModel, Task<T>> work, Func<T, Task>? whenDone = null)
    {
        var model = new BusyModel(title);
        var status = new TextBlock { HorizontalAlignment = HorizontalAlignment.Center };
        status.SetBinding(TextBlock.TextProperty, new Binding { Path = new PropertyPath(nameof(ViewModels.BusyViewModel.BusyStatus)) });
        status.SetBinding(UIElement.VisibilityProperty, new Binding { Path = new PropertyPath(nameof(ViewModels.BusyViewModel.BusyStatusVisibility)) });
        // The busy view model shows the status and ignores the knob (IItemSelector) while the work runs.
        using var busy = ActivatorUtilities.CreateInstance<ViewModels.BusyViewModel>(services!, navigator, model);
        var dialog = new ContentDialog
        {
            DataContext = busy,
            Title = title,
            Content = new StackPanel { Spacing = 12, Children = { new ProgressRing { IsActive = true }, status } },
        };
        // The page is saved so knob input can return to it once the busy dialog closes.
        var previous = current;
        SetCurrentPage(dialog);
        // The busy screen cannot be closed by the user: it closes when the work ends.
        dialog.Closing += (_, e) => e.Cancel = !model.Status.IsDisposed;
        // Not awaited here, so the work starts while the dialog is showing.
        var shown = navigator.ShowDialogAsync(dialog);
        try
        {
            // The work runs off the UI thread, so the busy screen shows and turns while it runs.
            var result = await Task.Run(() => work(model));
            // Status is disposed before Hide, because the Closing handler cancels any close while
            // Status is still live.
            model.Status.Dispose();
            dialog.Hide();
            await shown;
            // The previous page is restored before whenDone, so any dialogs or navigation it
            // starts receive the knob.
            SetCurrentPage(previous);
            if (whenDone != null) await whenDone(result);
        }
        finally
        {
            // This runs only when the work or the closing failed before Status was disposed: it
            // unblocks and hides the dialog and restores the page, while the exception still
            // propagates.
            if (!model.Status.IsDisposed) { model.Status.Dispose(); dialog.Hide(); SetCurrentPage(previous); }
        }
    }
}
