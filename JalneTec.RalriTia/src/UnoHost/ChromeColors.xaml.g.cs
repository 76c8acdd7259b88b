using Windows.UI;

namespace JalneTec.RalriTia.UnoHost
{
	internal static class ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18XamlApplyExtensions
	{
		public delegate void XamlApplyHandler0(global::Microsoft.UI.Xaml.Media.SolidColorBrush instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Media.SolidColorBrush ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18_XamlApply(this global::Microsoft.UI.Xaml.Media.SolidColorBrush instance, XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
