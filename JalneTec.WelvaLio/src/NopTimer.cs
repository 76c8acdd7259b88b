using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio;

/// <summary>
/// Timer that never blocks: WaitForTrigger returns at once and only counts calls.
/// </summary>
public class NopTimer : IHighAccuracyTimer
{
    private int spinCounter = 0;

    /// <summary>Total number of <see cref="WaitForTrigger"/> calls since this instance was created.</summary>
    public int SpinCounter => spinCounter;

    public string Name => "NOP";

    public Milliseconds PeriodMS { get => Milliseconds.Invalid; set { } }

    public void WaitForTrigger()
    {
        spinCounter++;
    }
}
