/*
 * Input sources that can fire a trigger. Several carry Description labels for display, such as the
 * Listener names for UDP and TCP and TCP Connector for TcpClient.
 */
using System.ComponentModel;

namespace JalneTec.RalriTia.BusinessObject;

public enum TriggerTypes
{
    Unknown = 0,
    [Description("UDP Listener")]
    UDP = 1,
    [Description("TCP Listener")]
    TCP = 2,
    OSC = 3,
    [Description("Art-Net")]
    ArtNet = 4,
    [Description("sACN")]
    sACN = 5,
    HTTP = 6,
    [Description("DMX Serial")]
    DmxSerial = 7,
    MQTT = 8,
    [Description("TCP Connector")]
    TcpClient = 9,
    DigitalInput = 10,
    [Description("Control Value")]
    ControlValue = 11,
    Plugin = 12
}
