/*
 * Maps where a drag pointer sits vertically over a target element to a drop zone: before it, onto
 * it, or after it.
 */
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Hierarchy;

internal static class DragEventArgsExtensions
{
	public static HierarchyView.DropZone GetDropZone(this DragEventArgs args, FrameworkElement target)
	{
		var point = args.GetPosition(target);
		var height = target.ActualHeight;
		var ratio = point.Y / height;

		// For example, Y=10 over a row 100 high gives a ratio of 0.1, so the zone is Previous.
		// Ratios of exactly 0.25 or 0.75 fall to Current.
		return ratio switch
		{
			> 0.75 => HierarchyView.DropZone.Next,
			< 0.25 => HierarchyView.DropZone.Previous,
			_ => HierarchyView.DropZone.Current,
		};
	}
}
