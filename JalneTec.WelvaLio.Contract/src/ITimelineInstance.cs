namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Running copy of a timeline that its events report back to.
    /// </summary>
    public interface ITimelineInstance
    {
        // MasterClockOffset could be null if we are scrubbing a Timeline before MasterClockOffset has been set
        Milliseconds? MasterClockOffset { get; }
        /// <summary>
        /// Passes on a stager data operation, such as an end or mark, to the timeline.
        /// </summary>
        void TriggerDataOperation((Milliseconds position, TriggerDataOperations operation, object extra) value);
    }
}
