namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Per-output health as reported by GetOutputStatus.
    /// </summary>
    public enum OutputStatuses // more verbose callers can determine reason after calling GetOutput()
    {
        Unknown = 0,
        Operational = 1,
        Conflict,       // port is in use
        Unavailable,    // requested output is not available
        NotOperational, // output not supporting when master output is operational,
        Ok = Operational,
        NotActive = 5,
        Invalid = 6,
        NotReady = 7,
        CofigurationConflict = Conflict,
    }
}
