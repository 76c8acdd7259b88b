// Contract data classes the engine and its hosts name but the contract lacked (written from their callers).
using System.Buffers;
using System.Net;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Pairs a start and an end value with the action that applies a value; the action is exposed
    /// as Setter.
    /// </summary>
    public class FaderData(double startValue, double endValue, Action<double> action)
    {
        public double StartValue { get; } = startValue;
        public double EndValue { get; } = endValue;
        public Action<double> Setter { get; } = action;
    }

    public class DmxDebugData
    {
        public string Source { get; set; }
        public Milliseconds? SourceTimestampMS { get; set; }
        /// <summary>
        /// Prints the source, a space, then the timestamp; a null timestamp leaves only the
        /// trailing space.
        /// </summary>
        public override string ToString() => $"{Source} {SourceTimestampMS}";
    }

    /// <summary>
    /// Settable state for one processing run: a logger, the source file name, sync information, and
    /// untyped request and result objects.
    /// </summary>
    public class ProcessorContext
    {
        public ILogger Log { get; set; }
        public string SourceFilename { get; set; }
        public Milliseconds? FirstSyncTimestampMS { get; set; }
        public bool HasSyncFrames { get; set; }
        public object RequestObject { get; set; }
        public object ResultObject { get; set; }
    }

    /// <summary>
    /// Common base of the frames carried in output packets and frames; only the sequence number is
    /// shared.
    /// </summary>
    public abstract class BaseDmxFrame
    {
        public long Sequence { get; set; }
    }

    public class DmxDataFrame : BaseDmxFrame
    {
        public int UniverseId { get; set; }
        public byte[] Data { get; set; }
        public IPAddress Destination { get; set; }
        public byte? Priority { get; set; }
        public int SyncAddress { get; set; }
        /// <summary>
        /// DataPoolReturn takes a byte array and FramePoolReturn takes a DmxDataFrame; both stay
        /// null unless whoever builds the frame sets them.
        /// </summary>
        public Action<byte[]> DataPoolReturn { get; set; }
        public Action<DmxDataFrame> FramePoolReturn { get; set; }
    }

    /// <summary>
    /// One frame with its timestamp and a file position.
    /// </summary>
    public class DmxDataOutputPacket
    {
        public Milliseconds TimestampMS { get; set; }
        public BaseDmxFrame Content { get; set; }
        public long FilePosition { get; set; }
    }

    /// <summary>
    /// One timestamped input step, with an operation, its DMX frames and a loop count.
    /// </summary>
    public class InputFrame
    {
        public Milliseconds TimestampMS { get; set; }
        public long FilePosition { get; set; }
        public FrameDataOperations Operation { get; set; }
        /// <summary>
        /// Starts as an empty list, so readers can add or iterate without a null check.
        /// </summary>
        public IList<DmxDataFrame> DmxData { get; set; } = new List<DmxDataFrame>();
        public int LoopCount { get; set; }
    }

    public class OutputFrame
    {
        public Milliseconds TimestampMS { get; set; }
        /// <summary>
        /// Also starts as an empty list rather than null.
        /// </summary>
        public IList<BaseDmxFrame> Frames { get; set; } = new List<BaseDmxFrame>();
    }

    /// <summary>
    /// A single frame with its timestamp, where OutputFrame holds a list.
    /// </summary>
    public class TransformFrame
    {
        public Milliseconds TimestampMS { get; set; }
        public BaseDmxFrame Frame { get; set; }
    }

    public class RawDmxData : IDisposable
    {
        /// <summary>
        /// Each value is a distinct bit, so modes combine; for example, Input | Monitor is 5, and
        /// None (0) means no mode.
        /// </summary>
        [Flags]
        public enum SubscribeModes
        {
            None = 0,
            Input = 0x1,
            SOF = 0x2,
            Monitor = 0x4,
            Private = 0x8,
        }

        public Milliseconds TimestampMS { get; set; }
        public long SequenceId { get; set; }
        public int UniverseId { get; set; }
        public int CosmosId { get; set; }
        /// <summary>
        /// DataOwner owns the buffer that Data views, and Dispose releases that owner.
        /// </summary>
        public IMemoryOwner<byte> DataOwner { get; set; }
        public ReadOnlyMemory<byte> Data { get; set; }
        public int SyncAddress { get; set; }
        public IPAddress Destination { get; set; }
        public byte Priority { get; set; }
        public StreamPortTypes PortType { get; set; }
        public IPAddressType AddressType { get; set; }
        public string SourceName { get; set; }
        public IPAddress Source { get; set; }
        public Guid AcnSourceId { get; set; }
        public SubscribeModes SubscribeMode { get; set; }

        /// <summary>
        /// Builds a frame around a memory owner; a null owner gives empty Data. SourceName, Source,
        /// AcnSourceId, CosmosId and SubscribeMode keep their defaults.
        /// </summary>
        public static RawDmxData Create(Milliseconds timestampMS, long sequenceId, int universeId, IMemoryOwner<byte> memory, int syncAddress, IPAddress destination, byte priority, StreamPortTypes portType, IPAddressType addressType) => new()
        {
            TimestampMS = timestampMS, SequenceId = sequenceId, UniverseId = universeId, DataOwner = memory,
            Data = memory?.Memory ?? ReadOnlyMemory<byte>.Empty, SyncAddress = syncAddress, Destination = destination,
            Priority = priority, PortType = portType, AddressType = addressType,
        };

        public void Dispose()
        {
            DataOwner?.Dispose();
            // Nulling the owner after disposing it makes a repeated Dispose do nothing.
            DataOwner = null;
        }
    }

    public class InputUniverseData
    {
        public InputUniverseData() { }
        /// <summary>
        /// Copies the fields of a UniverseInfo. Samples is not among them and starts at 0, and Data
        /// refers to the same array rather than a copy.
        /// </summary>
        public InputUniverseData(IOutputProcessor.UniverseInfo info)
        {
            UniverseId = info.UniverseId;
            Data = info.Data;
            TimestampMS = info.TimestampMS;
            SourceName = info.SourceName;
            SourceIP = info.SourceIP;
            SubscribeMode = info.SubscribeMode;
            AddressType = info.AddressType;
        }

        public string SourceName { get; set; }
        public IPAddress SourceIP { get; set; }

        public int UniverseId { get; set; }
        public byte[] Data { get; set; }
        public Milliseconds TimestampMS { get; set; }
        /// <summary>
        /// Neither constructor sets this count; it changes only through its setter.
        /// </summary>
        public long Samples { get; set; }
        public RawDmxData.SubscribeModes SubscribeMode { get; set; }
        public IPAddressType AddressType { get; set; }
    }

    public class StreamPortInfo
    {
        public int OutputInstanceId { get; set; }
        public StreamPortTypes PortType { get; set; }
        public string PortId { get; set; }
        public string DeviceId { get; set; }
        public int? FixedOutputCount { get; set; }
        /// <summary>
        /// Formats as the port type, the port id, then the device id in parentheses.
        /// </summary>
        public string Description => $"{PortType} {PortId} ({DeviceId})";
    }

    public class StreamOutputKeyParameters
    {
        public IPAddress Destination { get; set; }
        public int UniverseId { get; set; }
        public int SubPort { get; set; }
        public string PortId { get; set; }
        public string DeviceId { get; set; }
        public OutputProtocols? OutputProtocol { get; set; }
        public string VirtualProtocol { get; set; }
        public int ChannelOffset { get; set; }
        public string DestinationAddress { get; set; }
        public IReadOnlyDictionary<string, string> Options { get; set; }
    }

    public class NetworkHealth
    {
        public TrafficLights TrafficLight { get; set; }
        public int TrafficLightGreen { get; set; }
        public int TrafficLightYellow { get; set; }
        public int TrafficLightRed { get; set; }
        public int TrafficLightTotal { get; set; }
        public int UniverseCount { get; set; }
        public double TotalSendTimeMS { get; set; }
        public double SendDuration95pctMS { get; set; }
        public double QueueAge95pctMS { get; set; }
        public double ActiveDurationS { get; set; }

        /// <summary>
        /// Takes per-colour counts; a colour missing from the dictionary counts as 0. TrafficLight,
        /// UniverseCount and TotalSendTimeMS are left unchanged.
        /// </summary>
        public void Update(IDictionary<TrafficLights, int> counts, double sendDuration95pctMS, double queueAge95pctMS, double activeDurationS)
        {
            TrafficLightGreen = counts.TryGetValue(TrafficLights.Green, out var g) ? g : 0;
            TrafficLightYellow = counts.TryGetValue(TrafficLights.Yellow, out var y) ? y : 0;
            TrafficLightRed = counts.TryGetValue(TrafficLights.Red, out var r) ? r : 0;
            // The total is the sum of the three colours; for example, Green 5 and Red 1 with no
            // Yellow give 6.
            TrafficLightTotal = TrafficLightGreen + TrafficLightYellow + TrafficLightRed;
            SendDuration95pctMS = sendDuration95pctMS;
            QueueAge95pctMS = queueAge95pctMS;
            ActiveDurationS = activeDurationS;
        }

        /// <summary>
        /// Prints only the overall traffic light.
        /// </summary>
        public override string ToString() => TrafficLight.ToString();
    }

    public class PortBinding
    {
        public int Port { get; set; }
        public int BindIndex { get; set; }
        public bool IsOutput { get; set; }
        public int UniverseId { get; set; }
        /// <summary>
        /// Universe is an alias of UniverseId; both read and write the same value.
        /// </summary>
        public int Universe { get => UniverseId; set => UniverseId = value; }
    }

    public class DiscoverDevice
    {
        public DiscoverDeviceTypes Type { get; set; }
        public IPAddress IPAddress { get; set; }
        public int[] UniverseIds { get; set; }
        public short EstaCode { get; set; }
        public byte[] MacAddress { get; set; }
        public string ShortName { get; set; }
        public string LongName { get; set; }
        public string Manufacturer { get; set; }
        public string ProductName { get; set; }
        public string ModelName { get; set; }
        public string FirmwareVersion { get; set; }
        public IReadOnlyList<PortBinding> PortBindings { get; set; }
    }

    public class VirtualProtocolRegistration
    {
        public string ProtocolId { get; set; }
        public string PortTypeName { get; set; }
        public double MaxCallsPerSecond { get; set; }
        /// <summary>
        /// Per-output callbacks: given the key parameters, one returns the channel count and the
        /// other creates the output.
        /// </summary>
        public Func<StreamOutputKeyParameters, int> GetChannelCount { get; set; }
        public Func<StreamOutputKeyParameters, IVirtualProtocolOutput> CreateOutput { get; set; }
    }

    public class SendStatistics
    {
        public long TotalPackets { get; set; }
        public long DroppedPackets { get; set; }
        public long FullQueue { get; set; }
        public int QueueLength { get; set; }
        public int UniverseCount { get; set; }
        public TimeSpan ActiveDuration { get; set; }
        /// <summary>
        /// Two HdrHistogram long histograms, null until set.
        /// </summary>
        public HdrHistogram.LongHistogram SendStats { get; set; }
        public HdrHistogram.LongHistogram AgeStats { get; set; }
    }

    public class ReceiveStatistics
    {
        public int SequenceErrors { get; set; }
        public int ObjectsInQueue1 { get; set; }
        public int ObjectsInQueue2 { get; set; }
    }

    public class SoundData
    {
        public Milliseconds Duration { get; set; }
        public bool Encoded { get; set; }
        public int Bits { get; set; }
        public int SampleRate { get; set; }
        public SoundFileFormats FileFormat { get; set; }
        public int Channels { get; set; }
    }

    public class AudioDevice
    {
        public int Index { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string Driver { get; set; }
    }

    public class WaveformPeaks
    {
        public int ContentType { get; set; }
        public int BucketsPerSecond { get; set; }
        public byte[] MinMax { get; set; }
    }

    /// <summary>One analysis tick: levels 0..1 per band, and whether an onset (beat) was detected.</summary>
    public record AudioAnalysisFrame(double Rms, double Peak, double Bass, double LowMid, double Mid, double HighMid, double Treble, double Air, bool OnsetDetected, double OnsetStrength, Milliseconds Timestamp)
    {
        /// <summary>
        /// Maps a band to its level; any value not listed returns Rms.
        /// </summary>
        public double GetBand(AudioBands band) => band switch
        {
            AudioBands.Bass => Bass, AudioBands.LowMid => LowMid, AudioBands.Mid => Mid, AudioBands.HighMid => HighMid,
            AudioBands.Treble => Treble, AudioBands.Air => Air, _ => Rms,
        };
    }

    public class ScheduleData
    {
        public int InternalId { get; set; }
        public string Code { get; set; }
        public ScheduleStates State { get; set; }
        public string StatusText { get; set; }
    }

    public partial class PlayingData
    {
        public PlayingDataTypes Type { get; set; }
        public int InternalId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Milliseconds? Duration { get; set; }
        public bool HasLight { get; set; }
        public bool HasSound { get; set; }
        public bool IsFixture { get; set; }
        public string PlayerId { get; set; }
    }
}
