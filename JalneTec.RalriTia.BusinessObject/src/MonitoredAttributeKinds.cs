/*
 * Kinds of attribute watched on a monitored device, such as firmware version, RDM sensors or
 * signal.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum MonitoredAttributeKinds
{
    Unknown = 0,
    PortConfig = 1,
    FirmwareVersion = 2,
    ElectricalRange = 3,
    RdmSensor = 4,
    RdmPresence = 5,
    SignalMinimum = 6,
    StatusValue = 7
}
