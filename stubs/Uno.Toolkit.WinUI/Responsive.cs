// Stand-in for Uno.Toolkit.WinUI's ResponsiveExtension: the designer only reads its assembly to detect the toolkit.
using Microsoft.UI.Xaml.Markup;

namespace Uno.Toolkit.UI
{
	public partial class ResponsiveExtension : MarkupExtension;
}
