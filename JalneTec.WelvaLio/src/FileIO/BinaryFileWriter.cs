/*
 * Serializes each packet as one binary record: a type byte (1 for data, 2 for sync), the timestamp
 * as uint, a 16-bit universe or sync address, a length-prefixed payload for data only, and a
 * closing byte of 4.
 */
using System.IO;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio.FileIO;

public class BinaryFileWriter : BaseFileWriter
{
    private BinaryWriter streamWriter;

    public BinaryFileWriter(string fileName) : base(fileName)
    {
        streamWriter = new BinaryWriter(fileStream);
    }

    public override void Dispose()
    {
        streamWriter.Flush();
        streamWriter.Dispose();
    }

    public override void Output(DmxDataOutputPacket dmxData)
    {
        // Content that matches neither case, including null, writes nothing.
        switch (dmxData.Content)
        {
            case DmxDataFrame dataFrame:
                {
                    streamWriter.Write((byte)1);
                    streamWriter.Write((uint)dmxData.TimestampMS);
                    streamWriter.Write((ushort)dataFrame.UniverseId);
                    // The length is cast to ushort, so payloads must stay under 65536 bytes for
                    // the prefix to match the bytes that follow.
                    streamWriter.Write((ushort)dataFrame.Data.Length);
                    streamWriter.Write(dataFrame.Data);
                    streamWriter.Write((byte)4);
                    break;
                }

            case SyncFrame syncFrame:
                {
                    streamWriter.Write((byte)2);
                    streamWriter.Write((uint)dmxData.TimestampMS);
                    streamWriter.Write((ushort)syncFrame.SyncAddress);
                    streamWriter.Write((byte)4);
                    break;
                }
        }
    }
}
