// Stand-in for Meadow.Contracts' Meadow.Peripherals.Displays.IPixelDisplay (a pixel display); members are added as callers need them.
namespace Meadow.Peripherals.Displays;

public enum ColorMode { Format1bpp, Format12bppRgb444, Format16bppRgb565, Format24bppRgb888 }

public interface IPixelDisplay
{
    ColorMode ColorMode { get; }
    int Width { get; }
    int Height { get; }
    void Clear(bool updateDisplay = false);
    void DrawPixel(int x, int y, Meadow.Color color);
    void Show();
}
