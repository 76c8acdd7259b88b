namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Session role for RTP-MIDI.
/// </summary>
public enum ControlSurfaceRtpMidiMode
{
    Listener = 0,   // Listen for incoming connections (Apple MIDI handshake)
    Initiator = 1   // Initiate connection to remote peer
}
