/*
 * Reads an element's non-public layout slot through reflection and walks up the visual tree to
 * find its topmost ancestor.
 */
using System.Reflection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Uno.UI.App.Mcp.Client.Helpers;

internal static class UIElementHelper
{
	/// <summary>
	/// Getter of the non-public property, cached from the runtime type of the first element that
	/// has it and reused for every later element.
	/// </summary>
	private static MethodInfo? _layoutSlotWithMarginsAndAlignmentsProperty;

	public static Rect GetLayoutSlotWithMarginsAndAlignments(this UIElement element)
	{
		if (_layoutSlotWithMarginsAndAlignmentsProperty == null)
			_layoutSlotWithMarginsAndAlignmentsProperty = element.GetType().GetProperty("LayoutSlotWithMarginsAndAlignments", BindingFlags.NonPublic | BindingFlags.Instance)?.GetMethod;

		if (_layoutSlotWithMarginsAndAlignmentsProperty == null)
			throw new InvalidOperationException("Could not find property 'LayoutSlotWithMarginsAndAlignments' on UIElement");

		if (_layoutSlotWithMarginsAndAlignmentsProperty.Invoke(element, null) is Rect result)

			return result;

		throw new InvalidOperationException("Could not get value of 'LayoutSlotWithMarginsAndAlignments' on UIElement");
	}

	public static DependencyObject? GetTopMostAncestor(this DependencyObject element)
	{
		if (element is null)
		{
			return null;
		}

		var last = element;
		var current = VisualTreeHelper.GetParent(last);

		// Climbs parents until GetParent returns null; the last non-null node is the root, or the
		// element itself when it has no parent.
		while (current is not null)
		{
			last = current;
			current = VisualTreeHelper.GetParent(last);
		}

		return last;
	}
}
