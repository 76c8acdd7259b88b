namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Transport a control surface uses.
/// </summary>
public enum ControlSurfaceTransport
{
    Midi = 0,
    Osc = 1,
    RtpMidi = 2,        // Standard RTP-MIDI (Apple MIDI session protocol)
    NetworkMidi2 = 3,   // MIDI 2.0 UMP over UDP/IP
    StreamDeck = 4,           // Elgato Stream Deck via HID
    StreamDeckNetwork = 5,    // Elgato Stream Deck over network
    KeyDigital = 6,           // Key Digital WP8 wall panel via HID
}
