using JalneTec.RalriTia.BusinessObject;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.RalriTia.Interfaces;

/// <summary>
/// Watches live audio for energy spikes and raises <see cref="AudioTriggerEvent"/>s.
/// The analysis that produces the spikes is the Magnus-Engine contract
/// (<see cref="JalneTec.MagnusEngine.Contract.Models.IAudioAnalysisService"/>);
/// this is the layer that turns continuous levels into discrete triggers, and that
/// knows about the rest of the app.
/// </summary>
public interface IAudioTriggerManager
{
    /// <summary>Raised for each detected spike, on the manager's own timer thread.</summary>
    System.IObservable<AudioTriggerEvent> Triggers { get; }

    /// <summary>
    /// The raw analysis frames behind <see cref="Triggers"/>, re-published verbatim.
    /// This is the trigger stream exactly as it came off the hardware - the thing a
    /// console needs onto its own bus, where it becomes a chase just like a timer
    /// would.
    /// </summary>
    System.IObservable<AudioAnalysisFrame> Frames { get; }

    /// <summary>The source actually feeding analysis - which may differ from the one asked
    /// for, since hardware can be missing or disconnected and the manager falls back.</summary>
    AudioAnalysisSources Source { get; }

    /// <summary>
    /// Higher is more sensitive. The knob is the internal spike threshold, not an
    /// amplifier - see the implementation for the DMX-response safeguard behind that.
    /// Has no effect on the live beat phase, which always tracks.
    /// </summary>
    double Sensitivity { get; set; }

    /// <summary>Whether analysis is currently running.</summary>
    bool Listening { get; }

    /// <summary>
    /// Starts or stops analysis to match whether anything needs it - an effect subscribed
    /// to a clock that is not a timer, or an open connection watching the level. This lives
    /// here, not in the engine, because what wants a beat is the rest of the app.
    /// </summary>
    void SetDemand(bool required);

    /// <summary>Whether the UI wants the level on a fixed schedule rather than on spikes -
    /// its floor under a switching input, so the signal that drives the controls the user is
    /// physically holding never parts at a trigger boundary.</summary>
    void SetUiDemand(bool required);

    bool Configure(AudioAnalysisSources source, string? recordDeviceId);
}

/// <summary>An audio onset turned into a trigger: its strength and the analysis frame's time.</summary>
public sealed record AudioTriggerEvent(double Strength, Milliseconds Timestamp);
