/*
 * Code-behind for a user control whose constructor only loads its XAML-defined content.
 */
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client.Controls
{
	public sealed partial class PreviewIntro : UserControl
	{
		public PreviewIntro()
		{
			this.InitializeComponent();
		}
	}
}
