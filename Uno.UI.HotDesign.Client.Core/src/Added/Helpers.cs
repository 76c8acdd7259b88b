// Small designer helpers the client code calls: platform, constants, URIs, thickness parsing, shadow-DOM ids (x:Uid), logging, template hosts.
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.Extensions.Logging;
using Windows.UI;

namespace Uno.UI.HotDesign;

internal static class PlatformHelper
{
	public static bool IsWebAssembly => OperatingSystem.IsBrowser();
}

internal static class Constants
{
	public static class KeyboardShortcuts
	{
		public const string EditUserControlItem = "Ctrl+E";
	}

	public static class ContextMenu
	{
		public static class AddParentMenu
		{
			/// <summary>The containers offered by "Add parent", by type name.</summary>
			public static readonly List<Type> ParentTypes = [typeof(Grid), typeof(StackPanel), typeof(Border), typeof(Canvas), typeof(ScrollViewer), typeof(RelativePanel), typeof(Viewbox)];
		}
	}
}

/// <summary>A web address property value, kept as written.</summary>
internal sealed record WebUri(string OriginalString)
{
	public override string ToString() => OriginalString;
}

/// <summary>The serialisable form of a brush: its type and, for a solid brush, its colour.</summary>
internal sealed record BrushDefinition(string TypeName, Color Color);

internal static class UriHelper
{
	private const string AppxPrefix = "ms-appx:///";

	/// <summary>"Assets/a.png" and "/Assets/a.png" become "ms-appx:///Assets/a.png"; absolute URIs stay; empty text gives null.</summary>
	public static Uri? ConvertToUri(string value)
	{
		if (string.IsNullOrWhiteSpace(value))
		{
			return null;
		}
		return value.Contains("://", StringComparison.Ordinal)
			? new Uri(value, UriKind.Absolute)
			: new Uri(AppxPrefix + value.TrimStart('/'), UriKind.Absolute);
	}

	/// <summary>Drops the "ms-appx:///" (or "ms-appx://local/") prefix, giving the path as written in XAML.</summary>
	public static string TrimImageSourceUriPrefix(string uri)
	{
		foreach (var prefix in new[] { AppxPrefix, "ms-appx://local/" })
		{
			if (uri.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
			{
				return uri[prefix.Length..];
			}
		}
		return uri;
	}
}

internal static class ThicknessValidator
{
	/// <summary>Reads "4", "4,2" (left/right, top/bottom) or "1,2,3,4"; separators are commas or spaces.</summary>
	public static bool TryParseThickness(string? xamlValue, [NotNullWhen(true)] out Thickness? thickness)
	{
		thickness = null;
		var parts = (xamlValue ?? string.Empty).Split([',', ' '], StringSplitOptions.RemoveEmptyEntries);
		var values = new double[parts.Length];
		for (var i = 0; i < parts.Length; i++)
		{
			if (!double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
			{
				return false;
			}
		}
		thickness = values.Length switch
		{
			1 => new Thickness(values[0]),
			2 => new Thickness(values[0], values[1], values[0], values[1]),
			4 => new Thickness(values[0], values[1], values[2], values[3]),
			_ => null
		};
		return thickness is not null;
	}
}

/// <summary>Shadow-DOM details ("file#IDid") are carried in the element's x:Uid.</summary>
internal static class ShadowDomHelper
{
	public static string? GetShadowDetails(object element) => element.TryGetXUid(out var uid) ? uid : null;

	public static void SetShadowDetails(this object element, string? shadowDetails) => element.TrySetXUid(shadowDetails);

	/// <summary>Without an id, marks a designer-made wrapper (an empty shadow id with no file).</summary>
	public static string FormatShadowDetails(string? shadowId) => XamlFileLocationHelper.FormatFileAndShadowId(string.Empty, shadowId ?? string.Empty);
}

internal static class LoggerTraceExtensions
{
	public static void LogTraceIfEnabled(this ILogger logger, Func<string> message, Exception? exception = null)
	{
		if (logger.IsEnabled(LogLevel.Trace))
		{
			logger.LogTrace(exception, "{Message}", message());
		}
	}
}

internal static class TemplateHostExtensions
{
	/// <summary>A designer-made ContentControl that shows a DataTemplate (it has a template and shadow details).</summary>
	public static bool IsTemplateHost(this ContentControl contentControl)
		=> contentControl.ContentTemplate is not null && contentControl.HasShadowDetails();

	/// <summary>The root of a templated control's applied template, if any.</summary>
	public static FrameworkElement? GetContentControl(this FrameworkElement element)
		=> element is Control && VisualTreeHelper.GetChildrenCount(element) > 0 ? VisualTreeHelper.GetChild(element, 0) as FrameworkElement : null;
}
