/*
 * How a peripheral device is connected, USB or network, with Unknown as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum PeripheralDeviceConnections
{
    Unknown = 0,
    USB = 1,
    Network = 2
}
