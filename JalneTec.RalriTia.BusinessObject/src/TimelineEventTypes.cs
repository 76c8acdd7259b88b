/*
 * Kinds of entry a timeline can hold, from cues and sounds to holds.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum TimelineEventTypes
{
    Unknown = 0,
    Cue = 1,
    Sound = 2,
    OutputEvent = 3,
    Comment = 4,
    Preset = 5,
    ControlValue = 6,
    Script = 7,
    Hold = 8
}
