// JalneTec.RalriTia.Common: small shared helpers (text, files, links, HTTP, types, JSON naming).
using System.Collections.Concurrent;
using System.Security.Cryptography;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Serialization;

namespace JalneTec.RalriTia.Common;

public static class DebugDataFormatter
{
    // Text for a received debug value: the custom formatter first, else byte arrays as hex, else null.
    public static string? GetText(object value, Func<object, string?> custom)
    {
        var text = custom(value);
        if (text != null) return text;
        return value switch
        {
            byte[] bytes => BitConverter.ToString(bytes, 0, Math.Min(bytes.Length, 32)).Replace('-', ' ') + (bytes.Length > 32 ? " ..." : ""),
            string s => s,
            _ => null
        };
    }
}

public static class LanguageHelper
{
    // Milliseconds as "h:mm:ss" or "m:ss"; empty when unknown.
    public static string GetDuration(double? milliseconds)
    {
        if (milliseconds is null || double.IsNaN(milliseconds.Value)) return string.Empty;
        var ts = TimeSpan.FromMilliseconds(Math.Max(0, milliseconds.Value));
        return ts.TotalHours >= 1 ? $"{(int)ts.TotalHours}:{ts.Minutes:00}:{ts.Seconds:00}" : $"{ts.Minutes}:{ts.Seconds:00}";
    }
}

public static class FileUtility
{
    public static string CalculateSHA256FromFile(string filename)
    {
        using var stream = File.OpenRead(filename);
        return Convert.ToHexString(SHA256.HashData(stream)).ToLowerInvariant();
    }

    // "name.ext" if free, else "name (1).ext", "name (2).ext", ...
    public static string GetAvailableFileName(string path)
    {
        if (!File.Exists(path) && !Directory.Exists(path)) return path;
        var dir = Path.GetDirectoryName(path) ?? "";
        var name = Path.GetFileNameWithoutExtension(path);
        var ext = Path.GetExtension(path);
        for (int i = 1; ; i++)
        {
            var candidate = Path.Combine(dir, $"{name} ({i}){ext}");
            if (!File.Exists(candidate) && !Directory.Exists(candidate)) return candidate;
        }
    }
}

public static class ShortlinkUrlHelper
{
    public static string BaseUrl { get; set; } = "https://controller.example";

    public static string BuildShortlinkUrl(string path, string? id, string? source = null)
    {
        var url = $"{BaseUrl.TrimEnd('/')}/{path.Trim('/')}/{Uri.EscapeDataString(id ?? string.Empty)}";
        return source == null ? url : $"{url}?src={Uri.EscapeDataString(source)}";
    }
}

public static class HttpClientHelper
{
    public static HttpClient CreateClient(TimeSpan timeout) => new(new SocketsHttpHandler { ConnectTimeout = timeout }) { Timeout = timeout };
}

public static class AssemblyHelper
{
    // Type name without assembly details, generic arguments spelled out: "List<String>".
    public static string GetTypeName(Type type)
    {
        if (!type.IsGenericType) return type.FullName ?? type.Name;
        var name = type.GetGenericTypeDefinition().FullName ?? type.Name;
        return name[..name.IndexOf('`')] + "<" + string.Join(",", type.GetGenericArguments().Select(GetTypeName)) + ">";
    }
}

// Enum names written and read in upper case (JSON enum vocabulary of the API and storage).
public class UpperCaseNamingStrategy : NamingStrategy
{
    protected override string ResolvePropertyName(string name) => name.ToUpperInvariant();
}

public static class IconHelper
{
    private static readonly ConcurrentDictionary<string, string?> cache = new();
    private static readonly string[] extensions = [".png", ".svg", ".jpg", ".jpeg", ".gif", ".bmp"];

    // File URI of the icon "name" in the image folder (or the default image in Assets/Images); null when none exists.
    public static string? GetIconName(ILogger log, string? name, string folder, int width, int height, string? defaultImage = null)
    {
        var key = $"{name}|{folder}|{width}x{height}|{defaultImage}";
        return cache.GetOrAdd(key, _ =>
        {
            if (!string.IsNullOrEmpty(name))
            {
                var file = Path.IsPathRooted(name) ? name : Path.Combine(folder, name);
                var found = File.Exists(file) ? file : extensions.Select(e => file + e).FirstOrDefault(File.Exists);
                if (found != null) return new Uri(Path.GetFullPath(found)).AbsoluteUri;
                log.LogDebug("Icon {Icon} not found in {Folder}", name, folder);
            }
            if (defaultImage == null) return null;
            var def = Path.Combine(ApplicationPaths.BaseApplicationFolder, "Assets", "Images", defaultImage);
            return File.Exists(def) ? new Uri(def).AbsoluteUri : null;
        });
    }

    public static Stream GetFileStreamFromUri(string uri) => File.OpenRead(new Uri(uri).LocalPath);

    // Forget looked-up icons for a changed file (or all when null).
    public static void ClearImageCache(string? filename)
    {
        if (filename == null) { cache.Clear(); return; }
        var uri = new Uri(Path.GetFullPath(filename)).AbsoluteUri;
        foreach (var kv in cache.Where(kv => kv.Value == uri || kv.Key.StartsWith(Path.GetFileNameWithoutExtension(filename) + "|")).ToList())
            cache.TryRemove(kv.Key, out _);
    }
}
