// Temporary until 019 (JalneTec.RalriTia.Server) is referenced: ConfigManager.DataFolder as 019 defines it. Delete then.
namespace JalneTec.RalriTia.Services;

public partial class ConfigManager
{
    public static string DataFolder => Common.ApplicationPaths.DataFolder;
}
