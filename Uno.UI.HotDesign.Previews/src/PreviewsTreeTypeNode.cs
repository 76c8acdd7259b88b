/*
 * A selectable tree node for a type; it keeps the child nodes it is given.
 */
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Previews;

internal sealed class PreviewsTreeTypeNode : BaseSelectablePreviewsTreeNode
{
	public PreviewsTreeTypeNode(IReadOnlyList<BaseNode> childNodes)
		: base(childNodes)
	{
	}
}
