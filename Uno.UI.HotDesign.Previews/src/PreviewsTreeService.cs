/*
 * Finds tree nodes by a slash-separated path of names, builds that path back from a node, and
 * forwards summary requests to static PreviewsViewModel methods. Both path walks search
 * depth-first through the roots in the order given, descend only through children that are
 * BasePreviewsTreeNode, and return the first hit, so a duplicate name resolves to the earliest
 * branch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Uno.UI.HotDesign.Logic.Analytics;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Previews;

internal sealed class PreviewsTreeService : IPreviewsTreeService
{
	public BasePreviewsTreeNode? FindNodeByPath(string path, IEnumerable<BasePreviewsTreeNode> roots)
	{
		var segments = path.Split('/');
		if (segments.Length == 0)
		{
			return null;
		}

		foreach (var root in roots)
		{
			var result = FindNodeByPathSegments(root, segments, 0);
			if (result is not null)
			{
				return result;
			}
		}

		return null;
	}

	private static BasePreviewsTreeNode? FindNodeByPathSegments(BasePreviewsTreeNode current, string[] segments, int index)
	{
		// Each recursion level checks one segment, and a mismatch drops the whole branch. Example:
		// for "A/B", root A matches segment 0, then its child B matches segment 1, the last one,
		// and is returned.
		if (current.Name != segments[index])
		{
			return null;
		}

		if (index == segments.Length - 1)
		{
			return current;
		}

		foreach (var child in current.ChildNodes.OfType<BasePreviewsTreeNode>())
		{
			var result = FindNodeByPathSegments(child, segments, index + 1);
			if (result is not null)
			{
				return result;
			}
		}

		return null;
	}

	public string? BuildNodePath(BasePreviewsTreeNode target, IEnumerable<BasePreviewsTreeNode> roots)
	{
		foreach (var root in roots)
		{
			var path = new List<string>();
			if (BuildPathRecursive(root, target, path))
			{
				return string.Join("/", path);
			}
		}

		return null;
	}

	private static bool BuildPathRecursive(BasePreviewsTreeNode current, BasePreviewsTreeNode target, List<string> path)
	{
		// The path is built in a shared list that is appended on the way down and trimmed on the
		// way back up.
		path.Add(current.Name);

		if (current == target)
		{
			return true;
		}

		foreach (var child in current.ChildNodes.OfType<BasePreviewsTreeNode>())
		{
			if (BuildPathRecursive(child, target, path))
			{
				return true;
			}
		}

		// When this branch does not lead to the target, its name is removed so that the list again
		// holds only the path to the parent.
		path.RemoveAt(path.Count - 1);
		return false;
	}

	public (PreviewsSummaryLevel Level, CategorySummaryLayout Layout) DetermineSummaryLevelAndLayout(BasePreviewsTreeNode node)
	{
		return PreviewsViewModel.DetermineSummaryLevelAndLayout(node);
	}

	public IReadOnlyList<PreviewsSummaryCard> BuildSummaryCards(
		BasePreviewsTreeNode node,
		PreviewsSummaryLevel level,
		int initialPageSize = int.MaxValue,
		bool precomputeChildCards = true)
	{
		return PreviewsViewModel.BuildSummaryCards(node, level, initialPageSize, precomputeChildCards);
	}

	/// <summary>
	/// A selectable node counts as a leaf only if its preview is explicit, it is a style node, or
	/// its preview has XAML.
	/// </summary>
	public bool IsSelectableLeaf(BasePreviewsTreeNode node)
		=> node is BaseSelectablePreviewsTreeNode selectable &&
			selectable.IsSelectable && (
				// Exclude non-leaf nodes
				selectable.Preview.IsExplicitPreview ||
				node is PreviewsTreeStyleNode ||
				!string.IsNullOrEmpty(selectable.Preview.Xaml)
				);
}
