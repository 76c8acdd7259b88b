namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Overall engine state shown to the UI.
    /// </summary>
    public enum OperationStatuses
    {
        Unknown,
        NoOutput,     // no output types defined yet in the Streaming Settings dialog
        Stopped,      // Ready to go
        Playing,      // Playing back
        Previewing,   // previewing a recording
        Recording,    // recording a recording
        RecorderActive, // in UI this means Recorder Button is pushed in
        PlayingCue = 7,
    }
}
