// The rest of the partial FrameworkElementExtensions: the nearest visual ancestor (or the element itself) of a given type.
namespace Uno.UI.HotDesign;

internal static partial class FrameworkElementExtensions
{
	public static DependencyObject? FindParentOrSelf(this DependencyObject element, Type type)
	{
		for (DependencyObject? current = element; current is not null; current = VisualTreeHelper.GetParent(current))
		{
			if (type.IsInstanceOfType(current))
			{
				return current;
			}
		}
		return null;
	}
}
