namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Recorder states as reported by IRecordManager.CurrentState.
    /// </summary>
    public enum RecordStates
    {
        Unknown,
        Inactive,           // Not recording or previewing at all
        Idle,               // Ready to go, but not recording or previewing
        Preview,            // previewing playback or signal
        PreviewWithData,    // same as previewing but already have recorded data
        Recording,          // in record mode
        Saving,             // saving recorded sample to disk
        TriggerFinished,    // trigger ended recording or playback,
        // Names the callers use: Waiting/Active for a preview before/after input arrives,
        // Playing/Finished for a recording being written, which can then be finished and saved.
        Ready = Idle,
        ENABLED = Idle,
        Waiting = Preview,
        Playing = Saving,
        Active = Recording,
        Finished = Saving,
        Stopped = Inactive,
    }
}
