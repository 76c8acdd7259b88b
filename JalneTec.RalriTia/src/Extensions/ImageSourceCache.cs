// Image sources by file URI and decode width, made once and shared by the views.
using System.Collections.Concurrent;
using Microsoft.UI.Xaml.Media.Imaging;

namespace JalneTec.RalriTia.Extensions;

public static class ImageSourceCache
{
    static readonly ConcurrentDictionary<(string, int), ImageSource> cache = new();

    public static ImageSource? Get(string? uri, int decodeWidth) => string.IsNullOrEmpty(uri) ? null
        : cache.GetOrAdd((uri, decodeWidth), k => new BitmapImage(new Uri(k.Item1)) { DecodePixelWidth = k.Item2 });
}
