using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;

internal static class HierarchyItemExtensions
{
	/// <summary>
	/// Recursively enumerates all descendant items of this <see cref="HierarchyItem"/>.
	/// </summary>
	/// <param name="item">The starting <see cref="HierarchyItem"/>.</param>
	/// <param name="predicate">
	/// Optional predicate to filter which items should be included.
	/// If <c>null</c>, all descendants are included.
	/// </param>
	/// <param name="includeChildren">
	/// If <c>true</c>, the children of all descendants are traversed.
	/// If <c>false</c>, only the children of descendants that match the predicate are traversed.
	/// </param>
	/// <returns>
	/// An enumerable sequence of descendant <see cref="HierarchyItem"/> that match the predicate.
	/// </returns>
	public static IEnumerable<HierarchyItem> Descendants(
		this HierarchyItem item,
		Func<HierarchyItem, bool>? predicate = null,
		bool includeChildren = true)
		=> Descendants(
			item,
			includeChildren ? x => true : predicate ?? (_ => true),
			predicate ?? (_ => true));

	/// <summary>
	/// predicateExcludeChildren decides whether to descend into a child and
	/// predicateIncludeChildren decides whether to yield it. The two are independent, so a child
	/// can be skipped but still have its subtree walked.
	/// </summary>
	private static IEnumerable<HierarchyItem> Descendants(
		this HierarchyItem item,
		Func<HierarchyItem, bool> predicateExcludeChildren,
		Func<HierarchyItem, bool> predicateIncludeChildren)
	{
		var children = item.Children;
		if (children is not null)
		{
			foreach (var child in children)
			{
				if (predicateIncludeChildren(child))
				{
					yield return child;
				}

				if (predicateExcludeChildren(child))
				{
					// Recursion follows tree depth, so very deep trees give deep nested iterators.
					// Order is pre-order: each parent comes before its own descendants.
					foreach (var grandChild in child.Descendants(predicateExcludeChildren, predicateIncludeChildren))
					{
						yield return grandChild;
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the descendants that are visible within the control tree, i.e. the descendants
	/// whose parents all have <see cref="HierarchyItem.IsCollapsed"/> == false, that are
	/// not collapsed themselves and, if provided, meet the predicate.
	/// </summary>
	public static IEnumerable<HierarchyItem> VisibleDescendants(this HierarchyItem item, Func<HierarchyItem, bool>? predicate = null)
		=> item.Descendants(
			hi => !hi.IsCollapsed,
			hi => !hi.IsCollapsed && (predicate?.Invoke(hi) ?? true));
}
