namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// A timeline that is playing or loaded, identified by its internal ID, not by its name.
    /// </summary>
    public interface ITimeline
    {
        int? InternalId { get; }
        // Item name and Code do not need to be unique
        string Name { get; }
        string Code { get; }
        Milliseconds DurationMS { get; set; }

        Milliseconds? FadeInDuration { get; set; }
        Milliseconds? FadeOutDuration { get; set; }

        /// <summary>
        /// Null duration uses FadeOutDuration; null start means fade from now.
        /// </summary>
        void FadeOut(Milliseconds? duration = null, Milliseconds? startTimestamp = null);
        void Stop();
    }
}
