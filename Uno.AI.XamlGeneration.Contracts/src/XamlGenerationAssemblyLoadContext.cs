using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace Uno.AI.XamlGeneration.Contracts;

internal sealed class XamlGenerationAssemblyLoadContext : AssemblyLoadContext
{
	private const string AssetsFolder = "uno.ai.xamlgeneration.assets";
	private readonly string _tempAssetsDirectory;
	private readonly StorageFileProvider _storageFileProvider;
	private readonly ILogger _logger;
	private Dictionary<string, string>? _preloadedAssets;

	/// <summary>
	/// Gets the storage file provider for accessing embedded assets.
	/// </summary>
	public StorageFileProvider StorageFileProvider => _storageFileProvider;

	/// <summary>
	/// Each context gets a unique GUID-based name, so several can be loaded side by side.
	/// </summary>
	public XamlGenerationAssemblyLoadContext(bool isCollectible, ILoggerFactory? loggerFactory) : base(name: $"XamlGeneration_{Guid.NewGuid():N}", isCollectible)
	{
		_logger = loggerFactory?.CreateLogger("XamlGenerationAssemblyLoadContext") ?? NullLogger.Instance;
		_storageFileProvider = new StorageFileProvider(_logger);

		// Create a temporary directory for assets that cannot be used in place
		_tempAssetsDirectory = Path.Combine(Path.GetTempPath(), $"uno.ai.xamlgeneration.{Guid.NewGuid():N}");
		// Created at construction even when nothing is later copied there; only CleanupTempAssets
		// removes it.
		Directory.CreateDirectory(_tempAssetsDirectory);
	}

	public async Task<Assembly> InitAsync()
	{

		// The guard makes a second InitAsync call reuse the asset map instead of copying the
		// assets again.
		if (_preloadedAssets is null)
		{
			_preloadedAssets = await PreloadAssetsAsync().ConfigureAwait(false);
		}

		return await LoadXamlGenerationAssemblyAsync().ConfigureAwait(false);
	}

	/// <summary>
	/// Loads the XamlGeneration assembly from its embedded location.
	/// </summary>
	private async Task<Assembly> LoadXamlGenerationAssemblyAsync()
	{
		string assemblyRelativePath = $"{AssetsFolder}/Uno.AI.XamlGeneration.dll";

		// Get the local file path of the assembly
		var localPath = await _storageFileProvider.GetLocalPathAsync(assemblyRelativePath).ConfigureAwait(false);

		// Needs a real file path; if the package asset only offers a stream, loading stops here.
		if (string.IsNullOrEmpty(localPath))
		{
			throw new InvalidOperationException($"Uno.AI.XamlGeneration assembly not found at expected location: {assemblyRelativePath}. " +
												  "Ensure the NuGet package assets are properly copied to the output directory.");
		}

		// Load from the local file path - this properly handles references to other assemblies in the same directory
		return LoadFromAssemblyPath(localPath);
	}

	private async Task<Dictionary<string, string>> PreloadAssetsAsync()
	{
		// Case-insensitive, so assembly names match file list entries whatever their casing.
		var assets = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		try
		{
			string filelistPath = $"{AssetsFolder}/filelist.txt";
			using var filelistStream = await _storageFileProvider.OpenReadAsync(filelistPath).ConfigureAwait(false);

			if (filelistStream is null)
			{
				return assets;
			}

			using var reader = new StreamReader(filelistStream);

			string? line;
			while ((line = await reader.ReadLineAsync().ConfigureAwait(false)) is not null)
			{
				if (string.IsNullOrWhiteSpace(line))
					continue;

				// Entries are bare file names placed straight under the assets folder; a repeated
				// name overwrites the earlier mapping.
				string fileName = line.Trim();
				string relativePath = $"{AssetsFolder}/{fileName}";

				// Try to get the local file path first
				var localPath = await _storageFileProvider.GetLocalPathAsync(relativePath).ConfigureAwait(false);

				// Files usable where they are skip copying; only assets that have no disk path get
				// copied.
				if (!string.IsNullOrEmpty(localPath) && File.Exists(localPath))
				{
					// Use the actual file path directly
					assets[fileName] = localPath;
				}
				else
				{
					// Fallback: write the asset to the temp directory
					string tempPath = Path.Combine(_tempAssetsDirectory, fileName);
					using var assetStream = await _storageFileProvider.OpenReadAsync(relativePath).ConfigureAwait(false);
					// An asset that can neither be located nor opened is left out of the map
					// without any log entry.
					if (assetStream != null)
					{
						using var fileStream = File.Create(tempPath);
						await assetStream.CopyToAsync(fileStream).ConfigureAwait(false);
						assets[fileName] = tempPath;
					}
				}
			}
		}
		catch (Exception ex)
		{
			// Any failure keeps the entries mapped so far; the load goes on with a partial map.
			_logger.LogError(ex, "Failed to preload assets from filelist.txt. Individual assemblies will be loaded on demand.");
		}

		if (assets.Count > 0)
		{
			_logger.LogDebug("Successfully preloaded {AssetCount} assets", assets.Count);
		}
		else
		{
			_logger.LogDebug("No assets were preloaded. Individual assemblies will be loaded on demand.");
		}

		return assets;
	}

	protected override Assembly? Load(AssemblyName assemblyName)
	{
		// Share the contracts assembly with the Default ALC
		if (assemblyName.Name == "Uno.AI.XamlGeneration.Contracts")
		{
			// Must resolve to the default context; otherwise the interface types would differ and
			// the casts in the builders would fail.
			return AssemblyLoadContext.Default.LoadFromAssemblyName(assemblyName);
		}

		// Redirect Microsoft.Extensions.Logging.Abstractions to Default ALC
		if (assemblyName.Name == "Microsoft.Extensions.Logging.Abstractions")
		{
			// Shared so that the ILoggerFactory and ILogger passed in are the same types the
			// engine compiled against.
			return AssemblyLoadContext.Default.LoadFromAssemblyName(assemblyName);
		}

		// Try to load from the preloaded assets
		string assemblyFileName = $"{assemblyName.Name}.dll";
		// The existence check covers temp files deleted after preloading.
		if (_preloadedAssets?.TryGetValue(assemblyFileName, out var assetFullName) is true && File.Exists(assetFullName))
		{
			// Returning null lets the runtime fall back to the default context, so unmapped
			// dependencies are shared rather than isolated.
			return LoadFromAssemblyPath(assetFullName);
		}

		// Return null to allow default ALC resolution
		return null;
	}

	/// <summary>
	/// Cleans up temporary assets written during initialization.
	/// </summary>
	public void CleanupTempAssets()
	{
		if (Directory.Exists(_tempAssetsDirectory))
		{
			try
			{
				// Recursive delete; files still locked by loaded assemblies can make this throw,
				// and that is only logged.
				Directory.Delete(_tempAssetsDirectory, recursive: true);
			}
			catch (Exception ex)
			{
				_logger.LogDebug(ex, "Failed to delete temp assets directory: {TempDirectory}", _tempAssetsDirectory);
			}
		}
	}
}
