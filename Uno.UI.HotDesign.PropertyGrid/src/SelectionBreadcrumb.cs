/*
 * Breadcrumb control exposing its DataContext as SelectionBreadcrumbViewModel; a DataContext of
 * another type makes ViewModel throw.
 */
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.PropertyGrid;

internal sealed partial class SelectionBreadcrumb : Control
{
	public SelectionBreadcrumbViewModel ViewModel => (SelectionBreadcrumbViewModel)DataContext;
}
