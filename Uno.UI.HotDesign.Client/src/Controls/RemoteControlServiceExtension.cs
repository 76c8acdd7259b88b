/*
 * Reads the app's target framework moniker and parses its leading .NET version. An app counts as
 * supported when that version is 9 or higher. A missing or unrecognised moniker parses as 0, so it
 * is reported as unsupported.
 */
using System.Globalization;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Controls;

internal static partial class RemoteControlServiceExtension
{
    /// <summary>
    /// For example, "net9.0-windows" captures "9.0", "netcoreapp3.1" captures "3.1" and
    /// "netstandard2.0" captures "2.0".
    /// </summary>
    private const string NetFrameworkPattern = @"^net(?:coreapp|standard)?(?<version>\d+(\.\d+)?)";

    public static bool IsSupportedTargetFramework(this IAppFeatures appFeatures)
    {
        return appFeatures.TargetFrameworkMajorVersion() >= 9;
    }

    /// <summary>
    /// Despite the name, this returns the whole parsed number, such as 3.1, not just the major
    /// part.
    /// </summary>
    public static double TargetFrameworkMajorVersion(this IAppFeatures appFeatures)
    {
        var tfm = appFeatures.TargetFramework;
        if (tfm is not null)
        {
            var regex = GetNetFrameworkRegex();
            var match = regex.Match(tfm);
            if (match.Success && double.TryParse(match.Groups["version"].Value, CultureInfo.InvariantCulture, out var version))
            {
                return version;
            }
        }

        return 0;
    }

    /// <summary>
    /// With ExplicitCapture only the named group captures. Matching times out after 3000 ms.
    /// </summary>
    [System.Text.RegularExpressions.GeneratedRegex(NetFrameworkPattern, System.Text.RegularExpressions.RegexOptions.ExplicitCapture, 3000)]
    private static partial System.Text.RegularExpressions.Regex GetNetFrameworkRegex();
}
