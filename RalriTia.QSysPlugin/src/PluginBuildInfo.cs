/*
 * Compile-time constants naming the plugin, its version and required minimum SDK version.
 */
namespace RalriTia.QSysPlugin;

internal static class PluginBuildInfo
{
    public const string Id = "qsys";
    public const string Name = "QSys DSP";
    public const string Version = "1.0.2";
    public const string MinSdkVersion = "1.0";
}
