// The keyboard dialog's remaining code-behind: construction, the key layouts (shift, digits, host, IP) and the dialog's buttons.
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.ViewModels;
using Microsoft.UI.Xaml.Input;
using Uno.Extensions;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Views;

public sealed partial class InputTextPage
{
    /// <summary>The characters of the three rows of letter keys, per layout (the host layout adds the digit row).</summary>
    static readonly Dictionary<KeyboardLayouts, string> KeyRows = new()
    {
        [KeyboardLayouts.UpperCase] = "QWERTYUIOP" + "ASDFGHJKL'" + "ZXCVBNM,./-",
        [KeyboardLayouts.LowerCase] = "qwertyuiop" + "asdfghjkl'" + "zxcvbnm,./-",
        [KeyboardLayouts.Digits] = "1234567890" + "-/:;()$&@\"" + "._,?!'#%+=*",
        [KeyboardLayouts.HostEntry] = "qwertyuiop" + "asdfghjkl_" + "zxcvbnm-.:0",
        [KeyboardLayouts.IpAddress] = "qwertyuiop" + "asdfghjkl'" + "zxcvbnm,./-",
    };

    /// <summary>
    /// layout is the layout on screen. letters is the letter layout to return to when leaving the
    /// digits layout.
    /// </summary>
    KeyboardLayouts layout, letters;

    /// <summary>
    /// Null unless the DataContext is an InputTextViewModel; the OK handler assumes it is.
    /// </summary>
    public InputTextViewModel? ViewModel => DataContext as InputTextViewModel;

    public InputTextPage(Models.InputTextModel model)
    {
        // The named keys exist only after InitializeComponent, so it must run first.
        InitializeComponent();
        BuildKeyboardLayouts();
        SetupShiftButton1(ShiftButton1);
        SetupButtonZ(ButtonZ); SetupButtonX(ButtonX); SetupButtonC(ButtonC); SetupButtonV(ButtonV); SetupButtonB(ButtonB); SetupButtonN(ButtonN); SetupButtonM(ButtonM);
        SetupButtonComma(ButtonComma); SetupButtonPeriod(ButtonPeriod); SetupButtonSlash(ButtonSlash); SetupButtonExtra(ButtonExtra);
        SetupShiftButton2(ShiftButton2);
        SetupLayoutButton(LayoutButton); SetupButtonSpace(ButtonSpace); SetupClearButton(ClearButton); SetupEnterButton(EnterButton);
        SetupNormalLayout(NormalLayout);
        // Both extra rows lay out their keys side by side, 4 apart.
        HostEntryLayout.Orientation = IpAddressLayout.Orientation = Orientation.Horizontal;
        HostEntryLayout.Spacing = IpAddressLayout.Spacing = 4;
        ((Button)IpAddressLayout.Children.Last()).Content = new SymbolIcon(Symbol.Back);
        // Inserted first, so the host row sits above the letter rows inside the normal layout.
        NormalLayout.Children.Insert(0, HostEntryLayout);
        // Added beside the normal layout, since the IP layout replaces the letter keys rather than
        // extending them.
        KeyboardGrid.Children.Add(IpAddressLayout);
        // Digits and Unknown fall back to upper case for the shift and 123/ABC keys. Other layouts
        // are kept; for example, HostEntry stays HostEntry, so shift from it goes to lower case.
        letters = model.Layout is KeyboardLayouts.Unknown or KeyboardLayouts.Digits ? KeyboardLayouts.UpperCase : model.Layout;
        // Unknown opens in upper case; every other layout opens as requested.
        ApplyLayout(model.Layout == KeyboardLayouts.Unknown ? letters : model.Layout);
    }

    /// <summary>Labels the keys for the layout; each key types its label (AlphaCommand's parameter).</summary>
    void ApplyLayout(KeyboardLayouts value)
    {
        layout = value;
        // 31 keys in row order. Every KeyRows string needs at least 31 characters (10 + 10 + 11),
        // or the indexing below throws.
        Button[] keys = [ButtonQ, ButtonW, ButtonE, ButtonR, ButtonT, ButtonY, ButtonU, ButtonI, ButtonO, ButtonP,
            ButtonA, ButtonS, ButtonD, ButtonF, ButtonG, ButtonH, ButtonJ, ButtonK, ButtonL, ButtonQuote,
            ButtonZ, ButtonX, ButtonC, ButtonV, ButtonB, ButtonN, ButtonM, ButtonComma, ButtonPeriod, ButtonSlash, ButtonExtra];
        for (var i = 0; i < keys.Length; i++) SetKey(keys[i], KeyRows[value][i].ToString());
        var hostKeys = HostEntryLayout.Children.OfType<Button>().ToList();
        // The host row keys type 1, 2, 3 and so on, in order.
        for (var i = 0; i < hostKeys.Count; i++) SetKey(hostKeys[i], (i + 1).ToString());
        var ipKeys = IpAddressLayout.Children.OfType<Button>().Take(10).ToList();
        // The first ten IP keys type 1 to 9, then 0 for the tenth, since (9 + 1) % 10 is 0.
        for (var i = 0; i < ipKeys.Count; i++) SetKey(ipKeys[i], ((i + 1) % 10).ToString());
        SetKey(IpAddressPeriodButton, ".");
        HostEntryLayout.Visibility = value == KeyboardLayouts.HostEntry ? Visibility.Visible : Visibility.Collapsed;
        IpAddressLayout.Visibility = value == KeyboardLayouts.IpAddress ? Visibility.Visible : Visibility.Collapsed;
        // Only the IP layout hides the letter keys; the host layout shows its row on top of them.
        NormalLayout.Visibility = value == KeyboardLayouts.IpAddress ? Visibility.Collapsed : Visibility.Visible;
        // The key is labelled with the layout it switches to.
        LayoutButton.Content = value == KeyboardLayouts.Digits ? "ABC" : "123";
    }

    static void SetKey(Button key, string text) => (key.Content, key.CommandParameter) = (text, text);

    /// <summary>
    /// Shift toggles case and records it in letters. Pressed in the digits layout, it leaves digits
    /// for lower case.
    /// </summary>
    void ShiftButton_Click(object sender, RoutedEventArgs e)
        => ApplyLayout(letters = layout == KeyboardLayouts.UpperCase ? KeyboardLayouts.LowerCase : KeyboardLayouts.UpperCase);

    /// <summary>
    /// From digits it returns to the remembered letters; from any other layout it goes to digits.
    /// </summary>
    void LayoutButton_Click(object sender, RoutedEventArgs e) => ApplyLayout(layout == KeyboardLayouts.Digits ? letters : KeyboardLayouts.Digits);

    async void ContentDialog_PrimaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
        // Returns the text wrapped as Option.Some. Any exception from navigation is discarded, so
        // none escapes the async void handler.
        try { await sender.Navigator()!.NavigateBackWithResultAsync(this, data: Option<string>.Some(ViewModel!.Value)); }
        catch { }
    }

    async void ContentDialog_SecondaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
        // Navigates back without result data, unlike OK; exceptions are discarded the same way.
        try { await sender.Navigator()!.NavigateBackWithResultAsync(this); }
        catch { }
    }

    /// <summary>Typed keys go to the text box; Enter confirms like OK.</summary>
    void ContentDialog_KeyDown(object sender, KeyRoutedEventArgs e) => this.HandleEnterKey(e);
}
