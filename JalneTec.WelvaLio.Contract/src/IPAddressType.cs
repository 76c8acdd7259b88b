/*
 * Classifies an IP address as unicast, multicast or broadcast; Unknown is zero, the enum's
 * default.
 */
namespace JalneTec.WelvaLio.Contract
{
    public enum IPAddressType
    {
        Unknown,
        Unicast,
        Multicast,
        Broadcast
    }
}
