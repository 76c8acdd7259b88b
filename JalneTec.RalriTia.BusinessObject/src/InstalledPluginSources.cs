/*
 * String tags for how a plugin was installed, by upload or from a registry.
 */
namespace JalneTec.RalriTia.BusinessObject;

public static class InstalledPluginSources
{
    public const string Upload = "UPLOAD";
    public const string Registry = "REGISTRY";
}
