// Cue processing the host's import and edit code names (namespace JalneTec.WelvaLio.Process) but no part defined:
// the analyser, the output writer and the normalise/trim/quantize/loop/fade-mask commands (written from the host's
// StorageManager callers).
using System.Net;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio.Process
{
    public class AnalyzeCueResult
    {
        public FileFormats FileFormat { get; set; }
        public bool HasSync { get; set; }
        public double? UpdateFrequency { get; set; }
        public List<int> UsedUniverseIds { get; set; }
        public int MisalignedTimestamps { get; set; }
        public int SequenceErrors { get; set; }
    }

    public class LoopPointsResult
    {
        public Milliseconds LoopStartMS { get; set; }
        public Milliseconds LoopEndMS { get; set; }
    }

    /// <summary>One pass over a cue: universes, frame interval and rate, length, sync, timing and sequence errors.</summary>
    public class Analyzer(ILoggerFactory loggerFactory)
    {
        /// <summary>
        /// Frame rates in frames per second that the median interval can snap to; 1000 / r gives
        /// the interval in ms, e.g. 40 gives 25 ms and 44 gives about 22.7 ms.
        /// </summary>
        private static readonly double[] StandardRates = [44, 40, 33, 30, 25, 20];
        private readonly ILogger log = loggerFactory.CreateLogger<Analyzer>();

        public class AnalyzedUniverse
        {
            public IPAddress Destination { get; init; }
            public int UniverseId { get; init; }
            public long FrameCount { get; set; }
            /// <summary>
            /// Null until the universe's first packet, so the first packet of each universe is
            /// never counted as a sequence error.
            /// </summary>
            internal long? LastSequence;
        }

        public IList<AnalyzedUniverse> Universes { get; } = new List<AnalyzedUniverse>();
        public bool SyncFrameDetected { get; private set; }
        public Milliseconds? FirstSyncTimestampMS { get; private set; }
        public Milliseconds Length { get; private set; }
        public Milliseconds? ShortestIntervalMS { get; private set; }
        public Milliseconds? AdjustedIntervalMS { get; private set; }
        /// <summary>
        /// Rate is 1000 divided by the interval in ms, e.g. 25 ms gives 40. It is null when no
        /// interval was found or the interval is not above zero.
        /// </summary>
        public double? ShortestFrequency => ShortestIntervalMS is Milliseconds s && s > Milliseconds.Zero ? 1000 / s.InternalValue : null;
        public double? AdjustedFrequency => AdjustedIntervalMS is Milliseconds a && a > Milliseconds.Zero ? 1000 / a.InternalValue : null;
        public int MisalignedTimestamps { get; private set; }
        public int SequenceErrors { get; private set; }

        /// <summary>
        /// Results build up on the instance and are not reset, so a second call on the same
        /// Analyzer adds to the earlier universes and sequence error count.
        /// </summary>
        public async Task Analyze(IInputReader reader, Action<InputFrame> onFrame = null)
        {
            var timestamps = new List<Milliseconds>();
            SyncFrameDetected = reader.HasSyncFrames;
            InputFrame frame;
            // Reading stops at the end of input or at the first frame of a second loop pass; that
            // frame is read and dropped, so only the first pass is analysed.
            while ((frame = await reader.GetFrame()) != null && frame.LoopCount <= 1)
            {
                timestamps.Add(frame.TimestampMS);
                // Only the first frame's timestamp is taken, and only when the reader reports sync
                // frames; otherwise this stays null.
                FirstSyncTimestampMS ??= SyncFrameDetected ? frame.TimestampMS : null;
                foreach (var data in frame.DmxData)
                {
                    // A universe is keyed by id and destination together, so the same id sent to
                    // two destinations gives two entries.
                    var universe = Universes.FirstOrDefault(x => x.UniverseId == data.UniverseId && Equals(x.Destination, data.Destination));
                    if (universe == null)
                        Universes.Add(universe = new AnalyzedUniverse { Destination = data.Destination, UniverseId = data.UniverseId });
                    universe.FrameCount++;
                    // Sequence numbers wrap at 256. Last 255 then 0 is in order ((255 + 1) % 256 =
                    // 0). Last 10 then 12 is an error, and a repeated number is an error too.
                    if (universe.LastSequence is long last && (last + 1) % 256 != data.Sequence % 256)
                        SequenceErrors++;
                    universe.LastSequence = data.Sequence;
                }
                onFrame?.Invoke(frame);
            }
            // Gaps of zero or less between consecutive timestamps are dropped. The sorted list
            // gives the shortest gap at index 0 and the median at Count / 2, which is the upper
            // middle for an even count.
            var intervals = timestamps.Zip(timestamps.Skip(1), (a, b) => (b - a).InternalValue).Where(x => x > 0).OrderBy(x => x).ToList();
            if (intervals.Count > 0)
            {
                ShortestIntervalMS = Milliseconds.FromMS(intervals[0]);
                double median = intervals[intervals.Count / 2];
                // Picks the standard rate whose interval is closest to the median.
                double rate = StandardRates.OrderBy(r => Math.Abs(1000 / r - median)).First();
                // The snapped interval is used only within 10% of the median. A median of 24 ms
                // snaps to 25 ms, since |25 - 24| = 1 <= 2.4. A median of 100 ms stays 100, since
                // the nearest rate, 20, gives 50 ms, which is 50 away.
                AdjustedIntervalMS = Math.Abs(1000 / rate - median) <= median * 0.1 ? Milliseconds.FromMS(1000 / rate) : Milliseconds.FromMS(median);
                var interval = AdjustedIntervalMS.Value.InternalValue;
                // The grid starts at 0, not at the first frame. With a 25 ms interval, 110 ms is
                // 4.4 slots, 0.4 off the grid, and counts as misaligned. 105 ms is 4.2 slots and
                // does not.
                MisalignedTimestamps = timestamps.Count(t => Math.Abs(t.InternalValue / interval - Math.Round(t.InternalValue / interval)) > 0.25);
            }
            // One interval is added so the last frame's duration counts: a last frame at 975 ms
            // with a 25 ms interval gives 1000 ms. A single frame has no interval, so the length
            // is its own timestamp.
            Length = timestamps.Count > 0 ? timestamps[^1] + (AdjustedIntervalMS ?? Milliseconds.Zero) : Milliseconds.Zero;
            log.LogDebug("Analyzed {Frames} frames, {Universes} universes, interval {IntervalMS} ms", timestamps.Count, Universes.Count, AdjustedIntervalMS?.InternalValue);
        }
    }

    /// <summary>
    /// Collects processed frames and writes them, in time order, to the file writer: universes
    /// renumbered when a map is given, and a sync frame after each frame when asked to add sync.
    /// </summary>
    public class OutputWriter(ILogger log, Action<OutputFrame> frameObserver, bool addSyncFrames, IDictionary<int, int> renumberUniverses, Analyzer analyzer) : IOutputWriter
    {
        /// <summary>
        /// Every output frame is kept in memory until WriteOutput.
        /// </summary>
        private readonly List<OutputFrame> frames = new();

        public IFileWriter FileWriter { get; set; }

        /// <summary>
        /// Renumbering changes the data frame in place before the action sees it and before it is
        /// buffered. Universes missing from the map keep their id.
        /// </summary>
        public Task Output(ProcessorContext context, OutputFrame outputFrame, Action<BaseDmxFrame> action = null)
        {
            foreach (var frame in outputFrame.Frames)
            {
                if (frame is DmxDataFrame data && renumberUniverses != null && renumberUniverses.TryGetValue(data.UniverseId, out var renumbered))
                    data.UniverseId = renumbered;
                action?.Invoke(frame);
            }
            frames.Add(outputFrame);
            frameObserver?.Invoke(outputFrame);
            return Task.CompletedTask;
        }

        /// <summary>
        /// With no FileWriter the buffer is simply dropped.
        /// </summary>
        public Task WriteOutput()
        {
            if (FileWriter == null)
            {
                frames.Clear();
                return Task.CompletedTask;
            }
            // Counters are keyed by universe id for data frames, -1 for other content and -2 for
            // sync frames. Each counter starts at 0.
            var sequence = new Dictionary<int, long>();
            // Headers go out for every distinct universe id, after renumbering, before any packet.
            // Footers follow after the last packet.
            foreach (var universeId in frames.SelectMany(x => x.Frames).OfType<DmxDataFrame>().Select(x => x.UniverseId).Distinct())
                FileWriter.Header(universeId);
            // OrderBy is stable, so frames with equal timestamps keep their arrival order.
            foreach (var frame in frames.OrderBy(x => x.TimestampMS))
            {
                foreach (var content in frame.Frames)
                {
                    int key = content is DmxDataFrame d ? d.UniverseId : -1;
                    // Overwrites the content's own sequence number: the first packet of a universe
                    // gets 0, the next 1, and the count is not wrapped.
                    content.Sequence = sequence[key] = sequence.GetValueOrDefault(key, -1) + 1;
                    FileWriter.Output(new DmxDataOutputPacket { TimestampMS = frame.TimestampMS, Content = content });
                }
                // A sync frame follows only frames that carry content, at the same timestamp.
                if (addSyncFrames && frame.Frames.Count > 0)
                    FileWriter.Output(new DmxDataOutputPacket { TimestampMS = frame.TimestampMS, Content = new SyncFrame { SyncAddress = 1, Sequence = sequence[-2] = sequence.GetValueOrDefault(-2, -1) + 1 } });
            }
            foreach (var universeId in frames.SelectMany(x => x.Frames).OfType<DmxDataFrame>().Select(x => x.UniverseId).Distinct())
                FileWriter.Footer(universeId);
            log?.LogDebug("Wrote {Frames} frames", frames.Count);
            // Cleared so the next WriteOutput starts from an empty buffer.
            frames.Clear();
            return Task.CompletedTask;
        }
    }

    internal static class Frames
    {
        /// <summary>The first pass of the reader, as output frames.</summary>
        public static async Task<List<OutputFrame>> ReadAll(IInputReader reader)
        {
            // Only DmxDataFrame content is produced. The data arrays are cloned, so later in-place
            // edits leave the reader's buffers untouched, and the sequence is left for the writer
            // to assign.
            var result = new List<OutputFrame>();
            InputFrame frame;
            while ((frame = await reader.GetFrame()) != null && frame.LoopCount <= 1)
                result.Add(new OutputFrame { TimestampMS = frame.TimestampMS, Frames = frame.DmxData.Select(x => (BaseDmxFrame)new DmxDataFrame { UniverseId = x.UniverseId, Destination = x.Destination, Priority = x.Priority, Data = (byte[])x.Data.Clone() }).ToList() });
            return result;
        }

        /// <summary>
        /// A frame with no data frames counts as black, since All is true on an empty set.
        /// </summary>
        public static bool IsBlack(OutputFrame frame) => frame.Frames.OfType<DmxDataFrame>().All(x => x.Data.All(b => b == 0));
    }

    /// <summary>Copies the cue; the output writer renumbers the universes (normalise cosmos ids).</summary>
    public class Convert : IProcessCommandInputOutput
    {
        public async Task Execute(ProcessorContext context, IInputReader inputReader, IOutputWriter outputWriter)
        {
            foreach (var frame in await Frames.ReadAll(inputReader))
                await outputWriter.Output(context, frame);
        }
    }

    /// <summary>Drops the all-black frames at the start and end, and moves the rest to start at 0.</summary>
    public class TrimBlack : IProcessCommandInputOutput
    {
        public async Task Execute(ProcessorContext context, IInputReader inputReader, IOutputWriter outputWriter)
        {
            var frames = await Frames.ReadAll(inputReader);
            int first = frames.FindIndex(x => !Frames.IsBlack(x)), last = frames.FindLastIndex(x => !Frames.IsBlack(x));
            // No non-black frame, including empty input, means nothing is output.
            if (first < 0)
                return;
            // Frames at 0, 25, 50 and 75 ms, with 0 and 75 black, output 25 as 0 and 50 as 25.
            var offset = frames[first].TimestampMS;
            foreach (var frame in frames.Skip(first).Take(last - first + 1))
            {
                frame.TimestampMS -= offset;
                await outputWriter.Output(context, frame);
            }
        }
    }

    /// <summary>Moves every frame onto the analysed frame grid; frames landing on the same slot merge, the later data winning.</summary>
    public class QuantizeTiming(Analyzer analyzer) : IProcessCommandInputOutput
    {
        public async Task Execute(ProcessorContext context, IInputReader inputReader, IOutputWriter outputWriter)
        {
            // The fallback order is the adjusted interval, then the shortest, then 25 ms. The
            // analyzer must have run for the first two to be set.
            double interval = (analyzer.AdjustedIntervalMS ?? analyzer.ShortestIntervalMS ?? Milliseconds.FromMS(25)).InternalValue;
            var slots = new SortedDictionary<long, Dictionary<int, BaseDmxFrame>>();
            foreach (var frame in await Frames.ReadAll(inputReader))
            {
                // Math.Round rounds halves to even. With 25 ms, 37 ms gives slot 1 (1.48) and 38
                // ms gives slot 2, while 12.5 ms (0.5) goes to slot 0.
                long slot = (long)Math.Round(frame.TimestampMS.InternalValue / interval);
                if (!slots.TryGetValue(slot, out var universes))
                    slots[slot] = universes = new Dictionary<int, BaseDmxFrame>();
                // ReadAll yields only DmxDataFrame content, so this cast holds.
                foreach (DmxDataFrame data in frame.Frames)
                    universes[data.UniverseId] = data;
            }
            foreach (var (slot, universes) in slots)
                await outputWriter.Output(context, new OutputFrame { TimestampMS = Milliseconds.FromMS(slot * interval), Frames = universes.Values.ToList() });
        }
    }

    /// <summary>Finds the last frame that matches the first one, as loop end; the result goes to the context.</summary>
    public class FindLoop : IProcessCommandInput
    {
        public async Task Execute(ProcessorContext context, IInputReader inputReader)
        {
            var frames = await Frames.ReadAll(inputReader);
            // With fewer than two frames no result is set on the context.
            if (frames.Count < 2)
                return;
            // Universes are sorted by id, so frames holding the same data in a different order
            // still match.
            static string Key(OutputFrame f) => string.Join("|", f.Frames.OfType<DmxDataFrame>().OrderBy(x => x.UniverseId).Select(x => $"{x.UniverseId}:{System.Convert.ToBase64String(x.Data)}"));
            var first = Key(frames[0]);
            // The reference check skips frame 0 itself. FindLastIndex returns -1 when nothing
            // matches, and the end then falls back to the last frame.
            int end = frames.FindLastIndex(x => x != frames[0] && Key(x) == first);
            context.ResultObject = new LoopPointsResult { LoopStartMS = frames[0].TimestampMS, LoopEndMS = end > 0 ? frames[end].TimestampMS : frames[^1].TimestampMS };
        }
    }

    /// <summary>Marks, per universe, the channels that are ever above 0; the masks go to the context.</summary>
    public class BuildCueFadeMasks : IProcessCommandInput
    {
        public async Task Execute(ProcessorContext context, IInputReader inputReader)
        {
            var masks = new Dictionary<int, bool[]>();
            foreach (var data in (await Frames.ReadAll(inputReader)).SelectMany(x => x.Frames).OfType<DmxDataFrame>())
            {
                // Only the first 512 channels are examined.
                for (int i = 0; i < Math.Min(512, data.Data.Length); i++)
                {
                    if (data.Data[i] == 0)
                        continue;
                    // Masks are created lazily, so a universe that is always zero gets no entry.
                    if (!masks.TryGetValue(data.UniverseId, out var mask))
                        masks[data.UniverseId] = mask = new bool[512];
                    mask[i] = true;
                }
            }
            context.ResultObject = masks;
        }
    }
}
