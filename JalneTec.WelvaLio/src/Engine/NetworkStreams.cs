// Outputs the host creates (ConfigManager) that the part lacked: Art-Net (with ArtSync and ArtPoll discovery),
// KiNet v1/v2, TPM2.net over UDP, and the USB-serial DMX interface as an output (written from their callers).
using System.Buffers.Binary;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Reactive.Subjects;
using System.Text;
using HdrHistogram;
using JalneTec.WelvaLio.Contract;
using JalneTec.WelvaLio.DeviceIO;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio.StreamIO
{
    /// <summary>Shared UDP sender: unicast to the mapped destination, else the subnet's directed broadcast.</summary>
    public abstract class UdpStream : BaseStream, IDmxCommunication
    {
        protected readonly ILogger log;
        protected readonly Socket socket;
        protected readonly IPAddress localAddress;
        /// <summary>
        /// Fallback destination used when a send names none; computed once in the constructor.
        /// </summary>
        private readonly IPAddress broadcast;
        private readonly byte[] macAddress;
        private readonly int port;
        private readonly object statsLock = new();
        /// <summary>
        /// Send durations in Stopwatch ticks, up to one minute at three significant digits; a reset
        /// replaces it rather than clearing it.
        /// </summary>
        private LongHistogram sendStats = new(TimeStamp.Minutes(1), 3);
        /// <summary>
        /// Updated with Interlocked, so concurrent sends need no lock for the counts.
        /// </summary>
        private long sentPackets, droppedPackets;
        /// <summary>
        /// Distinct universe ids, or sync addresses, sent to since the last reset.
        /// </summary>
        private readonly HashSet<int> usedUniverses = new();
        /// <summary>
        /// ActiveDuration is measured from here and is never reset.
        /// </summary>
        private readonly DateTime activated = DateTime.UtcNow;

        protected UdpStream(ILogger log, IPAddress localAddress, IPAddress subnetMask, byte[] macAddress, int port, int bindPort)
        {
            this.log = log;
            // A missing local address fails construction with ArgumentException.
            this.localAddress = localAddress ?? throw new ArgumentException("No suitable NIC found");
            this.macAddress = macAddress ?? new byte[6];
            this.port = port;
            var ip = localAddress.GetAddressBytes();
            var mask = (subnetMask ?? IPAddress.Broadcast).GetAddressBytes();
            // The directed broadcast address is the local address with all host bits set; with a
            // 24-bit mask, for example, the last byte becomes 255. A loopback address is used as
            // it is. A null mask counts as all ones, which leaves the local address unchanged.
            broadcast = IPAddress.IsLoopback(localAddress) ? localAddress : new IPAddress(ip.Select((b, i) => (byte)(b | ~mask[i])).ToArray());
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp) { EnableBroadcast = true };
            // ReuseAddress is set before Bind so another socket can share the local port; a bind
            // port of 0 lets the system choose one.
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            socket.Bind(new IPEndPoint(localAddress, bindPort));
        }

        public abstract StreamPortTypes PortType { get; }
        public abstract string Name { get; }
        public string PortId => $"{PortType}:{localAddress}";
        public string DeviceId => string.Join(':', macAddress.Select(x => x.ToString("X2")));
        public string Manufacturer => "DMX Core";
        public string Model => PortType.ToString();
        public bool Operational => socket.IsBound;
        public bool SupportsUniverseId => true;
        public bool SupportsSendPriority => false;
        public int? SubPortCount => null;
        public byte DefaultSendPriority { get; set; }

        /// <summary>
        /// Sends one datagram to destination, or to the broadcast address when destination is null.
        /// A socket error is counted as dropped and logged, not thrown, so one failing node does
        /// not stop the caller. The elapsed time, at least one tick, is recorded either way.
        /// </summary>
        protected async Task Send(byte[] packet, IPAddress destination, int universeId)
        {
            var start = Stopwatch.GetTimestamp();
            try
            {
                await socket.SendToAsync(packet, SocketFlags.None, new IPEndPoint(destination ?? broadcast, port));
                Interlocked.Increment(ref sentPackets);
            }
            catch (SocketException ex)
            {
                Interlocked.Increment(ref droppedPackets);
                log.LogWarning(ex, "{PortType} send to {Destination} failed: {Message}", PortType, destination ?? broadcast, ex.Message);
            }
            lock (statsLock)
            {
                sendStats.RecordValue(Math.Max(1, Stopwatch.GetTimestamp() - start));
                usedUniverses.Add(universeId);
            }
        }

        /// <summary>
        /// Builds the snapshot under statsLock. The returned SendStats is the live histogram; a
        /// reset swaps in a new one, so the snapshot stops changing from then on. AgeStats is a
        /// fresh histogram holding the single value 1.
        /// </summary>
        public SendStatistics GetOutputStatistics(bool reset)
        {
            lock (statsLock)
            {
                var result = new SendStatistics
                {
                    TotalPackets = Interlocked.Read(ref sentPackets), DroppedPackets = Interlocked.Read(ref droppedPackets), UniverseCount = usedUniverses.Count,
                    ActiveDuration = DateTime.UtcNow - activated, SendStats = sendStats, AgeStats = new LongHistogram(TimeStamp.Minutes(1), 3),
                };
                result.AgeStats.RecordValue(1);
                if (reset)
                {
                    sendStats = new LongHistogram(TimeStamp.Minutes(1), 3);
                    usedUniverses.Clear();
                    Interlocked.Exchange(ref sentPackets, 0);
                    Interlocked.Exchange(ref droppedPackets, 0);
                }
                return result;
            }
        }

        /// <summary>
        /// The key combines port type, destination and universe, so the same universe sent to two
        /// destinations gets two keys.
        /// </summary>
        public string GetOutputKey(StreamOutputKeyParameters portConfig) => $"{PortType}:{portConfig.Destination}:{portConfig.UniverseId}";

        public Task TestPort() => Task.CompletedTask;

        public virtual void Dispose() => socket.Dispose();
    }

    public class ArtNetStream : UdpStream, IDmxCommunicationSync, IHasScanDevices
    {
        /// <summary>
        /// Art-Net binds the same port it sends to, so that replies reach ReceiveLoop.
        /// </summary>
        private const int ArtNetPort = 6454;
        private static readonly byte[] Id = Encoding.ASCII.GetBytes("Art-Net\0");
        /// <summary>
        /// Publishes every received datagram that carries the Art-Net id, as a copy together with
        /// its sender; PollReplies filters this stream.
        /// </summary>
        private readonly Subject<(IPEndPoint from, byte[] packet)> received = new();
        private readonly CancellationTokenSource cts = new();
        /// <summary>
        /// Last sequence number sent per universe; access is guarded by locking the dictionary
        /// itself.
        /// </summary>
        private readonly Dictionary<int, byte> sequence = new();
        private readonly string shortName, longName;

        public ArtNetStream(ILoggerFactory loggerFactory, IPAddress localAddress, IPAddress subnetMask, string shortName, string longName, byte[] macAddress, int senderCount = 1)
            : base(loggerFactory.CreateLogger<ArtNetStream>(), localAddress, subnetMask, macAddress, ArtNetPort, ArtNetPort)
        {
            this.shortName = shortName;
            this.longName = longName;
            // The receive loop starts at construction and runs until Dispose cancels cts.
            _ = Task.Run(ReceiveLoop);
        }

        public override StreamPortTypes PortType => StreamPortTypes.ArtNet;
        public override string Name => "Art-Net";
        public bool AlwaysSendSync => false;

        /// <summary>
        /// Allocates a zeroed packet of the given length holding the 8-byte id, the opcode
        /// little-endian at offset 8 and the value 14 at offset 11; callers fill in the rest.
        /// </summary>
        private static byte[] Header(int opCode, int length)
        {
            var b = new byte[length];
            Id.CopyTo(b, 0);
            BinaryPrimitives.WriteUInt16LittleEndian(b.AsSpan(8), (ushort)opCode);
            b[11] = 14;
            return b;
        }

        /// <summary>ArtDmx to the mapped node (or broadcast); the universe is the 15-bit port-address.</summary>
        public override Task SendDmx(Milliseconds timestampMS, IPAddress destination, int universeIdOrSubPort, ReadOnlyMemory<byte> dmxData, OutputFrameTypes outputFrameType, DmxDebugData debugData = null, byte? priority = null, int syncAddress = 0, OutputProtocols? protocol = default)
        {
            // The data length is padded to an even number and capped at 512. Examples: 3 bytes
            // give 4, 511 give 512 and 600 give 512. The padding byte stays zero.
            int length = Math.Min(512, dmxData.Length + (dmxData.Length & 1));
            var b = Header(0x5000, 18 + length);
            lock (sequence)
            {
                sequence.TryGetValue(universeIdOrSubPort, out var seq);
                // Sequence numbers run from 1 to 255 per universe and never 0: the first send
                // gives 1, and after 255 comes 255 % 255 + 1 = 1.
                b[12] = sequence[universeIdOrSubPort] = (byte)(seq % 255 + 1);
            }
            // The universe goes out low byte first at offset 14, with only 7 bits kept at offset
            // 15. Example: universe 300 gives the bytes 44 and 1.
            b[14] = (byte)universeIdOrSubPort;
            b[15] = (byte)(universeIdOrSubPort >> 8 & 0x7F);
            // The length is big-endian at offset 16, unlike the little-endian opcode.
            BinaryPrimitives.WriteUInt16BigEndian(b.AsSpan(16), (ushort)length);
            dmxData.Span[..Math.Min(dmxData.Length, length)].CopyTo(b.AsSpan(18));
            return Send(b, destination, universeIdOrSubPort);
        }

        /// <summary>
        /// An ArtSync is just the 14-byte header; the statistics count it under the sync address.
        /// </summary>
        public Task SendSync(Milliseconds timestampMS, IPAddress destination, int syncAddress, OutputProtocols? protocol = default) =>
            Send(Header(0x5200, 14), destination, syncAddress);

        /// <summary>
        /// Receives into one reused 1500-byte buffer, so each accepted datagram is copied before it
        /// is published. Only datagrams of at least 12 bytes that start with the id are published.
        /// OnNext runs on this loop, so a slow subscriber delays receiving.
        /// </summary>
        private async Task ReceiveLoop()
        {
            var buffer = new byte[1500];
            while (!cts.IsCancellationRequested)
            {
                try
                {
                    var result = await socket.ReceiveFromAsync(buffer, SocketFlags.None, new IPEndPoint(IPAddress.Any, 0), cts.Token);
                    if (result.ReceivedBytes >= 12 && buffer.AsSpan(0, 8).SequenceEqual(Id))
                        received.OnNext(((IPEndPoint)result.RemoteEndPoint, buffer.AsSpan(0, result.ReceivedBytes).ToArray()));
                }
                catch (Exception) when (cts.IsCancellationRequested)
                {
                    // An exception while cancellation is requested, such as the socket closing in
                    // Dispose, ends the loop; other socket errors are logged and the loop
                    // continues.
                    break;
                }
                catch (SocketException ex)
                {
                    log.LogDebug(ex, "Art-Net receive failed: {Message}", ex.Message);
                }
            }
        }

        /// <summary>
        /// Keeps packets of at least 207 bytes with the reply opcode at offset 8, so parsing can
        /// read its fixed offsets without running past the end.
        /// </summary>
        private IObservable<DiscoverDevice> PollReplies() => received
            .Where(x => x.packet.Length >= 207 && BinaryPrimitives.ReadUInt16LittleEndian(x.packet.AsSpan(8)) == 0x2100)
            .Select(x => ParsePollReply(x.packet));

        private static DiscoverDevice ParsePollReply(byte[] p)
        {
            // At most four ports are read, from the big-endian count at offset 172. A port is
            // listed only if bit 0x80 of its byte at offset 174 onward is set. Its universe
            // combines 7 bits from offset 18, 4 bits from offset 19 and the low nibble of its byte
            // at offset 190 onward. Example: the values 1, 2 and 3 give 256 + 32 + 3 = 291.
            int ports = Math.Min(4, (int)BinaryPrimitives.ReadUInt16BigEndian(p.AsSpan(172)));
            // BindIndex comes from offset 211 when the packet reaches that far, else it is 1;
            // every listed port is marked as an output.
            var bindings = Enumerable.Range(0, ports).Where(i => (p[174 + i] & 0x80) != 0)
                .Select(i => new PortBinding { Port = i + 1, BindIndex = p.Length > 211 ? p[211] : 1, IsOutput = true, UniverseId = (p[18] & 0x7F) << 8 | (p[19] & 0x0F) << 4 | (p[190 + i] & 0x0F) }).ToList();
            // Names are ASCII with trailing nulls trimmed; the ESTA code is little-endian at
            // offset 24 and the firmware version big-endian at offset 16.
            return new DiscoverDevice
            {
                Type = DiscoverDeviceTypes.ArtNet,
                IPAddress = new IPAddress(p.AsSpan(10, 4)),
                EstaCode = (short)BinaryPrimitives.ReadUInt16LittleEndian(p.AsSpan(24)),
                ShortName = Encoding.ASCII.GetString(p, 26, 18).TrimEnd('\0'),
                LongName = Encoding.ASCII.GetString(p, 44, 64).TrimEnd('\0'),
                FirmwareVersion = BinaryPrimitives.ReadUInt16BigEndian(p.AsSpan(16)).ToString(),
                MacAddress = p.AsSpan(201, 6).ToArray(),
                UniverseIds = bindings.Select(x => x.UniverseId).ToArray(),
                PortBindings = bindings,
            };
        }

        /// <summary>Broadcasts an ArtPoll and reports every node that replies within three seconds.</summary>
        public IObservable<DiscoverDevice> ScanDevices(CancellationToken cancellationToken = default) => Observable.Create<DiscoverDevice>(async (observer, ct) =>
        {
            // Subscribes to replies before sending the poll so an early reply is not missed. The
            // wait ends after three seconds or when either token is cancelled; the cancellation is
            // swallowed and the sequence completes normally in both cases.
            using var linked = CancellationTokenSource.CreateLinkedTokenSource(ct, cancellationToken);
            using var subscription = PollReplies().Subscribe(observer.OnNext);
            await Send(Header(0x2000, 14), null, 0);
            try { await Task.Delay(3000, linked.Token); } catch (OperationCanceledException) { }
            observer.OnCompleted();
        });

        public async Task<bool> PollDeviceAsync(IPAddress deviceIP, TimeSpan timeout, CancellationToken cancellationToken = default)
        {
            // The reply task is created, and so subscribed, before the poll is sent straight to
            // the device. The result is true only when a reply from that address completes before
            // the delay; a timeout or a faulted reply gives false.
            var reply = PollReplies().Where(x => Equals(x.IPAddress, deviceIP)).FirstAsync().ToTask(cancellationToken);
            await Send(Header(0x2000, 14), deviceIP, 0);
            return await Task.WhenAny(reply, Task.Delay(timeout, cancellationToken)) == reply && !reply.IsFaulted;
        }

        public override void Dispose()
        {
            // Cancelling before the socket closes makes the resulting receive error count as
            // cancellation, so ReceiveLoop exits.
            cts.Cancel();
            base.Dispose();
        }
    }

    /// <summary>
    /// Binds an ephemeral local port and sends to port 6038.
    /// </summary>
    public class KiNetStream(ILoggerFactory loggerFactory, IPAddress localAddress, IPAddress subnetMask, byte[] macAddress, int senderCount = 1)
        : UdpStream(loggerFactory.CreateLogger<KiNetStream>(), localAddress, subnetMask, macAddress, 6038, 0)
    {
        /// <summary>
        /// The fixed four leading bytes of every packet in both formats.
        /// </summary>
        private static readonly byte[] Magic = [0x04, 0x01, 0xdc, 0x4a];

        public override StreamPortTypes PortType => StreamPortTypes.KiNet;
        public override string Name => "KiNet";

        /// <summary>V1 DMXOUT addresses a universe; V2 PORTOUT addresses a power-supply port.</summary>
        public override Task SendDmx(Milliseconds timestampMS, IPAddress destination, int universeIdOrSubPort, ReadOnlyMemory<byte> dmxData, OutputFrameTypes outputFrameType, DmxDebugData debugData = null, byte? priority = null, int syncAddress = 0, OutputProtocols? protocol = default)
        {
            byte[] b;
            // Only KiNetV2PortOut selects the V2 layout; any other protocol, including none, sends
            // V1.
            if (protocol == OutputProtocols.KiNetV2PortOut)
            {
                // V2 layout: a 24-byte header with all ones at offset 12, the port as one byte at
                // 16 and the data length little-endian at 20, followed by the data without
                // padding.
                b = new byte[24 + dmxData.Length];
                Magic.CopyTo(b, 0);
                b[4] = 0x02;
                b[6] = 0x08;
                b[7] = 0x01;
                BinaryPrimitives.WriteUInt32LittleEndian(b.AsSpan(12), 0xffffffff);
                b[16] = (byte)universeIdOrSubPort;
                BinaryPrimitives.WriteUInt16LittleEndian(b.AsSpan(20), (ushort)dmxData.Length);
                dmxData.Span.CopyTo(b.AsSpan(24));
            }
            else
            {
                // V1 layout: a 21-byte header with all ones at offset 16 and the universe as one
                // byte at 20, so only its low 8 bits go out; the data follows.
                b = new byte[21 + dmxData.Length];
                Magic.CopyTo(b, 0);
                b[4] = 0x01;
                b[6] = 0x01;
                b[7] = 0x01;
                BinaryPrimitives.WriteUInt32LittleEndian(b.AsSpan(16), 0xffffffff);
                b[20] = (byte)universeIdOrSubPort;
                dmxData.Span.CopyTo(b.AsSpan(21));
            }
            return Send(b, destination, universeIdOrSubPort);
        }
    }

    /// <summary>
    /// No subnet mask is passed, so a send without a destination goes to the local address itself.
    /// The stream binds an ephemeral port and sends to 65506.
    /// </summary>
    public class Tpm2NetStream(ILoggerFactory loggerFactory, IPAddress localAddress, byte[] macAddress)
        : UdpStream(loggerFactory.CreateLogger<Tpm2NetStream>(), localAddress, null, macAddress, 65506, 0)
    {
        public override StreamPortTypes PortType => StreamPortTypes.TPM2net;
        public override string Name => "TPM2.net";

        /// <summary>One TPM2.net data frame per universe; the universe is the packet number.</summary>
        public override Task SendDmx(Milliseconds timestampMS, IPAddress destination, int universeIdOrSubPort, ReadOnlyMemory<byte> dmxData, OutputFrameTypes outputFrameType, DmxDebugData debugData = null, byte? priority = null, int syncAddress = 0, OutputProtocols? protocol = default)
        {
            // The packet is a 6-byte header, the data and one closing byte, hence 7 extra bytes.
            // The data length is big-endian at offset 2, and the byte at offset 5 is at least 1.
            var b = new byte[7 + dmxData.Length];
            b[0] = 0x9C;
            b[1] = 0xDA;
            BinaryPrimitives.WriteUInt16BigEndian(b.AsSpan(2), (ushort)dmxData.Length);
            b[4] = (byte)universeIdOrSubPort;
            b[5] = (byte)Math.Max(1, universeIdOrSubPort);
            dmxData.Span.CopyTo(b.AsSpan(6));
            b[^1] = 0x36;
            return Send(b, destination, universeIdOrSubPort);
        }
    }

    /// <summary>The USB-serial DMX interface as an output, with its passthrough and digital I/O.</summary>
    public class DmxSerialStream : BaseStream, IDmxCommunication, IHasPassthru, IHasDigitalInput, IHasDigitalOutput
    {
        private readonly DmxSerial dmxSerial;
        private readonly List<IDisposable> triggerSubscriptions = new();

        /// <summary>
        /// If Start throws, the serial object is disposed before the exception is rethrown.
        /// </summary>
        public DmxSerialStream(ILoggerFactory loggerFactory, string portName)
        {
            dmxSerial = new DmxSerial(loggerFactory.CreateLogger<DmxSerial>(), portName);
            try
            {
                dmxSerial.Start();
            }
            catch
            {
                dmxSerial.Dispose();
                throw;
            }
        }

        public StreamPortTypes PortType => StreamPortTypes.DmxSerial;
        public string Name => $"DMX Serial {dmxSerial.DeviceName}";
        public string PortId => dmxSerial.PortName;
        public string DeviceId => dmxSerial.DeviceSerial;
        public string Manufacturer => dmxSerial.DeviceManufacturer;
        public string Model => dmxSerial.DeviceName;
        public bool Operational => dmxSerial.Operational;
        /// <summary>
        /// Channels are addressed by sub-port, not by universe id.
        /// </summary>
        public bool SupportsUniverseId => false;
        public bool SupportsSendPriority => false;
        public int? SubPortCount => dmxSerial.PortCount;
        public byte DefaultSendPriority { get; set; }
        public bool ReceivingSignal => dmxSerial.ReceivingSignal;
        public IObservable<bool> DigitalInput1 => dmxSerial.DigitalInput1;
        public IObservable<bool> DigitalInput2 => dmxSerial.DigitalInput2;
        public IObservable<bool> DigitalInput3 => dmxSerial.DigitalInput3;
        public IObservable<bool> DigitalInput4 => dmxSerial.DigitalInput4;

        private SerialPassthruFunctions passthru;
        public SerialPassthruFunctions SerialPassthruFunction
        {
            get => passthru;
            // The setter records the value and passes it to the device; the getter returns the
            // recorded value without asking the device.
            set
            {
                passthru = value;
                dmxSerial.SetPassthruFunction(value);
            }
        }

        public override Task SendDmx(Milliseconds timestampMS, IPAddress destination, int universeIdOrSubPort, ReadOnlyMemory<byte> dmxData, OutputFrameTypes outputFrameType, DmxDebugData debugData = null, byte? priority = null, int syncAddress = 0, OutputProtocols? protocol = default)
        {
            // The universe argument is the sub-port, truncated to a byte; the call completes
            // synchronously.
            dmxSerial.SendDmxData((byte)universeIdOrSubPort, dmxData);
            return Task.CompletedTask;
        }

        public override void StopOutput() => dmxSerial.StopOutput();

        public SendStatistics GetOutputStatistics(bool reset) => dmxSerial.GetSendStatistics(reset);

        /// <summary>
        /// Keyed by device serial and sub-port rather than by port name.
        /// </summary>
        public string GetOutputKey(StreamOutputKeyParameters portConfig) => $"{PortType}:{DeviceId}:{portConfig.SubPort}";

        public Task TestPort()
        {
            dmxSerial.TestPort();
            return Task.CompletedTask;
        }

        public void SetDigitalOutput(byte port, bool value) => dmxSerial.SetDigitalOutput(port, value);

        /// <summary>Fires the trigger when the input goes active (threshold above 0) or inactive (threshold 0).</summary>
        public void AddTriggerDigitalInput(ITriggerInstance instance, int subPort, byte threshold)
        {
            // Only sub-ports 1 to 4 exist; any other value throws before anything is subscribed.
            var input = subPort switch { 1 => DigitalInput1, 2 => DigitalInput2, 3 => DigitalInput3, 4 => DigitalInput4, _ => throw new ArgumentOutOfRangeException(nameof(subPort)) };
            triggerSubscriptions.Add(input.Subscribe(async value =>
            {
                // The > binds before ==, so a threshold above 0 treats a true input as triggered,
                // and a threshold of 0 treats a false input as triggered. The action fires only on
                // the change into the triggered state, while State follows every value.
                bool triggered = value == threshold > 0;
                bool fire = triggered && !instance.IsTriggered;
                instance.IsTriggered = triggered;
                instance.State = value;
                if (fire && instance.Action != null)
                    await instance.Action(instance.Id, value);
            }));
        }

        public void Dispose()
        {
            // Trigger subscriptions are disposed before the device, so no trigger callback runs
            // after the device is disposed.
            triggerSubscriptions.ForEach(x => x.Dispose());
            dmxSerial.Dispose();
        }
    }
}
