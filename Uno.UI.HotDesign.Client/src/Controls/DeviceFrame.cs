/*
 * Content control that takes its default style from its own type and reads its DataContext as a
 * DeviceFrameViewModel.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client.Controls;


internal class DeviceFrame : ContentControl
{
    private DeviceFrameViewModel? ViewModel => (DeviceFrameViewModel?)DataContext;

    public DeviceFrame()
    {
        DefaultStyleKey = typeof(DeviceFrame);
    }
}
