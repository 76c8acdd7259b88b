/*
 * Kinds of playing content with explicit values; 2 is unassigned, and Unknown is zero.
 */
namespace JalneTec.WelvaLio.Contract
{
    public enum PlayingDataTypes
    {
        Unknown = 0,
        Cue = 1,
        Timeline = 3,
        Sound = 4,
        DmxOut = 5,
        Loop = 6,
        Macro = 7,
        Playback = 8,
        Preset = 9,
        Schedule = 10,
        Script = 11,
    }
}
