/*
 * Returns the URI's original, unnormalized string with its image source prefix removed by
 * UriHelper.TrimImageSourceUriPrefix.
 */
using System;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Uno.UI.HotDesign
{
	internal static class UriExtensions
	{
		public static string ToTrimmedLocalPrefix(this Uri uri)
			=> UriHelper.TrimImageSourceUriPrefix(uri.OriginalString);
	}
}
