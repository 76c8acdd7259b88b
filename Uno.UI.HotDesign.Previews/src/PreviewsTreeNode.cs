/*
 * A plain tree node that passes its child nodes unchanged to the base node.
 */
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Previews;

internal class PreviewsTreeNode : BasePreviewsTreeNode
{
	public PreviewsTreeNode(IReadOnlyList<BaseNode> childNodes)
		: base(childNodes)
	{
	}
}
