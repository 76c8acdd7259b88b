using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Uno.Storage;
using Windows.Storage;

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Provides access to Uno.AI.XamlGeneration assets embedded in the application package.
/// </summary>
internal sealed class StorageFileProvider : IStorageFileProvider
{
	/// <summary>
	/// Stays null when no logger is passed, so every log call below is null-conditional.
	/// </summary>
	private readonly ILogger? _logger;

	public StorageFileProvider(ILogger? logger = null)
	{
		_logger = logger;
	}

	public async Task<bool> ExistsAsync(string relativePath)
	{
		try
		{
			// Any failure counts as "not present", so callers never see an exception from a
			// missing or unreadable asset.
			return await StorageFileHelper.ExistsInPackage(relativePath);
		}
		catch (Exception ex)
		{
			_logger?.LogDebug(ex, "Failed to check if file exists: {RelativePath}", relativePath);
			return false;
		}
	}

	public async Task<Stream?> OpenReadAsync(string relativePath)
	{
		try
		{
			// Paths are relative to the package root; the ms-appx scheme resolves them against the
			// application package.
			var file = await StorageFile.GetFileFromApplicationUriAsync(new Uri("ms-appx:///" + relativePath));
			return await file.OpenStreamForReadAsync().ConfigureAwait(false);
		}
		catch (Exception ex)
		{
			_logger?.LogDebug(ex, "Failed to open stream: {RelativePath}", relativePath);
			// Null means the asset could not be opened, whatever the reason; the exception is only
			// logged at debug level.
			return null;
		}
	}

	/// <summary>
	/// Gets the local filesystem path for an embedded asset.
	/// Returns null if the path cannot be determined or doesn't exist.
	/// </summary>
	public async Task<string?> GetLocalPathAsync(string relativePath)
	{
		try
		{
			// Use Windows.Storage API to get the actual file path
			var file = await StorageFile.GetFileFromApplicationUriAsync(new Uri("ms-appx:///" + relativePath));
			// Path can be empty when the packaged file has no backing file on disk.
			var localPath = file.Path;

			if (!string.IsNullOrEmpty(localPath))
			{
				try
				{
					var fullPath = Path.GetFullPath(localPath);
					// Only a path that exists on disk is returned, because the caller loads
					// assemblies straight from it.
					if (File.Exists(fullPath))
					{
						return fullPath;
					}
				}
				catch (Exception ex)
				{
					_logger?.LogDebug(ex, "Failed to normalize path: {Path}", localPath);
				}
			}
		}
		catch
		{
			// Ignore errors
		}

		// Reached on every failure, including a thrown lookup, an empty path or a file that does
		// not exist.
		return null;
	}
}
