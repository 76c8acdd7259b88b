/*
 * Holds whether the device border is shown and which form factor is current, and derives which of
 * two border variants is enabled from them.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Controls;

internal partial class DeviceFrameViewModel : ObservableObject
{
    /// <summary>
    /// Changing either this field or the form factor raises change notifications for both derived
    /// flags, so bound views refresh them together.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsSmallDevicesBorderEnabled))]
    [NotifyPropertyChangedFor(nameof(IsLargerDevicesBorderEnabled))]
    private bool _isDeviceBorderVisible = true;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsSmallDevicesBorderEnabled))]
    [NotifyPropertyChangedFor(nameof(IsLargerDevicesBorderEnabled))]
    private FormFactor _formFactor = FormFactor.Desktop;

    /// <summary>
    /// Phone and Tablet enable the small border; every other form factor, Desktop by default,
    /// enables the larger one; both are false when the border is hidden.
    /// </summary>
    public bool IsSmallDevicesBorderEnabled => IsDeviceBorderVisible && FormFactor is FormFactor.Phone or FormFactor.Tablet;
    public bool IsLargerDevicesBorderEnabled => IsDeviceBorderVisible && FormFactor is not FormFactor.Phone and not FormFactor.Tablet;
}
