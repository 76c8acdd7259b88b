// Stand-in for Uno.UI.Toolkit.StorageFileHelper: lists the app package's files (under the app folder) by extension.
namespace Uno.UI.Toolkit;

public static class StorageFileHelper
{
	/// <summary>Package-relative paths ("Assets/a.png") of the files whose extension is in the filter (with or without dot); Uno's own assets can be left out.</summary>
	public static Task<IReadOnlyList<string>> GetFilesInDirectoryAsync(string[] extensionsFilter, bool excludeUnoAssets)
	{
		var root = AppContext.BaseDirectory;
		var extensions = extensionsFilter.Select(e => "." + e.TrimStart('.')).ToHashSet(StringComparer.OrdinalIgnoreCase);
		IReadOnlyList<string> files = Directory.EnumerateFiles(root, "*", SearchOption.AllDirectories)
			.Where(f => extensions.Contains(Path.GetExtension(f)))
			.Select(f => Path.GetRelativePath(root, f).Replace('\\', '/'))
			.Where(f => !excludeUnoAssets || !f.StartsWith("Uno.", StringComparison.OrdinalIgnoreCase))
			.ToList();
		return Task.FromResult(files);
	}
}
