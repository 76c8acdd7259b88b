// Stand-in for Meadow.Foundation.Displays.St7789 (ST7789 LCD over SPI) and Meadow.Foundation.Graphics (MicroGraphics, fonts, Image).
using Meadow.Hardware;
using Meadow.Peripherals.Displays;
using System.Device.Gpio;

namespace Meadow.Foundation.Displays
{
    public class St7789 : IPixelDisplay
    {
        private readonly SpiBus spi;
        private readonly Pin dc;
        private readonly ushort[] buffer;

        /// <summary>
        /// In this stub, chipSelectPin and resetPin are never used: chip select comes from the
        /// SpiBus's own connection settings, and the only reset is the software command sent below.
        /// The Meadow driver drives both pins itself. colorMode is only stored, and the buffer and
        /// the 0x3A setting stay 16-bit RGB565 whatever mode is passed, unlike the Meadow driver,
        /// which also runs in a 12-bit mode.
        /// </summary>
        public St7789(SpiBus spiBus, Pin chipSelectPin, Pin dcPin, Pin? resetPin, int width, int height, ColorMode colorMode = ColorMode.Format16bppRgb565)
        {
            spi = spiBus; dc = dcPin; Width = width; Height = height; ColorMode = colorMode;
            buffer = new ushort[width * height];
            dc.Controller.OpenPin(dc.Number, PinMode.Output);
            Command(0x01); Thread.Sleep(150);   // software reset
            Command(0x11); Thread.Sleep(10);    // sleep out
            Command(0x3A, 0x55);                // 16 bit colour
            Command(0x36, 0x60);                // landscape
            Command(0x21); Command(0x29);       // inversion on, display on
        }

        public ColorMode ColorMode { get; }
        public int Width { get; }
        public int Height { get; }

        private void Command(byte cmd, params byte[] data)
        {
            dc.Controller.Write(dc.Number, PinValue.Low); spi.Write([cmd]);
            if (data.Length > 0) { dc.Controller.Write(dc.Number, PinValue.High); spi.Write(data); }
        }

        public void Clear(bool updateDisplay = false) { Array.Clear(buffer); if (updateDisplay) Show(); }

        public void DrawPixel(int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < Width && y < Height) buffer[y * Width + x] = color.Color16bppRgb565;
        }

        public void Show()
        {
            Command(0x2A, 0, 0, (byte)((Width - 1) >> 8), (byte)(Width - 1));
            Command(0x2B, 0, 0, (byte)((Height - 1) >> 8), (byte)(Height - 1));
            var bytes = new byte[buffer.Length * 2];
            for (int i = 0; i < buffer.Length; i++) { bytes[2 * i] = (byte)(buffer[i] >> 8); bytes[2 * i + 1] = (byte)buffer[i]; }
            Command(0x2C, bytes);
        }
    }
}

namespace Meadow.Foundation.Graphics
{
    public enum ScaleFactor { X1 = 1, X2 = 2, X3 = 3, X4 = 4 }
    public enum HorizontalAlignment { Left, Center, Right }
    public enum VerticalAlignment { Top, Center, Bottom }

    public abstract class IFont
    {
        public abstract int Width { get; }
        public abstract int Height { get; }
    }
    public class Font8x8 : IFont { public override int Width => 8; public override int Height => 8; }
    public class Font12x16 : IFont { public override int Width => 12; public override int Height => 16; }

    /// <summary>A 24-bit BMP image (the format the program loads).</summary>
    public class Image
    {
        public int Width { get; private init; }
        public int Height { get; private init; }
        public int BitsPerPixel { get; private init; }
        public Color[] Pixels { get; private init; } = [];

        public static Image LoadFromFile(string path)
        {
            var b = File.ReadAllBytes(path);
            if (b.Length < 54 || b[0] != 'B' || b[1] != 'M') throw new NotSupportedException("Only BMP images are supported");
            int off = BitConverter.ToInt32(b, 10), w = BitConverter.ToInt32(b, 18), h = BitConverter.ToInt32(b, 22), bpp = BitConverter.ToInt16(b, 28);
            if (bpp != 24 && bpp != 32) throw new NotSupportedException($"{bpp} bpp BMP not supported");
            int rowBytes = (w * bpp / 8 + 3) & ~3, ah = Math.Abs(h);
            var px = new Color[w * ah];
            for (int y = 0; y < ah; y++)
                for (int x = 0; x < w; x++)
                {
                    int p = off + (h > 0 ? ah - 1 - y : y) * rowBytes + x * bpp / 8;
                    px[y * w + x] = new Color(b[p + 2], b[p + 1], b[p]);
                }
            return new Image { Width = w, Height = ah, BitsPerPixel = bpp, Pixels = px };
        }
    }

    /// <summary>Draws into an IPixelDisplay's buffer. Text is drawn as one filled cell per character (no glyph tables in this stand-in).</summary>
    public class MicroGraphics
    {
        private readonly IPixelDisplay display;
        public IFont CurrentFont { get; set; } = new Font8x8();

        public MicroGraphics(IPixelDisplay display) => this.display = display;

        public void Clear(bool updateDisplay = false) => display.Clear(updateDisplay);

        public void DrawImage(Image image, int x = 0, int y = 0)
        {
            for (int j = 0; j < image.Height; j++)
                for (int i = 0; i < image.Width; i++) display.DrawPixel(x + i, y + j, image.Pixels[j * image.Width + i]);
        }

        public void DrawText(int x, int y, string text, Color? color = null, ScaleFactor scale = ScaleFactor.X1,
            HorizontalAlignment alignmentH = HorizontalAlignment.Left, VerticalAlignment alignmentV = VerticalAlignment.Top)
        {
            int s = (int)scale, w = text.Length * CurrentFont.Width * s, h = CurrentFont.Height * s;
            x -= alignmentH == HorizontalAlignment.Center ? w / 2 : alignmentH == HorizontalAlignment.Right ? w : 0;
            y -= alignmentV == VerticalAlignment.Center ? h / 2 : alignmentV == VerticalAlignment.Bottom ? h : 0;
            for (int c = 0; c < text.Length; c++)
            {
                if (char.IsWhiteSpace(text[c])) continue;
                int cx = x + c * CurrentFont.Width * s;
                for (int j = s; j < h - s; j++)
                    for (int i = s; i < CurrentFont.Width * s - s; i++) display.DrawPixel(cx + i, y + j, color ?? Color.White);
            }
        }

        public void Show() => display.Show();
    }
}
