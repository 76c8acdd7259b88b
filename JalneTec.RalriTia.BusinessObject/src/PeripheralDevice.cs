/*
 * Models a peripheral that was either discovered on the network or created from a type and
 * identifier, and builds display text from whichever fields are set. The discovery constructor
 * copies names, addresses, universe ids and port bindings from a DiscoverDevice, derives Protocols
 * from its type and ESTA code, and forms Key from the type and the MAC in hex. DisplayName and
 * Description both start from GetName; Description then adds the protocols, the universes
 * compacted by FormatUniverseIds, and the firmware.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using JalneTec.WelvaLio.Contract;
using Humanizer;

namespace JalneTec.RalriTia.BusinessObject
{    
    public class PeripheralDevice
    {
        /// <summary>
        /// Compared with a discovered Art-Net device's EstaCode; on a match the device is listed as
        /// speaking both Art-Net and sACN.
        /// </summary>
        private const short DmxKingEstaCode = 27243;

        /// <summary>
        /// Init-only: a constructor sets it once as "{Type}:{id}", and Code returns it unchanged.
        /// </summary>
        public string Key { get; private init; }
        public string Code => Key;

        public string SerialNumber { get; set; }

        public string DevicePath { get; set; }

        public string MacAddress { get; set; }

        public string Manufacturer { get; set; }

        public string ProductName { get; set; }

        public string ModelName { get; set; }

        public string ShortName { get; set; }

        public string LongName { get; set; }

        public string DisplayName => GetName();

        /// <summary>
        /// Falls back in order: LongName, ShortName, ProductName and ModelName joined by a space
        /// when both are set, ModelName alone, else empty; a ProductName without a ModelName is
        /// never used.
        /// </summary>
        private string GetName()
        {
            if (!string.IsNullOrEmpty(this.LongName))
            {
                return this.LongName;
            }
            if (!string.IsNullOrEmpty(this.ShortName))
            {
                return this.ShortName;
            }
            if (!string.IsNullOrEmpty(this.ProductName) && !string.IsNullOrEmpty(this.ModelName))
            {
                return this.ProductName + " " + this.ModelName;
            }
            if (!string.IsNullOrEmpty(this.ModelName))
            {
                return this.ModelName;
            }           
            return string.Empty;
        }

        public string Description
        {
            get
            {
                // Each present part is appended in turn, e.g. "Node 4, Art-Net/sACN, Univ: 1-3,5,
                // FW: 2.1".
                var desc = this.GetName();
                
                // Add protocol information
                if (this.Protocols != null && this.Protocols.Length > 0)
                {
                    desc += ", " + string.Join("/", this.Protocols);
                }
                
                // Add universe information
                if (this.UniverseIds != null && this.UniverseIds.Length > 0)
                {
                    desc += ", Univ: " + FormatUniverseIds(this.UniverseIds);
                }
                
                // Add firmware version
                if (!string.IsNullOrEmpty(this.FirmwareVersion))
                {
                    desc += ", FW: " + this.FirmwareVersion;
                }
                
                return desc;
            }
        }
        
        /// <summary>
        /// Sorts and deduplicates the ids, then collapses each run of three or more consecutive ids
        /// into "start-end"; e.g. {8,1,3,2,5,7,2} gives "1-3,5,7,8".
        /// </summary>
        private static string FormatUniverseIds(int[] ids)
        {
            if (ids.Length == 0) return string.Empty;
            
            var sorted = ids.OrderBy(x => x).Distinct().ToArray();
            var ranges = new List<string>();
            
            for (int i = 0; i < sorted.Length; i++)
            {
                int start = sorted[i];
                int end = start;
                
                // Advances the shared index through a consecutive run, so the outer loop's
                // increment resumes just past it.
                while (i + 1 < sorted.Length && sorted[i + 1] == end + 1)
                {
                    i++;
                    end = sorted[i];
                }
                
                // A run of exactly two ids, such as 7 and 8, is written as two separate ids rather
                // than as a range.
                if (end - start >= 2)
                {
                    ranges.Add($"{start}-{end}");
                }
                else
                {
                    ranges.Add(start.ToString());
                    if (end != start)
                    {
                        ranges.Add(end.ToString());
                    }
                }
            }
            
            return string.Join(",", ranges);
        }

        /// <summary>
        /// Prefers the IP address, then the serial number, then the MAC address, else empty; it is
        /// separate from Key, which the discovery constructor builds from the MAC.
        /// </summary>
        public string UniqueId
        {
            get
            {
                if (this.IPAddress != null)
                {
                    return this.IPAddress.ToString();
                }
                if (!string.IsNullOrEmpty(this.SerialNumber))
                {
                    return this.SerialNumber;
                }
                if (!string.IsNullOrEmpty(this.MacAddress))
                {
                    return this.MacAddress;
                }
                return string.Empty;
            }
        }

        public PeripheralDeviceTypes Type { get; set; }

        public PeripheralDeviceStatuses Status { get; set; }

        public PeripheralDeviceConnections Connection { get; set; }

        public IPAddress IPAddress { get; set; }

        public int[] UniverseIds { get; set; }
        
        public string[] Protocols { get; set; }

        public string FirmwareVersion { get; set; }

        public string ApiVersion { get; set; }

        /// <summary>
        /// True when a running Plan's Output is currently using this device.
        /// </summary>
        public bool InUse { get; set; }

        /// <summary>Port bindings this device advertised. Empty when none were reported.</summary>
        public System.Collections.Generic.IReadOnlyList<JalneTec.WelvaLio.Contract.PortBinding> PortBindings { get; set; } =
            System.Array.Empty<JalneTec.WelvaLio.Contract.PortBinding>();
        


        public PeripheralDevice(DiscoverDevice input)
        {
            // Discovered devices are always network-connected; Type is assigned only for Art-Net
            // and sACN discoveries and otherwise keeps its default value.
            this.Connection = PeripheralDeviceConnections.Network;
            if (input.Type == MagnusEngine.Contract.DiscoverDeviceTypes.ArtNet)
            {
                this.Type = PeripheralDeviceTypes.ArtNet;
            }
            else if (input.Type == MagnusEngine.Contract.DiscoverDeviceTypes.sACN)
            {
                this.Type = PeripheralDeviceTypes.sACN;
            }
            this.IPAddress = input.IPAddress;
            // A null universe list becomes an empty array.
            this.UniverseIds = input.UniverseIds ?? System.Array.Empty<int>();
            // The same MAC bytes are formatted twice, colon-separated for display and concatenated
            // for the key, e.g. bytes 0A and FF give "0A:FF" and "0AFF".
            this.MacAddress = string.Join(':', input.MacAddress.Select(x => x.ToString("X2")));
            string macAddressHex = string.Concat(input.MacAddress.Select(x => x.ToString("X2")));
            this.ShortName = input.ShortName;
            this.LongName = input.LongName;
            this.Manufacturer = input.Manufacturer;
            this.ProductName = input.ProductName;
            this.ModelName = input.ModelName;
            this.FirmwareVersion = input.FirmwareVersion;
            // When discovery reported no bindings, PortBindings keeps its empty default, so it is
            // never null here.
            if (input.PortBindings != null && input.PortBindings.Count > 0)
            {
                this.PortBindings = input.PortBindings;
            }

            // Populate protocols based on device type
            this.Protocols = input.Type switch
            {
                DiscoverDeviceTypes.ArtNet => input.EstaCode == DmxKingEstaCode 
                    ? new[] { "Art-Net", "sACN" } 
                    : new[] { "Art-Net" },
                DiscoverDeviceTypes.sACN => new[] { "sACN" },
                _ => null
            };

            // Generate unique key from device type and MAC address
            this.Key = $"{this.Type}:{macAddressHex}";
        }

        /// <summary>
        /// Creates a device from its type and unique identifier.
        /// </summary>
        public PeripheralDevice(PeripheralDeviceTypes type, string uniqueId)
        {
            // Uses the same "{type}:{id}" key pattern as discovery, but sets only Key and Type;
            // Connection, IPAddress and the name fields keep their defaults.
            this.Key = $"{type}:{uniqueId}";
            this.Type = type;
        }
    }
}
