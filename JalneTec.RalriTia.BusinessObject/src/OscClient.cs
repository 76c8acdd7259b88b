namespace JalneTec.RalriTia.BusinessObject
{
    /// <summary>An OSC control surface that may send commands to this app.</summary>
    public class OscClient : DataEntity
    {
        public int OscClientId { get; set; }

        public string Name { get; set; }

        /// <summary>IP the client sends from.</summary>
        public string SourceIp { get; set; }

        public bool AnySource { get; set; }

        /// <summary>
        /// Null means no feedback port is set. SendStatusUpdates is a separate switch.
        /// </summary>
        public int? FeedbackPort { get; set; }

        /// <summary>Enable status pushes back to the client.</summary>
        public bool SendStatusUpdates { get; set; }

        /// <summary>
        /// Defaults to 24 hours for a new client.
        /// </summary>
        public int FeedbackTimeoutHours { get; set; } = 24;

        public bool Enabled { get; set; } = true;
    }
}
