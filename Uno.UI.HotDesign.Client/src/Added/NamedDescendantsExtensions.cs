// Added: the x:Name'd elements under a root (visual tree), as NamedElementsProvider lists them.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;

namespace Uno.UI.HotDesign.Client.Logic.ElementNames;

internal static class NamedDescendantsExtensions
{
	// includeRoot: a nested root (template / user control being edited) lists its own name too.
	public static IReadOnlyList<(string Name, FrameworkElement Element)> GetNamedDescendents(this FrameworkElement root, IObjectDescriptor objectDescriptor, bool includeRoot)
	{
		var result = new List<(string, FrameworkElement)>();
		var pending = new Stack<DependencyObject>();
		pending.Push(root);
		while (pending.Count > 0)
		{
			var current = pending.Pop();
			if (current is FrameworkElement { Name: { Length: > 0 } name } fe && (includeRoot || !ReferenceEquals(fe, root)))
			{
				result.Add((name, fe));
			}
			for (var i = VisualTreeHelper.GetChildrenCount(current) - 1; i >= 0; i--)
			{
				pending.Push(VisualTreeHelper.GetChild(current, i));
			}
		}
		return result;
	}
}
