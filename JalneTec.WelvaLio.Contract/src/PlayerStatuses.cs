/*
 * Player lifecycle states with explicit, non-contiguous values; 9, 13 and 16 are unassigned, so
 * each name keeps a fixed number.
 */
namespace JalneTec.WelvaLio.Contract
{
    public enum PlayerStatuses
    {
        Unknown = 0,
        NotStarted = 1,
        Active = 2,
        StoppedBeforeComplete = 3,
        RanToCompletion = 4,        
        Loading = 5,
        Paused = 6,
        Disposing = 7,
        Holding = 8,
        Started = 10,
        Stopped = 11,
        Stopping = 12,
        Looping = 14,
        Loaded = 15,
        EOF = 17,
    }
}
