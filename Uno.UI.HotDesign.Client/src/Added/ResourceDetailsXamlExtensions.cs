// Written from its caller (PreviewThumbnailRenderer): the markup that refers to an app resource.
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client;

internal static class ResourceDetailsXamlExtensions
{
	public static string? GetResourceXamlValue(this ResourceDetails resource)
		=> string.IsNullOrEmpty(resource.Key) ? null : $"{{{(resource.IsThemeResource ? "ThemeResource" : "StaticResource")} {resource.Key}}}";
}
