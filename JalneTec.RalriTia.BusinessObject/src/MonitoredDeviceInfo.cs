using System;
using System.Net;

namespace JalneTec.RalriTia.BusinessObject
{
    public class MonitoredDeviceInfo : DataEntity
    {
        public int MonitoredDeviceId { get; set; }

        public string Name { get; set; }

        public string DeviceKey { get; set; }

        public PeripheralDeviceTypes DeviceType { get; set; }

        public PeripheralDeviceConnections ConnectionType { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }

        public string SerialNumber { get; set; }

        public string DevicePath { get; set; }

        public MonitoredDeviceCheckMethods CheckMethod { get; set; }

        /// <summary>
        /// Defaults to one check every 60 seconds for a new instance.
        /// </summary>
        public int CheckIntervalSeconds { get; set; } = 60;

        public bool Enabled { get; set; } = true;

        /// <summary>When true this device is exposed through the tunnel.</summary>
        public bool ExposeViaTunnel { get; set; }

        /// <summary>The tunnel token — an 8-char lowercase-hex identifier of the device,
        /// derived deterministically from <see cref="DeviceKey"/> via <see cref="ComputeTunnelToken"/>.</summary>
        public string TunnelToken => ComputeTunnelToken(DeviceKey);

        /// <summary>Derives the tunnel token for a device key: the first 8 hex characters
        /// of its SHA-256 hash, lowercased.</summary>
        public static string ComputeTunnelToken(string deviceKey)
        {
            using var sha = System.Security.Cryptography.SHA256.Create();
            // Throws ArgumentNullException when DeviceKey is null, because the UTF-8 encoder
            // rejects a null string. Reading TunnelToken then throws too.
            var hash = sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(deviceKey));
            // ToHexString gives two uppercase characters per byte, so the 8-character slice covers
            // the first 4 of the 32 hash bytes before it is lowercased.
            return Convert.ToHexString(hash)[..8].ToLowerInvariant();
        }

        /// <summary>Whether this device is currently exposed through the tunnel — exposed,
        /// enabled, an Advatek device, and with an IP address.</summary>
        public bool IsTunnelExposed =>
            ExposeViaTunnel &&
            Enabled &&
            DeviceType == PeripheralDeviceTypes.Advatek &&
            !string.IsNullOrEmpty(IPAddress);

        public string Password { get; set; }

        public PeripheralDeviceStatuses Status { get; set; }

        public DateTimeOffset? LastSeenUtc { get; set; }

        public DateTimeOffset? LastCheckUtc { get; set; }

        public string LastError { get; set; }

        public int ConsecutiveFailures { get; set; }
    }
}
