/*
 * Wraps a HighResolutionTimer behind IHighAccuracyTimer. The constructor sets the initial period
 * and starts the timer at once, so callers can block in WaitForTrigger right away. Setting
 * PeriodMS restarts the underlying timer.
 */
using System;
using JalneTec.WelvaLio.Contract;
using Haukcode.HighResolutionTimer;

namespace JalneTec.WelvaLio;

public class HighAccuracyTimer : IHighAccuracyTimer, IDisposable
{
    private readonly HighResolutionTimer timer;
    private Milliseconds periodMS;

    public string Name { get; init; }

    public HighAccuracyTimer(string name, Milliseconds initialPeriodMS)
    {
        Name = name;
        timer = new HighResolutionTimer();
        timer.SetPeriod(initialPeriodMS.InternalValue);
        periodMS = initialPeriodMS;
        timer.Start();
    }

    public void Dispose()
    {
        timer?.Dispose();
    }

    public Milliseconds PeriodMS
    {
        get => periodMS;
        set
        {
            // The timer is stopped before SetPeriod and restarted after it, so the new period
            // counts from a fresh start. The cached field is updated last.
            timer.Stop();
            timer.SetPeriod(value.InternalValue);
            timer.Start();

            periodMS = value;
        }
    }

    public void WaitForTrigger()
    {
        timer.WaitForTrigger();
    }
}
