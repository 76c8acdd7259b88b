/*
 * Kinds of peripheral device, such as Art-Net, sACN and USB audio devices.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum PeripheralDeviceTypes
{
    Unknown = 0,
    JalneTecExtension = 1,
    StreamDeck = 2,
    ArtNet = 3,
    sACN = 4,
    UsbAudio = 5,
    Advatek = 6,
    DMXking = 7,
    KiNet = 8
}
