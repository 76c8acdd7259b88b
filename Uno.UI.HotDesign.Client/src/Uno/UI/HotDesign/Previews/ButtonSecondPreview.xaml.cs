using Microsoft.UI;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Previews
{
	[Preview("ButtonSecondPreview", typeof(Button))] // ← provide the previews name and the type its made for.
	public sealed partial class ButtonSecondPreview : Preview // ← you may change the base class to a more specific control, like Button
	{
		/// <summary>
		/// Second button preview for the same Button type, registered under its own name.
		/// </summary>
		public ButtonSecondPreview()
		{
			InitializeComponent();
		}
	}
}
