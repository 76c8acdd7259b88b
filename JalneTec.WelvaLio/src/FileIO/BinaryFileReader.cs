/*
 * Parses one record per call from the binary capture layout: a type byte, a 32-bit timestamp, a
 * 16-bit field, then a length-prefixed payload for type 1 only, and finally a terminator byte of
 * 4.
 */
using System;
using System.IO;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio.FileIO;

public class BinaryFileReader : BaseFileReader
{
    private BinaryReader binRead;

    public BinaryFileReader(string fileName) : base(fileName)
    {
        binRead = new BinaryReader(fileStream);
    }

    public override string FileFormatName => "Binary";
    public override bool SupportsSyncAddress => false;

    public override FileFormats FileFormat => FileFormats.FormatBinary;

    public override void Dispose()
    {
        binRead.Dispose();
        base.Dispose();
    }

    public override DmxDataOutputPacket ReadFrame(int? maxToRead = null)
    {
        DmxDataFrame dataFrame = new DmxDataFrame();
        DmxDataOutputPacket outputPacket = new DmxDataOutputPacket
        {
            Content = dataFrame,
        };

        // Fields must be read in exactly this order, and every record, data or sync, carries the
        // 16-bit field that is stored as UniverseId.
        byte packetType = binRead.ReadByte();
        outputPacket.TimestampMS = Milliseconds.FromMS(binRead.ReadInt32());
        dataFrame.UniverseId = binRead.ReadUInt16();

        switch (packetType)
        {
            case 1:
                {
                    ushort length = binRead.ReadUInt16();
                    dataFrame.Data = binRead.ReadBytes(length);
                    break;
                }

            // A type 2 record gives a packet with null Content, so callers must check Content
            // before using it.
            case 2:
                {
                    /* Sync frame, no payload */
                    outputPacket.Content = null;
                    break;
                }

            default:
                throw new ArgumentException("Invalid data");
        }

        // Any byte other than 4 after the record rejects it with ArgumentException instead of
        // returning it.
        if (binRead.ReadByte() != 4)
        {
            throw new ArgumentException("Invalid data");
        }

        return outputPacket;
    }
}
