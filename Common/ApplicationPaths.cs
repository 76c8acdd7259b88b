// JalneTec.RalriTia.Common: the program's folders; RALRITIA_DATA_FOLDER overrides the data folder.
namespace JalneTec.RalriTia.Common;

public static class ApplicationPaths
{
    public static string BaseApplicationFolder => AppContext.BaseDirectory;

    public static string DataFolder
    {
        get
        {
            // A non-blank environment value wins over any platform detection.
            var env = Environment.GetEnvironmentVariable("RALRITIA_DATA_FOLDER");
            if (!string.IsNullOrWhiteSpace(env)) return env;
            // Under Snap the per-user common folder is used, and "/data" when that variable is
            // unset.
            if (PlatformEnvironment.Current.IsSnap) return Environment.GetEnvironmentVariable("SNAP_USER_COMMON") ?? "/data";
            if (PlatformEnvironment.Current.IsBalena || PlatformEnvironment.Current.Deployment == DeploymentEnvironment.Docker) return "/data";
            // Create makes the local application data folder if it is missing, but not the
            // RalriTia subfolder.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "RalriTia");
        }
    }
}
