// Stand-in for Haukcode.RtpMidi: AppleMIDI session (IN/OK/BY/CK on control port P and data port P+1) carrying RTP-MIDI command lists without journal.
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text;

namespace Haukcode.RtpMidi;

public enum SessionState { Disconnected, Connecting, Connected }

public interface IRtpMidiSession : IAsyncDisposable
{
    SessionState State { get; }
    string? RemoteName { get; }
    IObservable<SessionState> StateChanges { get; }
    IObservable<ReadOnlyMemory<byte>> MidiReceived { get; }
    Task SendMidiAsync(byte[] midi, CancellationToken cancellationToken);
    Task ListenWithReconnectAsync(int port, TimeSpan reconnectDelay, CancellationToken cancellationToken);
    Task ConnectWithReconnectAsync(IPEndPoint remote, TimeSpan reconnectDelay, CancellationToken cancellationToken);
}

public class RtpMidiSession : IRtpMidiSession
{
    private const ushort Signature = 0xFFFF;
    private readonly string name;
    private readonly uint ssrc = (uint)Random.Shared.Next();
    private readonly BehaviorSubject<SessionState> state = new(SessionState.Disconnected);
    private readonly Subject<ReadOnlyMemory<byte>> midi = new();
    private UdpClient? control, data;
    private IPEndPoint? remoteData;
    private ushort sequence;
    private DateTime lastHeard;

    public RtpMidiSession(string name) { this.name = name; }

    public SessionState State => state.Value;
    public string? RemoteName { get; private set; }
    public IObservable<SessionState> StateChanges => state.DistinctUntilChanged();
    public IObservable<ReadOnlyMemory<byte>> MidiReceived => midi;

    private byte[] Command(string cmd, uint token)
    {
        var n = Encoding.UTF8.GetBytes(name);
        var b = new byte[16 + n.Length + 1];
        BinaryPrimitives.WriteUInt16BigEndian(b, Signature);
        Encoding.ASCII.GetBytes(cmd, b.AsSpan(2));
        BinaryPrimitives.WriteUInt32BigEndian(b.AsSpan(4), 2);
        BinaryPrimitives.WriteUInt32BigEndian(b.AsSpan(8), token);
        BinaryPrimitives.WriteUInt32BigEndian(b.AsSpan(12), ssrc);
        n.CopyTo(b, 16);
        return b;
    }

    private static string ReadName(byte[] b) => b.Length > 16 ? Encoding.UTF8.GetString(b, 16, b.Length - 16).TrimEnd('\0') : "";

    private void Open(int port)
    {
        control?.Dispose(); data?.Dispose();
        control = new UdpClient(new IPEndPoint(IPAddress.Any, port));
        data = new UdpClient(new IPEndPoint(IPAddress.Any, port == 0 ? 0 : port + 1));
    }

    private async Task Receive(UdpClient udp, bool isData, CancellationToken ct)
    {
        while (!ct.IsCancellationRequested)
        {
            UdpReceiveResult r;
            try { r = await udp.ReceiveAsync(ct); } catch { return; }
            var b = r.Buffer;
            lastHeard = DateTime.UtcNow;
            if (b.Length >= 4 && BinaryPrimitives.ReadUInt16BigEndian(b) == Signature)
            {
                var cmd = Encoding.ASCII.GetString(b, 2, 2);
                uint token = b.Length >= 12 ? BinaryPrimitives.ReadUInt32BigEndian(b.AsSpan(8)) : 0;
                switch (cmd)
                {
                    case "IN":
                        RemoteName = ReadName(b);
                        await udp.SendAsync(Command("OK", token), r.RemoteEndPoint, ct);
                        if (isData) { remoteData = r.RemoteEndPoint; state.OnNext(SessionState.Connected); }
                        else state.OnNext(SessionState.Connecting);
                        break;
                    case "OK":
                        RemoteName = ReadName(b);
                        if (isData) { remoteData = r.RemoteEndPoint; state.OnNext(SessionState.Connected); }
                        else await data!.SendAsync(Command("IN", token), new IPEndPoint(r.RemoteEndPoint.Address, r.RemoteEndPoint.Port + 1), ct);
                        break;
                    case "BY":
                    case "NO":
                        remoteData = null; state.OnNext(SessionState.Disconnected);
                        break;
                    case "CK" when b.Length >= 36 && b[8] < 2:
                        var reply = (byte[])b.Clone();
                        BinaryPrimitives.WriteUInt32BigEndian(reply.AsSpan(4), ssrc);
                        reply[8]++;
                        BinaryPrimitives.WriteInt64BigEndian(reply.AsSpan(12 + 8 * reply[8]), Environment.TickCount64 * 10);
                        await udp.SendAsync(reply, r.RemoteEndPoint, ct);
                        break;
                }
            }
            else if (isData && b.Length > 13 && (b[0] & 0xC0) == 0x80)
            {
                int pos = 12;
                bool longHeader = (b[pos] & 0x80) != 0, z = (b[pos] & 0x20) != 0;
                int len = longHeader ? ((b[pos] & 0x0F) << 8) | b[pos + 1] : b[pos] & 0x0F;
                pos += longHeader ? 2 : 1;
                midi.OnNext(StripDeltaTimes(b.AsSpan(pos, Math.Min(len, b.Length - pos)), z));
            }
        }
    }

    /// <summary>Removes the delta-time fields between the commands of an RTP-MIDI command list.</summary>
    private static byte[] StripDeltaTimes(ReadOnlySpan<byte> list, bool firstHasDelta)
    {
        var result = new List<byte>(); int i = 0; bool first = true; byte running = 0;
        while (i < list.Length)
        {
            if (!first || firstHasDelta) { while (i < list.Length && (list[i] & 0x80) != 0) i++; i++; }
            first = false;
            if (i >= list.Length) break;
            if (list[i] == 0xF0) { int e = list.Slice(i).IndexOf((byte)0xF7); e = e < 0 ? list.Length : i + e + 1; result.AddRange(list[i..e]); i = e; continue; }
            if (list[i] >= 0x80) { running = list[i]; result.Add(running); i++; }
            else result.Add(running);
            int need = (running & 0xF0) is 0xC0 or 0xD0 ? 1 : running >= 0xF0 ? 0 : 2;
            for (int k = 0; k < need && i < list.Length; k++) result.Add(list[i++]);
        }
        return result.ToArray();
    }

    public async Task SendMidiAsync(byte[] midiBytes, CancellationToken cancellationToken)
    {
        if (remoteData == null || data == null) throw new InvalidOperationException("RTP-MIDI session is not connected");
        var header = midiBytes.Length > 15 ? 2 : 1;
        var b = new byte[12 + header + midiBytes.Length];
        b[0] = 0x80; b[1] = 0x61;
        BinaryPrimitives.WriteUInt16BigEndian(b.AsSpan(2), sequence++);
        BinaryPrimitives.WriteUInt32BigEndian(b.AsSpan(4), (uint)(Environment.TickCount64 * 10));
        BinaryPrimitives.WriteUInt32BigEndian(b.AsSpan(8), ssrc);
        if (header == 2) { b[12] = (byte)(0x80 | (midiBytes.Length >> 8)); b[13] = (byte)midiBytes.Length; }
        else b[12] = (byte)midiBytes.Length;
        midiBytes.CopyTo(b, 12 + header);
        await data.SendAsync(b, remoteData, cancellationToken);
    }

    public async Task ListenWithReconnectAsync(int port, TimeSpan reconnectDelay, CancellationToken cancellationToken)
    {
        Open(port);
        await Task.WhenAll(Receive(control!, false, cancellationToken), Receive(data!, true, cancellationToken));
    }

    public async Task ConnectWithReconnectAsync(IPEndPoint remote, TimeSpan reconnectDelay, CancellationToken cancellationToken)
    {
        Open(0);
        var loops = Task.WhenAll(Receive(control!, false, cancellationToken), Receive(data!, true, cancellationToken));
        while (!cancellationToken.IsCancellationRequested)
        {
            if (State != SessionState.Connected || DateTime.UtcNow - lastHeard > TimeSpan.FromSeconds(30))
            {
                state.OnNext(SessionState.Connecting);
                await control!.SendAsync(Command("IN", (uint)Random.Shared.Next()), remote, cancellationToken);
            }
            else
            {
                var ck = new byte[36];
                BinaryPrimitives.WriteUInt16BigEndian(ck, Signature); ck[2] = (byte)'C'; ck[3] = (byte)'K';
                BinaryPrimitives.WriteUInt32BigEndian(ck.AsSpan(4), ssrc);
                BinaryPrimitives.WriteInt64BigEndian(ck.AsSpan(12), Environment.TickCount64 * 10);
                await data!.SendAsync(ck, remoteData, cancellationToken);
            }
            await Task.Delay(State == SessionState.Connected ? TimeSpan.FromSeconds(10) : reconnectDelay, cancellationToken);
        }
        await loops;
    }

    public async ValueTask DisposeAsync()
    {
        try { if (remoteData != null && control != null) await control.SendAsync(Command("BY", 0), new IPEndPoint(remoteData.Address, remoteData.Port - 1)); } catch { }
        control?.Dispose(); data?.Dispose();
        state.OnNext(SessionState.Disconnected);
    }
}
