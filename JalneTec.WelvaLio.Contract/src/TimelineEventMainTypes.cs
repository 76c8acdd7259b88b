namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Top-level kind of a timeline event.
    /// </summary>
    public enum TimelineEventMainTypes
    {
        // Useful for determining which events to skip during preload
        Unknown = 0,
        Cue = 1,
        Sound = 2,
        Preset = 3,
        Other = 4
    }
}
