using System;
using System.Collections.Generic;
using System.Linq;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio;

/// <summary>
/// Builds live intensity profile data (per-bucket total/min/max) by accumulating frames
/// as they are written (e.g. during recording).
/// <para>
/// Bucket N covers the half-open time range
/// <c>[N / bucketsPerSecond, (N+1) / bucketsPerSecond)</c>, i.e.
/// <c>index = floor(timestampMs * bucketsPerSecond / 1000)</c>.
/// </para>
/// <para>
/// New buckets start with the intensity of the last accumulated frame.
/// </para>
/// </summary>
public class IntensityProfileBuilder
{
    public const int DefaultBucketsPerSecond = 40;

    private readonly int bucketsPerSecond;

    private readonly List<long> mins = [];
    private readonly List<long> maxs = [];

    private long lastIntensity = 0;

    public IntensityProfileBuilder(int bucketsPerSecond = DefaultBucketsPerSecond)
    {
        if (bucketsPerSecond < 1)
            throw new ArgumentOutOfRangeException(nameof(bucketsPerSecond));

        this.bucketsPerSecond = bucketsPerSecond;
    }

    /// <summary>Accumulate a single frame into its time bucket.</summary>
    public void AddFrame(InputFrame frame)
    {
        // Frame intensity is the raw sum of every channel byte across all universes.
        long total = 0;
        foreach (var universe in frame.DmxData)
        {
            var data = universe.Data;
            for (int i = 0; i < data.Length; i++)
            {
                total += data[i];
            }
        }

        // Example: at 40 buckets per second, a frame at 1030 ms gives 41.2 and lands in bucket 41.
        // The cast truncates toward zero, so timestamps just below zero still fall in bucket 0.
        int bucket = (int)(frame.TimestampMS.InternalValue * bucketsPerSecond / 1000.0);
        if (bucket < 0)
            return;

        // Skipped buckets are filled with the previous frame's intensity, so gaps read as held
        // output rather than as zero.
        while (mins.Count <= bucket)
        {
            mins.Add(lastIntensity);
            maxs.Add(lastIntensity);
        }

        if (total < mins[bucket]) mins[bucket] = total;
        if (total > maxs[bucket]) maxs[bucket] = total;

        // This value seeds any buckets created by the next frame.
        lastIntensity = total;
    }

    /// <summary>
    /// Build a single-bucket profile from fully known static data.
    /// Min and max both hold the average channel value.
    /// </summary>
    /// <param name="universeData">The matrix universes (e.g. <c>FrameMatrix.UniverseData</c>).</param>
    public static WaveformPeaks BuildStatic(IEnumerable<byte[]> universeData)
    {
        long total = 0;
        long count = 0;

        foreach (var data in universeData)
        {
            count += data.Length;
            for (int i = 0; i < data.Length; i++)
            {
                total += data[i];
            }
        }

        // Example: channels 100 and 201 average 150.5, which Math.Round rounds to even, giving
        // 150. Empty input gives 0.
        byte value = count > 0
            ? (byte)Math.Clamp(Math.Round((double)total / count), 0, 255)
            : (byte)0;

        return new WaveformPeaks
        {
            ContentType = 1,
            BucketsPerSecond = DefaultBucketsPerSecond,
            MinMax = [value, value],
        };
    }

    /// <summary>Build the accumulated profile (0-255 interleaved min/max per bucket).</summary>
    public WaveformPeaks Build()
    {
        int n = maxs.Count;
        // Buckets are scaled against the highest max, so the brightest bucket becomes 255. If
        // every total is zero, the array stays all zero.
        long gmax = n > 0 ? maxs.Max() : 0;

        var minMax = new byte[n * 2];
        if (gmax > 0)
        {
            for (int i = 0; i < n; i++)
            {
                minMax[i * 2] = (byte)Math.Clamp(Math.Round(mins[i] * 255.0 / gmax), 0, 255);
                minMax[(i * 2) + 1] = (byte)Math.Clamp(Math.Round(maxs[i] * 255.0 / gmax), 0, 255);
            }
        }

        return new WaveformPeaks
        {
            ContentType = 1,
            BucketsPerSecond = this.bucketsPerSecond,
            MinMax = minMax, // Normalized 0-255
        };
    }
}
