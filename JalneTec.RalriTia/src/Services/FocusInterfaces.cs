// Input routing contracts of the touch UI: rotary knob, selector press, focusable items, bindings refresh.
namespace JalneTec.RalriTia.Services;

/// <summary>Receives the knob's press: short or long, with the item that has focus.</summary>
public interface IItemSelector
{
    Task SelectorPressedShort(DependencyObject focusItem);
    Task SelectorPressedLong(DependencyObject focusItem);
}

/// <summary>Takes the knob's turns itself instead of moving the focus.</summary>
public interface IRotaryHandler
{
    void TurnCW();
    void TurnCCW();
}

/// <summary>The items the knob moves the focus across, in order.</summary>
public interface IFocusableItemsProvider
{
    IEnumerable<DependencyObject> FocusableItems { get; }
}

/// <summary>Brings a newly focused item into view.</summary>
public interface ICanSetFocus
{
    void SetFocus(DependencyObject item);
}

public interface IProvidesDefaultFocusItem
{
    DependencyObject? DefaultFocusItem { get; }
}

public interface IForceBindingsUpdate
{
    ValueTask ForceBindingsUpdateAsync();
}

/// <summary>A view (lock, busy) that must not be left by back or home navigation.</summary>
public interface IBlockingView
{
}

public interface INotifyOfNavigatingTo
{
    void NavigatingTo(bool wasInDialog);
}

/// <summary>The port the program's web server answers on.</summary>
public interface IWebServerInfo
{
    int HttpPort { get; }
}
