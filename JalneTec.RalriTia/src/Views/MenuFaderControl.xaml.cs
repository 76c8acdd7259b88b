/*
 * WinUI user control whose constructor only loads its XAML-defined content.
 */
using Microsoft.UI.Xaml.Controls;

namespace JalneTec.RalriTia.Views
{
	public sealed partial class MenuFaderControl : UserControl
	{
		public MenuFaderControl()
		{
			// Loads the markup; named elements are null until this runs.
			this.InitializeComponent();
		}
	}
}
