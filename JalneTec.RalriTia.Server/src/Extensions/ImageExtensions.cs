/*
 * Resizes an SKBitmap with Mitchell cubic sampling. When the aspect ratio is kept, a zero
 * dimension is derived from the other, the image is scaled to fit inside the target and centered
 * on a transparent bitmap of exactly the requested size, leaving empty bands on one axis.
 * Otherwise the image is stretched to the new size.
 */
using System;
using SkiaSharp;

namespace JalneTec.RalriTia.Extensions
{
    public static class ImageExtensions
    {
        public static SKBitmap ResizeImage(SKBitmap image, int newWidth, int newHeight, bool maintainAspectRatio = true)
        {
            // Define the resampling options (equivalent to InterpolationMode.HighQualityBicubic)
            var resamplingOptions = new SKSamplingOptions(SKCubicResampler.Mitchell); // High-quality cubic interpolation

            if (maintainAspectRatio)
            {
                if (newWidth == 0 && newHeight > 0)
                {
                    // Example: a 400x200 image with newHeight 100 gives newWidth 100*400/200 =
                    // 200.
                    newWidth = (int)((double)newHeight * image.Width / image.Height);
                }
                else if (newHeight == 0 && newWidth > 0)
                {
                    newHeight = (int)((double)newWidth * image.Height / image.Width);
                }
                else if (newWidth == 0 && newHeight == 0)
                {
                    throw new ArgumentException("Both newWidth and newHeight cannot be zero.");
                }

                // Calculate aspect ratio
                double ratioX = (double)newWidth / image.Width;
                double ratioY = (double)newHeight / image.Height;
                // Taking the smaller ratio makes the whole image fit. For 400x200 into 100x100,
                // ratioX is 0.25 and ratioY 0.5, so ratio 0.25 yields a 100x50 drawing.
                double ratio = Math.Min(ratioX, ratioY);

                // Calculate new dimensions
                int adjustedWidth = (int)(image.Width * ratio);
                int adjustedHeight = (int)(image.Height * ratio);

                // Create a blank bitmap and draw the image onto it
                var resizedImage = new SKBitmap(newWidth, newHeight, SKColorType.Rgba8888, SKAlphaType.Premul);
                using (var canvas = new SKCanvas(resizedImage))
                {
                    canvas.Clear(SKColors.Transparent);

                    // Draw the resized image
                    using (var skImage = SKImage.FromBitmap(image))
                    using (var paint = new SKPaint { IsAntialias = true })
                    {
                        // Center the image
                        var dest = SKRect.Create(
                            (newWidth - adjustedWidth) / 2f,
                            (newHeight - adjustedHeight) / 2f,
                            adjustedWidth,
                            adjustedHeight
                        );
                        // Continuing the 100x100 example, the destination starts at (0, 25),
                        // leaving 25 transparent rows above and below.
                        canvas.DrawImage(skImage, dest, resamplingOptions, paint);
                        canvas.Flush();
                        // The canvas, image wrapper and paint are disposed by their using blocks,
                        // but the returned bitmap is not, so the caller owns it.
                        return resizedImage;
                    }
                }
            }

            // If not maintaining aspect ratio, resize directly
            return image.Resize(new SKImageInfo(newWidth, newHeight, image.ColorType, image.AlphaType), resamplingOptions);
        }
    }
}
