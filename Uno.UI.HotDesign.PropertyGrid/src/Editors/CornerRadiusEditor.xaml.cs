/*
 * Defines a user control whose visual content comes from its XAML markup.
 */
namespace Uno.UI.HotDesign.PropertyGrid.Editors
{
	internal sealed partial class CornerRadiusEditor : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		public CornerRadiusEditor()
		{
			// Builds the XAML-declared content; named elements are unset before this.
			InitializeComponent();
		}
	}
}
