using System.Reactive.Linq;
using System.Reactive.Subjects;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

/// <summary>
/// Orchestration layer over <see cref="IAudioManager"/>'s analysis: decides WHEN the shared
/// 20 Hz analysis stream runs (an audio-reactive effect is active OR a meter viewer is connected)
/// and with which source, and turns detected beats into <see cref="AudioTriggerEvent"/>s for
/// effects.
/// </summary>
public class AudioTriggerManager : IAudioTriggerManager, IDisposable
{
    private readonly ILogger<AudioTriggerManager> log;
    private readonly IAudioManager audioManager;
    private readonly IDisposable analysisSubscription;
    /// <summary>
    /// Triggers are raised on whatever thread delivers analysis frames.
    /// </summary>
    private readonly Subject<AudioTriggerEvent> triggersSubject = new();
    /// <summary>
    /// Serialises Configure and ApplyDemand so start and stop calls on the audio manager never
    /// interleave.
    /// </summary>
    private readonly SemaphoreSlim applyLock = new(1, 1);

    private AudioAnalysisSources source;
    private string? recordDeviceId;
    /// <summary>
    /// Both demand flags are volatile: they are written by callers and read by ApplyDemand on the
    /// thread pool.
    /// </summary>
    private volatile bool effectDemand;
    private volatile bool uiDemand;

    public AudioTriggerManager(ILogger<AudioTriggerManager> logger, IAudioManager audioManager)
    {
        this.log = logger;
        this.audioManager = audioManager;
        // This subscription lives for the whole object lifetime. Beats only arrive while analysis
        // is running.
        this.analysisSubscription = audioManager.AnalysisFrames.Subscribe(frame =>
        {
            if (frame.OnsetDetected)
                triggersSubject.OnNext(new AudioTriggerEvent(frame.OnsetStrength, frame.Timestamp));
        });
    }

    /// <inheritdoc />
    public IObservable<AudioTriggerEvent> Triggers => triggersSubject.AsObservable();

    /// <inheritdoc />
    public IObservable<MagnusEngine.Contract.AudioAnalysisFrame> Frames => audioManager.AnalysisFrames;

    /// <inheritdoc />
    public AudioAnalysisSources Source => source;

    /// <inheritdoc />
    public bool Listening => audioManager.AnalysisRunning;

    /// <inheritdoc />
    public double Sensitivity
    {
        get => audioManager.AnalysisSensitivity;
        set => audioManager.AnalysisSensitivity = value;
    }

    /// <inheritdoc />
    public bool Configure(AudioAnalysisSources newSource, string? newRecordDeviceId)
    {
        // This blocks synchronously, unlike SetDemand, and can wait for an in-flight ApplyDemand
        // to finish.
        applyLock.Wait();
        try
        {
            source = newSource;
            recordDeviceId = newRecordDeviceId;
            // When analysis is stopped, the new source is only stored and is used on the next
            // start.
            if (!audioManager.AnalysisRunning)
                return true;

            // Running: restart so the new source actually takes effect.
            audioManager.StopAnalysis();
            return StartAnalysis();
        }
        finally
        {
            applyLock.Release();
        }
    }

    /// <inheritdoc />
    public void SetDemand(bool required)
    {
        // The flag check and the write are not atomic. ApplyDemand rereads both flags under the
        // lock, so the last applied state still reflects the current flags.
        if (effectDemand == required)
            return;
        effectDemand = required;
        // Fire-and-forget: never block a DMX render tick (or an effect's Activate call) on
        // audio device I/O. ApplyDemand serializes against any in-flight apply via applyLock.
        _ = Task.Run(ApplyDemand);
    }

    /// <inheritdoc />
    public void SetUiDemand(bool required)
    {
        if (uiDemand == required)
            return;
        uiDemand = required;
        _ = Task.Run(ApplyDemand);
    }

    private async Task ApplyDemand()
    {
        await applyLock.WaitAsync();
        try
        {
            // Analysis runs while either an effect or a meter viewer needs it, and stops only when
            // neither does.
            var shouldRun = effectDemand || uiDemand;
            if (shouldRun && !audioManager.AnalysisRunning)
            {
                if (StartAnalysis())
                    log.LogInformation("Audio trigger analysis started ({Source})", source);
            }
            else if (!shouldRun && audioManager.AnalysisRunning)
            {
                audioManager.StopAnalysis();
                log.LogInformation("Audio trigger analysis stopped, no active effect or meter viewer needs it");
            }
        }
        catch (Exception ex)
        {
            // Failures are logged, not rethrown, because nobody awaits this task.
            log.LogWarning(ex, "Failed to apply audio trigger demand: {Message}", ex.Message);
        }
        finally
        {
            applyLock.Release();
        }
    }

    private bool StartAnalysis()
    {
        if (audioManager.StartAnalysis(source, recordDeviceId))
            return true;

        // Don't spin retrying every effect tick if the engine can't start (missing NAudio
        // device, unsupported source, etc) - leave it stopped until demand changes again.
        log.LogWarning("Unable to start audio trigger analysis ({Source})", source);
        return false;
    }

    public void Dispose()
    {
        analysisSubscription.Dispose();
        triggersSubject.Dispose();
        applyLock.Dispose();
    }
}
