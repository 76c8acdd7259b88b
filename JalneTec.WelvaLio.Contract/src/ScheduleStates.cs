namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Why the scheduler is or is not driving outputs right now.
    /// </summary>
    public enum ScheduleStates
    {
        Unknown,
        NotRunning,         // no show running
        Blocked,            // something else is controlling lights (actual outputs conflict)
        InEditor,           // a show is open in the editor but a show has not been started
        Running,            // normal state; show is playing or holding

        Error,              // show was halted because of an error
        Disabled,           // scheduler has been turned off by the user
        Expired,            // the license has expired
        Snoozed             // input doesn't matter for given situation (Editor has ownership)
    }
}
