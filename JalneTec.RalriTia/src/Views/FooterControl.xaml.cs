using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Configuration;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.Extensions.DependencyInjection;

using Microsoft.Extensions.Hosting;
using JalneTec.RalriTia.ViewModels;
using Serilog;
using ILogger = Microsoft.Extensions.Logging.ILogger;

// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.

namespace JalneTec.RalriTia.Views;

// Represents a basic footer for the user control. This is a custom user control that has properties and representations ...
// ... which are not available in Microsoft.UI.Xaml.Controls.Page.

/// <summary>
/// The footer control is an independent control that is used by different views like ShowView, OptionsView, etc.
/// </summary>
[ContentProperty(Name = nameof(AdditionalContent))]
public sealed partial class FooterControl : UserControl
{
    #region -------- Internal Properties --------

#pragma warning disable CS8633 // Nullability of type parameters doesn't match constraints on implicitly implemented interface method.
    /// <summary>
    /// Null whenever the DataContext is not a BaseViewModel, so every use goes through a null
    /// check.
    /// </summary>
    public BaseViewModel? ViewModel { get => this.DataContext as BaseViewModel; }
#pragma warning restore CS8633 // Nullability of type parameters doesn't match constraints on implicitly implemented interface method.
    #endregion -------- Internal Properties --------

    #region -------- Added Properties --------
    public Button BackButton => ReturnButton;
    /// <summary>
    /// Read once by an x:Bind OneTime during InitializeComponent, so it has to be set before then
    /// to appear on the back button.
    /// </summary>
    public FontIcon? BackButtonIcon { get; set; }
    private readonly ILogger log;

    private Visibility _adminVisibility;

    /// <summary>
    /// Gets or sets the visibility of the admin navigation section in the footer control.
    /// </summary>
    public Visibility AdminVisibility
    {
        get => _adminVisibility;
        set
        {
            // The value is stored even without a view model so the DataContextChanged handler can
            // apply it later.
            _adminVisibility = value;
            if (ViewModel != null)
                ViewModel.AdminOptionVisibleInControl = value == Visibility.Visible;
        }
    }
    #endregion -------- Added Properties --------

    #region -------- Extra properties --------

    #region -------- Dependency Properties --------

    public static readonly DependencyProperty AdditionalContentProperty =
        DependencyProperty.Register(
            nameof(AdditionalContent),
            typeof(object),
            typeof(FooterControl),
            new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the content shown next to the status in the middle of the footer.
    /// </summary>
    public object AdditionalContent
    {
        get => GetValue(AdditionalContentProperty);
        set => SetValue(AdditionalContentProperty, value);
    }
    #endregion --------Dependency Properties --------
    #endregion -------- Extra properties --------



    #region -------- Constructor --------
    public FooterControl()
    {
        // Resolved from the app host rather than injected, because XAML creates this control
        // through the parameterless constructor.
        log = App.Host.Services.GetRequiredService<ILoggerFactory>().CreateLogger<FooterControl>();

        this.InitializeComponent();
        // AdminVisibility can be set from XAML before any DataContext exists, when the setter's
        // ViewModel check skips the push; this handler copies the stored value onto each new view
        // model so the flag is never lost or left stale.
        this.DataContextChanged += (s, e) => {
            if (e.NewValue is BaseViewModel baseViewModel) {
                baseViewModel.AdminOptionVisibleInControl = AdminVisibility == Visibility.Visible;
            }
        };
    }

    #endregion -------- Constructor --------

    #region -------- User Control functionality --------

    #region -------- Interactions --------
    /// <summary>
    /// Handles the Holding event (via direct binding on Status button).
    /// Invokes the view model's StatusHeldCommand.
    /// </summary>
    private void Status_Holding(object sender, HoldingRoutedEventArgs e) {
        // Started only, so one long-press yields one command call rather than one per holding
        // phase.
        if (e.HoldingState == HoldingState.Started)
            ViewModel?.StatusHeldCommand?.Execute(null);
    }

    /// <summary>
    /// Handles the RightTapped event (via direct binding on Status button).
    /// Invokes the view model's StatusHeldCommand (context menu).
    /// </summary>
    private void Status_RightTapped(object sender, RightTappedRoutedEventArgs e) {
        // Mouse-only for the same reason as the clock: touch already reaches StatusHeldCommand
        // through Holding.
        if (e.PointerDeviceType == Microsoft.UI.Input.PointerDeviceType.Mouse)
            ViewModel?.StatusHeldCommand?.Execute(null);
    }

    /// <summary>
    /// Handles the Holding event (via direct binding on Clock button).
    /// Invokes the view model's ClockHeldCommand.
    /// </summary>
    private void Clock_Holding(object sender, HoldingRoutedEventArgs e) {
        // Holding fires again with Completed or Canceled when the press ends; acting only on
        // Started runs the command once per long-press.
        if (e.HoldingState == HoldingState.Started)
            ViewModel?.ClockHeldCommand?.Execute(null);
    }

    /// <summary>
    /// Handles the RightTapped event (via direct binding on Clock button).
    /// Invokes the view model's ClockHeldCommand (context menu).
    /// </summary>
    private void Clock_RightTapped(object sender, RightTappedRoutedEventArgs e) {
        // Touch long-presses raise RightTapped as well as Holding, so only mouse right-clicks pass
        // here; without the filter a touch hold would run ClockHeldCommand twice.
        if (e.PointerDeviceType == Microsoft.UI.Input.PointerDeviceType.Mouse)
            ViewModel?.ClockHeldCommand?.Execute(null);
    }
    #endregion -------- Interactions --------

    #endregion -------- User Control functionality --------
}
