namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Family of control surface.
/// </summary>
public enum ControlSurfaceType
{
    MidiKeypad = 0,   // Classic MIDI grid (APC Mini, MiniLab3, etc.)
    StreamDeck = 1,   // Elgato Stream Deck (HID / USB)
    KeyDigital = 2,   // Key Digital KD-WP8 touch wall panel (HID)
    Osc = 3           // OSC UDP surface
}
