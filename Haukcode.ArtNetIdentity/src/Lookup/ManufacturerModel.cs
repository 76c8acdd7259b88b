// Lookup table: (ESTA code, Art-Net OEM code) -> device model; unknown pairs give "Unknown".
namespace Haukcode.ArtNetIdentity.Lookup
{
    internal static class ManufacturerModel
    {
        private static readonly Dictionary<(int Esta, int Oem), (string Product, string Model)> Table = new()
        {
            [(0x414C, 0x0000)] = ("Dmx-Hub", "Dmx-Hub 4x DMX in, 4x DMX out"),
        };

        public static DeviceModel GetDeviceModel(int estaCode, int oem)
            => Table.TryGetValue((estaCode, oem), out var m) ? new DeviceModel(m.Product, m.Model) : new DeviceModel("Unknown", "Unknown");
    }
}
