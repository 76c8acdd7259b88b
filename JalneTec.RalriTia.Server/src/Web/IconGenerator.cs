// Builds the favicon.ico the web manifest serves from the configured logo image.
using SkiaSharp;

namespace JalneTec.RalriTia.Services;

public static class IconGenerator
{
    /// <summary>Writes an ICO file holding the image (scaled to at most 256 px) as one PNG entry.</summary>
    public static void ConvertToIco(Stream source, string icoFile)
    {
        using (source)
        using (var bitmap = SKBitmap.Decode(source) ?? throw new ArgumentException("The logo is not an image"))
        {
            double scale = Math.Min(1.0, 256.0 / Math.Max(bitmap.Width, bitmap.Height));
            var info = new SKImageInfo(Math.Max(1, (int)(bitmap.Width * scale)), Math.Max(1, (int)(bitmap.Height * scale)));
            using var scaled = bitmap.Resize(info, new SKSamplingOptions(SKFilterMode.Linear));
            using var png = scaled.Encode(SKEncodedImageFormat.Png, 100);
            Directory.CreateDirectory(Path.GetDirectoryName(icoFile)!);
            using var w = new BinaryWriter(File.Create(icoFile));
            w.Write((ushort)0); w.Write((ushort)1); w.Write((ushort)1);
            w.Write((byte)(info.Width % 256)); w.Write((byte)(info.Height % 256)); w.Write((byte)0); w.Write((byte)0);
            w.Write((ushort)1); w.Write((ushort)32); w.Write((uint)png.Size); w.Write((uint)22);
            png.SaveTo(w.BaseStream);
        }
    }
}
