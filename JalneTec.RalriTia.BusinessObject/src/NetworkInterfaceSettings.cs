/*
 * Carries the editable addressing of one network interface: DHCP or a static address, netmask
 * length, gateway, host-name override and proxy.
 */
namespace JalneTec.RalriTia.BusinessObject
{
    public class NetworkInterfaceSettings
    {
        public string InterfaceName { get; set; }

        public bool UseDHCP { get; set; }

        public string Address { get; set; }

        public string OverrideHostName { get; set; }

        public int NetmaskLength { get; set; }

        public string Gateway { get; set; }

        public string ProxyIP { get; set; }
    }
}
