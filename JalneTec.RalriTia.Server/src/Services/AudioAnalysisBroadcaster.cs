/*
 * Relays audio analysis frames to browser clients in a SignalR group while running as a hosted
 * service. StartAsync subscribes to the trigger manager's frame stream and StopAsync disposes that
 * subscription. Each incoming frame passes a time-based gate, updates the shared last-send
 * timestamp and is sent without awaiting through BroadcastFrame, which logs send failures instead
 * of throwing.
 */
using JalneTec.RalriTia.Interfaces;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

/// <summary>
/// Forwards <see cref="IAudioTriggerManager.Frames"/> (20 Hz) to browser clients on the
/// <c>audioanalysis</c> SignalR group. Throttled so no more
/// than ~12-13 SignalR messages go out per second.
/// </summary>
public class AudioAnalysisBroadcaster : IHostedService
{
    /// <summary>
    /// Minimum gap between non-onset sends; with frames 50 ms apart, a frame at 0 ms is sent, 50 ms
    /// dropped, 100 ms sent, so about every other frame goes out.
    /// </summary>
    private const double MinSendIntervalMs = 75;

    private readonly ILogger<AudioAnalysisBroadcaster> log;
    private readonly IAudioTriggerManager audioTriggerManager;
    private readonly IHubContext<ConnectionHub> hubContext;
    private IDisposable? subscription;
    /// <summary>
    /// Starts at 0, so the first frame's elapsed time is huge and it is always sent.
    /// </summary>
    private long lastSentTimestamp;

    public AudioAnalysisBroadcaster(ILogger<AudioAnalysisBroadcaster> logger,
                                    IAudioTriggerManager audioTriggerManager,
                                    IHubContext<ConnectionHub> hubContext)
    {
        this.log = logger;
        this.audioTriggerManager = audioTriggerManager;
        this.hubContext = hubContext;
    }

    public Task StartAsync(CancellationToken cancellationToken)
    {
        subscription = audioTriggerManager.Frames.Subscribe(frame =>
        {
            var now = System.Diagnostics.Stopwatch.GetTimestamp();
            // Stopwatch ticks are converted to milliseconds by scaling with 1000 and dividing by
            // Frequency.
            var elapsedMs = (now - lastSentTimestamp) * 1000.0 / System.Diagnostics.Stopwatch.Frequency;
            // Always let an onset frame through; otherwise throttle to ~12 msg/s.
            if (elapsedMs < MinSendIntervalMs && !frame.OnsetDetected)
                return;
            // Onset frames also reset this timestamp, so the next regular frame must wait a full
            // 75 ms after an onset.
            lastSentTimestamp = now;
            // The returned Task is not awaited; the subscriber callback returns at once and send
            // errors are caught and logged inside BroadcastFrame.
            BroadcastFrame(frame);
        });
        log.LogInformation("AudioAnalysisBroadcaster started — forwarding analysis frames to SignalR group '{Group}'",
            "audioanalysis");
        return Task.CompletedTask;
    }

    public Task StopAsync(CancellationToken cancellationToken)
    {
        subscription?.Dispose();
        // Cleared so a second StopAsync has nothing left to dispose.
        subscription = null;
        return Task.CompletedTask;
    }

    private async Task BroadcastFrame(MagnusEngine.Contract.AudioAnalysisFrame frame)
    {
        try
        {
            // Every band value is rounded to three decimals before sending, while the onset flag
            // is passed through unchanged.
            await hubContext.Clients.Group("audioanalysis")
                .SendAsync("AudioAnalysisFrame", new
                {
                    rms = Math.Round(frame.Rms, 3),
                    peak = Math.Round(frame.Peak, 3),
                    bass = Math.Round(frame.Bass, 3),
                    lowMid = Math.Round(frame.LowMid, 3),
                    mid = Math.Round(frame.Mid, 3),
                    highMid = Math.Round(frame.HighMid, 3),
                    treble = Math.Round(frame.Treble, 3),
                    air = Math.Round(frame.Air, 3),
                    onsetDetected = frame.OnsetDetected
                });
        }
        catch (Exception ex)
        {
            log.LogWarning(ex, "Failed to broadcast audio analysis frame");
        }
    }
}
