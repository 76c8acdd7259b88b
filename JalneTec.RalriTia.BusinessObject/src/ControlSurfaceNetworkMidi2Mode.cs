namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Session role for MIDI 2.0 over the network.
/// </summary>
public enum ControlSurfaceNetworkMidi2Mode
{
    Listener = 0,   // Listen for incoming connections (UMP/UDP)
    Initiator = 1   // Connect to a listening peer
}
