/*
 * Defines an attached bool property. When it becomes true on a ScrollViewer, the view jumps to
 * offset 0,0 without animation. The callback fires only when the value changes, so the property
 * must return to false before another true can trigger a jump.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Chat;

internal static class ScrollViewerRefreshBehavior
{
	public static readonly DependencyProperty RefreshOnTrueProperty =
		DependencyProperty.RegisterAttached(
			"RefreshOnTrue",
			typeof(bool),
			typeof(ScrollViewerRefreshBehavior),
			new PropertyMetadata(false, OnRefreshOnTrueChanged));

	public static bool GetRefreshOnTrue(DependencyObject obj)
		=> (bool)obj.GetValue(RefreshOnTrueProperty);

	public static void SetRefreshOnTrue(DependencyObject obj, bool value)
		=> obj.SetValue(RefreshOnTrueProperty, value);

	private static void OnRefreshOnTrueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		// Targets that are not a ScrollViewer, and changes to false, are ignored.
		if (d is ScrollViewer scrollViewer &&
			e.NewValue is bool v &&
			v)
		{
			// "Refresh" the ScrollViewer (e.g. jump to top)
			scrollViewer.ChangeView(0, 0, null, true);
		}
	}
}
