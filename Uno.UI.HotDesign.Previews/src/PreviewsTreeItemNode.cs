/*
 * A leaf tree node for one preview item; it is built with no children and takes its read-only flag
 * from its preview.
 */
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Previews;

internal sealed class PreviewsTreeItemNode : BaseSelectablePreviewsTreeNode
{
	public override bool IsItemNode { get; } = true;

	public PreviewsTreeItemNode()
		: base([])
	{
	}

	public override bool IsReadOnlyPreview => Preview.IsReadOnlyPreview;
}
