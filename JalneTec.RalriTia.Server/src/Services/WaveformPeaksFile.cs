// The waveform file served to the web client: "WFPK", version 1, then content type, buckets per second and the min/max byte pairs
// (little-endian int32 fields, then the bytes), written atomically through a temp file.
using JalneTec.WelvaLio.Contract;

namespace JalneTec.RalriTia.Services;

public static class WaveformPeaksFile
{
    public static void Write(string filename, WaveformPeaks peaks)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(filename)!);
        var temp = filename + ".tmp";
        using (var w = new BinaryWriter(File.Create(temp)))
        {
            w.Write("WFPK"u8);
            w.Write((byte)1);
            w.Write(peaks.ContentType);
            w.Write(peaks.BucketsPerSecond);
            w.Write(peaks.MinMax?.Length ?? 0);
            if (peaks.MinMax != null) w.Write(peaks.MinMax);
        }
        File.Move(temp, filename, true);
    }

}
