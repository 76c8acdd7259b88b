// Stand-in for Haukcode.HighPerfComm: statistics kept by a high-rate UDP sender/receiver and a throttled error logger.
using HdrHistogram;
using Microsoft.Extensions.Logging;

namespace Haukcode.HighPerfComm
{
    public class SendStatisticsData
    {
        public long TotalPackets { get; set; }
        public long DroppedPackets { get; set; }
        public int QueueLength { get; set; }
        public LongHistogram SendStats { get; set; }
        public LongHistogram AgeStats { get; set; }
    }

    public class ReceiveStatisticsData
    {
        public long ReceivedPackets { get; set; }
        public int ObjectsInQueue1 { get; set; }
        public int ObjectsInQueue2 { get; set; }
    }

    /// <summary>Logs the first error, then at most one per interval with the count of those skipped.</summary>
    public class ThrottledErrorLogger(ILogger log, string name, int intervalSeconds = 10)
    {
        private DateTime lastLogged = DateTime.MinValue;
        private int skipped;

        public void Log(Exception exception)
        {
            if (DateTime.UtcNow - lastLogged < TimeSpan.FromSeconds(intervalSeconds))
            {
                Interlocked.Increment(ref skipped);
                return;
            }
            lastLogged = DateTime.UtcNow;
            log.LogWarning(exception, "{Name} error ({Skipped} similar suppressed): {Message}", name, Interlocked.Exchange(ref skipped, 0), exception.Message);
        }
    }
}
