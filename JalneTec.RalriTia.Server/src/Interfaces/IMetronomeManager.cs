// Interface of MetronomeManager, written from its public members.
using JalneTec.RalriTia.BusinessObject;
using Microsoft.Extensions.Logging;
using System.Diagnostics;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace JalneTec.RalriTia.Interfaces;

public interface IMetronomeManager
{
    /// <summary>
    /// Beats is push-based through IObservable. LatencyMs is the only member here with a setter,
    /// while CurrentBpm and IsRunning are read-only.
    /// </summary>
    IObservable<BeatEvent> Beats { get; }
    double CurrentBpm { get; }
    bool IsRunning { get; }
    double LatencyMs { get; set; }
    void SetBpm(double bpm);
    void Tap();
    void Start();
    void Stop();
}
