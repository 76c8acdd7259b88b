/*
 * Holds the state of the zoom and size flyout: content width and height, zoom level, theme,
 * auto-fit and the selected form factor. It pushes that state to the designer as a
 * DesignerRequestMessage through Broker after user edits. UpdateFromDesignerMessage applies the
 * designer's replies. A nesting counter, opened with UpdateScope, stops those incoming values and
 * internal multi-step edits from being echoed back. _derivingFormFactor keeps the form-factor
 * picklist and the dimensions from driving each other in a loop. Width and height text boxes are
 * refreshed after a 100 ms delay, and zoom slider changes are debounced for 80 ms while the slider
 * is hovered or focused.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Uno.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Controls;

[Bindable]
internal sealed partial class ZoomFlyoutViewModel : ObservableObject
{
    /// <summary>
    /// When null, the analytics calls are skipped through the null-conditional operator.
    /// </summary>
    internal IAnalyticsService? Analytics { get; set; }
    /// <summary>
    /// When null, UpdateDesigner still runs SaveCustomSize, but no message is built or sent,
    /// because the arguments of a null-conditional call are not evaluated.
    /// </summary>
    internal IMessageBrokerRegistration? Broker { get; set; }

    // State flags
    private int _suppressDesignerUpdateCount;
    /// <summary>
    /// A counter rather than a bool, so nested scopes work: updates stay suppressed until every
    /// open scope has been disposed.
    /// </summary>
    private bool IsDesignerUpdateSuppressed => _suppressDesignerUpdateCount > 0;

    /// <summary>
    /// Each call increments the counter and Dispose decrements it, so the result must be used in a
    /// using block or the suppression never ends.
    /// </summary>
    private UpdateScope SuppressDesignerUpdates()
        => new(this);

    /// <summary>
    /// Set while the picklist is derived from the dimensions, or the dimensions are applied from
    /// the picklist. The opposite handler then returns early instead of recursing, and
    /// SwitchWidthHeight becomes a no-op.
    /// </summary>
    private bool _derivingFormFactor;
    /// <summary>
    /// True while UpdateContentDimensionFields is writing the text properties, so the text-changed
    /// handlers neither start another refresh nor send a designer update.
    /// </summary>
    private bool _syncingDimensionText;

    /// <summary>
    /// Dimensions are rounded to this many decimals, e.g. 390.456 becomes 390.46.
    /// </summary>
    private const int DisplayPrecision = 2;

    /// <summary>
    /// A shared static array; SelectedFormFactorOptionIndex is an index into it.
    /// </summary>
    public static FormFactorOption[] FormFactors { get; } = FormFactorOptionHelper.DefaultFormFactors;

    [ObservableProperty]
    private bool _isDark;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsFormFactorNotVisible))]
    private bool _isFormFactorVisible = true;
    public bool IsFormFactorNotVisible => !IsFormFactorVisible;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(SelectedFormFactorOption))]
    private int _selectedFormFactorOptionIndex;

    /// <summary>
    /// A negative index means no option is selected, so the result is null; any other index must be
    /// within the bounds of FormFactors.
    /// </summary>
    public FormFactorOption? SelectedFormFactorOption => SelectedFormFactorOptionIndex < 0 ? null : FormFactors[SelectedFormFactorOptionIndex];

    [ObservableProperty]
    private double _contentWidth;

    [ObservableProperty]
    private double _contentHeight;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ZoomPercentageText))]
    private int _zoomPercentage = 100;

    [ObservableProperty]
    private double _maxZoomLevelPercent = 340;

    [ObservableProperty]
    private double _minZoomLevelPercent = 20;

    [ObservableProperty]
    private bool _autoFit = false;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(SizeToCanvasText))]
    private Size _canvasSize = new();

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(SizeToWindowText))]
    private Size _windowSize = new();

    [ObservableProperty]
    private string _contentHeightText = "0";

    [ObservableProperty]
    private string _contentWidthText = "0";

    [ObservableProperty]
    private HorizontalAlignment _contentWidthAlignment = HorizontalAlignment.Center;

    [ObservableProperty]
    private HorizontalAlignment _contentHeightAlignment = HorizontalAlignment.Center;

    public string ZoomPercentageText
    {
        get => ZoomPercentage.ToString();
        set
        {
            // Text that is not an integer is ignored, and ZoomPercentage stays unchanged.
            if (int.TryParse(value, out var percentage))
            {
                // With auto-fit on, the typed value is taken unclamped; the ZoomPercentage change
                // then turns auto-fit off in OnZoomPercentageChanged.
                if (AutoFit)
                {
                    ZoomPercentage = percentage;
                }
                else
                {
                    // Clamps to the current limits, e.g. with 20 and 340: "10" becomes 20, "500"
                    // becomes 340 and "150" stays 150. The double limits are truncated by the int
                    // cast.
                    if (percentage < MinZoomLevelPercent)
                    {
                        ZoomPercentage = (int)MinZoomLevelPercent;
                    }
                    else if (percentage > MaxZoomLevelPercent)
                    {
                        ZoomPercentage = (int)MaxZoomLevelPercent;
                    }
                    else
                    {
                        ZoomPercentage = percentage;
                    }
                }
            }
        }
    }

    /// <summary>
    /// F0 rounds to whole units, e.g. 1280.6 by 720 shows "Canvas size (1281 x 720)".
    /// </summary>
    public string SizeToCanvasText => $"Canvas size ({CanvasSize.Width.ToString("F0")} x {CanvasSize.Height.ToString("F0")})";
    public string SizeToWindowText => $"Window size ({WindowSize.Width.ToString("F0")} x {WindowSize.Height.ToString("F0")})";

    [RelayCommand]
    private void SwitchWidthHeight()
    {
        // Ignored while a form factor is being derived or applied, so the swap cannot interleave
        // with those updates.
        if (_derivingFormFactor)
        {
            return;
        }

        if (this.Log().IsEnabled(LogLevel.Information))
        {
            this.Log().LogInformation("User interaction: Switch width/height (From: {OldWidth}x{OldHeight} To: {NewWidth}x{NewHeight})",
                ContentWidth, ContentHeight, ContentHeight, ContentWidth);
        }

        // Both dimension setters run inside the scope, so no half-swapped size is sent. The
        // picklist is then re-derived and a single update is sent, e.g. 390x844 becomes 844x390.
        using (SuppressDesignerUpdates())
        {
            SetContentDimensions(ContentHeight, ContentWidth);
        }
        DeriveFormFactor();
        UpdateDesigner(isFromUserInput: true);
    }

    [RelayCommand]
    private void SizeLostFocus()
    {
        // Only records analytics; the typed size itself has already been pushed by the
        // text-changed handlers.
        Analytics?.TrackEvent(AnalyticsEvent.ZoomFlyoutUpdatedContentSize,
            ("Width", ContentWidth.ToString(CultureInfo.InvariantCulture)),
            ("Height", ContentHeight.ToString(CultureInfo.InvariantCulture))
        );
    }

    [RelayCommand]
    private void ZoomLostFocus(RoutedEventArgs e)
    {
        // Leaving the field ends slider focus, and any pending debounced update is sent now
        // instead of after its delay.
        _isZoomSliderFocused = false;
        FlushZoomSliderDebounce();
        // Only a TextBox source re-applies its text, which goes through the parsing and clamping
        // in ZoomPercentageText.
        if (e.OriginalSource is TextBox { } textBox)
        {
            var value = textBox.Text;
            ZoomPercentageText = value;
        }

        // Reports the zoom after parsing and clamping, not the raw text.
        Analytics?.TrackEvent(AnalyticsEvent.ZoomFlyoutUpdatedZoomLevel,
            ("ZoomLevel", ZoomPercentageText)
        );
    }

    /// <summary>
    /// The hover and focus flags choose the debounced path in OnZoomPercentageChanged.
    /// </summary>
    private bool _isZoomSliderHovered;
    private bool _isZoomSliderFocused;
    /// <summary>
    /// Non-null while a debounce is pending; UpdateFromDesignerMessage checks this to skip incoming
    /// zoom values.
    /// </summary>
    private CancellationTokenSource? _zoomSliderDebounceTokenSource;

    [RelayCommand]
    private void ZoomSliderEntered(RoutedEventArgs e)
    {
        _isZoomSliderHovered = true;
    }

    [RelayCommand]
    private void ZoomSlideExited(RoutedEventArgs e)
    {
        _isZoomSliderHovered = false;
        // Leaving the slider sends any pending change immediately.
        FlushZoomSliderDebounce();
    }

    [RelayCommand]
    private void ZoomSliderGotFocus(RoutedEventArgs e)
    {
        _isZoomSliderFocused = true;
    }

    private void FlushZoomSliderDebounce()
    {
        // The field is captured and cleared before cancelling. The awaiting
        // DebounceZoomUpdateAsync then sees it is no longer the active source, and its finally
        // block does not dispose the source a second time.
        var cts = _zoomSliderDebounceTokenSource;
        if (cts is null)
        {
            return;
        }

        _zoomSliderDebounceTokenSource = null;
        cts.Cancel();
        cts.Dispose();
        // Runs only when a debounce was pending, so the change that was held back is sent once
        // here.
        UpdateDesigner(isFromUserInput: true);
    }

    internal const int ZoomSliderDebounceDelayMs = 80;

    private async Task DebounceZoomUpdateAsync()
    {
        // Cancel and dispose previous pending debounce
        _zoomSliderDebounceTokenSource?.Cancel();
        // The earlier awaiter wakes with OperationCanceledException. Its finally block sees a
        // different active source and leaves the field alone.
        _zoomSliderDebounceTokenSource?.Dispose();

        var cts = new CancellationTokenSource();
        _zoomSliderDebounceTokenSource = cts;

        try
        {
            // Each new zoom change restarts this wait, so only the last change in an 80 ms quiet
            // window is sent.
            await Task.Delay(ZoomSliderDebounceDelayMs, cts.Token);

            // Rechecks after the delay in case a flush or a newer call replaced this source in the
            // meantime.
            if (!cts.IsCancellationRequested && ReferenceEquals(_zoomSliderDebounceTokenSource, cts))
            {
                UpdateDesigner(isFromUserInput: true);
            }
        }
        catch (OperationCanceledException)
        {
            // Expected when user keeps interacting — no action needed
        }
        finally
        {
            // Only null out if we're still the active token source (avoid clobbering a newer one)
            if (ReferenceEquals(_zoomSliderDebounceTokenSource, cts))
            {
                cts.Dispose();
                _zoomSliderDebounceTokenSource = null;
            }
        }
    }

    [RelayCommand]
    private void ZoomKeyDown(KeyRoutedEventArgs e)
    {
        // Enter commits the zoom text the same way as losing focus; Handled stops further routing
        // of the key.
        if (e.Key == Windows.System.VirtualKey.Enter)
        {
            ZoomLostFocus(e);
            e.Handled = true;
        }
    }

    [RelayCommand]
    private void ChangeToWindowSize()
    {
        if (this.Log().IsEnabled(LogLevel.Information))
        {
            this.Log().LogInformation("User interaction: Change to window size ({Width}x{Height})", WindowSize.Width, WindowSize.Height);
        }
        // Suppression keeps the width and height setters from each sending an update with only one
        // side changed.
        using (SuppressDesignerUpdates())
        {
            // Update dimensions only; deferred DeriveFormFactor below sets the picklist via Width/Height equality.
            SetContentDimensions(WindowSize.Width, WindowSize.Height);
        }
        // Runs after the scope closes, so the final size selects the matching picklist entry
        // before one update is sent.
        DeriveFormFactor();
        UpdateDesigner(isFromUserInput: true);
    }

    [RelayCommand]
    private void ChangeToCanvasSize()
    {
        if (this.Log().IsEnabled(LogLevel.Information))
        {
            this.Log().LogInformation("User interaction: Change to canvas size ({Width}x{Height})", CanvasSize.Width, CanvasSize.Height);
        }
        using (SuppressDesignerUpdates())
        {
            SetContentDimensions(CanvasSize.Width, CanvasSize.Height);
        }
        DeriveFormFactor();
        UpdateDesigner(isFromUserInput: true);
    }

    [RelayCommand]
    private void ZoomTo100() => ZoomPercentage = 100;

    [RelayCommand]
    private void ZoomTo200() => ZoomPercentage = 200;

    [RelayCommand]
    private void ZoomTo300() => ZoomPercentage = 300;

    [RelayCommand]
    private void ZoomIn()
    {
        if (this.Log().IsEnabled(LogLevel.Information))
        {
            this.Log().LogInformation("User interaction: Zoom in (From: {OldZoom}% To: {NewZoom}%)", ZoomPercentage, ZoomPercentage + 20);
        }
        // Steps by 20 points; the setter's change handler turns off auto-fit and sends or
        // debounces the update.
        ZoomPercentage += 20;
    }

    [RelayCommand]
    private void ZoomOut()
    {
        if (this.Log().IsEnabled(LogLevel.Information))
        {
            this.Log().LogInformation("User interaction: Zoom out (From: {OldZoom}% To: {NewZoom}%)", ZoomPercentage, Math.Max(0, ZoomPercentage - 20));
        }
        // Never goes below 0, e.g. 10 becomes 0.
        ZoomPercentage = Math.Max(0, ZoomPercentage - 20);
    }

    [RelayCommand]
    private void ZoomToFit()
    {
        if (this.Log().IsEnabled(LogLevel.Information))
        {
            this.Log().LogInformation("User interaction: Zoom to fit");
        }
        // Setting AutoFit to true again would raise no change, so the update is sent directly to
        // make the designer fit again.
        if (AutoFit)
        {
            UpdateDesigner(); // fallback
        }
        else
        {
            // OnAutoFitChanged sends the update.
            AutoFit = true; // auto update from this change
        }
    }

    async partial void OnContentHeightChanged(double value)
    {
        // Read before the await: the suppression scope that set the property has already been
        // disposed by the time the delay ends, so checking afterwards would send an echo.
        var sendUpdate = !IsDesignerUpdateSuppressed;
        await UpdateContentDimensionFields();

        if (sendUpdate)
        {
            UpdateDesignerIfNeeded();
        }
    }

    async partial void OnContentWidthChanged(double value)
    {
        var sendUpdate = !IsDesignerUpdateSuppressed;
        await UpdateContentDimensionFields();

        if (sendUpdate)
        {
            UpdateDesignerIfNeeded();
        }
    }

    /// <summary>
    /// Derives the picklist first, so the selected option saved by SaveCustomSize matches the size
    /// being sent.
    /// </summary>
    private void UpdateDesignerIfNeeded(bool isFromUserInput = false)
    {
        DeriveFormFactor();
        UpdateDesigner(isFromUserInput);
    }

    /// <summary>
    /// Setting each property fires its change handler. Callers that change both wrap this in a
    /// suppression scope so nothing is sent in between.
    /// </summary>
    internal void SetContentDimensions(double width, double height)
    {
        ContentWidth = Math.Round(width, DisplayPrecision);
        ContentHeight = Math.Round(height, DisplayPrecision);
    }

    private async Task UpdateContentDimensionFields()
    {
        // While a refresh is pending, later changes need no new one, because it reads the current
        // values after its delay.
        if (_syncingDimensionText)
        {
            return;
        }

        _syncingDimensionText = true;
        try
        {
            // Values are read after the delay, so several dimension changes within 100 ms are
            // shown in a single refresh.
            await Task.Delay(100);
            ContentWidthText = ContentWidth.ToString(CultureInfo.InvariantCulture);
            ContentHeightText = ContentHeight.ToString(CultureInfo.InvariantCulture);
            // Long values such as "1024.5" are right-aligned, so their ends stay visible.
            ContentWidthAlignment = GetAdequateAlignment(ContentWidthText);
            ContentHeightAlignment = GetAdequateAlignment(ContentHeightText);
        }
        finally
        {
            _syncingDimensionText = false;
        }
    }

    // We should not set a property when loosing focus with invalid value
    async partial void OnContentHeightTextChanged(string value)
    {
        // Invalid text leaves ContentHeight unchanged. With invariant culture and
        // NumberStyles.Any, "1,024.555" parses to 1024.555 and is stored as 1024.56.
        if (double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var parsedHeight))
        {
            ContentHeight = Math.Round(parsedHeight, DisplayPrecision);
        }

        // Skipped when the text was written by the refresh itself; otherwise the edit came from
        // the user, so the text is normalised and sent as user input.
        if (!_syncingDimensionText)
        {
            await UpdateContentDimensionFields();
            UpdateDesignerIfNeeded(isFromUserInput: true);
        }
    }

    // We should not set a property when loosing focus with invalid value
    async partial void OnContentWidthTextChanged(string value)
    {
        // Invalid text leaves ContentWidth unchanged; valid text is rounded to two decimals, as
        // with the height.
        if (double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var parsedWidth))
        {
            ContentWidth = Math.Round(parsedWidth, DisplayPrecision);
        }

        if (!_syncingDimensionText)
        {
            await UpdateContentDimensionFields();
            UpdateDesignerIfNeeded(isFromUserInput: true);
        }
    }

    /// <summary>
    /// Selects the picklist entry matching the current content size.
    /// </summary>
    private void SetAppropriateFormFactorToSize()
    {
        // The assignment raises OnSelectedFormFactorOptionIndexChanged, which returns early
        // because DeriveFormFactor has set the flag.
        SelectedFormFactorOptionIndex = FormFactorOptionHelper.FormFactorIndexFromDimensions(FormFactors, ContentWidth, ContentHeight);
    }

    /// <summary>
    /// Reset the form factors settings to reflect the content size.
    /// </summary>
    private void DeriveFormFactor()
    {
        // Guards against reentry from the index-changed handler.
        if (_derivingFormFactor)
        {
            return;
        }

        _derivingFormFactor = true;
        try
        {
            SetAppropriateFormFactorToSize();
        }
        finally
        {
            _derivingFormFactor = false;
        }
    }

    partial void OnSelectedFormFactorOptionIndexChanged(int value)
    {
        // Returns when the index was set by DeriveFormFactor, so deriving never resizes the
        // content.
        if (_derivingFormFactor)
        {
            return;
        }

        _derivingFormFactor = true;
        try
        {
            var formFactor = SelectedFormFactorOption;
            if (formFactor is not null)
            {
                Analytics?.TrackEvent(AnalyticsEvent.ChangedFormFactor,
                    ("SelectedFormFactor", formFactor.FormFactor.ToString()),
                    ("Width", formFactor.Width.ToString(CultureInfo.InvariantCulture)),
                    ("Height", formFactor.Height.ToString(CultureInfo.InvariantCulture))
                );

                using (SuppressDesignerUpdates())
                {
                    // Custom restores the saved custom size if both sides are positive, and
                    // otherwise falls back to the window size.
                    if (formFactor.FormFactor == FormFactor.Custom)
                    {
                        if (_customSize is { Height: > 0, Width: > 0 } custom)
                        {
                            SetContentDimensions(custom.Width, custom.Height);
                        }
                        else
                        {
                            SetContentDimensions(WindowSize.Width, WindowSize.Height);
                        }
                    }
                    else if (formFactor.IsPortrait)
                    {
                        SetContentDimensions(formFactor.Width, formFactor.Height);
                    }
                    else
                    {
                        // Options that are not portrait are applied with their sides swapped, e.g.
                        // Width 390 and Height 844 gives 844 x 390.
                        SetContentDimensions(formFactor.Height, formFactor.Width);
                    }
                }
            }
        }
        finally
        {
            _derivingFormFactor = false;
        }

        // Runs after the flag is cleared, and also when no option is selected; centerContent asks
        // the designer to recentre on the new size.
        UpdateDesigner(isFromUserInput: true, centerContent: true);
    }

    partial void OnZoomPercentageChanged(int value)
    {
        // Zoom values set from designer messages or inside other scopes are not sent back and do
        // not change auto-fit.
        if (IsDesignerUpdateSuppressed)
        {
            return;
        }

        // Any user-driven zoom edit turns off auto-fit so the typed value is respected.
        using (SuppressDesignerUpdates())
        {
            // Inside a scope, so OnAutoFitChanged records analytics but does not send; one update
            // follows below.
            AutoFit = false;
        }

        if (_isZoomSliderHovered || _isZoomSliderFocused)
        {
            // While the slider is hovered or focused, sends are coalesced; the returned task is
            // discarded, and its cancellations are caught inside.
            _ = DebounceZoomUpdateAsync();
        }
        else
        {
            UpdateDesigner(isFromUserInput: true);
        }
    }

    partial void OnMaxZoomLevelPercentChanged(double value)
    {
        // Limit changes are sent as not coming from user input.
        UpdateDesigner(isFromUserInput: false);
    }

    partial void OnMinZoomLevelPercentChanged(double value)
    {
        UpdateDesigner(isFromUserInput: false);
    }

    partial void OnIsDarkChanged(bool value)
    {
        Analytics?.TrackEvent(AnalyticsEvent.ChangedTheme,
            ("IsDark", value.ToString())
        );
        UpdateDesigner();
    }

    partial void OnAutoFitChanged(bool value)
    {
        Analytics?.TrackEvent(AnalyticsEvent.ChangedAutoFit,
            ("IsEnabled", value.ToString())
        );
        UpdateDesigner();
    }

    private void UpdateDesigner(bool isFromUserInput = false, bool centerContent = false)
    {
        // While suppressed, nothing is sent and the custom size is not saved.
        if (IsDesignerUpdateSuppressed)
        {
            return;
        }

        // Saved before sending, so the message carries the latest custom size.
        SaveCustomSize();
        // Non-positive dimensions are sent as null, and CenterContent is null unless requested.
        Broker?.SendMessage(new DesignerRequestMessage(
            _currentEditorKeyString,
            IsDark,
            Width: ContentWidth > 0 ? ContentWidth : null,
            Height: ContentHeight > 0 ? ContentHeight : null,
            AutoFit: AutoFit,
            IsFormFactorVisible: IsFormFactorVisible,
            Zoom: ZoomPercentage,
            MaxZoomLevelPercent: MaxZoomLevelPercent,
            MinZoomLevelPercent: MinZoomLevelPercent,
            CustomWidth: _customSize?.Width,
            CustomHeight: _customSize?.Height,
            CenterContent: centerContent ? true : null));
    }

    /// <summary>
    /// The settings key from the last designer response is echoed back in every request; it is
    /// empty until the first response arrives.
    /// </summary>
    private string _currentEditorKeyString = string.Empty;

    private Size? _customSize;

    private void SaveCustomSize()
    {
        // Only a Custom selection with both sides positive overwrites the saved size; otherwise
        // the previous value is kept.
        if (SelectedFormFactorOption is { FormFactor: FormFactor.Custom })
        {
            if (ContentWidth > 0 && ContentHeight > 0)
            {
                _customSize = new Size(ContentWidth, ContentHeight);
            }
        }
    }

    public void UpdateFromDesignerMessage(DesignerResponseMessage dm)
    {
        // Applying the whole message in one scope stops every property handler from sending it
        // back to the designer.
        using (SuppressDesignerUpdates())
        {
            _currentEditorKeyString = dm.SettingsKey;

            // Both custom values must be present, otherwise the saved custom size is cleared.
            if (dm.CustomWidth is { } customWidth && dm.CustomHeight is { } customHeight)
            {
                _customSize = new Size(customWidth, customHeight);
            }
            else
            {
                _customSize = null;
            }

            // The window size is kept unless both sides are present; the content and canvas sizes
            // follow the same rule below.
            if (dm.WindowWidth is { } windowWidth && dm.WindowHeight is { } windowHeight)
            {
                WindowSize = new Size(windowWidth, windowHeight);
            }

            if (dm.IsFormFactorVisible is { } isFormFactorVisible)
            {
                IsFormFactorVisible = isFormFactorVisible;
            }

            if (dm.Width is { } width && dm.Height is { } height)
            {
                SetContentDimensions(width, height);
            }

            if (dm.IsDark is { } isDark)
            {
                IsDark = isDark;
            }

            if (dm.Zoom is { } zoom)
            {
                // Skip while user interacts — they may be mid-value.
                if (_zoomSliderDebounceTokenSource is null)
                {
                    ZoomPercentage = (int)zoom;
                }
            }

            if (dm.MaxZoomLevelPercent is { } maxZoomLevelPercent)
            {
                MaxZoomLevelPercent = maxZoomLevelPercent;
            }

            if (dm.MinZoomLevelPercent is { } minZoomLevelPercent)
            {
                MinZoomLevelPercent = minZoomLevelPercent;
            }

            if (dm.AutoFit is { } autoFit)
            {
                AutoFit = autoFit;
            }

            if (dm.CanvasWidth is { } canvasWidth && dm.CanvasHeight is { } canvasHeight)
            {
                CanvasSize = new Size(canvasWidth, canvasHeight);
            }

            // Runs last, so the picklist matches the final dimensions; the flag it sets stops the
            // index handler from resizing or sending.
            DeriveFormFactor();
        }
    }

    private HorizontalAlignment GetAdequateAlignment(string text)
    {
        // Up to 4 characters are centred, e.g. "1024"; longer text such as "1024.5" is
        // right-aligned.
        if (text.Length <= 4)
        {
            return HorizontalAlignment.Center;
        }
        else
        {
            return HorizontalAlignment.Right;
        }
    }

    /// <summary>
    /// Increments the view model's suppression counter when created and decrements it in Dispose;
    /// nesting scopes stacks the count.
    /// </summary>
    private readonly struct UpdateScope : IDisposable
    {
        private readonly ZoomFlyoutViewModel _vm;

        public UpdateScope(ZoomFlyoutViewModel vm)
        {
            _vm = vm;
            vm._suppressDesignerUpdateCount++;
        }

        public void Dispose()
        {
            _vm._suppressDesignerUpdateCount--;
        }
    }
}
