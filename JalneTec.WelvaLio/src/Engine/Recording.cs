// Recording pipeline the engine façade names but the part lacked: the output processor between a DMX recorder and a
// capture file writer, and the pcap capture writer (written from PortOperationManager, AcnStream and the host).
using System.Buffers.Binary;
using System.Net;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Haukcode.sACN.Model;
using JalneTec.WelvaLio.Contract;
using JalneTec.WelvaLio.FileIO;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio.FileIO
{
    /// <summary>
    /// Writes frames as sACN packets in a libpcap file (raw IPv4 link type), optionally through
    /// zstd compression; the readers read the uncompressed form back.
    /// </summary>
    public class PCapFileWriter : BaseFileWriter
    {
        /// <summary>
        /// Once this many bytes (1 MiB) have gone to output since the last flush, Write flushes it,
        /// which bounds how much a compressor can hold back before it reaches the file.
        /// </summary>
        private const int FlushEveryBytes = 1024 * 1024;
        /// <summary>
        /// Either the compression stream wrapping fileStream or fileStream itself; every byte,
        /// header included, goes through it.
        /// </summary>
        private readonly Stream output;
        private readonly Guid acnSourceId;
        private readonly string acnSourceName;
        /// <summary>
        /// Each record's capture time is this moment plus the packet's TimestampMS, so TimestampMS
        /// is read as an offset from when the writer was created.
        /// </summary>
        private readonly DateTime startTime = DateTime.UtcNow;
        /// <summary>
        /// Bytes written since the last flush; Write resets it to zero when it reaches
        /// FlushEveryBytes.
        /// </summary>
        private long pending;

        public PCapFileWriter(string fileName, Guid acnSourceId, string acnSourceName, bool compress) : base(fileName)
        {
            this.acnSourceId = acnSourceId;
            this.acnSourceName = acnSourceName;
            output = compress ? CaptureCompression.CreateCompressionStream(fileStream) : fileStream;
            // The 24-byte libpcap global header: magic number, version 2.4, this-zone and sigfigs
            // left at zero, snap length 65535 and link type 101 (raw IP, no Ethernet header). The
            // magic is stored little-endian, so readers treat every later field as little-endian.
            var header = new byte[24];
            BinaryPrimitives.WriteUInt32LittleEndian(header, 0xa1b2c3d4);
            BinaryPrimitives.WriteUInt16LittleEndian(header.AsSpan(4), 2);
            BinaryPrimitives.WriteUInt16LittleEndian(header.AsSpan(6), 4);
            BinaryPrimitives.WriteUInt32LittleEndian(header.AsSpan(16), 65535);
            BinaryPrimitives.WriteUInt32LittleEndian(header.AsSpan(20), 101);
            Write(header);
        }

        /// <summary>
        /// Counts every byte passed to Write, the header included, before any compression; flushing
        /// does not reset it.
        /// </summary>
        public long UncompressedBytes { get; private set; }

        /// <summary>Bytes handed to the compressor that have not yet been flushed to the file.</summary>
        public long PendingMaterializeBytes => output == fileStream ? 0 : pending;

        /// <summary>
        /// All output funnels through here, so both byte counters always match what was handed to
        /// output.
        /// </summary>
        private void Write(ReadOnlySpan<byte> bytes)
        {
            output.Write(bytes);
            UncompressedBytes += bytes.Length;
            pending += bytes.Length;
            if (pending >= FlushEveryBytes)
            {
                output.Flush();
                pending = 0;
            }
        }

        /// <summary>
        /// Wraps one frame in a pcap record that holds a 20-byte IPv4 header, an 8-byte UDP header
        /// and the sACN payload. DMX frames become data packets and sync frames become sync
        /// packets; any other content type is dropped without writing anything.
        /// </summary>
        public override void Output(DmxDataOutputPacket dmxData)
        {
            byte[] payload;
            IPAddress destination;
            switch (dmxData.Content)
            {
                case DmxDataFrame frame:
                    // Priority defaults to 100 when the frame has none. The universe and sync
                    // address are narrowed to ushort and the sequence to byte, so values outside
                    // those ranges wrap.
                    payload = SACNPacket.CreateDataPacket(acnSourceId, acnSourceName, (ushort)frame.UniverseId, (byte)frame.Sequence, frame.Priority ?? 100, (ushort)frame.SyncAddress, 0, false, frame.Data);
                    // A frame with its own destination keeps it; otherwise it goes to the
                    // universe's multicast group.
                    destination = frame.Destination ?? Multicast(frame.UniverseId);
                    break;
                case SyncFrame sync:
                    payload = SACNPacket.CreateSyncPacket(acnSourceId, (byte)sync.Sequence, (ushort)sync.SyncAddress);
                    destination = Multicast(sync.SyncAddress);
                    break;
                default:
                    return;
            }
            // 16-byte record header, plus 28 bytes of IP and UDP headers, plus the payload: a
            // 638-byte payload gives a 682-byte record.
            var record = new byte[16 + 28 + payload.Length];
            // Negative timestamps are clamped to zero, so they share the writer's start time. The
            // span from the Unix epoch supplies the record's seconds and microseconds.
            var time = startTime.AddMilliseconds(Math.Max(0, dmxData.TimestampMS.InternalValue)) - DateTime.UnixEpoch;
            BinaryPrimitives.WriteUInt32LittleEndian(record, (uint)(time.Ticks / TimeSpan.TicksPerSecond));
            // A tick is 100 ns, so the remainder within the second divided by 10 gives
            // microseconds: 12.3456789 s gives 12 seconds and 345678 µs.
            BinaryPrimitives.WriteUInt32LittleEndian(record.AsSpan(4), (uint)(time.Ticks % TimeSpan.TicksPerSecond / 10));
            // Captured length and original length are equal because each packet is stored whole.
            BinaryPrimitives.WriteUInt32LittleEndian(record.AsSpan(8), (uint)(28 + payload.Length));
            BinaryPrimitives.WriteUInt32LittleEndian(record.AsSpan(12), (uint)(28 + payload.Length));
            var ip = record.AsSpan(16);
            // First byte 0x45: IP version 4 with a header length of five 32-bit words (20 bytes).
            ip[0] = 0x45;
            BinaryPrimitives.WriteUInt16BigEndian(ip[2..], (ushort)(28 + payload.Length));
            // Time to live 64; protocol number 17 marks the payload as UDP.
            ip[8] = 64;
            ip[9] = 17;
            // The IPv4 destination address occupies bytes 16 to 19 of the IP header.
            destination.GetAddressBytes().CopyTo(ip[16..]);
            // The UDP header starts at offset 20, with source and destination port both 5568, the
            // sACN port. The UDP length counts its own 8 bytes plus the payload.
            BinaryPrimitives.WriteUInt16BigEndian(ip[20..], 5568);
            BinaryPrimitives.WriteUInt16BigEndian(ip[22..], 5568);
            BinaryPrimitives.WriteUInt16BigEndian(ip[24..], (ushort)(8 + payload.Length));
            payload.CopyTo(ip[28..]);
            Write(record);
        }

        /// <summary>
        /// sACN multicast group 239.255.hi.lo built from the low 16 bits of the universe: universe
        /// 300 (0x012C) gives 239.255.1.44.
        /// </summary>
        private static IPAddress Multicast(int universeId) => new([239, 255, (byte)(universeId >> 8), (byte)universeId]);

        /// <summary>
        /// Flushes the last records, then closes the compression stream before the file stream it
        /// writes into.
        /// </summary>
        public override void Dispose()
        {
            output.Flush();
            if (output != fileStream)
                output.Dispose();
            fileStream.Dispose();
        }
    }
}

namespace JalneTec.WelvaLio
{
    /// <summary>
    /// Receives a recorder's input: maps universes to cosmos ids, keeps the latest data per
    /// universe, publishes it for live preview and writes it to the capture file when one is set.
    /// </summary>
    public class OutputProcessor : IStreamOutputProcessor, IDisposable
    {
        private readonly ILogger log;
        /// <summary>
        /// Maps universe id to cosmos id; a universe without an entry keeps its own id as its
        /// cosmos id. A null argument becomes an empty map.
        /// </summary>
        private readonly IDictionary<int, int> universeToCosmosMapping;
        /// <summary>
        /// Guards universes and activeUniverses; readers take copies under it and never hand out
        /// the live collections.
        /// </summary>
        private readonly object lockObject = new();
        /// <summary>
        /// Latest data per received universe id, not per cosmos id. WriteDmxData replaces each
        /// entry whole rather than updating it.
        /// </summary>
        private readonly Dictionary<int, IOutputProcessor.UniverseInfo> universes = new();
        private readonly Subject<long> progress = new();
        private readonly Subject<RawDmxData> receivedData = new();
        private readonly HashSet<int> activeUniverses = new();
        private IDmxRecorder recorder;
        /// <summary>
        /// Data packets written since the last ResetCounters. Interlocked updates let DataCount
        /// read it without the lock.
        /// </summary>
        private long dataCount;

        public OutputProcessor(ILoggerFactory loggerFactory, IDictionary<int, int> universeToCosmosMapping)
        {
            log = loggerFactory.CreateLogger<OutputProcessor>();
            this.universeToCosmosMapping = universeToCosmosMapping ?? new Dictionary<int, int>();
        }

        /// <summary>
        /// PipeSync selects the CSV writer and every other option the pcap writer; compress only
        /// affects the pcap writer.
        /// </summary>
        public static IFileWriter CreateDataWriter(FileOutputOptions fileOutputOption, string filename, Guid acnSourceId, string acnSourceName, bool compress = false) => fileOutputOption switch
        {
            FileOutputOptions.PipeSync => new CsvFileWriter(filename),
            _ => new PCapFileWriter(filename, acnSourceId, acnSourceName, compress),
        };

        /// <summary>
        /// Null means no capture. Dispose sets it to null before closing the old writer.
        /// </summary>
        public IFileWriter DataWriter { get; set; }
        public bool IsWritingToFile => DataWriter != null;
        public Func<ReceiveStatistics> GetStatistics { get; set; }
        public IObservable<long> Progress => progress.AsObservable();
        public IObservable<RawDmxData> ReceivedData => receivedData.AsObservable();
        public long DataCount => Interlocked.Read(ref dataCount);

        public IReadOnlyDictionary<int, InputUniverseData> ActiveUniverseData
        {
            get
            {
                lock (lockObject)
                    return universes.ToDictionary(x => x.Key, x => new InputUniverseData(x.Value));
            }
        }

        /// <summary>
        /// Keeps the recorder, then hands this processor to the recorder's StartRecord.
        /// </summary>
        public void StartRecord(IDmxRecorder recorder)
        {
            this.recorder = recorder;
            recorder.StartRecord(this);
        }

        public void ResetCounters() => Interlocked.Exchange(ref dataCount, 0);

        /// <summary>
        /// The writer's Header is called outside the lock, so a slow writer does not hold up
        /// readers of the universe table.
        /// </summary>
        public void AddUniverse(int universeId)
        {
            lock (lockObject)
                activeUniverses.Add(universeId);
            DataWriter?.Header(universeId);
        }

        public void CompleteUniverse(int universeId)
        {
            lock (lockObject)
                activeUniverses.Remove(universeId);
            DataWriter?.Footer(universeId);
        }

        /// <summary>
        /// Reads DataWriter into a local once, so a Dispose that clears the property between the
        /// null check and the call cannot cause a null dereference.
        /// </summary>
        public void WriteDmxData(RawDmxData dmxData)
        {
            var writer = DataWriter;
            // Data without an owner is handled as a sync packet: it reaches preview and the
            // capture as a SyncFrame, but it updates neither the universe table nor the data
            // count.
            if (dmxData.DataOwner == null)
            {
                receivedData.OnNext(dmxData);
                writer?.Output(new DmxDataOutputPacket { TimestampMS = dmxData.TimestampMS, Content = new SyncFrame { SyncAddress = dmxData.SyncAddress, Sequence = dmxData.SequenceId } });
                return;
            }
            // With the mapping {1: 101}, universe 1 gets cosmos id 101 and universe 2 keeps 2; the
            // capture frame is written under the cosmos id.
            dmxData.CosmosId = universeToCosmosMapping.TryGetValue(dmxData.UniverseId, out var cosmosId) ? cosmosId : dmxData.UniverseId;
            // A single copy of the data is shared by the stored universe entry and the capture
            // frame.
            var data = dmxData.Data.ToArray();
            lock (lockObject)
                universes[dmxData.UniverseId] = new IOutputProcessor.UniverseInfo { UniverseId = dmxData.UniverseId, Data = data, TimestampMS = dmxData.TimestampMS, SourceName = dmxData.SourceName, SourceIP = dmxData.Source, SubscribeMode = dmxData.SubscribeMode, AddressType = dmxData.AddressType };
            receivedData.OnNext(dmxData);
            writer?.Output(new DmxDataOutputPacket
            {
                TimestampMS = dmxData.TimestampMS,
                Content = new DmxDataFrame { UniverseId = dmxData.CosmosId, Data = data, Destination = dmxData.Destination, Priority = dmxData.Priority, SyncAddress = dmxData.SyncAddress, Sequence = dmxData.SequenceId },
            });
            // After each data packet, Progress publishes the new running total.
            progress.OnNext(Interlocked.Increment(ref dataCount));
        }

        public IDictionary<int, IOutputProcessor.UniverseInfo> CaptureSnapshot()
        {
            // Clones each data array so callers can change a snapshot without touching stored
            // state. The copy carries id, data, timestamp, source name and source IP.
            lock (lockObject)
                return universes.ToDictionary(x => x.Key, x => new IOutputProcessor.UniverseInfo { UniverseId = x.Value.UniverseId, Data = (byte[])x.Value.Data.Clone(), TimestampMS = x.Value.TimestampMS, SourceName = x.Value.SourceName, SourceIP = x.Value.SourceIP });
        }

        /// <summary>Keys the captured universes by the cosmos id they are mapped to.</summary>
        public IDictionary<int, byte[]> GetSnapshotData(IDictionary<int, IOutputProcessor.UniverseInfo> data)
        {
            var result = new Dictionary<int, byte[]>();
            // A null argument takes a fresh snapshot. If two universes map to the same cosmos id,
            // the one enumerated last wins. The arrays are not copied here.
            foreach (var (universeId, info) in data ?? CaptureSnapshot())
                result[universeToCosmosMapping.TryGetValue(universeId, out var cosmosId) ? cosmosId : universeId] = info.Data;
            return result;
        }

        public void Dispose()
        {
            // Clears DataWriter before closing it, so later writes find no writer. A failure while
            // closing is logged, and both observables are still completed.
            var writer = DataWriter;
            DataWriter = null;
            try
            {
                writer?.Dispose();
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "Failed to close the capture file: {Message}", ex.Message);
            }
            progress.OnCompleted();
            receivedData.OnCompleted();
        }
    }

    public partial class PortOperationManager
    {
        private readonly FixturePlayer fixturePlayer;
    }
}
