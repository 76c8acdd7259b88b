/*
 * Turns raw pixel bytes, optionally gzip-compressed, into image sources and encodes rendered
 * bitmaps as PNG or JPEG byte arrays. The loaders copy the bytes straight into a WriteableBitmap's
 * pixel buffer and then invalidate it so the new pixels are drawn. The synchronous loader can also
 * hop onto the main window's dispatcher and block until the work is done there. PNG encoding uses
 * a managed encoder on WebAssembly and the platform BitmapEncoder elsewhere, while JPEG encoding
 * is refused on WebAssembly.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Uno.Extensions;
using Uno.Helpers;
using Windows.Graphics.Imaging;
using Windows.Storage.Streams;

namespace Uno.UI.HotDesign;

public static class BitmapHelper
{
    public static async Task<ImageSource> LoadFromBytesAsync(byte[] bytes, int pixelWidth, int pixelHeight, bool compressed = false)
    {
        // Null or empty input yields an empty BitmapImage, not a blank WriteableBitmap, so callers
        // get an image source with no pixels.
        if (bytes is null || bytes.Length == 0)
        {
            return new BitmapImage();
        }

        if (compressed)
        {
            bytes = GzipHelper.DecompressWithGzip(bytes);
        }

        var writable = new WriteableBitmap(pixelWidth, pixelHeight);
        // The bytes are copied verbatim with no format conversion, so after decompression they
        // must already match the bitmap's pixel layout and size.
        using (var imgStream = writable.PixelBuffer.AsStream())
        {
            await imgStream.WriteAsync(bytes, 0, bytes.Length);
        }

        // Invalidate makes the bitmap redraw from the updated pixel buffer; without it the written
        // pixels may not appear.
        writable.Invalidate();

        return writable;
    }

    public static ImageSource LoadFromBytes(byte[] bytes, int width, int height, bool compressed = false, bool runOnMainThread = false)
    {
        // Called off the UI thread (a message handler), the bitmap is created on the main window's dispatcher and awaited.
        if (runOnMainThread && Microsoft.UI.Dispatching.DispatcherQueue.GetForCurrentThread() is null && Window.Current?.DispatcherQueue is { } main)
        {
            var result = new TaskCompletionSource<ImageSource>();
            // The lambda calls the overload without runOnMainThread, so it cannot re-enter this
            // branch, and any exception travels back through the task.
            main.TryEnqueue(() => { try { result.SetResult(LoadFromBytes(bytes, width, height, compressed)); } catch (Exception e) { result.SetException(e); } });
            // The calling thread blocks here until the dispatcher has run the work; GetResult
            // rethrows an exception captured on the main thread.
            return result.Task.GetAwaiter().GetResult();
        }

        if (bytes is null || bytes.Length == 0)
        {
            return new BitmapImage();
        }

        if (compressed)
        {
            bytes = GzipHelper.DecompressWithGzip(bytes);
        }

        var writable = new WriteableBitmap(width, height);
        using (var imgStream = writable.PixelBuffer.AsStream())
        {
            imgStream.Write(bytes, 0, bytes.Length);
        }

        writable.Invalidate();

        return writable;
    }

    public static async Task<byte[]> EncodeAsPngAsync(RenderTargetBitmap bitmap)
    {
        // On WebAssembly the raw pixels are read out and passed with the bitmap's pixel size to
        // PngEncoder; every other platform goes through BitmapEncoder.
        if (PlatformHelper.IsWebAssembly)
        {
            var pixels = await bitmap.GetPixelsAsync();
            var array = pixels.ToArray();

            return PngEncoder.Encode(array, bitmap.PixelWidth, bitmap.PixelHeight);
        }

        return await EncodeWithBitmapEncoderAsync(bitmap, BitmapEncoder.PngEncoderId);
    }

    public static async Task<BitmapImage> EncodeAsPngImage(RenderTargetBitmap bitmap)
    {
        try
        {
            var bytes = await EncodeAsPngAsync(bitmap);
            // An empty encoding returns an empty BitmapImage rather than asking the decoder to
            // read nothing.
            if (bytes.Length == 0)
            {
                return new BitmapImage();
            }

            using var imgStream = new MemoryStream(bytes);
            using var imgRandom = imgStream.AsRandomAccessStream();

            var rendered = new BitmapImage();
            await rendered.SetSourceAsync(imgRandom);

            return rendered;
        }
        catch (Exception ex)
        {
            // Any failure in encoding or decoding is logged only at trace level, and an empty
            // BitmapImage is returned, so callers never see the exception.
            if (bitmap.Log().IsEnabled(LogLevel.Trace))
            {
                bitmap.Log().LogTrace($"{nameof(EncodeAsPngImage)} failed with message '{ex.Message}'");
            }

            return new BitmapImage();
        }
    }

    public static Task<byte[]> EncodeAsJpegAsync(RenderTargetBitmap bitmap)
    {
        if (PlatformHelper.IsWebAssembly)
        {
            // Wasm does not support the CreateAsync method.
            throw new NotSupportedException($"{nameof(EncodeAsJpegAsync)} is not supported on WebAssembly.");
        }

        return EncodeWithBitmapEncoderAsync(bitmap, BitmapEncoder.JpegEncoderId);
    }

    private static async Task<byte[]> EncodeWithBitmapEncoderAsync(RenderTargetBitmap bitmap, Guid encoderId)
    {
        // Get the pixel buffer from the RenderTargetBitmap.
        var pixelBuffer = await bitmap.GetPixelsAsync();

        using var ras = new InMemoryRandomAccessStream();
    
        // Create the encoder on top of that raw raw stream.
        var encoder = await BitmapEncoder.CreateAsync(encoderId, ras);
    
        // The rendered pixels are taken as BGRA8 at the bitmap's pixel width and height and copied
        // into a SoftwareBitmap, which is the input the encoder accepts.
        var softwareBitmap = SoftwareBitmap.CreateCopyFromBuffer(
            pixelBuffer,
            BitmapPixelFormat.Bgra8,
            bitmap.PixelWidth,
            bitmap.PixelHeight);

        encoder.SetSoftwareBitmap(softwareBitmap);
        await encoder.FlushAsync();

        // bounce into managed land
        using var ret = new MemoryStream();
        // FlushAsync leaves the position at the end of the encoded data, so it is reset to zero;
        // otherwise the copy below would read nothing and return an empty array.
        ras.Seek(0);

        using var input = ras.AsStreamForRead();

        await input.CopyToAsync(ret);

        return ret.ToArray();
    }
}
