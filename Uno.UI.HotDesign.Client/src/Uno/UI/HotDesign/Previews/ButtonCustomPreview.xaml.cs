using Microsoft.UI;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Previews
{
	[Preview("ButtonCustomPreview", typeof(Button))] // ← provide the previews name and the type its made for.
	public sealed partial class ButtonCustomPreview : Preview // ← you may change the base class to a more specific control, like Button
	{
		/// <summary>
		/// Sample button preview registered under the name given in its Preview attribute.
		/// </summary>
		public ButtonCustomPreview()
		{
			InitializeComponent();
		}
	}
}
