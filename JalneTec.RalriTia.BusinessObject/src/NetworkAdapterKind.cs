/*
 * Network adapter kind, Ethernet or Wi-Fi, with Ethernet as the zero default.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum NetworkAdapterKind
{
    Ethernet = 0,
    Wifi = 1
}
