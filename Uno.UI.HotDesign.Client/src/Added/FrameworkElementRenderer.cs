// Written from its caller (HotDesignClientHost.CreateThumbnailForPreviewElement): renders an element into a bitmap (image source + BGRA8 pixels).
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Uno.UI.HotDesign.Client;

internal sealed class FrameworkElementRenderer
{
	/// <summary>Renders the element at the given size.</summary>
	public Task<(ImageSource? Image, byte[]? Bitmap, int PixelWidth, int PixelHeight)> RenderWithOffsetToImageSource(FrameworkElement element, double width, double height)
		=> Render(element, (int)Math.Ceiling(width), (int)Math.Ceiling(height));

	/// <summary>Renders the element scaled down to at most proposedMaxWidth pixels wide.</summary>
	public Task<(ImageSource? Image, byte[]? Bitmap, int PixelWidth, int PixelHeight)> RenderElementToImageSource(FrameworkElement element, double proposedMaxWidth)
	{
		var scale = element.ActualWidth > proposedMaxWidth ? proposedMaxWidth / element.ActualWidth : 1;
		return Render(element, (int)Math.Ceiling(element.ActualWidth * scale), (int)Math.Ceiling(element.ActualHeight * scale));
	}

	private static async Task<(ImageSource? Image, byte[]? Bitmap, int PixelWidth, int PixelHeight)> Render(FrameworkElement element, int width, int height)
	{
		if (width <= 0 || height <= 0)
		{
			return (null, null, 0, 0);
		}

		var bitmap = new RenderTargetBitmap();
		await bitmap.RenderAsync(element, width, height);
		var pixels = (await bitmap.GetPixelsAsync()).ToArray();
		return (bitmap, pixels, bitmap.PixelWidth, bitmap.PixelHeight);
	}
}
