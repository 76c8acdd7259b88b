// Stand-ins for the vendor's cloud services (licence, device details, demo content, release portal): this build has no access to them, so every call is refused.
using JalneTec.RalriTia.BusinessObject;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

/// <summary>A cloud file offered for download (demo content, control-surface templates).</summary>
public class DemoFileInfo
{
    public string? Code { get; set; }
    public string? Name { get; set; }
    public string? Type { get; set; }
    public string? Model { get; set; }
    public string? Description { get; set; }
    public string? Transport { get; set; }
    public long? Bytes { get; set; }
    public long? DurationMS { get; set; }
    public IList<int>? UsedCosmosIds { get; set; }
    public double? PeriodMS { get; set; }
    public string? ContentHash { get; set; }
    public IList<DemoCompanionFile>? CompanionFiles { get; set; }
}

public class DemoCompanionFile
{
    public string? Kind { get; set; }
    public string? BlobName { get; set; }
    public string? DisplayName { get; set; }
    public long? SizeBytes { get; set; }
    public bool Available { get; set; }
}

/// <summary>The vendor cloud is not reachable from this build: every request is refused.</summary>
public class CloudServiceUnavailableException() : HttpRequestException("The vendor cloud service is not available to this build; the request was refused.");

public class WebServiceClient(ILogger<WebServiceClient> log)
{
    private Task<T> Refuse<T>(string what)
    {
        log.LogInformation("Cloud request refused: {Request}", what);
        return Task.FromException<T>(new CloudServiceUnavailableException());
    }

    public Task<LicenseStoreData?> GetLicense(string hardwareId, IDictionary<string, string> tags) => Refuse<LicenseStoreData?>("licence");
    public Task<string> GetDeviceDetails(string deviceId) => Refuse<string>("device details");
    public Task<IList<DemoFileInfo>> GetDemoFiles(string type) => Refuse<IList<DemoFileInfo>>("demo file list");
    public Task<DemoFileInfo> GetDemoFileManifest(string type, string code) => Refuse<DemoFileInfo>("demo file manifest");
    public Task<Stream> GetDemoFile(string type, string code) => Refuse<Stream>("demo file");
    public Task<Stream> GetDemoFileCompanion(string type, string model, string kind) => Refuse<Stream>("demo companion file");
}

/// <summary>Release list from the vendor's portal (refused).</summary>
public class PortalReleaseInfoService(ILogger<PortalReleaseInfoService> log)
{
    public Task<ReleaseInfo> GetReleaseInfo(string channel)
    {
        log.LogInformation("Release portal request refused for channel {Channel}", channel);
        return Task.FromException<ReleaseInfo>(new CloudServiceUnavailableException());
    }
}
