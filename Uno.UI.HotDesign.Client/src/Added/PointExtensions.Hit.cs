// Added: the hit tests PointExtensions.GetElementAtPointAsync uses (bounds of visible elements, outermost first).
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Models;
using Windows.Foundation;

namespace Uno.UI.HotDesign
{
	internal static partial class PointExtensions
	{
		// True when the point (in window coordinates, or relative to 'relativeTo') lies in the element's laid-out bounds.
		public static bool WithinActualBounds(this Point point, FrameworkElement element, UIElement? relativeTo = null)
		{
			if (element.Visibility != Visibility.Visible || element.ActualWidth <= 0 || element.ActualHeight <= 0)
			{
				return false;
			}
			try
			{
				var bounds = element.TransformToVisual(relativeTo).TransformBounds(new Rect(0, 0, element.ActualWidth, element.ActualHeight));
				return bounds.Contains(point);
			}
			catch (ArgumentException)
			{
				return false; // not in the same visual tree
			}
		}

		// Walks the element tree depth first and yields every element under the point, parents before their children.
		private static IEnumerable<FrameworkElement> GetElementsFromHierarchyAtPoint(Point point, FrameworkElement rootElement, HierarchyItem item)
		{
			if (item is ElementHierarchyItem { Element: { } element, IsVisible: true } && item.ItemType == HierarchyItemType.Element)
			{
				if (!point.WithinActualBounds(element, rootElement))
				{
					yield break;
				}
				yield return element;
			}
			foreach (var child in item.Children ?? [])
			{
				foreach (var hit in GetElementsFromHierarchyAtPoint(point, rootElement, child))
				{
					yield return hit;
				}
			}
		}
	}
}
