/*
 * Templated control whose look comes from the default style keyed to its type.
 */
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.PropertyGrid;

internal class PropertySearchBar : Control
{
	public PropertySearchBar() => DefaultStyleKey = typeof(PropertySearchBar);
}
