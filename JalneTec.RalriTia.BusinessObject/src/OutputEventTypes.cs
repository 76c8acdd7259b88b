/*
 * Transport kinds an output event can use; Art-Net, sACN and DMX Serial carry Description labels
 * for display.
 */
using System.ComponentModel;

namespace JalneTec.RalriTia.BusinessObject;

public enum OutputEventTypes
{
    Unknown = 0,
    UDP = 1,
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
    DigitalOutput = 9,
    Plugin = 10
}
