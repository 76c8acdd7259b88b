using System.Globalization;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Represents a form factor option for device selection.
/// </summary>
/// <param name="DisplayText">The display text for the form factor option (e.g., "Pixel 9", "Desktop").</param>
/// <param name="FormFactor">The form factor type.</param>
/// <param name="IconPath">The path to the icon resource (e.g., "/Assets/CommonDeviceIcons/Pixel_9.png").</param>
/// <param name="DevicePadding">The device border thickness in pixels for realistic device rendering.</param>
/// <param name="DeviceCornerRadius">The device corner radius in pixels for realistic device rendering.</param>
/// <param name="Width">The logical width of the form factor content area (points/pixels). Default is NaN (not set).</param>
/// <param name="Height">The logical height of the form factor content area (points/pixels). Default is NaN (not set).</param>
/// <param name="IsPortrait">Indicates whether the device/screen orientation is portrait (height >= width). Default is true (portrait).</param>
internal record FormFactorOption(string DisplayText, FormFactor FormFactor, string IconPath, Thickness DevicePadding, double DeviceCornerRadius, double Width = double.NaN, double Height = double.NaN, bool IsPortrait = true)
{
	/// <summary>
	/// Gets the width for display, adjusted for orientation.
	/// In portrait, shows Width as is. In landscape, shows Height as the width.
	/// </summary>
	public double ContentWidth => IsPortrait ? Width : Height;

	/// <summary>
	/// Gets the height for display, adjusted for orientation.
	/// In portrait, shows Height as is. In landscape, shows Width as the height.
	/// </summary>
	public double ContentHeight => IsPortrait ? Height : Width;

	/// <summary>
	/// Gets the display size text for UI display. Shows "500 × 900px" for portrait
	/// and "900 × 500px" for landscape.
	/// </summary>
	public string DisplaySize => double.IsNaN(ContentWidth) || double.IsNaN(ContentHeight)
		? string.Empty
		: $" {ContentWidth.ToString("F0", CultureInfo.InvariantCulture)} × {ContentHeight.ToString("F0", CultureInfo.InvariantCulture)}px";
}
