/*
 * Writes each packet as one CSV line holding the sequence, the timestamp and the universe or sync
 * address, tagged Sync or Full; Full lines then list every channel value in decimal, so their
 * column count grows with the frame length.
 */
using System;
using System.IO;
using System.Linq;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio.FileIO;

public class CsvFileWriter : BaseFileWriter
{
    private StreamWriter streamWriter;

    public CsvFileWriter(string fileName) : base(fileName)
    {
        streamWriter = new StreamWriter(fileStream);
    }

    public override void Dispose()
    {
        streamWriter.Flush();
        streamWriter.Dispose();
    }

    public override void Output(DmxDataOutputPacket dmxData)
    {
        // Content of any other type, or null, produces no line.
        switch (dmxData.Content)
        {
            case SyncFrame syncFrame:
                {
                    streamWriter.WriteLine("{0},{1},{2},Sync", dmxData.Content.Sequence, dmxData.TimestampMS,
                        syncFrame.SyncAddress);
                    break;
                }

            case DmxDataFrame dataFrame:
                {
                    // Data bytes {0, 255, 10} fill {3} as 0,255,10, so the line ends with
                    // ...,Full,0,255,10.
                    Span<object> args =
                    [
                        dmxData.Content.Sequence, dmxData.TimestampMS, dataFrame.UniverseId,
                        string.Join(",", dataFrame.Data.Select(x => x.ToString()))
                    ];

                    streamWriter.WriteLine("{0},{1},{2},Full,{3}", args);
                    break;
                }
        }
    }
}
