// Output-side engine classes the part lacked: stream base, mapping entry, statistics conversion, DMX-level triggers
// and the virtual (plugin protocol) output (written from their callers in OutputManager, AcnStream and the host).
using System.Diagnostics;
using System.Net;
using Haukcode.HighPerfComm;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio.StreamIO
{
    public abstract class BaseStream
    {
        /// <summary>
        /// Sends one universe of DMX; universeIdOrSubPort carries either a universe id or a
        /// sub-port, depending on the stream.
        /// </summary>
        public abstract Task SendDmx(Milliseconds timestampMS, IPAddress destination, int universeIdOrSubPort, ReadOnlyMemory<byte> dmxData, OutputFrameTypes outputFrameType, DmxDebugData debugData = null, byte? priority = null, int syncAddress = 0, OutputProtocols? protocol = default);

        /// <summary>
        /// Does nothing by default; streams with output state to stop can override it.
        /// </summary>
        public virtual void StopOutput()
        {
        }
    }

    public static class Statistics
    {
        /// <summary>
        /// Copies the send counters from the UDP statistics and adds the universe count and active
        /// duration that the caller supplies.
        /// </summary>
        public static SendStatistics GetSendStatistics(SendStatisticsData udpStats, int usedUniverseCount, TimeSpan activeDuration) => new()
        {
            TotalPackets = udpStats.TotalPackets,
            DroppedPackets = udpStats.DroppedPackets,
            QueueLength = udpStats.QueueLength,
            UniverseCount = usedUniverseCount,
            ActiveDuration = activeDuration,
            SendStats = udpStats.SendStats,
            AgeStats = udpStats.AgeStats,
        };
    }

    /// <summary>
    /// Channel is 1-based: channel 1 reads data[0].
    /// </summary>
    public record DmxTriggerData(ITriggerInstance Instance, int Channel, byte Threshold, DmxTriggerModes Mode)
    {
        /// <summary>
        /// Whether the channel was at or above the threshold at the last check. Null before the
        /// first check counts as below, so a channel that is already above on the first packet
        /// fires.
        /// </summary>
        public bool? LastAbove { get; set; }
    }

    public static class TriggerChecker
    {
        /// <summary>
        /// Level triggers fire when the channel rises to the threshold; edge triggers fire on every
        /// crossing of the threshold, up or down. The received universe becomes the trigger's state;
        /// the action gets true on the way up and false on the way down, as the host's triggers expect.
        /// </summary>
        public static async Task CheckTriggers(RawDmxData dmxData, List<DmxTriggerData> triggers)
        {
            var data = dmxData.Data;
            IOutputProcessor.UniverseInfo state = null;
            // Iterates over a copy, so the list can change while an action is being awaited.
            foreach (var trigger in triggers.ToArray())
            {
                // Skips triggers on channels past the end of the received data; a 24-slot packet
                // skips a trigger on channel 25.
                if (trigger.Channel > data.Length)
                    continue;
                // One state copy is made lazily per packet and shared by every trigger that passes
                // the length check, so the data is copied at most once, and not at all when every
                // trigger is skipped.
                state ??= new IOutputProcessor.UniverseInfo { UniverseId = dmxData.UniverseId, Data = data.ToArray(), TimestampMS = dmxData.TimestampMS, SourceName = dmxData.SourceName, SourceIP = dmxData.Source };
                bool above = state.Data[trigger.Channel - 1] >= trigger.Threshold;
                var instance = trigger.Instance;
                instance.State = state;
                bool wasAbove = trigger.LastAbove ?? false;
                trigger.LastAbove = above;
                // Threshold 128 with values 100, 200, 220, 50: level mode fires once, at 200; edge
                // mode fires at 200 with true and at 50 with false.
                bool fire = trigger.Mode == DmxTriggerModes.Edge ? above != wasAbove : above && !wasAbove;
                // IsTriggered follows the current level even when nothing fires.
                instance.IsTriggered = above;
                // Actions are awaited one after another in list order, so a slow action delays the
                // triggers after it.
                if (fire && instance.Action != null)
                    await instance.Action(instance.Id, above);
            }
        }
    }

    /// <summary>
    /// Output for custom plugin protocols: each registered protocol output gets its slice of the
    /// universe, at most MaxCallsPerSecond times a second.
    /// </summary>
    public class VirtualStream : BaseStream, IDmxCommunication
    {
        private readonly ILogger log;
        private readonly object lockObject = new();
        private readonly List<VirtualOutput> virtualOutputs = new();
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private long sentPackets;
        private readonly HashSet<int> usedUniverses = new();

        /// <summary>
        /// Per-output settings plus the time of its last send.
        /// </summary>
        private sealed class VirtualOutput(int channelCount, int channelOffset, double maxCallsPerSecond, IVirtualProtocolOutput output)
        {
            public int ChannelCount = channelCount, ChannelOffset = channelOffset;
            /// <summary>
            /// Minimum gap between sends: 40 calls a second gives 25 ms, while a rate of zero or
            /// less gives 0, meaning no limit.
            /// </summary>
            public double MinIntervalMS = maxCallsPerSecond > 0 ? 1000 / maxCallsPerSecond : 0;
            /// <summary>
            /// MinValue lets the first frame through whatever the interval.
            /// </summary>
            public double LastSentMS = double.MinValue;
            public IVirtualProtocolOutput Output = output;
        }

        public VirtualStream(ILoggerFactory loggerFactory, StreamPortTypes portType, string portTypeName)
        {
            log = loggerFactory.CreateLogger<VirtualStream>();
            PortType = portType;
            PortId = portTypeName;
        }

        public StreamPortTypes PortType { get; }
        public string PortId { get; }
        public string DeviceId => PortId;
        public string Name => $"Virtual {PortId}";
        public string Manufacturer => "Plugin";
        public string Model => PortId;
        public bool Operational => true;
        public bool SupportsUniverseId => true;
        public bool SupportsSendPriority => false;
        public int? SubPortCount => null;
        public byte DefaultSendPriority { get; set; }

        /// <summary>
        /// Disposes each registered output before removing it.
        /// </summary>
        public void ClearOutputs()
        {
            lock (lockObject)
            {
                foreach (var output in virtualOutputs)
                    output.Output.Dispose();
                virtualOutputs.Clear();
            }
        }

        public void AddOutput(int channelCount, int channelOffset, double maxCallsPerSecond, IVirtualProtocolOutput output)
        {
            lock (lockObject)
                virtualOutputs.Add(new VirtualOutput(channelCount, channelOffset, maxCallsPerSecond, output));
        }

        public override async Task SendDmx(Milliseconds timestampMS, IPAddress destination, int universeIdOrSubPort, ReadOnlyMemory<byte> dmxData, OutputFrameTypes outputFrameType, DmxDebugData debugData = null, byte? priority = null, int syncAddress = 0, OutputProtocols? protocol = default)
        {
            VirtualOutput[] targets;
            // Copies the outputs under the lock and sends outside it, so slow sends do not hold
            // the lock and outputs can be added while sending.
            lock (lockObject)
            {
                targets = virtualOutputs.ToArray();
                // Universes seen since the last reset; GetOutputStatistics reports their count.
                usedUniverses.Add(universeIdOrSubPort);
            }
            // One timestamp per call serves every output's rate check.
            var now = clock.Elapsed.TotalMilliseconds;
            foreach (var target in targets)
            {
                // Blackout and terminate frames are never held back by the rate limit.
                bool important = (outputFrameType & OutputFrameTypes.TypeMask) is OutputFrameTypes.Blackout or OutputFrameTypes.Terminate;
                if (!important && now - target.LastSentMS < target.MinIntervalMS)
                    continue;
                // An output whose offset lies past the end of the data receives nothing for this
                // frame.
                if (target.ChannelOffset >= dmxData.Length)
                    continue;
                // The send time is recorded before sending, so a failed send still counts against
                // the rate.
                target.LastSentMS = now;
                // Offset 500 and count 30 on 512 slots gives slots 500 to 511, 12 bytes.
                var slice = dmxData.Slice(target.ChannelOffset, Math.Min(target.ChannelCount, dmxData.Length - target.ChannelOffset));
                try
                {
                    // Only sends that report true are counted.
                    if (await target.Output.SendAsync(slice))
                        Interlocked.Increment(ref sentPackets);
                }
                catch (Exception ex)
                {
                    // A failing output is logged, and the remaining outputs still get the frame.
                    log.LogWarning(ex, "Virtual output {PortId} failed to send: {Message}", PortId, ex.Message);
                }
            }
        }

        public SendStatistics GetOutputStatistics(bool reset)
        {
            lock (lockObject)
            {
                // With reset, the packet count is swapped for zero and the universe set is cleared
                // under the same lock, so one period's numbers are read together.
                var result = new SendStatistics { TotalPackets = reset ? Interlocked.Exchange(ref sentPackets, 0) : Interlocked.Read(ref sentPackets), UniverseCount = usedUniverses.Count };
                if (reset)
                    usedUniverses.Clear();
                return result;
            }
        }

        /// <summary>
        /// Builds a key of the form port:protocol:address:universe; a virtual protocol name takes
        /// precedence over the output protocol.
        /// </summary>
        public string GetOutputKey(StreamOutputKeyParameters portConfig) => $"{PortId}:{portConfig.VirtualProtocol ?? portConfig.OutputProtocol?.ToString()}:{portConfig.DestinationAddress}:{portConfig.UniverseId}";

        public Task TestPort() => Task.CompletedTask;

        public void Dispose() => ClearOutputs();
    }
}

namespace JalneTec.WelvaLio
{
    public class SyncFrame : BaseDmxFrame
    {
        public int SyncAddress { get; set; }
    }

    public class FadeData
    {
        public int Id { get; set; }
        public string Key { get; set; }
    }

    /// <summary>One mapping of a cosmos id to an output instance, universe/sub-port and destination.</summary>
    public class StreamPortOutput : StreamOutputKeyParameters
    {
        public int? OutputId { get; set; }
        public StreamPortTypes OutputType { get; set; }
        public int OutputInstanceId { get; set; }
        public bool SendSync { get; set; }
        public byte? SendPriority { get; set; }
        /// <summary>Receivers latch on universe 1 for sync, as the recorder listens there.</summary>
        public int SyncAddress { get; set; } = 1;

        /// <summary>
        /// Highest universe or sub-port id accepted for each port type; any other type allows only
        /// 1.
        /// </summary>
        public static int GetMaxUniverseId(StreamPortTypes portType) => portType switch
        {
            StreamPortTypes.sACN => 63999,
            StreamPortTypes.ArtNet => 32767,
            StreamPortTypes.KiNet => 65535,
            StreamPortTypes.TPM2net => 255,
            StreamPortTypes.DmxSerial => 4,
            StreamPortTypes.Virtual or StreamPortTypes.PluginPort => 65535,
            _ => 1,
        };
    }
}
