// Frame reader the players and the host name but the part lacked: groups a cue file's packets into timed frames,
// loops, bounces, seeks through the index and honours in/out points (written from FilePlayer, PortOperationManager
// and the host's import code).
using System.Threading.Channels;
using JalneTec.WelvaLio.Contract;
using JalneTec.WelvaLio.FileIO;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio
{
    /// <summary>
    /// Reads packets through fileReader and groups them into InputFrame objects. Each frame carries
    /// a timestamp relative to the in point, the current loop count and a FrameDataOperations
    /// value. After construction, every read or seek of fileReader runs under lockObject, so
    /// GetFrame, Rewind and the duration scan never move the file position under each other.
    /// </summary>
    public class InputReader : IInputReader
    {
        private readonly ILogger log;
        private readonly IFileReader fileReader;
        /// <summary>
        /// Optional window within the file, in file time; frame timestamps and seek targets are
        /// measured from inPoint.
        /// </summary>
        private readonly Milliseconds? inPoint, outPoint;
        private readonly bool strict;
        private readonly object lockObject = new();
        /// <summary>
        /// A packet already read but not yet placed in a frame; it is used before anything more is
        /// read from the file.
        /// </summary>
        private DmxDataOutputPacket pending;
        /// <summary>
        /// The (position, timestamp) pairs loaded by SetIndexFile; while null, seeking reads
        /// forward from the start of the file.
        /// </summary>
        private List<(long position, Milliseconds timestampMS)> index;
        /// <summary>
        /// Frame period. Without sync packets, half of it is the grouping window, and one period is
        /// added to the last packet time to get the file duration.
        /// </summary>
        private Milliseconds periodMS = Milliseconds.FromMS(25);
        /// <summary>
        /// Cached file length; SetIndexFile clears it so the next PlayDurationMS recomputes it.
        /// </summary>
        private Milliseconds? fileDurationMS;
        private int loopCount = 1;
        /// <summary>
        /// firstFrame and loopedBack pick the operation of the next frame; reversing means frames
        /// now come from bounceFrames instead of the file.
        /// </summary>
        private bool firstFrame = true, loopedBack, stopAtCompletion, bounce, reversing;
        private Milliseconds? seekTo;
        /// <summary>
        /// Deep copies of every forward frame, kept only when bounce is on, replayed backwards by
        /// NextBounceFrame from bounceIndex down to zero.
        /// </summary>
        private List<InputFrame> bounceFrames;
        private int bounceIndex;

        public InputReader(ILogger<InputReader> logger, IFileReader fileReader, Milliseconds? inPoint = null, Milliseconds? outPoint = null, int bufferLength = 40, bool strict = false)
        {
            log = logger;
            this.fileReader = fileReader;
            // A point at or below zero means no point; a null point also stays null, because the
            // lifted comparison on null is false.
            this.inPoint = inPoint > Milliseconds.Zero ? inPoint : null;
            this.outPoint = outPoint > Milliseconds.Zero ? outPoint : null;
            this.strict = strict;
            // Assigned last because ProbeForSync reads through ReadPacket, which needs log and
            // strict. Without sync-address support the file is never probed; with the default
            // buffer length of 40, up to 640 packets are probed.
            HasSyncFrames = fileReader.SupportsSyncAddress && ProbeForSync(bufferLength * 16);
        }

        public bool HasSyncFrames { get; }
        /// <summary>
        /// Number of passes to play; Rewind sets it, and 0 lets the reader loop back without limit.
        /// </summary>
        public int Loop { get; private set; } = 1;
        public int LoopCount => loopCount;
        public long FramesRead { get; private set; }

        public Milliseconds PlayDurationMS
        {
            get
            {
                // With an index loaded, the duration is the last index timestamp plus one period;
                // otherwise it comes from a full scan. Either result is cached.
                fileDurationMS ??= index?.Count > 0 ? index[^1].timestampMS + periodMS : ScanDuration();
                // Example: a 10000 ms file with in point 2000 and out point 8000 gives 8000 - 2000
                // = 6000. An out point past the end is ignored, and an in point past the end gives
                // zero.
                var end = outPoint is Milliseconds o && o < fileDurationMS.Value ? o : fileDurationMS.Value;
                var duration = end - (inPoint ?? Milliseconds.Zero);
                return duration > Milliseconds.Zero ? duration : Milliseconds.Zero;
            }
        }

        /// <summary>
        /// Reports whether a sync packet appears within the first packets, stopping early at the
        /// end of the file. The rewind in finally leaves the reader at the start whether it finds
        /// one, reaches the end or throws.
        /// </summary>
        private bool ProbeForSync(int packets)
        {
            fileReader.Rewind();
            try
            {
                for (int i = 0; i < packets; i++)
                {
                    var packet = ReadPacket();
                    if (packet == null)
                        return false;
                    if (packet.Content is SyncFrame)
                        return true;
                }
                return false;
            }
            finally
            {
                fileReader.Rewind();
            }
        }

        /// <summary>
        /// Reads every packet from the start to find the last timestamp, then seeks back to the
        /// saved position so a running playback keeps its place. An empty file gives a duration of
        /// one period.
        /// </summary>
        private Milliseconds ScanDuration()
        {
            lock (lockObject)
            {
                long position = fileReader.Position;
                var last = Milliseconds.Zero;
                fileReader.Rewind();
                while (ReadPacket() is DmxDataOutputPacket p)
                    last = p.TimestampMS;
                fileReader.Seek(position);
                return last + periodMS;
            }
        }

        /// <summary>
        /// Zero or negative periods keep the current value, so the default of 25 ms stays in force.
        /// </summary>
        public void SetFileDetails(Milliseconds periodMS)
        {
            if (periodMS > Milliseconds.Zero)
                this.periodMS = periodMS;
        }

        /// <summary>Loads the (position, timestamp) pairs IndexBuilder wrote beside the cue file.</summary>
        public void SetIndexFile(string indexFilename)
        {
            var list = new List<(long, Milliseconds)>();
            using var reader = new BinaryReader(File.OpenRead(indexFilename));
            // Each record is 16 bytes: an Int64 file position followed by a double in
            // milliseconds. A trailing partial record is ignored.
            while (reader.BaseStream.Position + 16 <= reader.BaseStream.Length)
                list.Add((reader.ReadInt64(), Milliseconds.FromMS(reader.ReadDouble())));
            index = list;
            fileDurationMS = null;
        }

        /// <summary>
        /// Restarts at the in point plus startPos and clears every loop, bounce, seek and stop
        /// flag, so the next frame is marked FirstFrame. FramesRead is cleared only when resetCount
        /// is set.
        /// </summary>
        public void Rewind(bool resetCount = false, bool bounce = false, int loop = 0, Milliseconds? startPos = null)
        {
            lock (lockObject)
            {
                if (resetCount)
                    FramesRead = 0;
                Loop = loop;
                loopCount = 1;
                this.bounce = bounce;
                reversing = false;
                bounceFrames = bounce ? new List<InputFrame>() : null;
                stopAtCompletion = false;
                firstFrame = true;
                loopedBack = false;
                seekTo = null;
                SeekTo((inPoint ?? Milliseconds.Zero) + (startPos ?? Milliseconds.Zero));
            }
        }

        /// <summary>
        /// Positions the reader so the next frame starts at target. It jumps to the last index
        /// entry at or before target, then reads forward and keeps the first packet at or after
        /// target in pending. A target of zero only positions the reader and reads nothing. If the
        /// file ends first, pending stays null.
        /// </summary>
        private void SeekTo(Milliseconds target)
        {
            pending = null;
            var entry = index?.LastOrDefault(x => x.timestampMS <= target);
            if (entry?.timestampMS > Milliseconds.Zero)
                fileReader.Seek(entry.Value.position);
            else
                fileReader.Rewind();
            while (target > Milliseconds.Zero && ReadPacket() is DmxDataOutputPacket p)
            {
                if (p.TimestampMS >= target)
                {
                    pending = p;
                    break;
                }
            }
        }

        /// <summary>
        /// Rejects positions outside 0..PlayDurationMS and otherwise only stores the request.
        /// ReadInputFrame applies it, relative to the in point, on the next frame.
        /// </summary>
        public bool JumpToPosition(Milliseconds positionMS)
        {
            if (positionMS < Milliseconds.Zero || positionMS > PlayDurationMS)
                return false;
            lock (lockObject)
                seekTo = positionMS;
            return true;
        }

        public void StopAtCompletion() => stopAtCompletion = true;

        public void SetLastUsedLoopCount(int loopCount)
        {
            // The stager reports the loop it has played; a reader still further back catches up.
            if (loopCount > this.loopCount)
                this.loopCount = loopCount;
        }

        /// <summary>
        /// End of stream, and also a damaged frame unless strict is set, ends the data with null.
        /// In strict mode, other exceptions propagate to the caller of GetFrame.
        /// </summary>
        private DmxDataOutputPacket ReadPacket()
        {
            try
            {
                return fileReader.ReadFrame();
            }
            catch (EndOfStreamException)
            {
                return null;
            }
            catch (Exception ex) when (!strict)
            {
                log.LogWarning(ex, "Stopped reading at a damaged frame: {Message}", ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the next frame: every universe up to the next sync packet, or (without sync)
        /// the packets within one period, with the operation the stager needs; null at the end.
        /// </summary>
        public Task<InputFrame> GetFrame()
        {
            // The frame is built synchronously under the lock, so the returned Task has already
            // completed.
            lock (lockObject)
                return Task.FromResult(ReadInputFrame());
        }

        /// <summary>
        /// Builds one frame by pulling packets until a frame boundary. At the end of the data or at
        /// the out point, it returns the collected frame if there is one. Otherwise it starts the
        /// bounce, stops, or loops back to the in point and carries on.
        /// </summary>
        private InputFrame ReadInputFrame()
        {
            var operation = FrameDataOperations.None;
            // A pending seek repositions the file before anything is read, cancels a running
            // bounce and marks the frame as Seek.
            if (seekTo is Milliseconds seek)
            {
                seekTo = null;
                SeekTo((inPoint ?? Milliseconds.Zero) + seek);
                operation = FrameDataOperations.Seek;
                reversing = false;
            }
            if (reversing)
                return NextBounceFrame();

            // When a packet is held, the frame takes that packet's position, because the file has
            // already moved past it.
            var frame = new InputFrame { FilePosition = pending?.FilePosition ?? fileReader.Position, LoopCount = loopCount };
            Milliseconds? start = null;
            while (true)
            {
                var packet = pending ?? ReadPacket();
                pending = null;
                // A packet at or past the out point counts as the end of the file.
                if (packet != null && outPoint is Milliseconds o && packet.TimestampMS >= o)
                    packet = null;
                if (packet == null)
                {
                    if (frame.DmxData.Count > 0)
                        break;
                    // With bounce on, the end of the forward pass switches to replaying the stored
                    // frames backwards instead of looping.
                    if (bounce && bounceFrames?.Count > 0)
                    {
                        reversing = true;
                        bounceIndex = bounceFrames.Count - 1;
                        return NextBounceFrame();
                    }
                    // Stops when asked to, when the loop limit is reached (Loop 0 never reaches
                    // it), or when the first read found no data at all, so an empty file cannot
                    // loop forever.
                    if (stopAtCompletion || (Loop != 0 && loopCount >= Loop) || start == null && firstFrame)
                        return null;
                    // Loop back: the next frame is marked LoopBackToStart and the first packet of
                    // the new pass is primed into pending. A pass with no packets ends the data.
                    loopCount++;
                    loopedBack = true;
                    fileReader.Rewind();
                    if (inPoint is Milliseconds i)
                        SeekTo(i);
                    if (pending == null && (pending = ReadPacket()) == null)
                        return null;
                    continue;
                }
                // A sync packet closes a frame that already has data; a sync packet before any
                // data is skipped.
                if (packet.Content is SyncFrame)
                {
                    if (frame.DmxData.Count > 0)
                        break;
                    continue;
                }
                if (packet.Content is not DmxDataFrame data)
                    continue;
                // Without sync packets, a frame closes when a packet arrives half a period or more
                // after the frame's first packet, or repeats a universe and destination already in
                // it. That packet is held for the next frame. Example: with a 25 ms period,
                // packets at 0, 5 and 13 ms make the 13 ms packet start the next frame.
                if (start == null)
                    start = packet.TimestampMS;
                else if (!HasSyncFrames && (packet.TimestampMS - start.Value >= periodMS / 2 || frame.DmxData.Any(x => x.UniverseId == data.UniverseId && Equals(x.Destination, data.Destination))))
                {
                    pending = packet;
                    break;
                }
                frame.DmxData.Add(data);
            }
            // Example: with an in point of 2000 ms, the first packet read at 2000 ms gives a frame
            // timestamp of 0.
            frame.TimestampMS = start.Value - (inPoint ?? Milliseconds.Zero);
            frame.LoopCount = loopCount;
            // A seek takes precedence over FirstFrame, which takes precedence over
            // LoopBackToStart.
            frame.Operation = operation != FrameDataOperations.None ? operation
                : firstFrame ? FrameDataOperations.FirstFrame
                : loopedBack ? FrameDataOperations.LoopBackToStart : FrameDataOperations.None;
            firstFrame = loopedBack = false;
            FramesRead++;
            // The bounce keeps its own copy of the channel data, so later changes to the returned
            // frame cannot alter the replay.
            bounceFrames?.Add(new InputFrame { TimestampMS = frame.TimestampMS, DmxData = frame.DmxData.Select(x => new DmxDataFrame { UniverseId = x.UniverseId, Destination = x.Destination, Priority = x.Priority, Data = (byte[])x.Data.Clone() }).ToList() });
            return frame;
        }

        /// <summary>The bounce plays the frames back in reverse, mirrored around the end of the file.</summary>
        private InputFrame NextBounceFrame()
        {
            // Returns null once every stored frame has been replayed.
            if (bounceIndex < 0)
                return null;
            var source = bounceFrames[bounceIndex--];
            // The timestamp is mirrored around the end of the play duration, so the reverse pass
            // continues after the forward one. Example: with a duration of 1000 ms and a period of
            // 25 ms, the frame at 975 ms comes back at 1000 ms and the frame at 0 at 1975 ms.
            var duration = PlayDurationMS;
            FramesRead++;
            return new InputFrame
            {
                TimestampMS = duration + duration - source.TimestampMS - periodMS,
                LoopCount = loopCount,
                DmxData = source.DmxData.Select(x => new DmxDataFrame { UniverseId = x.UniverseId, Destination = x.Destination, Priority = x.Priority, Data = (byte[])x.Data.Clone() }).ToList(),
            };
        }

        public void Dispose() => fileReader.Dispose();
    }
}

namespace JalneTec.WelvaLio.Process
{
    /// <summary>Writes the index (frame position, timestamp) beside a cue file so players can seek in it.</summary>
    public class BuildIndex : IProcessCommandInput
    {
        /// <summary>
        /// Writes every frame of the first pass to the index. The loop ends at the end of the data
        /// or at the first frame whose loop count is above 1, and the builder is closed even if
        /// reading throws.
        /// </summary>
        public async Task Execute(ProcessorContext context, IInputReader inputReader)
        {
            var builder = new IndexBuilder(context.SourceFilename);
            try
            {
                InputFrame frame;
                while ((frame = await inputReader.GetFrame()) != null && frame.LoopCount <= 1)
                    builder.WriteFrame(frame);
            }
            finally
            {
                builder.Close();
            }
            context.Log?.LogInformation("Built index {IndexFile}", builder.IndexFilename);
        }
    }
}
