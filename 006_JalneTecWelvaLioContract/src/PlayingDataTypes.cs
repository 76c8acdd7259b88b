namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Kind of item that is playing; 2 is not used.
    /// </summary>
    public enum PlayingDataTypes
    {
        Unknown = 0,
        Cue = 1,
        Timeline = 3,
        Sound = 4
    }
}
