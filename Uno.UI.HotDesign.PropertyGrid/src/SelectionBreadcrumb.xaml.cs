/*
 * The constructor keys the default style to this control's own type.
 */
namespace Uno.UI.HotDesign.PropertyGrid;

internal sealed partial class SelectionBreadcrumb
{
	public SelectionBreadcrumb() => DefaultStyleKey = typeof(SelectionBreadcrumb);
}
