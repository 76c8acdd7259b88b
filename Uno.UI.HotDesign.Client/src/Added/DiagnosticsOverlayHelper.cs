// Written from its caller (HostingService): the style given to the diagnostics overlay that carries the entry button.
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Logic.Hosting;

internal static class DiagnosticsOverlayHelper
{
	public const string StyleKey = "HotDesignDiagnosticsOverlayStyle";

	/// <summary>The app's overlay style if it defines one; null when the overlay keeps its own default style.</summary>
	public static Style? GetDefaultStyle()
		=> Application.Current?.Resources.TryGetValue(StyleKey, out var style) == true ? style as Style : null;
}
