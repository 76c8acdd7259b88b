/*
 * Lists the actions a trigger can run. StopOutput carries Obsolete but keeps its number 6, so
 * every later member keeps its own value.
 */
using System;

namespace JalneTec.RalriTia.BusinessObject;

public enum TriggerActionTypes
{
    None = 0,
    Cue = 1,
    Preset = 2,
    Sound = 3,
    Timeline = 4,
    OutputEvent = 5,
    [Obsolete]
    StopOutput = 6,
    StopPlayback = 7,
    ScheduleToggle = 8,
    FadeOut = 9,
    Mute = 10,
    AmbientPreset = 11,
    SwitchControlSurfaceBank = 12,
    NextControlSurfaceBank = 13,
    TapTempo = 14,
    ControlValue = 15,
    Script = 16,
    EffectStep = 17,
    OutputToggle = 18
}
