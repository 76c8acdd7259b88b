/*
 * Stored record of an installed plugin: code, version, package hash, source (UPLOAD by default),
 * plus optional catalogue ID, newer available version and auto-update flag.
 */
namespace JalneTec.RalriTia.BusinessObject;
public class InstalledPlugin : DataEntity, IHasCode
{
    public int InstalledPluginId { get; set; }
    public string Code { get; set; }

    public string Name { get; set; }

    public bool Enabled { get; set; } = true;

    public string Version { get; set; }

    public string Source { get; set; } = "UPLOAD";

    public string PackageHash { get; set; }
    public string? PackageId { get; set; }
    public string? AvailableVersion { get; set; }
    public bool? AutoUpdate { get; set; }
}
