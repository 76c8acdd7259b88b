/*
 * Event kinds named for scripts: startup, cue start and end, and a fired schedule.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum ScriptEventTypes
{
    Startup = 0,
    CueStarted = 1,
    CueEnded = 2,
    ScheduleFired = 3
}
