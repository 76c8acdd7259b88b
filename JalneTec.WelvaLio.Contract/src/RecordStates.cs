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
        TriggerFinished,    // trigger ended recording or playback
        // The recorder (RecordManager) previews in Preview until input arrives, then in Recording (Record enabled);
        // a recording being written is Saving until it is finished and saved.
    }
}
