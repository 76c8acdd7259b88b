// Stand-in for Haukcode.NetworkMidi2: "MIDI"-signed UDP packets with invitation (0x01/0x10), bye (0xF0/0xF1) and UMP data (0xFF) commands.
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text;

namespace Haukcode.NetworkMidi2;

public enum SessionState { Disconnected, Connecting, Connected }

public static class UmpHelpers
{
    /// <summary>Number of 32-bit words of the UMP whose first word is given (by message type).</summary>
    public static int GetWordCount(uint firstWord) => (firstWord >> 28) switch
    {
        0x0 or 0x1 or 0x2 or 0x6 or 0x7 => 1,
        0x3 or 0x4 or 0x8 or 0x9 or 0xA => 2,
        0xB or 0xC => 3,
        _ => 4,
    };
}

public interface INetworkMidi2Session : IAsyncDisposable
{
    SessionState State { get; }
    string? RemoteName { get; }
    IObservable<SessionState> StateChanges { get; }
    IObservable<ReadOnlyMemory<uint>> UmpReceived { get; }
    Task SendUmpAsync(uint[] words);
    Task ListenWithReconnectAsync(int port, TimeSpan reconnectDelay, CancellationToken cancellationToken);
    Task ConnectWithReconnectAsync(IPEndPoint remote, TimeSpan reconnectDelay, CancellationToken cancellationToken);
}

public class NetworkMidi2Session : INetworkMidi2Session
{
    private const uint Signature = 0x4D494449; // "MIDI"
    private const byte Invitation = 0x01, InvitationAccepted = 0x10, UmpData = 0xFF, Bye = 0xF0, ByeReply = 0xF1, Ping = 0x20, PingReply = 0x21;
    private readonly string name;
    private readonly BehaviorSubject<SessionState> state = new(SessionState.Disconnected);
    private readonly Subject<ReadOnlyMemory<uint>> ump = new();
    private UdpClient? udp;
    private IPEndPoint? remote;
    private ushort sequence;
    private DateTime lastHeard;

    public NetworkMidi2Session(string name) { this.name = name; }

    public SessionState State => state.Value;
    public string? RemoteName { get; private set; }
    public IObservable<SessionState> StateChanges => state.DistinctUntilChanged();
    public IObservable<ReadOnlyMemory<uint>> UmpReceived => ump;

    private static byte[] Packet(byte code, byte b2, byte b3, ReadOnlySpan<byte> payload)
    {
        int words = (payload.Length + 3) / 4;
        var p = new byte[8 + words * 4];
        BinaryPrimitives.WriteUInt32BigEndian(p, Signature);
        p[4] = code; p[5] = (byte)words; p[6] = b2; p[7] = b3;
        payload.CopyTo(p.AsSpan(8));
        return p;
    }

    private byte[] NamePacket(byte code)
    {
        var n = Encoding.UTF8.GetBytes(name);
        return Packet(code, (byte)((n.Length + 3) / 4), 0, n);
    }

    private Task Send(byte[] p, IPEndPoint to) => udp!.SendAsync(p, to).AsTask();

    public async Task SendUmpAsync(uint[] words)
    {
        if (remote == null || State != SessionState.Connected) throw new InvalidOperationException("Network MIDI 2 session is not connected");
        var payload = new byte[words.Length * 4];
        for (int i = 0; i < words.Length; i++) BinaryPrimitives.WriteUInt32BigEndian(payload.AsSpan(i * 4), words[i]);
        var seq = sequence++;
        await Send(Packet(UmpData, (byte)(seq >> 8), (byte)seq, payload), remote);
    }

    private async Task Receive(CancellationToken ct)
    {
        while (!ct.IsCancellationRequested)
        {
            UdpReceiveResult r;
            try { r = await udp!.ReceiveAsync(ct); } catch { return; }
            var b = r.Buffer;
            if (b.Length < 8 || BinaryPrimitives.ReadUInt32BigEndian(b) != Signature) continue;
            lastHeard = DateTime.UtcNow;
            for (int pos = 4; pos + 4 <= b.Length;)
            {
                byte code = b[pos]; int len = b[pos + 1] * 4; byte b2 = b[pos + 2];
                var payload = b.AsSpan(pos + 4, Math.Min(len, b.Length - pos - 4));
                switch (code)
                {
                    case Invitation:
                        RemoteName = Encoding.UTF8.GetString(payload[..Math.Min(b2 * 4, payload.Length)]).TrimEnd('\0');
                        remote = r.RemoteEndPoint;
                        await Send(NamePacket(InvitationAccepted), remote);
                        state.OnNext(SessionState.Connected);
                        break;
                    case InvitationAccepted:
                        RemoteName = Encoding.UTF8.GetString(payload[..Math.Min(b2 * 4, payload.Length)]).TrimEnd('\0');
                        remote = r.RemoteEndPoint;
                        state.OnNext(SessionState.Connected);
                        break;
                    case UmpData when r.RemoteEndPoint.Equals(remote):
                        var words = new uint[payload.Length / 4];
                        for (int i = 0; i < words.Length; i++) words[i] = BinaryPrimitives.ReadUInt32BigEndian(payload[(i * 4)..]);
                        ump.OnNext(words);
                        break;
                    case Bye:
                        await Send(Packet(ByeReply, 0, 0, default), r.RemoteEndPoint);
                        remote = null; state.OnNext(SessionState.Disconnected);
                        break;
                    case Ping:
                        await Send(Packet(PingReply, 0, 0, payload), r.RemoteEndPoint);
                        break;
                }
                pos += 4 + len;
            }
        }
    }

    public async Task ListenWithReconnectAsync(int port, TimeSpan reconnectDelay, CancellationToken cancellationToken)
    {
        udp?.Dispose();
        udp = new UdpClient(new IPEndPoint(IPAddress.Any, port));
        await Receive(cancellationToken);
    }

    public async Task ConnectWithReconnectAsync(IPEndPoint remoteEndPoint, TimeSpan reconnectDelay, CancellationToken cancellationToken)
    {
        udp?.Dispose();
        udp = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
        var loop = Receive(cancellationToken);
        while (!cancellationToken.IsCancellationRequested)
        {
            if (State != SessionState.Connected || DateTime.UtcNow - lastHeard > TimeSpan.FromSeconds(30))
            {
                state.OnNext(SessionState.Connecting);
                await Send(NamePacket(Invitation), remoteEndPoint);
            }
            else await Send(Packet(Ping, 0, 0, new byte[4]), remoteEndPoint);
            await Task.Delay(State == SessionState.Connected ? TimeSpan.FromSeconds(10) : reconnectDelay, cancellationToken);
        }
        await loop;
    }

    public async ValueTask DisposeAsync()
    {
        try { if (remote != null && udp != null) await Send(Packet(Bye, 0, 0, default), remote); } catch { }
        udp?.Dispose();
        state.OnNext(SessionState.Disconnected);
    }
}
