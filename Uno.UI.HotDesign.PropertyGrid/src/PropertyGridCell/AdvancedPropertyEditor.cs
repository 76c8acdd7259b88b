// Code-behind of AdvancedPropertyEditor.xaml (the generated Uno 6 pieces src/AdvancedPropertyEditor*.cs stay out of the build).
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.PropertyGrid;

internal sealed partial class AdvancedPropertyEditor : UserControl
{
	public AdvancedPropertyEditor() => InitializeComponent();
}
