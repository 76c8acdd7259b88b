// Stand-in for Meadow.Contracts / Meadow.Units / Meadow.Hardware types the program names: Color, Frequency, pins and SPI bus over System.Device.
using System.Device.Gpio;
using System.Device.Spi;

namespace Meadow
{
    public readonly record struct Color(byte R, byte G, byte B)
    {
        public static readonly Color Black = new(0, 0, 0), White = new(255, 255, 255), Red = new(255, 0, 0), Green = new(0, 128, 0), Blue = new(0, 0, 255);
        public ushort Color16bppRgb565 => (ushort)(((R & 0xF8) << 8) | ((G & 0xFC) << 3) | (B >> 3));
    }
}

namespace Meadow.Contracts { internal static class Namespace { } }

namespace Meadow.Units
{
    public readonly struct Frequency
    {
        public enum UnitType { Hertz, Kilohertz, Megahertz }
        public double Hertz { get; }
        public Frequency(double value, UnitType unit) => Hertz = value * (unit == UnitType.Kilohertz ? 1e3 : unit == UnitType.Megahertz ? 1e6 : 1);
    }
}

namespace Meadow.Hardware
{
    /// <summary>A GPIO pin by number on a controller.</summary>
    public record Pin(GpioController Controller, int Number);

    /// <summary>An SPI bus opened through System.Device.Spi (throws where the machine has no SPI device).</summary>
    public class SpiBus : IDisposable
    {
        public SpiDevice Device { get; }
        public SpiBus(int busId, int chipSelect, Units.Frequency speed) =>
            Device = SpiDevice.Create(new SpiConnectionSettings(busId, chipSelect) { ClockFrequency = (int)speed.Hertz, Mode = SpiMode.Mode3 });
        public void Write(ReadOnlySpan<byte> data) => Device.Write(data);
        public void Dispose() => Device.Dispose();
    }
}
