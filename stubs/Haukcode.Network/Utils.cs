// Stand-in for Haukcode.Network: network interface helpers (first bind address, list of IPv4 interfaces).
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Haukcode.Network
{
    public static class Utils
    {
        public static (IPAddress bindAddress, IPAddress netmask, byte[] macAddress) GetFirstBindAddress()
        {
            foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.OperationalStatus != OperationalStatus.Up || nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                var address = nic.GetIPProperties().UnicastAddresses.FirstOrDefault(x => x.Address.AddressFamily == AddressFamily.InterNetwork);
                if (address != null)
                    return (address.Address, address.IPv4Mask, nic.GetPhysicalAddress().GetAddressBytes());
            }
            return (null, null, null);
        }

        /// <summary>The IPv4 addresses of the machine's interfaces (only those that are up, when asked).</summary>
        public static IList<(string Caption, string Name, IPAddress Address, IPAddress Netmask)> GetCommonInterfaces(bool onlyOperational)
        {
            var result = new List<(string, string, IPAddress, IPAddress)>();
            foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (onlyOperational && nic.OperationalStatus != OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    continue;
                foreach (var address in nic.GetIPProperties().UnicastAddresses.Where(x => x.Address.AddressFamily == AddressFamily.InterNetwork))
                    result.Add(($"{nic.Name} ({address.Address})", nic.Name, address.Address, address.IPv4Mask));
            }
            return result;
        }
    }
}
