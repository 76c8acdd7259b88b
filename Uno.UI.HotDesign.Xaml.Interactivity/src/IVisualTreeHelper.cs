// Visual-tree access the behaviours use (implemented by UwpVisualTreeHelper in Uno.UI.HotDesign.Xaml.Interactions).
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Xaml.Interactivity
{
	interface IVisualTreeHelper
	{
		DependencyObject GetParent(DependencyObject reference);
	}
}
