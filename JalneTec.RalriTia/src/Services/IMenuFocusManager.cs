// Routes knob, tap and key input to the current page and runs dialogs and long tasks for the view models.
using JalneTec.RalriTia.Models;
using Uno.Extensions.Navigation;
using Windows.System;

namespace JalneTec.RalriTia.Services;

public interface IMenuFocusManager
{
    /// <summary>The page (or dialog) that receives knob input from now on; null for none.</summary>
    void SetCurrentPage(object? page);

    /// <summary>A tap on an item: it takes the focus and is selected (short press).</summary>
    void FocusItemTapped(DependencyObject item);

    /// <summary>A hold on an item: it takes the focus and gets a long press.</summary>
    void FocusItemHeld(DependencyObject item);

    /// <summary>Turns a digit key into addDigit (when allowed holds it) and Back/Delete into deleteDigit.</summary>
    void GetKeyboardAction(VirtualKey key, Action<char> addDigit, Action deleteDigit, string allowed);

    Task DisplayDialog(object sender, INavigator navigator, string title, string message);

    Task<bool> DisplayConfirmYesNo(object sender, INavigator navigator, string title, string message);

    /// <summary>Shows a busy screen while work runs, then runs whenDone with its result.</summary>
    Task ExecuteLongRunningTask<T>(INavigator navigator, string title, Func<BusyModel, Task<T>> work, Func<T, Task>? whenDone = null);
}
