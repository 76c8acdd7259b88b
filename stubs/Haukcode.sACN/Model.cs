// Stand-in for Haukcode.sACN.Model: the E1.31 packet layers, parsed from received datagrams.
using System.Buffers.Binary;
using System.Net;
using System.Text;

namespace Haukcode.sACN.Model
{
    public abstract class FramingLayer
    {
        public byte SequenceId { get; set; }
    }

    public class DMPLayer
    {
        public byte StartCode { get; set; }
        public ReadOnlyMemory<byte> Data { get; set; }
        public int Length => Data.Length + 1;
    }

    public class DataFramingLayer : FramingLayer
    {
        public string SourceName { get; set; }
        public byte Priority { get; set; }
        public ushort SyncAddress { get; set; }
        public byte Options { get; set; }
        public ushort UniverseId { get; set; }
        public DMPLayer DMPLayer { get; set; }
    }

    public class SyncFramingLayer : FramingLayer
    {
        public ushort SyncAddress { get; set; }
    }

    public class RootLayer
    {
        public Guid UUID { get; set; }
        public FramingLayer FramingLayer { get; set; }
    }

    public class SACNPacket
    {
        public RootLayer RootLayer { get; set; }
        public byte SequenceId => RootLayer?.FramingLayer?.SequenceId ?? 0;

        internal const int VectorRootData = 4, VectorRootExtended = 8, VectorFramingData = 2, VectorFramingSync = 1;
        internal static readonly byte[] Identifier = Encoding.ASCII.GetBytes("ASC-E1.17\0\0\0");

        internal static byte[] NameBytes(string name)
        {
            var bytes = new byte[64];
            Encoding.UTF8.GetBytes(name ?? string.Empty).AsSpan(0, Math.Min(63, Encoding.UTF8.GetByteCount(name ?? string.Empty))).CopyTo(bytes);
            return bytes;
        }

        internal static void WriteRoot(Span<byte> b, int vector, Guid senderId)
        {
            BinaryPrimitives.WriteUInt16BigEndian(b, 0x0010);
            Identifier.CopyTo(b[4..]);
            BinaryPrimitives.WriteUInt16BigEndian(b[16..], (ushort)(0x7000 | (b.Length - 16)));
            BinaryPrimitives.WriteInt32BigEndian(b[18..], vector);
            senderId.TryWriteBytes(b[22..], true, out _);
            BinaryPrimitives.WriteUInt16BigEndian(b[38..], (ushort)(0x7000 | (b.Length - 38)));
        }

        /// <summary>An E1.31 data packet as it goes on the wire.</summary>
        public static byte[] CreateDataPacket(Guid senderId, string senderName, ushort universeId, byte sequence, byte priority, ushort syncAddress, byte startCode, bool preview, ReadOnlySpan<byte> data)
        {
            var b = new byte[126 + data.Length];
            WriteRoot(b, VectorRootData, senderId);
            BinaryPrimitives.WriteInt32BigEndian(b.AsSpan(40), VectorFramingData);
            NameBytes(senderName).CopyTo(b, 44);
            b[108] = priority;
            BinaryPrimitives.WriteUInt16BigEndian(b.AsSpan(109), syncAddress);
            b[111] = sequence;
            b[112] = (byte)(preview ? 0x80 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(b.AsSpan(113), universeId);
            BinaryPrimitives.WriteUInt16BigEndian(b.AsSpan(115), (ushort)(0x7000 | (b.Length - 115)));
            b[117] = 0x02;
            b[118] = 0xa1;
            BinaryPrimitives.WriteUInt16BigEndian(b.AsSpan(121), 1);
            BinaryPrimitives.WriteUInt16BigEndian(b.AsSpan(123), (ushort)(data.Length + 1));
            b[125] = startCode;
            data.CopyTo(b.AsSpan(126));
            return b;
        }

        /// <summary>An E1.31 synchronization packet.</summary>
        public static byte[] CreateSyncPacket(Guid senderId, byte sequence, ushort syncAddress)
        {
            var b = new byte[49];
            WriteRoot(b, VectorRootExtended, senderId);
            BinaryPrimitives.WriteInt32BigEndian(b.AsSpan(40), VectorFramingSync);
            b[44] = sequence;
            BinaryPrimitives.WriteUInt16BigEndian(b.AsSpan(45), syncAddress);
            return b;
        }

        /// <summary>Returns null for datagrams that are not E1.31 data or sync packets.</summary>
        public static SACNPacket Parse(ReadOnlySpan<byte> b)
        {
            if (b.Length < 49 || !b.Slice(4, 12).SequenceEqual(Identifier))
                return null;
            var root = new RootLayer { UUID = new Guid(b.Slice(22, 16), true) };
            int rootVector = BinaryPrimitives.ReadInt32BigEndian(b[18..]);
            int framingVector = BinaryPrimitives.ReadInt32BigEndian(b[40..]);
            if (rootVector == VectorRootData && framingVector == VectorFramingData && b.Length >= 126)
            {
                int count = BinaryPrimitives.ReadUInt16BigEndian(b[123..]);
                int dataLength = Math.Min(count - 1, b.Length - 126);
                root.FramingLayer = new DataFramingLayer
                {
                    SourceName = Encoding.UTF8.GetString(b.Slice(44, 64)).TrimEnd('\0'),
                    Priority = b[108],
                    SyncAddress = BinaryPrimitives.ReadUInt16BigEndian(b[109..]),
                    SequenceId = b[111],
                    Options = b[112],
                    UniverseId = BinaryPrimitives.ReadUInt16BigEndian(b[113..]),
                    DMPLayer = new DMPLayer { StartCode = b[125], Data = b.Slice(126, Math.Max(0, dataLength)).ToArray() },
                };
            }
            else if (rootVector == VectorRootExtended && framingVector == VectorFramingSync)
            {
                root.FramingLayer = new SyncFramingLayer { SequenceId = b[44], SyncAddress = BinaryPrimitives.ReadUInt16BigEndian(b[45..]) };
            }
            else
            {
                return null;
            }
            return new SACNPacket { RootLayer = root };
        }
    }

    public class ReceiveDataPacket
    {
        public double TimestampMS { get; set; }
        public SACNPacket Packet { get; set; }
        /// <summary>The unicast address the packet was sent to; null when it came by multicast.</summary>
        public IPAddress Destination { get; set; }
        public IPEndPoint Source { get; set; }
    }
}
