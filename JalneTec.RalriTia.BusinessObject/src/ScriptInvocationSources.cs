/*
 * String tags naming how a script was invoked: by trigger, manually or by an event.
 */
namespace JalneTec.RalriTia.BusinessObject;

public static class ScriptInvocationSources
{
    public const string Trigger = "TRIGGER";
    public const string Manual = "MANUAL";
    public const string Event = "EVENT";
}
