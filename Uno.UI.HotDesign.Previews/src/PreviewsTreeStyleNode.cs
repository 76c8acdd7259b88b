/*
 * A selectable tree node for a style; it keeps its child nodes and reports itself as a style node.
 */
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Previews;

internal sealed class PreviewsTreeStyleNode : BaseSelectablePreviewsTreeNode
{
	public override bool IsStyleNode { get; } = true;

	public PreviewsTreeStyleNode(IReadOnlyList<BaseNode> childNodes)
		: base(childNodes)
	{
	}
}
