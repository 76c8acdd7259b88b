/*
 * Flattens nodes in depth-first pre-order: each node comes before its descendants, and only
 * children of type T are followed.
 */
namespace Uno.UI.HotDesign.Client;

internal static class BaseNodeExtensions
{
	public static IReadOnlyList<T> Flatten<T>(this IEnumerable<T> source) where T : BaseNode
	{
		var list = new List<T>();
		foreach (var node in source)
		{
			list.Add(node);
			list.AddRange(node.ChildNodes.OfType<T>().ToArray().Flatten().ToArray());
		}

		return list;
	}
}
