// Stand-in for LucHeart.CoreOSC: OscMessage (OSC 1.0 encode/decode) and OscDuplex (send/receive over one UDP socket).
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace LucHeart.CoreOSC;

public class OscMessage
{
    public string Address { get; }
    public object[] Arguments { get; }

    public OscMessage(string address, params object[] args) { Address = address; Arguments = args ?? []; }

    public byte[] GetBytes()
    {
        var ms = new MemoryStream();
        WriteString(ms, Address);
        var tags = new StringBuilder(",");
        var data = new MemoryStream();
        foreach (var a in Arguments)
        {
            switch (a)
            {
                case int i: tags.Append('i'); WriteBE(data, i); break;
                case float f: tags.Append('f'); WriteBE(data, BitConverter.SingleToInt32Bits(f)); break;
                case string s: tags.Append('s'); WriteString(data, s); break;
                case byte[] b: tags.Append('b'); WriteBE(data, b.Length); data.Write(b); Pad(data); break;
                case long l: tags.Append('h'); WriteBE(data, (int)(l >> 32)); WriteBE(data, (int)l); break;
                case double d: tags.Append('d'); var x = BitConverter.DoubleToInt64Bits(d); WriteBE(data, (int)(x >> 32)); WriteBE(data, (int)x); break;
                case bool t: tags.Append(t ? 'T' : 'F'); break;
                case null: tags.Append('N'); break;
                default: throw new ArgumentException($"Unsupported OSC argument type {a.GetType()}");
            }
        }
        WriteString(ms, tags.ToString());
        data.WriteTo(ms);
        return ms.ToArray();
    }

    public static OscMessage Parse(byte[] buf)
    {
        int pos = 0;
        if (buf.Length >= 16 && ReadString(buf, ref pos) == "#bundle")
        {
            pos += 8;
            int size = BinaryPrimitives.ReadInt32BigEndian(buf.AsSpan(pos)); pos += 4;
            return Parse(buf.AsSpan(pos, size).ToArray());
        }
        pos = 0;
        var address = ReadString(buf, ref pos);
        if (!address.StartsWith('/')) throw new FormatException("OSC address must start with '/'");
        var args = new List<object>();
        if (pos < buf.Length)
        {
            var tags = ReadString(buf, ref pos);
            if (!tags.StartsWith(',')) throw new FormatException("Missing OSC type tags");
            foreach (var t in tags.Skip(1))
            {
                switch (t)
                {
                    case 'i': args.Add(BinaryPrimitives.ReadInt32BigEndian(buf.AsSpan(pos))); pos += 4; break;
                    case 'f': args.Add(BinaryPrimitives.ReadSingleBigEndian(buf.AsSpan(pos))); pos += 4; break;
                    case 's': case 'S': args.Add(ReadString(buf, ref pos)); break;
                    case 'b': int n = BinaryPrimitives.ReadInt32BigEndian(buf.AsSpan(pos)); pos += 4; args.Add(buf.AsSpan(pos, n).ToArray()); pos += (n + 3) & ~3; break;
                    case 'h': args.Add(BinaryPrimitives.ReadInt64BigEndian(buf.AsSpan(pos))); pos += 8; break;
                    case 'd': args.Add(BinaryPrimitives.ReadDoubleBigEndian(buf.AsSpan(pos))); pos += 8; break;
                    case 'T': args.Add(true); break;
                    case 'F': args.Add(false); break;
                    case 'N': args.Add(null!); break;
                    default: throw new FormatException($"Unknown OSC type tag '{t}'");
                }
            }
        }
        return new OscMessage(address, args.ToArray());
    }

    private static string ReadString(byte[] buf, ref int pos)
    {
        int end = Array.IndexOf(buf, (byte)0, pos);
        if (end < 0) throw new FormatException("Unterminated OSC string");
        var s = Encoding.UTF8.GetString(buf, pos, end - pos);
        pos = (end + 4) & ~3;
        return s;
    }

    private static void WriteString(Stream s, string v) { s.Write(Encoding.UTF8.GetBytes(v)); s.WriteByte(0); Pad(s); }
    private static void Pad(Stream s) { while (s.Length % 4 != 0) s.WriteByte(0); }
    private static void WriteBE(Stream s, int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32BigEndian(b, v); s.Write(b); }
}

public class OscDuplex : IDisposable
{
    private readonly UdpClient UdpClient;
    private readonly IPEndPoint remote;

    public OscDuplex(IPEndPoint local, IPEndPoint remote)
    {
        this.remote = remote;
        UdpClient = new UdpClient(local);
    }

    public Task SendAsync(OscMessage message) => SendAsync(remote, message);

    public async Task SendAsync(IPEndPoint endPoint, OscMessage message)
    {
        var bytes = message.GetBytes();
        await UdpClient.SendAsync(bytes, bytes.Length, endPoint);
    }

    /// <summary>Receives the next datagram; a datagram that is not valid OSC throws FormatException.</summary>
    public async Task<(OscMessage Message, IPEndPoint EndPoint)> ReceiveMessageExAsync()
    {
        var result = await UdpClient.ReceiveAsync();
        return (OscMessage.Parse(result.Buffer), result.RemoteEndPoint);
    }

    public void Dispose() => UdpClient.Dispose();
}
