using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Previews;

// Service that provides node-tree utilities for previews (path lookup, path building, summary level, and summary cards)
internal interface IPreviewsTreeService
{
	BasePreviewsTreeNode FindNodeByPath(string path, IEnumerable<BasePreviewsTreeNode> roots);

	/// <summary>
	/// The path is built relative to the roots passed in, so FindNodeByPath needs those same roots
	/// to resolve it back to this node.
	/// </summary>
	string BuildNodePath(BasePreviewsTreeNode target, IEnumerable<BasePreviewsTreeNode> roots);

	// Determines the summary level and layout for a node.
	(PreviewsSummaryLevel Level, CategorySummaryLayout Layout) DetermineSummaryLevelAndLayout(BasePreviewsTreeNode node);

	// Builds summary cards for a node at the requested level.
	IReadOnlyList<PreviewsSummaryCard> BuildSummaryCards(
		BasePreviewsTreeNode node,
		PreviewsSummaryLevel level,
		int initialPageSize = int.MaxValue,
		bool precomputeChildCards = true);

	bool IsSelectableLeaf(BasePreviewsTreeNode node);
}
