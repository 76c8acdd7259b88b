using System.Diagnostics;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

public class MetronomeManager : IMetronomeManager, IAsyncDisposable
{
    private const double MinBpm = 20;
    private const double MaxBpm = 400;
    private const int TimeSignatureNumerator = 4;

    private readonly ILogger log;
    private readonly Subject<BeatEvent> beatsSubject = new();

    private volatile CancellationTokenSource? loopCts;
    private CancellationTokenSource? outerCts;

    private long intervalTicks;
    private int beatNumber;
    private bool isRunning;
    private double currentBpm = 120;

    // Tap tempo state
    private readonly List<long> tapTimestamps = new();
    private readonly object tapLock = new();
    private const int MaxTapHistory = 8;

    private double latencyMs;

    public IObservable<BeatEvent> Beats => beatsSubject.AsObservable();
    public double CurrentBpm => currentBpm;
    public bool IsRunning => isRunning;

    public double LatencyMs
    {
        get => latencyMs;
        // Clamped to plus or minus 500 ms; a negative value delays beats.
        set => latencyMs = Math.Clamp(value, -500, 500);
    }

    public MetronomeManager(ILogger<MetronomeManager> logger)
    {
        log = logger;
        intervalTicks = BpmToTicks(currentBpm);
        // The metronome runs from construction, so subscribers get beats without calling Start.
        Start();
    }

    public void SetBpm(double bpm)
    {
        // Out-of-range values are ignored silently rather than clamped.
        if (bpm < MinBpm || bpm > MaxBpm) return;

        currentBpm = bpm;
        // The beat thread reads the interval with Interlocked.Read, so writes go through
        // Interlocked to avoid torn 64-bit values.
        Interlocked.Exchange(ref intervalTicks, BpmToTicks(bpm));

        if (isRunning)
            Rephase();
    }

    public void Tap()
    {
        long now = Stopwatch.GetTimestamp();
        double? bpm = null;

        lock (tapLock)
        {
            // A gap longer than the slowest allowed beat starts a new tap sequence
            if (tapTimestamps.Count > 0 && now - tapTimestamps[^1] > BpmToTicks(MinBpm))
                tapTimestamps.Clear();

            tapTimestamps.Add(now);

            // Trim excess taps
            if (tapTimestamps.Count > MaxTapHistory)
                tapTimestamps.RemoveAt(0);

            // Compute BPM from intervals between consecutive taps
            if (tapTimestamps.Count >= 2)
            {
                // Averages over the whole window: first-to-last span divided by the number of
                // gaps. Taps 500 ms apart give 500 ms and 120 BPM.
                double avgIntervalMs = (tapTimestamps[^1] - tapTimestamps[0]) / (double)(tapTimestamps.Count - 1) * 1000.0 / Stopwatch.Frequency;
                bpm = 60_000.0 / avgIntervalMs;
            }
        }

        // A null or out-of-range result keeps the old tempo, but the tap still rephases or starts
        // the loop.
        if (bpm is >= MinBpm and <= MaxBpm)
        {
            currentBpm = bpm.Value;
            Interlocked.Exchange(ref intervalTicks, BpmToTicks(bpm.Value));
        }

        if (isRunning)
            Rephase();
        else
            Start();
    }

    /// <summary>Starts the dedicated high-priority beat loop if not already running.</summary>
    public void Start()
    {
        if (isRunning) return;

        log.LogInformation("Metronome starting at {Bpm:F1} BPM", currentBpm);
        isRunning = true;
        outerCts = new CancellationTokenSource();

        var token = outerCts.Token;
        var thread = new Thread(() => RunBeatLoop(token))
        {
            Name = "Metronome",
            Priority = ThreadPriority.Highest,
            IsBackground = true,
        };
        thread.Start();
    }

    /// <summary>Stops the beat loop. Beats observable goes quiet.</summary>
    public void Stop()
    {
        if (!isRunning) return;

        log.LogInformation("Metronome stopping");
        isRunning = false;
        // The thread sees the cancelled token and exits after its current wait; the thread itself
        // is not joined.
        outerCts?.Cancel();
        outerCts = null;
    }

    /// <summary>Force the current cycle to cancel so the next interval starts immediately.</summary>
    private void Rephase()
    {
        var cts = loopCts;
        // The source may already be disposed by the loop's using block; that race is tolerated.
        try { cts?.Cancel(); }
        catch (ObjectDisposedException) { }
    }

    private void RunBeatLoop(CancellationToken outerToken)
    {
        beatNumber = 0;

        while (!outerToken.IsCancellationRequested)
        {
            // A fresh linked source per cycle lets Rephase cancel one cycle while the outer token
            // still ends the whole loop.
            using var inner = CancellationTokenSource.CreateLinkedTokenSource(outerToken);
            loopCts = inner;
            var token = inner.Token;

            // Each inner cycle re-anchors the grid one interval from now, which is what makes
            // Rephase restart timing from the moment of the call.
            long targetTick = Stopwatch.GetTimestamp() + Interlocked.Read(ref intervalTicks);

            while (!token.IsCancellationRequested)
            {
                // Subtract latency compensation so beats can be scheduled slightly
                // ahead of the raw metronome grid.
                long adjustedTarget = targetTick - (long)((latencyMs / 1000.0) * Stopwatch.Frequency);
                double msRemaining = (adjustedTarget - Stopwatch.GetTimestamp()) * 1000.0 / Stopwatch.Frequency;

                // Sleep until about 20 ms before the target, then spin the rest, because the timed
                // wait can overshoot by more than its requested time.
                if (msRemaining > 21.0)
                    token.WaitHandle.WaitOne((int)(msRemaining - 20.0));

                var spin = new SpinWait();
                while (Stopwatch.GetTimestamp() < adjustedTarget && !token.IsCancellationRequested)
                    spin.SpinOnce();

                if (token.IsCancellationRequested)
                    break;

                double actualMs   = (Stopwatch.GetTimestamp() - adjustedTarget) * 1000.0 / Stopwatch.Frequency;
                double intervalMs = Interlocked.Read(in intervalTicks) * 1000.0 / Stopwatch.Frequency;

                // At 120 BPM the interval is 500 ms, so lateness beyond 1000 ms re-anchors and
                // lateness beyond 250 ms is only logged.
                if (actualMs > intervalMs * 2.0)
                {
                    // We missed more than two full beats — the system almost certainly
                    // stalled (process suspension, system sleep, VM pause) rather than
                    // us being merely slow. Continuing to the next beat would fire a
                    // burst of beats with stale timestamps, confusing downstream
                    // listeners. Re-anchor the grid to "now" instead.
                    log.LogDebug(
                        "Metronome stalled {StalledMs:N0} ms (system sleep or process suspension suspected) — " +
                        "re-anchoring beat grid, skipping ~{SkippedBeats:N0} beats",
                        actualMs, (long)(actualMs / intervalMs));

                    targetTick = Stopwatch.GetTimestamp();
                }
                else if (actualMs * 2.0 > intervalMs)
                {
                    // Beat arrived > half an interval late. The spin loop should make
                    // this rare; log at debug so it shows up when troubleshooting
                    // (GC pauses, debugger attach, etc.).
                    log.LogDebug(
                        "Metronome beat fired {LateMs:N0} ms late — process stall suspected (GC/debugger/scheduling)",
                        actualMs);
                }

                // Adding to the previous target instead of to now keeps drift from accumulating
                // across beats.
                targetTick += Interlocked.Read(in intervalTicks);
                // Cycles 1, 2, 3, 4, 1; a new thread from Start begins again at beat 1.
                beatNumber = (beatNumber % TimeSignatureNumerator) + 1;
                beatsSubject.OnNext(new BeatEvent(beatNumber, currentBpm, DateTimeOffset.UtcNow));
            }

            loopCts = null;
        }
    }

    /// <summary>
    /// 120 BPM gives 0.5 s, so 5000000 ticks at a 10 MHz Stopwatch frequency.
    /// </summary>
    private static long BpmToTicks(double bpm) =>
        (long)((60.0 / bpm) * Stopwatch.Frequency);

    public async ValueTask DisposeAsync()
    {
        Stop();
        // Completing before disposing lets subscribers see the end of the stream.
        beatsSubject.OnCompleted();
        beatsSubject.Dispose();
        await Task.CompletedTask;
    }
}
