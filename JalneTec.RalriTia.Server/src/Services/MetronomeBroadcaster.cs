using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

/// <summary>
/// Forwards beat-1 pulses from <see cref="IMetronomeManager"/> to SignalR clients in the
/// "metronome" group. Only beat 1 is broadcast — one message per bar
/// keeps SignalR traffic low while giving the browser a precise phase reference.
/// </summary>
public class MetronomeBroadcaster : IHostedService
{
    private readonly ILogger log;
    private readonly IMetronomeManager metronomeManager;
    private readonly IHubContext<ConnectionHub> hubContext;
    private IDisposable? subscription;

    public MetronomeBroadcaster(
        ILogger<MetronomeBroadcaster> logger,
        IMetronomeManager metronomeManager,
        IHubContext<ConnectionHub> hubContext)
    {
        log = logger;
        this.metronomeManager = metronomeManager;
        this.hubContext = hubContext;
    }

    public Task StartAsync(CancellationToken cancellationToken)
    {
        // The handler runs on the metronome thread, so it must return at once; awaiting the send
        // here would delay the next beat.
        subscription = metronomeManager.Beats.Subscribe(beat =>
        {
            // Beat numbers run 1 to 4, so this passes one beat per bar.
            if (beat.BeatNumber != 1)
                return; // only broadcast downbeat

            // Fire-and-forget — don't block the beat thread.
            _ = BroadcastBeat(beat);
        });

        log.LogInformation("MetronomeBroadcaster started — forwarding beats to SignalR group '{Group}'",
            "metronome");
        return Task.CompletedTask;
    }

    public Task StopAsync(CancellationToken cancellationToken)
    {
        // Disposing the subscription only detaches this service; the metronome thread keeps
        // running.
        subscription?.Dispose();
        subscription = null;
        return Task.CompletedTask;
    }

    /// <summary>
    /// Exceptions are caught here because nothing observes the discarded task; without the catch a
    /// failed send would go unlogged.
    /// </summary>
    private async Task BroadcastBeat(BeatEvent beat)
    {
        try
        {
            await hubContext.Clients
                .Group("metronome")
                .SendAsync("MetronomeBeat", new
                {
                    beat = beat.BeatNumber,
                    bpm  = beat.Bpm,
                    ts   = beat.Timestamp.ToUnixTimeMilliseconds(),
                });
        }
        catch (Exception ex)
        {
            log.LogWarning(ex, "Failed to broadcast metronome beat");
        }
    }
}
