namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Position events raised by the scheduler, the stager and the sound player.
    /// </summary>
    public enum TriggerDataOperations
    {
        // sent by stream scheduler
        None = 0,
        FirstFrame = 1, // does not send sub-frame if first frame
        LoopAround = 2,
        Scrub = 3,
        // stream stager queue data operator for sending to output
        #region used for sending to output
        End = 4,
        Mark = 5,
        #endregion
        // used by sound player
        FadeStart = 6,
        FadeEnd = 7,
        Play = 8,
        Fade = 9,
        UpdateTransform = 10,
        UpdateContent = 11,
        FirstDataBuffered = 12,
        FirstDataBufferedAfterSeek = 13,
        LoopToFirstDataBuffered = 14,
        Rewind = 15,
    }
}
