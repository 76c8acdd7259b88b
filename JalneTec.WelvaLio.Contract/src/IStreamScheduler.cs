/*
 * Scheduler contract exposing its period, master clock, a default end-of-data operation, and a
 * factory that creates a stream stager for each player.
 */
namespace JalneTec.WelvaLio.Contract
{
    public interface IStreamScheduler
    {
        Milliseconds PeriodMS { get; }
        Milliseconds MasterClockMS { get; }

        IStreamStager GetStreamStager(Microsoft.Extensions.Logging.ILogger logger, IPlayer player, bool runFadersWhenDisabled = false);

        EndOfDataOperations DefaultEndOfDataOperation { get; set; }
    }
}
