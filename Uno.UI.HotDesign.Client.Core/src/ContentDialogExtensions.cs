using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Uno.UI.HotDesign.Models;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Uno.UI.HotDesign;

/// <summary>
/// Extensions methods for <see cref="ContentDialog"/>
/// </summary>
public static class ContentDialogExtensions
{
	/// <summary>
	/// Gets the <see cref="Popup"/> hosting the <see cref="ContentDialog"/>
	/// </summary>
	public static Popup? GetPopup(this ContentDialog dialog)
		=> ReflectionExtensions.ContentDialogExtensions.GetPopup(dialog);
}
