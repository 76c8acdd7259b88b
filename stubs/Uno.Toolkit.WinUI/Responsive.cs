// Stand-in for Uno.Toolkit.WinUI's ResponsiveExtension: the designer only reads its assembly to detect the toolkit.
using Microsoft.UI.Xaml.Markup;

namespace Uno.Toolkit.UI
{
	public partial class ResponsiveExtension : MarkupExtension;
}

namespace Uno.Toolkit.UI
{
	// Stand-in for the toolkit's responsive size override: a provider whose Size replaces the window size for responsive markup.
	public partial class ResponsiveSizeProvider
	{
		public Windows.Foundation.Size Size { get; set; }
	}

	public static partial class ResponsiveHelper
	{
		public static ResponsiveSizeProvider? OverrideSizeProvider { get; private set; }

		public static void SetOverrideSizeProvider(ResponsiveSizeProvider? provider) => OverrideSizeProvider = provider;
	}
}
