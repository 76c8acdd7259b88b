using System.IO;
using System.Threading.Tasks;

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Provides access to content from a storage root
/// </summary>
public interface IStorageFileProvider
{
	/// <summary>
	/// Determines whether a file or folder exists at the specified relative path.
	/// </summary>
	/// <param name="relativePath">The path of the file or folder to check, relative to the root directory.</param>
	/// <returns>A task that represents whether the specified file or folder exists. <see langword="true"/> if the path exists;
	/// otherwise, <see langword="false"/>.</returns>
	Task<bool> ExistsAsync(string relativePath);

	/// <summary>
	/// Opens the file at the specified relative path for reading asynchronously.
	/// </summary>
	/// <param name="relativePath">The path of the file to open for reading, relative to the application's root directory.</param>
	/// <returns>A task that represents the asynchronous operation. The task result contains a stream for reading the contents of
	/// the specified file.</returns>
	Task<Stream> OpenReadAsync(string relativePath);

	/// <summary>
	/// Gets the full local file system path for the specified relative file path.
	/// </summary>
	/// <param name="relativePath">The relative path of the file, using forward slashes as path separators.</param>
	/// <returns>A string containing the absolute local path corresponding to the specified relative file path.</returns>
	Task<string> GetLocalPathAsync(string relativePath);
}
