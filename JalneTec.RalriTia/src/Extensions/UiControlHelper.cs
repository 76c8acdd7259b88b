// Visual-tree helpers and dialog keyboard handling used by the views.
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Input;

namespace JalneTec.RalriTia.Extensions;

public static class UiControlHelper
{
    /// <summary>The nearest parent (above the element) of type T.</summary>
    public static T? FindParent<T>(DependencyObject? element) where T : DependencyObject
    {
        for (var p = element == null ? null : VisualTreeHelper.GetParent(element); p != null; p = VisualTreeHelper.GetParent(p))
            if (p is T t) return t;
        return null;
    }

    /// <summary>All descendants of type T, depth first.</summary>
    public static IEnumerable<T> FindAllChildren<T>(this DependencyObject element) where T : DependencyObject
    {
        for (var i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
        {
            var child = VisualTreeHelper.GetChild(element, i);
            if (child is T t) yield return t;
            foreach (var c in child.FindAllChildren<T>()) yield return c;
        }
    }
}

public static class ContentDialogKeyboardExtensions
{
    /// <summary>Enter presses the dialog's primary button; true when it did.</summary>
    public static bool HandleEnterKey(this ContentDialog dialog, KeyRoutedEventArgs e)
    {
        if (e.Key != Windows.System.VirtualKey.Enter) return false;
        var primary = dialog.FindAllChildren<Button>().FirstOrDefault(b => b.Name == "PrimaryButton");
        if (primary is not { IsEnabled: true }) return false;
        new ButtonAutomationPeer(primary).Invoke();
        e.Handled = true;
        return true;
    }
}

/// <summary>A fixture modifier's red, green and blue levels (0..1) as a colour, for swatches and the colour picker.</summary>
public static class FixtureModifierColorExtensions
{
    public static Windows.UI.Color GetColor(this BusinessObject.FixtureModifier m)
        => Windows.UI.Color.FromArgb(255, (byte)Math.Round(m.Red * 255), (byte)Math.Round(m.Green * 255), (byte)Math.Round(m.Blue * 255));

    public static void SetFromColor(this BusinessObject.FixtureModifier m, Windows.UI.Color c)
        => (m.Red, m.Green, m.Blue) = (c.R / 255.0, c.G / 255.0, c.B / 255.0);
}
