// RDM (ANSI E1.20) value types named by the output manager contract (written from their callers).
namespace JalneTec.WelvaLio.Contract.Rdm
{
    /// <summary>
    /// Equality and hashing come from the record struct, so two UIDs with the same manufacturer and
    /// device ids compare equal.
    /// </summary>
    public readonly record struct RdmUid(ushort ManufacturerId, uint DeviceId)
    {
        /// <summary>
        /// Fixed-width upper-case hex, for example manufacturer 0x1A2B and device 0x10 give
        /// "1A2B:00000010", which TryParse reads back to the same value.
        /// </summary>
        public override string ToString() => $"{ManufacturerId:X4}:{DeviceId:X8}";

        /// <summary>Parses "MMMM:DDDDDDDD" (hex), or the same 12 hex digits without the colon.</summary>
        public static bool TryParse(string s, out RdmUid uid)
        {
            // uid is left at default on every false return.
            uid = default;
            var text = s?.Trim().Replace(":", string.Empty);
            // A null input or one without exactly 12 hex digits fails here, before s is used
            // again. The first four digits give the manufacturer and the other eight the device. A
            // colon is accepted only right after the fourth character.
            if (text is not { Length: 12 } || !ushort.TryParse(text[..4], System.Globalization.NumberStyles.HexNumber, null, out var manufacturer)
                || !uint.TryParse(text[4..], System.Globalization.NumberStyles.HexNumber, null, out var device) || (s.Contains(':') && s.Trim().IndexOf(':') != 4))
                return false;
            // For example " 1a2b:00000010 " is trimmed, loses its colon and yields manufacturer
            // 0x1A2B and device 0x10.
            uid = new RdmUid(manufacturer, device);
            return true;
        }
    }

    /// <summary>
    /// Plain mutable holder of a device's identity, DMX and sensor details; nothing here checks the
    /// values against each other.
    /// </summary>
    public class RdmDeviceInfo
    {
        public RdmUid Uid { get; set; }
        public ushort DeviceModelId { get; set; }
        public ushort ProductCategory { get; set; }
        public uint SoftwareVersionId { get; set; }
        public ushort DmxFootprint { get; set; }
        public byte CurrentPersonality { get; set; }
        public byte PersonalityCount { get; set; }
        public ushort DmxStartAddress { get; set; }
        public ushort SubDeviceCount { get; set; }
        public byte SensorCount { get; set; }
        public string Label { get; set; }
        public string ManufacturerLabel { get; set; }
        public string ModelDescription { get; set; }
    }

    public class RdmSensorReading
    {
        public byte SensorNumber { get; set; }
        public string Description { get; set; }
        public short PresentValue { get; set; }
        public short LowestValue { get; set; }
        public short HighestValue { get; set; }
        public byte Unit { get; set; }
        public byte Prefix { get; set; }
    }
}
