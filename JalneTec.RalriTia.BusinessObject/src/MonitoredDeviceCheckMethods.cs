/*
 * Ways to check a monitored device: ping, Art-Net poll, USB presence or TCP connect.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum MonitoredDeviceCheckMethods
{
    Unknown = 0,
    Ping = 1,
    ArtNetPoll = 2,
    UsbPresence = 3,
    ConnectTcp = 4
}
