namespace JalneTec.RalriTia.BusinessObject
{
    /// <summary>The kind of a network interface.</summary>
    public enum NetworkAdapterKind
    {
        Ethernet,
        Wifi,
    }

    /// <summary>
    /// A network connection — the current addressing mode and address, the driver,
    /// and whether the link is up. Edits go through <see cref="NetworkInterfaceSettings"/>.
    /// </summary>
    public class NetworkAdapterInfo
    {
        /// <summary>Stable id of the adapter.</summary>
        public string Id { get; set; } = string.Empty;

        /// <summary>Human-readable label.</summary>
        public string Label { get; set; } = string.Empty;

        /// <summary>The interface name (<c>eth0</c>).</summary>
        public string InterfaceName { get; set; } = string.Empty;

        /// <summary>
        /// Decides whether ActiveSsid and Strength mean anything; both apply only to Wifi.
        /// </summary>
        public NetworkAdapterKind Kind { get; set; }

        /// <summary>Plugged in over USB rather than built into the board.</summary>
        public bool IsUsb { get; set; }

        /// <summary>The driver, for display.</summary>
        public string Driver { get; set; } = string.Empty;

        /// <summary>
        /// Defaults to true for a new instance, unlike NetworkInterfaceSettings.UseDHCP, which
        /// defaults to false.
        /// </summary>
        public bool UseDHCP { get; set; } = true;

        /// <summary>Whether the link is up.</summary>
        public bool Connected { get; set; }

        /// <summary>IP address.</summary>
        public string Address { get; set; }

        public int NetmaskLength { get; set; }

        public string Gateway { get; set; }

        /// <summary>Wi-Fi: the network currently joined, when this is <see cref="NetworkAdapterKind.Wifi"/>.</summary>
        public string ActiveSsid { get; set; }

        /// <summary>Wi-Fi signal strength, when <see cref="NetworkAdapterKind.Wifi"/>.</summary>
        public int Strength { get; set; }
    }
}
