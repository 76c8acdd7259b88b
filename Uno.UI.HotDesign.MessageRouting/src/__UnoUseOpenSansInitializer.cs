/// <summary>
/// Sets the default text font to the bundled OpenSans file when the module loads, before any of its
/// other code runs.
/// </summary>
internal static class __UnoUseOpenSansInitializer
{
	[global::System.Runtime.CompilerServices.ModuleInitializer]
	internal static void Initialize()
	{
		global::Uno.UI.FeatureConfiguration.Font.DefaultTextFontFamily = @"ms-appx:///Uno.Fonts.OpenSans/Fonts/OpenSans.ttf";
	}
}
