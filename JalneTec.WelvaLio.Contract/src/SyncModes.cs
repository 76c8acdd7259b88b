/*
 * Timestamp is StageData's default sync mode, and value 4 is unassigned.
 */
namespace JalneTec.WelvaLio.Contract
{
    public enum SyncModes
    {
        Manual = 0,
        RepeatUniverseId = 1,
        Timestamp = 2,
        ReplacePrevious = 3,
        Artnet = 5,
    }
}
