/*
 * Content control hidden from editor completion whose appearance comes entirely from the default
 * style keyed to its own type.
 */
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client.Core.Controls;

[EditorBrowsable(EditorBrowsableState.Never)]
internal class DataContextNavigation : ContentControl
{
	public DataContextNavigation()
	{
		DefaultStyleKey = typeof(DataContextNavigation);
	}
}
