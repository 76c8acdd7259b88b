// Plug-in catalogue from NuGet V3 feeds (the default feed plus HostConfig.PluginFeeds): packages tagged as plug-ins, their versions and
// the plug-in SDK range each version needs; PluginUpdateService checks installed plug-ins against it. A feed that is a local folder
// (a path or file:// URL; RALRITIA_PLUGIN_FEED replaces the public feed with one) lists the .nupkg files in it.
using System.IO.Compression;
using System.Net.Http.Json;
using System.Xml.Linq;
using System.Text.Json;
using JalneTec.PluginSdk;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

/// <summary>A package version "major.minor.patch[-prerelease]" ordered by number, a release above its prereleases.</summary>
public sealed record PluginPackageVersion(Version Number, string? Prerelease) : IComparable<PluginPackageVersion>
{
    public static bool TryParse(string? text, out PluginPackageVersion version)
    {
        version = null!;
        if (string.IsNullOrWhiteSpace(text)) return false;
        // Only the first hyphen splits, so "1.0.0-rc-1" has prerelease "rc-1".
        var parts = text.Split('-', 2);
        if (!Version.TryParse(parts[0].Split('+')[0], out var n)) return false;
        version = new PluginPackageVersion(new Version(n.Major, n.Minor, Math.Max(0, n.Build)), parts.Length > 1 ? parts[1] : null);
        return true;
    }

    public static PluginPackageVersion Parse(string text) => TryParse(text, out var v) ? v : throw new FormatException($"Not a package version: {text}");

    public int CompareTo(PluginPackageVersion? other)
    {
        if (other is null) return 1;
        int c = Number.CompareTo(other.Number);
        if (c != 0) return c;
        // A release outranks its own prereleases, and prereleases compare by ordinal text, so
        // "1.0.0-alpha" < "1.0.0-beta" < "1.0.0".
        return (Prerelease, other.Prerelease) switch { (null, null) => 0, (null, _) => 1, (_, null) => -1, var (a, b) => string.CompareOrdinal(a, b) };
    }

    public static bool operator >(PluginPackageVersion a, PluginPackageVersion b) => a.CompareTo(b) > 0;
    public static bool operator <(PluginPackageVersion a, PluginPackageVersion b) => a.CompareTo(b) < 0;
}

public class PluginCatalogVersion
{
    public string Version { get; set; }
    public string? SdkRange { get; set; }
    public DateTimeOffset? Published { get; set; }
    public bool Listed { get; set; } = true;
    public string? PackageContentUrl { get; set; }
    /// <summary>
    /// Parsed on each access and throws on an unparseable string; both catalogue searches drop such
    /// versions before they are stored.
    /// </summary>
    public PluginPackageVersion ParsedVersion => PluginPackageVersion.Parse(Version);
    public bool IsPrerelease => ParsedVersion.Prerelease != null;

    /// <summary>The SDK range is NuGet's "[min, max)" or a bare minimum; a host SDK with the same major version at or above the minimum is compatible.</summary>
    public bool IsCompatibleWith(PluginPackageVersion hostSdk)
    {
        // No range means no constraint.
        if (string.IsNullOrWhiteSpace(SdkRange)) return true;
        var bounds = SdkRange.Trim('[', '(', ']', ')').Split(',');
        if (!PluginPackageVersion.TryParse(bounds[0].Trim(), out var min)) return true;
        // Example: "[1.2.0, 2.0.0)" with host 1.3.0 has the same major and is at or above the
        // minimum, then below the maximum, so it is compatible; host 2.0.0 fails at once on the
        // major version. An unparseable minimum counts as compatible.
        if (hostSdk.Number.Major != min.Number.Major || hostSdk < min) return false;
        // A bare minimum has one bound and passes here. The maximum is exclusive unless the range
        // ends in ']', so "[1.0, 1.5]" accepts host 1.5.0.
        return bounds.Length < 2 || !PluginPackageVersion.TryParse(bounds[1].Trim(), out var max) || hostSdk < max || (SdkRange.EndsWith(']') && hostSdk.CompareTo(max) == 0);
    }
}

public class PluginCatalogPackage
{
    public string PackageId { get; set; }
    public string? Title { get; set; }
    public string? Description { get; set; }
    public string? Authors { get; set; }
    public string? ProjectUrl { get; set; }
    public string? IconUrl { get; set; }
    public string? LicenseUrl { get; set; }
    public bool Verified { get; set; }
    public long? TotalDownloads { get; set; }
    public string FeedUrl { get; set; }
    public List<PluginCatalogVersion> Versions { get; set; } = [];

    /// <summary>
    /// Unlisted versions never count; the result is null when nothing qualifies.
    /// </summary>
    public PluginCatalogVersion? Latest(bool includePrerelease) =>
        Versions.Where(v => v.Listed && (includePrerelease || !v.IsPrerelease)).MaxBy(v => v.ParsedVersion);

    public PluginCatalogVersion? LatestCompatible(Version hostSdk, bool includePrerelease)
    {
        // The host SDK is reduced to major.minor.0, so its build and revision parts play no part
        // in compatibility.
        var host = PluginPackageVersion.Parse($"{hostSdk.Major}.{hostSdk.Minor}.0");
        return Versions.Where(v => v.Listed && (includePrerelease || !v.IsPrerelease) && v.IsCompatibleWith(host)).MaxBy(v => v.ParsedVersion);
    }
}

public class PluginCatalog
{
    public DateTimeOffset FetchedAt { get; set; }
    public List<string> Feeds { get; set; } = [];
    public List<string> FeedErrors { get; set; } = [];
    public List<PluginCatalogPackage> Packages { get; set; } = [];
}

public class PluginFeedClient(ILogger<PluginFeedClient> log, IConfigManager configManager)
{
    public const string DefaultFeed = "https://api.nuget.org/v3/index.json";
    public const string PluginTag = "ralritia-plugin";
    private static readonly HttpClient http = new() { Timeout = TimeSpan.FromSeconds(30) };
    /// <summary>
    /// The last catalogue built, replaced on every refresh even when some feeds failed.
    /// </summary>
    private PluginCatalog? cached;

    /// <summary>
    /// The environment variable, when non-empty, takes the default feed's place; configured feeds
    /// follow, and duplicates are removed ignoring case.
    /// </summary>
    public IEnumerable<string> Feeds => new[] { Environment.GetEnvironmentVariable("RALRITIA_PLUGIN_FEED") is { Length: > 0 } local ? local : DefaultFeed }.Concat(configManager.CurrentHostConfig.PluginFeeds ?? []).Distinct(StringComparer.OrdinalIgnoreCase);

    public Task<PluginCatalog?> GetCachedAsync() => Task.FromResult(cached);

    /// <summary>
    /// A catalogue younger than maxAge is reused; CheckAsync passes one hour.
    /// </summary>
    public async Task<PluginCatalog> GetCatalogAsync(TimeSpan maxAge, CancellationToken cancellationToken) =>
        cached != null && DateTimeOffset.UtcNow - cached.FetchedAt <= maxAge ? cached : await RefreshAsync(cancellationToken);

    /// <summary>Searches every feed for plug-in packages; a feed that fails is listed in FeedErrors.</summary>
    public async Task<PluginCatalog> RefreshAsync(CancellationToken cancellationToken)
    {
        var catalog = new PluginCatalog { FetchedAt = DateTimeOffset.UtcNow, Feeds = Feeds.ToList() };
        foreach (var feed in catalog.Feeds)
        {
            try { catalog.Packages.AddRange(await SearchFeed(feed, cancellationToken)); }
            catch (Exception ex) when (ex is HttpRequestException or JsonException or TaskCanceledException or InvalidOperationException or IOException or InvalidDataException or System.Xml.XmlException)
            {
                // On cancellation the exception is rethrown, so it is not recorded as a feed
                // error.
                if (cancellationToken.IsCancellationRequested) throw;
                log.LogWarning("Plugin feed {Feed} failed: {Message}", feed, ex.Message);
                catalog.FeedErrors.Add($"{feed}: {ex.Message}");
            }
        }
        cached = catalog;
        return catalog;
    }

    private static async Task<string> Resource(string feed, string type, CancellationToken ct)
    {
        var index = await http.GetFromJsonAsync<JsonElement>(feed, ct);
        // Takes the first resource whose @type starts with the given name, so versioned types such
        // as "SearchQueryService/3.5.0" match. The trailing slash is trimmed because callers add
        // their own; a missing resource makes First throw InvalidOperationException, which
        // RefreshAsync records as a feed error.
        return index.GetProperty("resources").EnumerateArray()
            .First(r => r.GetProperty("@type").GetString()!.StartsWith(type, StringComparison.Ordinal)).GetProperty("@id").GetString()!.TrimEnd('/');
    }

    /// <summary>
    /// A feed that parses as an absolute file URI is read as a folder; anything else is queried
    /// over HTTP.
    /// </summary>
    private static string? LocalFolder(string feed) => Uri.TryCreate(feed, UriKind.Absolute, out var uri) && uri.IsFile ? uri.LocalPath : null;

    /// <summary>The .nuspec metadata of a package file.</summary>
    private static XElement ReadNuspec(string file)
    {
        using var zip = ZipFile.OpenRead(file);
        // The .nuspec must sit at the package root. Otherwise InvalidDataException escapes
        // SearchFolder and the whole folder feed is recorded as failed.
        var entry = zip.Entries.FirstOrDefault(e => !e.FullName.Contains('/') && e.FullName.EndsWith(".nuspec", StringComparison.OrdinalIgnoreCase))
                    ?? throw new InvalidDataException($"{Path.GetFileName(file)} has no .nuspec");
        using var stream = entry.Open();
        // Matching by local name works whatever nuspec XML namespace the file uses.
        return XDocument.Load(stream).Root!.Elements().First(e => e.Name.LocalName == "metadata");
    }

    /// <summary>A folder feed: packages tagged as plug-ins or depending on the plug-in SDK; the SDK dependency gives the SDK range.</summary>
    private static List<PluginCatalogPackage> SearchFolder(string feed, string folder)
    {
        if (!Directory.Exists(folder)) throw new DirectoryNotFoundException($"Plugin feed folder {folder} does not exist");
        var packages = new Dictionary<string, PluginCatalogPackage>(StringComparer.OrdinalIgnoreCase);
        foreach (var file in Directory.GetFiles(folder, "*.nupkg"))
        {
            var meta = ReadNuspec(file);
            string? Str(string name) => meta.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
            // Descendants also finds the SDK dependency inside dependency groups; its version
            // attribute becomes the SDK range.
            var sdk = meta.Descendants().FirstOrDefault(e => e.Name.LocalName == "dependency" && (string?)e.Attribute("id") == typeof(IPlugin).Assembly.GetName().Name);
            // Tags are split on spaces and compared exactly, so a package needs the plug-in tag or
            // the SDK dependency to be listed.
            if (sdk == null && !(Str("tags") ?? "").Split(' ').Contains(PluginTag)) continue;
            // The file's write time stands for the publish date, and PackageContentUrl holds the
            // file path that DownloadAsync reads.
            var version = new PluginCatalogVersion { Version = Str("version")!, SdkRange = (string?)sdk?.Attribute("version"), Published = File.GetLastWriteTimeUtc(file), PackageContentUrl = file };
            if (!PluginPackageVersion.TryParse(version.Version, out _)) continue;
            // Versions group under the package id ignoring case; the metadata of the first file
            // seen for an id supplies title and description.
            if (!packages.TryGetValue(Str("id")!, out var package))
                packages[Str("id")!] = package = new PluginCatalogPackage { PackageId = Str("id")!, Title = Str("title"), Description = Str("description"), Authors = Str("authors"), ProjectUrl = Str("projectUrl"), FeedUrl = feed };
            package.Versions.Add(version);
        }
        return packages.Values.ToList();
    }

    private static async Task<List<PluginCatalogPackage>> SearchFeed(string feed, CancellationToken ct)
    {
        if (LocalFolder(feed) is { } folder) return SearchFolder(feed, folder);
        var search = await Resource(feed, "SearchQueryService", ct);
        // Search includes prereleases and SemVer 2.0 packages and reads only the first 100
        // results.
        var result = await http.GetFromJsonAsync<JsonElement>($"{search}?q=tags:{PluginTag}&prerelease=true&semVerLevel=2.0.0&take=100", ct);
        var packages = new List<PluginCatalogPackage>();
        foreach (var p in result.GetProperty("data").EnumerateArray())
        {
            string? Str(string name) => p.TryGetProperty(name, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null;
            packages.Add(new PluginCatalogPackage
            {
                PackageId = Str("id")!, Title = Str("title"), Description = Str("description"), ProjectUrl = Str("projectUrl"), IconUrl = Str("iconUrl"),
                LicenseUrl = Str("licenseUrl"), FeedUrl = feed,
                Authors = p.TryGetProperty("authors", out var a) && a.ValueKind == JsonValueKind.Array ? string.Join(", ", a.EnumerateArray().Select(x => x.GetString())) : null,
                Verified = p.TryGetProperty("verified", out var ver) && ver.ValueKind == JsonValueKind.True,
                TotalDownloads = p.TryGetProperty("totalDownloads", out var d) && d.ValueKind == JsonValueKind.Number ? d.GetInt64() : null,
                Versions = p.GetProperty("versions").EnumerateArray().Select(v => new PluginCatalogVersion { Version = v.GetProperty("version").GetString()! })
                    .Where(v => PluginPackageVersion.TryParse(v.Version, out _)).ToList(),
            });
        }
        return packages;
    }

    /// <summary>Downloads a package (.nupkg) from the feed that lists it.</summary>
    public async Task<Stream> DownloadAsync(string packageId, string version, CancellationToken cancellationToken)
    {
        // Any cached catalogue is used regardless of age; a refresh happens only when none exists.
        var catalog = cached ?? await RefreshAsync(cancellationToken);
        var package = catalog.Packages.FirstOrDefault(p => string.Equals(p.PackageId, packageId, StringComparison.OrdinalIgnoreCase));
        // A package not in the catalogue is fetched from the default feed.
        var feed = package?.FeedUrl ?? DefaultFeed;
        // For a folder feed the version is matched ignoring case and the whole file is read into
        // memory.
        if (LocalFolder(feed) != null)
            return new MemoryStream(await File.ReadAllBytesAsync(package!.Versions.FirstOrDefault(v => string.Equals(v.Version, version, StringComparison.OrdinalIgnoreCase))?.PackageContentUrl
                                                                 ?? throw new FileNotFoundException($"{packageId} {version} is not in {feed}"), cancellationToken));
        var content = await Resource(feed, "PackageBaseAddress", cancellationToken);
        var id = packageId.ToLowerInvariant();
        // The flat-container address uses the lower-cased id and version in both the path and the
        // file name.
        var bytes = await http.GetByteArrayAsync($"{content}/{id}/{version.ToLowerInvariant()}/{id}.{version.ToLowerInvariant()}.nupkg", cancellationToken);
        return new MemoryStream(bytes);
    }
}

/// <summary>Checks installed registry plug-ins against the catalogue, records available versions and, with the AUTO policy, updates them.</summary>
public class PluginUpdateService(ILogger<PluginUpdateService> log, PluginFeedClient feedClient, IStorageManager storageManager, IConfigManager configManager, IServiceProvider services)
{
    private int checking;

    public DateTimeOffset? LastCheck { get; private set; }
    public string? LastError { get; private set; }
    public bool CheckInProgress => checking != 0;

    public async Task CheckAsync(bool forceFeedRefresh, CancellationToken cancellationToken)
    {
        // Only one check runs at a time; a concurrent call returns at once without waiting for the
        // running one.
        if (Interlocked.Exchange(ref checking, 1) == 1) return;
        try
        {
            var catalog = forceFeedRefresh ? await feedClient.RefreshAsync(cancellationToken) : await feedClient.GetCatalogAsync(TimeSpan.FromHours(1), cancellationToken);
            // Resolved at call time from the service provider rather than taken in the
            // constructor.
            var pluginManager = (IPluginManager)services.GetService(typeof(IPluginManager))!;
            var config = configManager.CurrentHostConfig;
            foreach (var row in (await storageManager.ListInstalledPlugins()).Where(r => !string.IsNullOrEmpty(r.PackageId)))
            {
                var latest = catalog.Packages.FirstOrDefault(p => string.Equals(p.PackageId, row.PackageId, StringComparison.OrdinalIgnoreCase))
                    ?.LatestCompatible(pluginManager.HostSdkVersion, config.IncludePrereleasePlugins);
                // Rows are skipped when no compatible version exists, the installed version does
                // not parse, or the candidate is not newer.
                if (latest == null || !PluginPackageVersion.TryParse(row.Version, out var current) || !(latest.ParsedVersion > current)) continue;
                // The newer version is recorded even when the plug-in is not updated
                // automatically.
                await storageManager.SetInstalledPluginAvailableVersion(row.Code, latest.Version);
                // A per-plug-in AutoUpdate setting wins; only when it is null does the host policy
                // decide, compared with Auto ignoring case.
                if ((row.AutoUpdate ?? string.Equals(config.PluginUpdatePolicy, PluginUpdatePolicies.Auto, StringComparison.OrdinalIgnoreCase)))
                {
                    log.LogInformation("Updating plugin {Code} {Old} -> {New}", row.Code, row.Version, latest.Version);
                    await pluginManager.UpdateFromRegistryAsync(row.Code);
                }
            }
            // Feed errors are reported even though the other feeds were still checked.
            LastError = catalog.FeedErrors.Count > 0 ? string.Join("; ", catalog.FeedErrors) : null;
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            LastError = ex.Message;
            // The error is recorded and rethrown; cancellations are neither recorded nor caught
            // here.
            throw;
        }
        finally
        {
            // Runs on success, failure and cancellation, so LastCheck always moves and the busy
            // flag is released.
            LastCheck = DateTimeOffset.UtcNow;
            checking = 0;
        }
    }
}
