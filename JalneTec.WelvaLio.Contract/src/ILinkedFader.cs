namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Reports whether a fader linked to a parent fader has finished its run.
    /// </summary>
    public interface ILinkedFader
    {
        // true = Fader is complete
        bool Completed { get; }
    }
}
