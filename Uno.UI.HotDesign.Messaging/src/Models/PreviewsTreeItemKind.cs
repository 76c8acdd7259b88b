/*
 * Previews tree item kinds; Category is 0 here but 1 in PreviewsSummaryLevel, so don't cast
 * between them.
 */
namespace Uno.UI.HotDesign.Models
{
	internal enum PreviewsTreeItemKind
	{
		Category,
		Type,
		Style,
		Item,
		Preview
	}
}
