using System;

namespace JalneTec.RalriTia.BusinessObject.Interfaces;

/// <summary>
/// Used by anything running in a seperate thread to check if we are shutdown
/// and take appropriate action, such as persist state, and exit.
/// </summary>
public interface ILifetimeControl
{
    /// <summary>
    /// Begins shutdown; Exit ends the process.
    /// </summary>
    void Shutdown();
    /// <summary>
    /// Listed in lifecycle order from Starting to Shutdown.
    /// </summary>
    public enum RunningStates
    {
        Unknown,
        Starting,
        Running,
        Ready,
        Shutdown
    }
    IObservable<RunningStates> RunningState { get; }


    /// <summary>
    /// The registered actions let worker threads persist state before exit.
    /// </summary>
    void RegisterShutdownEvent(Action shutdownEvent);
    void SetSystemShuttingDown();
    void SetSystemShutdownEvent();
    void Exit();
    void SetReadyState();


}
