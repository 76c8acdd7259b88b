// Stand-in for Haukcode.sACN's SACNClient: one UDP socket that sends E1.31 data, sync and universe discovery
// packets (unicast, or multicast 239.255.hi.lo when no destination is given) and hands received packets to a callback.
using System.Buffers.Binary;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Subjects;
using System.Text;
using HdrHistogram;
using Haukcode.HighPerfComm;
using Haukcode.sACN.Model;

namespace Haukcode.sACN
{
    public class SACNClient : IDisposable
    {
        private const ushort DiscoveryUniverse = 64214;
        private readonly Guid senderId;
        private readonly string senderName;
        private readonly IPAddress localAddress;
        private readonly Func<ReceiveDataPacket, Task> receiver;
        private readonly Action completed;
        private readonly int port;
        private readonly Socket socket;
        private readonly Subject<Exception> errors = new();
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private readonly Dictionary<ushort, byte> sequence = new();
        private readonly HashSet<ushort> inputUniverses = new(), triggerUniverses = new();
        private readonly CancellationTokenSource cts = new();
        private readonly Task receiveTask;
        private readonly object sendLock = new();
        private LongHistogram sendStats = NewHistogram(), ageStats = NewHistogram();
        private long totalPackets, receivedPackets;

        public SACNClient(Guid senderId, string senderName, IPAddress localAddress, Func<ReceiveDataPacket, Task> receiver, Action completed, int port = 5568, int senders = 1)
        {
            this.senderId = senderId;
            this.senderName = senderName ?? string.Empty;
            this.localAddress = localAddress;
            this.receiver = receiver;
            this.completed = completed;
            this.port = port;
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.PacketInformation, true);
            socket.ReceiveBufferSize = 4 * 1024 * 1024;
            // Multicast only arrives on a wildcard bind; a loopback address is bound as given.
            socket.Bind(new IPEndPoint(IPAddress.IsLoopback(localAddress) ? localAddress : IPAddress.Any, port));
            if (!IPAddress.IsLoopback(localAddress))
                socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, localAddress.GetAddressBytes());
            receiveTask = Task.Run(ReceiveLoop);
        }

        private static LongHistogram NewHistogram() => new(TimeStamp.Minutes(1), 3);

        public bool KernelReceiveTimestampsActive => false;
        public bool KernelReceiveTimestampsObserved => false;
        public int? ActualReceiveBufferSize => socket.ReceiveBufferSize;
        public IObservable<Exception> OnError => errors;
        public bool IsOperational => !cts.IsCancellationRequested;
        public IPEndPoint LocalEndPoint => (IPEndPoint)socket.LocalEndPoint;
        public double ReceiveClock => clock.Elapsed.TotalMilliseconds;

        public static IPAddress GetMulticastAddress(ushort universeId) => new(new byte[] { 239, 255, (byte)(universeId >> 8), (byte)universeId });

        private void Membership(ushort universeId, bool join)
        {
            var option = new MulticastOption(GetMulticastAddress(universeId), localAddress);
            socket.SetSocketOption(SocketOptionLevel.IP, join ? SocketOptionName.AddMembership : SocketOptionName.DropMembership, option);
        }

        private void TryMembership(ushort universeId, bool join)
        {
            try { Membership(universeId, join); }
            catch (SocketException ex) { errors.OnNext(ex); }
        }

        public void JoinDiscoveryMulticastGroup() => TryMembership(DiscoveryUniverse, true);
        public void DropDiscoveryMulticastGroup() => TryMembership(DiscoveryUniverse, false);

        public void JoinDMXUniverse(ushort universeId)
        {
            if (inputUniverses.Add(universeId) && !triggerUniverses.Contains(universeId))
                Membership(universeId, true);
        }

        public void JoinDMXUniverseForTrigger(ushort universeId)
        {
            if (triggerUniverses.Add(universeId) && !inputUniverses.Contains(universeId))
                TryMembership(universeId, true);
        }

        public void DropDMXUniverse(ushort universeId)
        {
            if (inputUniverses.Remove(universeId) && !triggerUniverses.Contains(universeId))
                TryMembership(universeId, false);
        }

        public void DropAllInputUniverses()
        {
            foreach (var u in inputUniverses.ToList())
                DropDMXUniverse(u);
        }

        public void DropAllTriggerUniverses()
        {
            foreach (var u in triggerUniverses.ToList())
            {
                triggerUniverses.Remove(u);
                if (!inputUniverses.Contains(u))
                    TryMembership(u, false);
            }
        }

        private byte NextSequence(ushort key)
        {
            lock (sequence)
            {
                sequence.TryGetValue(key, out var s);
                sequence[key] = (byte)(s + 1);
                return s;
            }
        }

        private async Task Send(byte[] packet, IPAddress destination, ushort universeId)
        {
            var start = Stopwatch.GetTimestamp();
            try
            {
                await socket.SendToAsync(packet, SocketFlags.None, new IPEndPoint(destination ?? GetMulticastAddress(universeId), port));
                Interlocked.Increment(ref totalPackets);
            }
            catch (SocketException ex)
            {
                errors.OnNext(ex);
            }
            lock (sendLock)
            {
                sendStats.RecordValue(Math.Max(1, Stopwatch.GetTimestamp() - start));
                ageStats.RecordValue(1);
            }
        }

        public Task SendDmxData(IPAddress destination, ushort universeId, ReadOnlyMemory<byte> data, byte priority, ushort syncAddress, byte startCode, bool preview, bool important = false) =>
            Send(SACNPacket.CreateDataPacket(senderId, senderName, universeId, NextSequence(universeId), priority, syncAddress, startCode, preview, data.Span), destination, universeId);

        public Task SendSync(IPAddress destination, ushort syncAddress) =>
            Send(SACNPacket.CreateSyncPacket(senderId, NextSequence((ushort)(0xFFFF - syncAddress)), syncAddress), destination, syncAddress);

        public Task SendUniverseDiscovery(IPAddress destination, ushort[] universes, byte page, byte lastPage, bool important = false)
        {
            var b = new byte[120 + 2 * universes.Length];
            SACNPacket.WriteRoot(b, SACNPacket.VectorRootExtended, senderId);
            BinaryPrimitives.WriteInt32BigEndian(b.AsSpan(40), 2);
            SACNPacket.NameBytes(senderName).CopyTo(b, 44);
            BinaryPrimitives.WriteUInt16BigEndian(b.AsSpan(112), (ushort)(0x7000 | (b.Length - 112)));
            BinaryPrimitives.WriteInt32BigEndian(b.AsSpan(114), 1);
            b[118] = page;
            b[119] = lastPage;
            for (int i = 0; i < universes.Length; i++)
                BinaryPrimitives.WriteUInt16BigEndian(b.AsSpan(120 + 2 * i), universes[i]);
            return Send(b, destination, DiscoveryUniverse);
        }

        public SendStatisticsData GetSendStatistics(bool reset)
        {
            lock (sendLock)
            {
                var result = new SendStatisticsData { TotalPackets = Interlocked.Read(ref totalPackets), SendStats = sendStats, AgeStats = ageStats };
                if (reset)
                {
                    sendStats = NewHistogram();
                    ageStats = NewHistogram();
                    Interlocked.Exchange(ref totalPackets, 0);
                }
                return result;
            }
        }

        public ReceiveStatisticsData GetReceiveStatistics() => new() { ReceivedPackets = Interlocked.Read(ref receivedPackets) };

        private async Task ReceiveLoop()
        {
            var buffer = new byte[1500];
            try
            {
                while (!cts.IsCancellationRequested)
                {
                    SocketReceiveMessageFromResult result;
                    try
                    {
                        result = await socket.ReceiveMessageFromAsync(buffer, SocketFlags.None, new IPEndPoint(IPAddress.Any, 0), cts.Token);
                    }
                    catch (OperationCanceledException) { break; }
                    catch (ObjectDisposedException) { break; }
                    catch (SocketException ex) { if (cts.IsCancellationRequested) break; errors.OnNext(ex); continue; }

                    var packet = SACNPacket.Parse(buffer.AsSpan(0, result.ReceivedBytes));
                    if (packet == null)
                        continue;
                    Interlocked.Increment(ref receivedPackets);
                    var to = result.PacketInformation.Address;
                    try
                    {
                        await receiver(new ReceiveDataPacket
                        {
                            TimestampMS = clock.Elapsed.TotalMilliseconds,
                            Packet = packet,
                            Destination = to == null || IsMulticast(to) ? null : to,
                            Source = (IPEndPoint)result.RemoteEndPoint,
                        });
                    }
                    catch (Exception ex) { errors.OnNext(ex); }
                }
            }
            finally
            {
                completed?.Invoke();
            }
        }

        private static bool IsMulticast(IPAddress address) => (address.GetAddressBytes()[0] & 0xF0) == 0xE0;

        public void Dispose()
        {
            if (cts.IsCancellationRequested)
                return;
            cts.Cancel();
            socket.Dispose();
            receiveTask.Wait(2000);
        }
    }
}
