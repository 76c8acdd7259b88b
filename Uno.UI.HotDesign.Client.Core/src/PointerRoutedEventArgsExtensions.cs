/*
 * Returns true only when Alt (Menu) is the sole modifier, so Alt+Shift returns false.
 */
using Microsoft.UI.Xaml.Input;
using Windows.System;

namespace Uno.UI.HotDesign;

internal static class PointerRoutedEventArgsExtensions
{
	public static bool IsAltPressed(this PointerRoutedEventArgs args)
		=> args.KeyModifiers == VirtualKeyModifiers.Menu;
}
