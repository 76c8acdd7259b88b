/*
 * Binds one MIDI message, identified by its type, channel and number.
 */
namespace JalneTec.RalriTia.BusinessObject;

public class MidiBinding
{
    public int MidiBindingId { get; set; }
    public MidiMessageType MessageType { get; set; }
    public byte Channel { get; set; }
    public byte Number { get; set; }
}
