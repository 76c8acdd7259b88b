/*
 * MIDI message kinds: note, control change and program change.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum MidiMessageType
{
    Note = 0,
    ControlChange = 1,
    ProgramChange = 2
}
