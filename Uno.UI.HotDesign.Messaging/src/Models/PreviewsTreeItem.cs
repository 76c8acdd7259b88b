/*
 * Immutable preview-tree node with optional child nodes and an optional attached preview.
 */
namespace Uno.UI.HotDesign.Models
{
	internal record PreviewsTreeItem(string DisplayName, PreviewsTreeItemKind NodeKind, PreviewsTreeItem[]? Children = null, PreviewsItem? Preview = null);
}
