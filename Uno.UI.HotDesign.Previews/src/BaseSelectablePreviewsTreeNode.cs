/*
 * Wraps one PreviewsItem in a tree node and exposes its type name, style key and tab. Nodes with
 * children act as groups, and leaves stand for single previews. The IsItemNode flag decides which
 * preview fields count for equality and hashing: style key and type for items, and tab and
 * category path for groups.
 */
using System.Linq;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Previews;

internal class BaseSelectablePreviewsTreeNode : BasePreviewsTreeNode
{
	public BaseSelectablePreviewsTreeNode(IReadOnlyList<BaseNode> childNodes) : base(childNodes)
	{
	}

	public required PreviewsItem Preview { get; set; }

	/// <summary>
	/// A node with any children shows its own Name as a group heading, and a leaf shows the wrapped
	/// preview's name.
	/// </summary>
	public override string DisplayName => ChildNodes.Any() ? Name : Preview.DisplayName;

	public string PreviewTypeFullName => Preview.FullyQualifiedPreviewTypeName;

	public string PreviewStyleName => Preview.StyleKey;

	public PreviewsTab PreviewsTab => Preview.PreviewsTab;

	public override bool ShowAddButton => !IsItemNode;

	public override async Task UpdateAsync(CancellationToken ct, BaseNode replacement)
	{
		// Only a replacement of this same node kind passes on its Preview; any other kind keeps
		// the current one, and the base update still runs.
		if (replacement is BaseSelectablePreviewsTreeNode newNode)
		{
			Preview = newNode.Preview;
		}

		await base.UpdateAsync(ct, replacement);
	}

	#region Object overrides

	public override bool Equals(BaseNode? other)
	{
		if (other is not BaseSelectablePreviewsTreeNode otherSelectableNode || !base.Equals(other))
		{
			return false;
		}

		return IsItemNode ? this.Preview.StyleKey == otherSelectableNode.Preview.StyleKey && this.Preview.FullyQualifiedPreviewTypeName == otherSelectableNode.Preview.FullyQualifiedPreviewTypeName : this.Preview.PreviewsTab == otherSelectableNode.Preview.PreviewsTab && this.Preview.CategoryName == otherSelectableNode.Preview.CategoryName && this.Preview.SubCategoryName == otherSelectableNode.Preview.SubCategoryName;
	}

	/// <summary>
	/// Hashes the same fields that Equals compares for each node kind, so nodes that are equal
	/// always get equal hashes.
	/// </summary>
	public override int GetHashCode() => IsItemNode ? HashCode.Combine(base.GetHashCode(), Preview.StyleKey, Preview.FullyQualifiedPreviewTypeName) : HashCode.Combine(base.GetHashCode(), Preview.PreviewsTab, Preview.CategoryName, Preview.SubCategoryName);

	#endregion
}
