using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Xaml;
using Windows.Storage;

namespace Uno.UI.HotDesign;

/// <summary>
/// Validates resource addresses typed into the designer. App package and app data addresses need an
/// existing file; web addresses need an absolute http or https form.
/// </summary>
internal static class UriValidator
{
	private static readonly ConcurrentDictionary<string, bool> _resultCache = new();
	private static char[] invalidChars = new[] { '<', '"', ' ' };

	public static async Task<bool> IsValidUriPath(string sourcePath)
	{
		var log = Xaml.LoggerExtensions.Logger<Uri>();

		if (sourcePath.Contains("ms-appx", StringComparison.OrdinalIgnoreCase)
			|| sourcePath.Contains("ms-appdata", StringComparison.OrdinalIgnoreCase))
		{
			// Results are cached per exact string, so a file added after a failed check still
			// reports false until the process restarts.
			if (_resultCache.TryGetValue(sourcePath, out var cached))
			{
				if (log.IsEnabled(LogLevel.Debug))
				{
					log.LogDebug("UriValidator cache hit for path='{SourcePath}' result={Result}", sourcePath, cached);
				}
				return cached;
			}

			bool result;
			try
			{
				// Check if the URI is a valid ms-appx:// and is part of the app bundle.
				var file = await StorageFile.GetFileFromApplicationUriAsync(new Uri(sourcePath));
				// Requires the resolved path to exist on disk, not only that a storage file was
				// returned.
				result = file is not null && File.Exists(file.Path);
			}
			catch (FileNotFoundException ex)
			{
				log.LogInformation(ex, "File not found for URI path '{SourcePath}'. The asset may not exist in the application bundle.", sourcePath);
				result = false;
			}
			catch (UriFormatException)
			{
				result = false;
			}

			// A missing file or malformed address is cached as false; any other exception
			// propagates and caches nothing.
			_resultCache[sourcePath] = result;

			if (log.IsEnabled(LogLevel.Debug))
			{
				log.LogDebug("UriValidator cache miss for path='{SourcePath}' result={Result}", sourcePath, result);
			}

			return result;
		}

		// Check for relatively valid http(s) URI
		if (Uri.TryCreate(sourcePath, UriKind.Absolute, out var uri) && uri is not null && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
		{
			// Uri.TryCreate accepts these characters, so they are rejected separately.
			return !HasInvalidCharacters(sourcePath);
		}

		return false;
	}

	public static bool HasInvalidCharacters(string uriString)
	{
		// The <>" and whitespace characters are the only ones that are not RFC 3986-compliant. Other characters are tested via Uri()
		// and invalid-URI-chars.txt test case files
		// https://datatracker.ietf.org/doc/html/rfc3986
		// reference: https://github.com/nunit/nunit/blob/7a3571d629c084f8e55f7a503b48b801f9840e16/src/NUnitFramework/framework/Internal/UriUtils.cs#L22
		return uriString.Any(c => invalidChars.Contains(c) || char.IsControl(c));
	}
}
