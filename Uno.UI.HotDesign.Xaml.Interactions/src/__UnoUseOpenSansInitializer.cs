/*
 * A module initializer sets the default text font to the bundled OpenSans file when the module
 * loads.
 */
using Uno.UI;
using System.Runtime.CompilerServices;

internal static class __UnoUseOpenSansInitializer
{
	[ModuleInitializer]
	internal static void Initialize()
	{
		Uno.UI.FeatureConfiguration.Font.DefaultTextFontFamily = "ms-appx:///Uno.Fonts.OpenSans/Fonts/OpenSans.ttf";
	}
}
