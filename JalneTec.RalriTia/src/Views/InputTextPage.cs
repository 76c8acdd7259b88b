/*
 * Builds two touch-keyboard layouts in code and binds this dialog's title and primary-button state
 * to its data context. Each key button and the delete button run commands named by binding paths,
 * and styles are looked up by key in the application resources.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using JalneTec.RalriTia.Controls;

namespace JalneTec.RalriTia.Views;

public sealed partial class InputTextPage : ContentDialog
{
    private StackPanel HostEntryLayout;
    private StackPanel IpAddressLayout;
    private Button IpAddressPeriodButton;

    public enum KeyboardLayouts
    {
        Unknown,
        UpperCase,
        LowerCase,
        Digits,
        HostEntry,
        IpAddress
    }

    /// <summary>
    /// Call this only once: each call adds the three event handlers again, so every click or key
    /// press would then run its handler twice.
    /// </summary>
    private void BuildKeyboardLayouts()
    {
        HostEntryLayout = new StackPanel();
        Grid.SetRow(HostEntryLayout, 1);
        for (int i = 0; i < 9; i++)
            HostEntryLayout.Children.Add(CreateKeyButton("TouchButtonAlpha"));

        IpAddressLayout = new StackPanel();
        Grid.SetRow(IpAddressLayout, 1);
        // With the period key and the delete button, the IP layout ends up with 12 children.
        for (int i = 0; i < 10; i++)
            IpAddressLayout.Children.Add(CreateKeyButton("TouchButtonAlphaLarge"));

        IpAddressPeriodButton = CreateKeyButton("TouchButtonAlphaLarge");
        IpAddressLayout.Children.Add(IpAddressPeriodButton);

        var deleteButton = new ButtonSecondary { Style = GetStyle("TouchButtonAlphaLarge") };
        deleteButton.SetBinding(ButtonBase.CommandProperty, CreateBinding("DeleteCommand"));
        // One button carries two commands: DeleteCommand as its normal command and ClearCommand as
        // its secondary command.
        deleteButton.SetBinding(ButtonSecondary.SecondaryCommandProperty, CreateBinding("ClearCommand"));
        IpAddressLayout.Children.Add(deleteButton);

        PrimaryButtonStyle = GetStyle("TallerButtons");
        SetBinding(TitleProperty, CreateBinding("Title"));
        SetBinding(IsPrimaryButtonEnabledProperty, CreateBinding("IsPrimaryButtonEnabled"));
        PrimaryButtonClick += ContentDialog_PrimaryButtonClick;
        SecondaryButtonClick += ContentDialog_SecondaryButtonClick;
        KeyDown += ContentDialog_KeyDown;
    }

    private static Button CreateKeyButton(string styleKey)
    {
        var button = new Button { Style = GetStyle(styleKey) };
        // No CommandParameter is set, so AlphaCommand receives null from every key.
        button.SetBinding(ButtonBase.CommandProperty, CreateBinding("AlphaCommand"));
        return button;
    }

    private static Binding CreateBinding(string path)
    {
        // The binding has no Source, so the path resolves against the element's inherited
        // DataContext.
        return new Binding { Path = new PropertyPath(path) };
    }

    private static Style GetStyle(string key)
    {
        // The as cast gives null when the resource is not a Style.
        return Application.Current.Resources[key] as Style;
    }
}
