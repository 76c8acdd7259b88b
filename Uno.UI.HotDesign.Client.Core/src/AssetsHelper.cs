/*
 * Lists the packaged image and font file paths by passing an extension filter to
 * StorageFileHelper.GetFilesInDirectoryAsync, with a different boolean flag for each kind. Each
 * filter property builds a new array on every access.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Markup;
using Uno.UI.Toolkit;
using Windows.Storage;

namespace Uno.UI.HotDesign;

internal class AssetsHelper
{
	public static string[] ImageExtensionsFilter => [".png", ".jpg", ".jpeg", ".bmp", ".gif", ".tif", ".tiff", ".ico"];

	public static string[] FontsExtensionsFilter => ["ttf", "otf", "woff", "woff2"];

	public static Task<IReadOnlyList<string>> GetImagePathFilesInPackage()
		=> StorageFileHelper.GetFilesInDirectoryAsync(
			ImageExtensionsFilter,
			false);

	public static Task<IReadOnlyList<string>> GetFontPathFilesInPackage()
		=> StorageFileHelper.GetFilesInDirectoryAsync(
			FontsExtensionsFilter,
			true);
}
