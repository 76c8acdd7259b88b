// ILifetimeControl for a host without the device UI: runs the registered shutdown sequence once and stops the host on Exit.
using System.Reactive.Linq;
using System.Reactive.Subjects;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using static JalneTec.RalriTia.BusinessObject.Interfaces.ILifetimeControl;

namespace JalneTec.RalriTia.Services;

public class LifetimeControl : ILifetimeControl
{
    private readonly ILogger<LifetimeControl> log;
    private readonly IHostApplicationLifetime hostLifetime;
    private readonly BehaviorSubject<RunningStates> state = new(RunningStates.Starting);
    private readonly List<Action> shutdownEvents = [];
    private int shuttingDown;

    public LifetimeControl(ILogger<LifetimeControl> log, IHostApplicationLifetime hostLifetime)
    {
        this.log = log;
        this.hostLifetime = hostLifetime;
        // ApplicationStarted fires after every hosted service's StartAsync (e.g. StartupService): the program is then Running.
        hostLifetime.ApplicationStarted.Register(() => { if (state.Value == RunningStates.Starting) state.OnNext(RunningStates.Running); });
    }

    /// <summary>Set when the shutdown sequence has finished.</summary>
    public ManualResetEventSlim ShutdownCompleted { get; } = new(false);

    public bool SystemShuttingDown { get; private set; }

    public IObservable<RunningStates> RunningState => state.AsObservable();

    public void RegisterShutdownEvent(Action shutdownEvent) { lock (shutdownEvents) shutdownEvents.Add(shutdownEvent); }

    /// <summary>Runs the shutdown events once, on a background thread; later calls do nothing.</summary>
    public void Shutdown()
    {
        if (Interlocked.Exchange(ref shuttingDown, 1) == 1) return;
        log.LogInformation("Shutdown requested");
        state.OnNext(RunningStates.Shutdown);
        Action[] events;
        lock (shutdownEvents) events = shutdownEvents.ToArray();
        Task.Run(() =>
        {
            foreach (var e in events)
            {
                try { e(); }
                catch (Exception ex) { log.LogError(ex, "Shutdown event failed: {Message}", ex.Message); }
            }
            if (events.Length == 0) Exit();
        });
    }

    public void SetSystemShuttingDown() => SystemShuttingDown = true;

    public void SetSystemShutdownEvent() => ShutdownCompleted.Set();

    public void Exit() => hostLifetime.StopApplication();

    public void SetReadyState() => state.OnNext(RunningStates.Ready);
}
