/*
 * Health states a monitored attribute can report, with Unknown as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum MonitoredAttributeStatuses
{
    Unknown = 0,
    Healthy = 1,
    Drifted = 2,
    Disconnected = 3,
    OutOfRange = 4,
    Missing = 5
}
