/*
 * Holds the plugin's identity and version constants, which the plugin metadata uses.
 */
namespace RalriTia.SymetrixPlugin;

internal static class PluginBuildInfo
{
	public const string Id = "symetrix";
	public const string Name = "Symetrix DSP";
	public const string Version = "1.0.2";
	public const string MinSdkVersion = "1.0";
}
