// Cue file readers the format prober and the players name but the part lacked: pcap captures of sACN or Art-Net
// traffic, the text "PdRec" recordings written by CsvFileWriter, and FSEQ sequences (written from their callers).
using System.Buffers.Binary;
using System.Net;
using System.Text;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio.FileIO
{
    /// <summary>
    /// Owns the FileStream opened in the constructor. Subclasses read from it and dispose their own
    /// readers before calling the base Dispose.
    /// </summary>
    public abstract class BaseFileReader : IFileReader
    {
        protected FileStream fileStream;

        protected BaseFileReader(string fileName)
        {
            // Opened read-only with FileShare.Read, so other readers can open the same file, and
            // with a 256 KiB stream buffer.
            fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read, 256 * 1024);
        }

        public abstract string FileFormatName { get; }
        public abstract bool SupportsSyncAddress { get; }
        public abstract FileFormats FileFormat { get; }

        /// <summary>Reads the next frame; throws EndOfStreamException at the end of the data, as BinaryFileReader does.</summary>
        public abstract DmxDataOutputPacket ReadFrame(int? maxToRead = null);

        /// <summary>Byte offset of the next frame, as stored in index files.</summary>
        public virtual long Position => fileStream.Position;

        /// <summary>
        /// Seek and Rewind only move the stream here. Readers that keep their own position state
        /// override them.
        /// </summary>
        public virtual void Seek(long position) => fileStream.Position = position;

        public virtual void Rewind() => fileStream.Position = 0;

        public virtual void Dispose() => fileStream.Dispose();
    }

    /// <summary>Reads libpcap capture files (Ethernet, raw IP or Linux cooked link types) and hands over the UDP payloads.</summary>
    public abstract class PCapFileReader : BaseFileReader
    {
        /// <summary>
        /// Wraps fileStream, so every read through it moves the position that ReadFrame stores as
        /// FilePosition.
        /// </summary>
        private readonly BinaryReader reader;
        /// <summary>
        /// Set when the magic number appears byte-reversed. Read32 then reverses every header and
        /// record field.
        /// </summary>
        private readonly bool swapped;
        /// <summary>
        /// True for the nanosecond-resolution magic numbers; the fraction field then counts
        /// nanoseconds instead of microseconds.
        /// </summary>
        private readonly bool nanoseconds;
        private readonly int linkType;
        /// <summary>
        /// The pcap global header is 24 bytes, and the first record starts right after it.
        /// </summary>
        private const long HeaderLength = 24;
        /// <summary>
        /// Timestamp of the first frame returned since the last Rewind. Later frames are made
        /// relative to it, so the first one is at 0 ms.
        /// </summary>
        private double? firstTimestampMS;

        protected PCapFileReader(string fileName) : base(fileName)
        {
            reader = new BinaryReader(fileStream);
            // BinaryReader reads little-endian, so a file written in the other byte order shows
            // the reversed magic numbers below.
            uint magic = reader.ReadUInt32();
            (swapped, nanoseconds) = magic switch
            {
                0xa1b2c3d4 => (false, false),
                0xd4c3b2a1 => (true, false),
                0xa1b23c4d => (false, true),
                0x4d3cb2a1 => (true, true),
                _ => throw new InvalidDataException("Not a pcap file"),
            };
            // The link type is the last field of the global header, at offset 20.
            fileStream.Position = 20;
            linkType = (int)Read32();
            // Ethernet (1), raw IP (12 and 101), Linux cooked capture (113) and its second version
            // (276); any other type is rejected at open.
            if (linkType is not (1 or 12 or 101 or 113 or 276))
                throw new InvalidDataException($"Unsupported pcap link type {linkType}");
        }

        public override FileFormats FileFormat => FileFormats.Pcap;

        private uint Read32() => swapped ? BinaryPrimitives.ReverseEndianness(reader.ReadUInt32()) : reader.ReadUInt32();

        /// <summary>
        /// Goes to the first record, not byte 0, and clears the first timestamp so the next frame
        /// becomes time zero again.
        /// </summary>
        public override void Rewind()
        {
            fileStream.Position = HeaderLength;
            firstTimestampMS = null;
        }

        /// <summary>
        /// Clamping keeps a seek to 0 from landing inside the global header.
        /// </summary>
        public override void Seek(long position) => fileStream.Position = Math.Max(position, HeaderLength);

        /// <summary>Turns one UDP payload into a frame, or null when it is not of this reader's protocol.</summary>
        protected abstract BaseDmxFrame ParsePayload(ReadOnlySpan<byte> payload, int destinationPort, IPAddress destination);

        public override DmxDataOutputPacket ReadFrame(int? maxToRead = null)
        {
            // Covers a stream left inside the header, for example by the base Seek.
            if (fileStream.Position < HeaderLength)
                fileStream.Position = HeaderLength;
            // With maxToRead null the loop scans until it finds a frame or reaches the end.
            // Otherwise it gives up after that many records.
            for (int read = 0; maxToRead == null || read < maxToRead; read++)
            {
                long position = fileStream.Position;
                // Each record header is 16 bytes: seconds, fraction, captured length and original
                // length.
                if (fileStream.Length - position < 16)
                    throw new EndOfStreamException();
                uint seconds = Read32(), fraction = Read32(), included = Read32();
                // The original wire length is read only to skip it.
                Read32();
                var record = reader.ReadBytes((int)included);
                // A record cut short at the end of the file is treated as the end of the data.
                if (record.Length < included)
                    throw new EndOfStreamException();
                // For example 2 seconds and a fraction of 500000 microseconds give 2500 ms; in
                // nanosecond files the fraction is divided by 1000000 instead.
                double timestampMS = seconds * 1000.0 + fraction / (nanoseconds ? 1_000_000.0 : 1000.0);
                // Records that are not IPv4 UDP, or not of this reader's protocol, give null. They
                // are skipped but still count against maxToRead.
                var frame = ParseRecord(record);
                if (frame == null)
                    continue;
                firstTimestampMS ??= timestampMS;
                // FilePosition is the start of this record's header, so Seek with it reads the
                // same record again.
                return new DmxDataOutputPacket { TimestampMS = Milliseconds.FromMS(timestampMS - firstTimestampMS.Value), Content = frame, FilePosition = position };
            }
            throw new InvalidDataException($"No {FileFormatName} frame in {maxToRead} packets");
        }

        private BaseDmxFrame ParseRecord(ReadOnlySpan<byte> b)
        {
            // Start of the IP header for each link type. The raw IP types start at 0.
            int offset = linkType switch { 1 => 14, 113 => 16, 276 => 20, _ => 0 };
            if (linkType == 1)
            {
                // The EtherType sits at bytes 12 and 13. With one 802.1Q tag (0x8100), the real
                // type is four bytes later and IP starts at 18.
                int etherType = b.Length >= 14 ? BinaryPrimitives.ReadUInt16BigEndian(b[12..]) : 0;
                if (etherType == 0x8100 && b.Length >= 18)
                {
                    etherType = BinaryPrimitives.ReadUInt16BigEndian(b[16..]);
                    offset = 18;
                }
                // Only IPv4 (0x0800) frames go on.
                if (etherType != 0x0800)
                    return null;
            }
            // Requires room for a minimal 20-byte IP header plus the 8-byte UDP header, IP version
            // 4 and protocol 17 (UDP).
            if (b.Length < offset + 28 || b[offset] >> 4 != 4 || b[offset + 9] != 17)
                return null;
            // IHL counts 32-bit words, so a first byte of 0x45 gives a 20-byte header.
            int ipHeader = (b[offset] & 0xF) * 4;
            // The IPv4 destination address is at bytes 16 to 19 of the IP header.
            var destination = new IPAddress(b.Slice(offset + 16, 4));
            int udp = offset + ipHeader;
            if (b.Length < udp + 8)
                return null;
            int port = BinaryPrimitives.ReadUInt16BigEndian(b[(udp + 2)..]);
            // The UDP length includes its own 8-byte header and is capped at the captured bytes. A
            // record truncated by the capture's snap length still yields its captured payload.
            int length = Math.Min(BinaryPrimitives.ReadUInt16BigEndian(b[(udp + 4)..]) - 8, b.Length - udp - 8);
            bool multicast = (destination.GetAddressBytes()[0] & 0xF0) == 0xE0;
            return length > 0 ? ParsePayload(b.Slice(udp + 8, length), port, multicast ? null : destination) : null;
        }

        public override void Dispose()
        {
            reader.Dispose();
            base.Dispose();
        }
    }

    public class PCapAcnFileReader(string fileName) : PCapFileReader(fileName)
    {
        public override string FileFormatName => "pcap sACN";
        public override bool SupportsSyncAddress => true;

        /// <summary>
        /// Data packets with start code 0 become data frames and sync packets become sync frames.
        /// Other start codes, other framing layers or a failed parse give null.
        /// </summary>
        protected override BaseDmxFrame ParsePayload(ReadOnlySpan<byte> payload, int destinationPort, IPAddress destination)
        {
            if (destinationPort != 5568)
                return null;
            var packet = Haukcode.sACN.Model.SACNPacket.Parse(payload);
            return packet?.RootLayer.FramingLayer switch
            {
                Haukcode.sACN.Model.DataFramingLayer data when data.DMPLayer.StartCode == 0 => new DmxDataFrame
                {
                    UniverseId = data.UniverseId, Data = data.DMPLayer.Data.ToArray(), Destination = destination,
                    Priority = data.Priority, SyncAddress = data.SyncAddress, Sequence = data.SequenceId,
                },
                Haukcode.sACN.Model.SyncFramingLayer sync => new SyncFrame { SyncAddress = sync.SyncAddress, Sequence = sync.SequenceId },
                _ => null,
            };
        }
    }

    public class PCapArtNetFileReader(string fileName) : PCapFileReader(fileName)
    {
        /// <summary>
        /// The 8-byte Art-Net ID, "Art-Net" followed by a NUL byte.
        /// </summary>
        private static readonly byte[] ArtNetId = Encoding.ASCII.GetBytes("Art-Net\0");

        public override string FileFormatName => "pcap Art-Net";
        public override bool SupportsSyncAddress => false;

        /// <summary>ArtDmx frames become universe port-address + 1 (cosmos ids start at 1); ArtSync becomes a sync frame.</summary>
        protected override BaseDmxFrame ParsePayload(ReadOnlySpan<byte> payload, int destinationPort, IPAddress destination)
        {
            // Port 6454 is the Art-Net port. Twelve bytes cover the ID, the opcode and the
            // protocol version.
            if (destinationPort != 6454 || payload.Length < 12 || !payload[..8].SequenceEqual(ArtNetId))
                return null;
            // The opcode is little-endian, unlike the length below.
            int opCode = BinaryPrimitives.ReadUInt16LittleEndian(payload[8..]);
            // ArtSync (0x5200) carries no address, so every sync maps to address 0.
            if (opCode == 0x5200)
                return new SyncFrame { SyncAddress = 0 };
            // ArtDmx (0x5000) has an 18-byte header before the channel data.
            if (opCode != 0x5000 || payload.Length < 18)
                return null;
            // The big-endian data length at bytes 16 and 17 is capped at the payload actually
            // present.
            int length = Math.Min(BinaryPrimitives.ReadUInt16BigEndian(payload[16..]), payload.Length - 18);
            // Net comes from the low 7 bits of byte 15 and SubUni from byte 14. For example 0x01
            // and 0x02 give port-address 0x0102, which becomes universe 259. The sequence is byte
            // 12.
            return new DmxDataFrame
            {
                UniverseId = ((payload[15] & 0x7F) << 8 | payload[14]) + 1, Data = payload.Slice(18, length).ToArray(),
                Destination = destination, Sequence = payload[12],
            };
        }
    }

    /// <summary>
    /// Text recordings as CsvFileWriter writes them: "sequence,timestamp,universe,v1,v2,..." per data frame and
    /// "sequence,timestamp,syncAddress,Sync" per sync; an optional first line "#PDREC description" carries metadata.
    /// </summary>
    public class PdRecFileReader : BaseFileReader
    {
        /// <summary>
        /// StreamReader reads ahead, so fileStream.Position is not the position of the next line.
        /// The position field tracks it instead.
        /// </summary>
        private readonly StreamReader reader;
        /// <summary>
        /// Byte offset of the next unread line. Seek sets it and ReadFrame advances it.
        /// </summary>
        private long position;

        public PdRecFileReader(string fileName) : base(fileName)
        {
            // leaveOpen is true, so the base class disposes the stream itself. Byte order mark
            // detection is off.
            reader = new StreamReader(fileStream, Encoding.UTF8, false, 64 * 1024, true);
            var first = reader.ReadLine();
            // "#PDREC show A" gives the description "show A". Without that first line, Metadata
            // stays null.
            if (first != null && first.StartsWith("#PDREC", StringComparison.Ordinal))
                Metadata = new PdRecMetadata { Description = first[6..].Trim() };
            // Returns to byte 0, so ReadFrame reads the header line again and skips it as a
            // comment.
            Rewind();
        }

        public class PdRecMetadata
        {
            public string Description { get; set; }
        }

        public PdRecMetadata Metadata { get; }
        public override string FileFormatName => "PdRec";
        public override bool SupportsSyncAddress => true;
        public override FileFormats FileFormat => FileFormats.PipeSync;
        public override long Position => position;

        /// <summary>
        /// Discarding the buffered text is needed here; otherwise characters read ahead from the
        /// old position would come back after the seek.
        /// </summary>
        public override void Seek(long position)
        {
            fileStream.Position = position;
            reader.DiscardBufferedData();
            this.position = position;
        }

        public override void Rewind() => Seek(0);

        public override DmxDataOutputPacket ReadFrame(int? maxToRead = null)
        {
            for (int read = 0; maxToRead == null || read < maxToRead; read++)
            {
                long linePosition = position;
                var line = reader.ReadLine() ?? throw new EndOfStreamException();
                // Adds the line's UTF-8 byte count plus one for the newline that ReadLine removed.
                position += Encoding.UTF8.GetByteCount(line) + 1;
                // Blank lines and lines starting with '#' are skipped but count against maxToRead.
                if (line.Length == 0 || line[0] == '#')
                    continue;
                var parts = line.Split(',');
                if (parts.Length < 4)
                    throw new InvalidDataException("Invalid PdRec line");
                long sequence = long.Parse(parts[0]);
                // Invariant culture makes "40.5" parse the same under any locale.
                var timestamp = Milliseconds.FromMS(double.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture));
                int id = int.Parse(parts[2]);
                // "Sync" in the fourth field marks a sync line whose third field is the sync
                // address. Otherwise the fields from the fourth on are channel bytes. For example
                // "7,40.0,3,0,255" gives universe 3, data [0,255] and sequence 7.
                BaseDmxFrame content = parts[3] == "Sync"
                    ? new SyncFrame { SyncAddress = id, Sequence = sequence }
                    : new DmxDataFrame { UniverseId = id, Data = parts.Skip(3).Select(byte.Parse).ToArray(), Sequence = sequence };
                return new DmxDataOutputPacket { TimestampMS = timestamp, Content = content, FilePosition = linePosition };
            }
            throw new InvalidDataException($"No PdRec frame in {maxToRead} lines");
        }

        public override void Dispose()
        {
            reader.Dispose();
            base.Dispose();
        }
    }

    /// <summary>Uncompressed FSEQ (v1/v2) sequences: each step's channels are split into 512-channel universes from universe 1.</summary>
    public class FseqFileReader : BaseFileReader
    {
        private readonly int dataOffset, channelCount, frameCount, stepMS, universeSize;
        /// <summary>
        /// frame is the step index, and universe is the zero-based index of the next universe to
        /// return within that step.
        /// </summary>
        private int frame, universe;
        /// <summary>
        /// Channel data of the current step. Null makes the next ReadFrame load it from the file.
        /// </summary>
        private byte[] frameData;

        public FseqFileReader(string fileName, int? universeSize) : base(fileName)
        {
            var header = new byte[28];
            if (fileStream.Read(header) < header.Length || Encoding.ASCII.GetString(header, 0, 4) is not ("PSEQ" or "FSEQ"))
                throw new InvalidDataException("Not an FSEQ file");
            // The data offset is at bytes 4 and 5, the channel count at 10 to 13, the frame count
            // at 14 to 17 and the step time in ms at byte 18.
            dataOffset = BinaryPrimitives.ReadUInt16LittleEndian(header.AsSpan(4));
            channelCount = (int)BinaryPrimitives.ReadUInt32LittleEndian(header.AsSpan(10));
            frameCount = (int)BinaryPrimitives.ReadUInt32LittleEndian(header.AsSpan(14));
            stepMS = header[18];
            // For major version 2 (byte 7) and above, a nonzero low nibble of byte 20 marks a
            // compressed file, which is rejected.
            if (header[7] >= 2 && (header[20] & 0x0F) != 0)
                throw new NotSupportedException("Compressed FSEQ files are not supported");
            if (channelCount <= 0 || stepMS <= 0)
                throw new InvalidDataException("Invalid FSEQ header");
            // For example 1200 channels at 512 give universes of 512, 512 and 176 channels.
            this.universeSize = universeSize ?? 512;
            Rewind();
        }

        public override string FileFormatName => "FSEQ";
        public override bool SupportsSyncAddress => false;
        public override FileFormats FileFormat => FileFormats.Fseq;
        /// <summary>
        /// Packs the frame into the upper bits and the universe into the low 16 bits. Frame 3,
        /// universe 2 gives 0x30002, which Seek unpacks.
        /// </summary>
        public override long Position => (long)frame << 16 | (long)universe;

        public override void Seek(long position)
        {
            frame = (int)(position >> 16);
            universe = (int)(position & 0xFFFF);
            // Dropping the cached data makes the next ReadFrame load the sought frame.
            frameData = null;
        }

        public override void Rewind() => Seek(0);

        public override DmxDataOutputPacket ReadFrame(int? maxToRead = null)
        {
            // Once every universe of the current step has been returned, the reader moves on to
            // universe 0 of the next step.
            if (universe * universeSize >= channelCount)
            {
                frame++;
                universe = 0;
                frameData = null;
            }
            if (frame >= frameCount)
                throw new EndOfStreamException();
            long position = Position;
            if (frameData == null)
            {
                // Frames are stored back to back from dataOffset, each channelCount bytes long.
                fileStream.Position = dataOffset + (long)frame * channelCount;
                frameData = new byte[channelCount];
                if (fileStream.Read(frameData) < channelCount)
                    throw new EndOfStreamException();
            }
            int start = universe * universeSize;
            // The last universe of a step may be shorter than universeSize.
            var data = frameData.AsSpan(start, Math.Min(universeSize, channelCount - start)).ToArray();
            // Incremented before the packet is built, so UniverseId is one-based: index 0 becomes
            // universe 1. The timestamp is frame times stepMS, for example step 10 at 25 ms gives
            // 250 ms.
            universe++;
            return new DmxDataOutputPacket
            {
                TimestampMS = Milliseconds.FromMS(frame * stepMS),
                Content = new DmxDataFrame { UniverseId = universe, Data = data, Sequence = frame },
                FilePosition = position,
            };
        }
    }
}
