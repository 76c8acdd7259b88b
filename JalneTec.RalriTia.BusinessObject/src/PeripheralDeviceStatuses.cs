/*
 * Connection and health states for a peripheral device, with Unknown as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum PeripheralDeviceStatuses
{
    Unknown = 0,
    Disconnected = 1,
    Connected = 2,
    Healthy = 3,
    AuthError = 4,
    Missing = 5
}
