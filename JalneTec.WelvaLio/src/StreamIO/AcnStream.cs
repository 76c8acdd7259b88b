/*
 * Bridges sACN (E1.31) networking to the recorder, the triggers and DMX output through one
 * SACNClient. Each received datagram reaches WritePacket, which tracks gaps in the traffic;
 * TransformPacket then turns it into a RawDmxData that goes into a bounded channel. A single
 * long-running pump drains that channel, fires triggers and passes input-universe frames to the
 * current writer. A recording is normally set up by SetInputUniverseIds and then StartRecord,
 * which joins the multicast groups and installs the writer. The first input packet after that
 * fixes the clock offset that all later timestamps are relative to. StopRecord drops the groups
 * and completes each universe on the writer.
 */
using JalneTec.WelvaLio.Contract;
using Haukcode.HighPerfComm;
using Haukcode.Network;
using Haukcode.sACN;
using Haukcode.sACN.Model;
using Microsoft.Extensions.Logging;
using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;

namespace JalneTec.WelvaLio.StreamIO
{
    public class AcnStream : BaseStream, IDmxCommunicationSync, IDmxRecorder, IDmxInputTrigger
    {
        private readonly ILogger log;

        private readonly SACNClient acnClient;
        private readonly HashSet<int> inputUniverseIds = new HashSet<int>();

        /// <summary>
        /// Last SequenceId seen per input universe, used to count duplicates and out-of-order
        /// packets; StartRecord clears it.
        /// </summary>
        private readonly Dictionary<int, byte> sequencePerUniverse = new Dictionary<int, byte>();

        private readonly MemoryPool<byte> memoryPool = MemoryPool<byte>.Shared;

        private const double ReceiveStallThresholdMS = 200;
        private const double StreamingGapThresholdMS = 100;
        private const double MinimumStreamDurationMS = 500;

        private readonly ConcurrentDictionary<int, List<DmxTriggerData>> triggers = new ConcurrentDictionary<int, List<DmxTriggerData>>();

        private double? clockOffset;
        private bool clockIsReset;
        private IStreamOutputProcessor writer;
        private readonly byte[] macAddress;

        /// <summary>
        /// True only while StartRecord holds an extra join on universe 1 that exists just to
        /// receive sync packets.
        /// </summary>
        private bool subscribedToSyncOn1;

        private int sequenceErrors;
        /// <summary>
        /// SequenceId of the most recent input packet on any universe, kept so a sequence shared by
        /// several universes from one sender is not counted as an error.
        /// </summary>
        private byte? globalSequence;
        private int duplicateErrors;
        private long writePumpErrors;

        /// <summary>
        /// One flag per universe id from 0 to 63999, set by SendDmx and counted (and optionally
        /// cleared) by GetOutputStatistics.
        /// </summary>
        private readonly bool[] statUsedUniverseIds = new bool[64000];

        private Task writerTask;

        private DateTime? activated;

        // Last received sACN packet, for the continuity warning.
        private double? lastReceiveTimestampMS;
        private double? streamStartTimestampMS;

        public AcnStream(ILoggerFactory loggerFactory, Guid acnSourceId, string acnSourceName, IPAddress localAddress, byte defaultSendPriority, byte[] macAddress, int senderCount = 1)
        {
            log = loggerFactory.CreateLogger<AcnStream>();
            this.macAddress = macAddress;

            if (localAddress == null)
            {
                var (bindAddress, _, mac) = Utils.GetFirstBindAddress();
                if (bindAddress != null && mac != null)
                {
                    localAddress = bindAddress;
                    this.macAddress = mac;
                }
            }

            if (localAddress == null)
            {
                throw new ArgumentException("No suitable NIC found");
            }

            DefaultSendPriority = defaultSendPriority;

            // The capacity is 131072 items and the mode is Wait, so when the pump falls behind,
            // WriteAsync in WritePacket waits for space instead of dropping frames.
            var inputChannel = Channel.CreateBounded<RawDmxData>(
                new BoundedChannelOptions(128 * 1024) { SingleReader = true, FullMode = BoundedChannelFullMode.Wait }
                );

            // Every received packet goes through WritePacket into the channel, and the client's
            // completion callback completes the writer so the pump's await foreach can end.
            this.acnClient = new SACNClient(acnSourceId, acnSourceName, localAddress, p => WritePacket(inputChannel, p), () =>
            {
                inputChannel.Writer.Complete();
            }, 5568, senderCount);

            log.LogInformation("sACN output using {SenderCount} sender thread(s)", senderCount);
            log.LogInformation("sACN receive timestamps: {TimestampSource}", acnClient.KernelReceiveTimestampsActive
                ? "kernel (wire-accurate)"
                : "user space");

            var throttledErrorLogger = new ThrottledErrorLogger(log, "sACN");
            acnClient.OnError.Subscribe(throttledErrorLogger.Log);

            // At sACN input rates a small socket receive buffer overflows quickly and datagrams get
            // dropped; this reports what the OS actually granted.
            if (acnClient.ActualReceiveBufferSize.GetValueOrDefault() < 2_720_000)
            {
                log.LogWarning("Socket receive buffer size is too small, increase to {ReceiveBufferSize:N0}. Actual {ActualReceiveBufferSize:N0}", 2_720_000, acnClient.ActualReceiveBufferSize);
            }

            // Start worker task for processing captured packets. This must be running before we join
            // the multicast group, otherwise packets may be dropped on startup.
            writerTask = Task.Factory.StartNew(async () =>
            {
                await WriteToWriter(inputChannel);
            }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default).Unwrap();

            acnClient.JoinDiscoveryMulticastGroup();
        }

        /// <summary>
        /// Runs as the channel's only reader until the channel is completed. Each item is disposed
        /// in the finally block, whether it was written, skipped or threw, so the buffer rented in
        /// TransformPacket is always released here.
        /// </summary>
        private async Task WriteToWriter(Channel<RawDmxData> inputChannel)
        {
            await foreach (var dmxData in inputChannel.Reader.ReadAllAsync())
            {
                if (dmxData == null)
                {
                    continue;
                }

                try
                {
                    // Check and fire triggers on every received frame, independently of whether the
                    // robot currently has a record for it open.
                    if (dmxData.DataOwner != null && triggers.TryGetValue(dmxData.UniverseId, out var dmxTriggers))
                    {
                        // Triggers need a DataOwner, so sync items, which are created without
                        // data, never reach the trigger checker.
                        await TriggerChecker.CheckTriggers(dmxData, dmxTriggers);
                    }

                    if (dmxData.SubscribeMode.HasFlag(RawDmxData.SubscribeModes.SOF))
                    {
                        // First packet of this recording session: the recorded timeline starts here.
                        clockIsReset = false;
                    }

                    // A frame is written only after a clock offset exists and the SOF frame has
                    // cleared clockIsReset, and only for universes in the input set. Frames from
                    // trigger-only universes are checked for triggers but never recorded.
                    if (clockOffset.HasValue && !clockIsReset)
                    {
                        if (inputUniverseIds.Contains(dmxData.UniverseId))
                        {
                            writer?.WriteDmxData(dmxData);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The first failure is logged, then only every 10,000th (10,000, 20,000 and so
                    // on), so a recurring fault cannot flood the log while the pump keeps running.
                    this.writePumpErrors++;
                    if (this.writePumpErrors == 1 || this.writePumpErrors % 10_000 == 0)
                    {
                        log.LogWarning(ex, "Error processing received DMX data (error {ErrorCount}): {Message}", this.writePumpErrors, ex.Message);
                    }
                }
                finally
                {
                    dmxData.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs for each received datagram before conversion. A gap over 100 ms starts a new
        /// continuous stretch. The warning needs a writer writing to file, a gap of at least 200 ms
        /// and at least 500 ms of prior traffic. Example: the stretch began at 0, the last packet
        /// came at 1000 and this one at 1250, so gap 250 and streamed 1000 give a warning, and the
        /// stretch restarts at 1250.
        /// </summary>
        private async Task WritePacket(Channel<RawDmxData> channel, ReceiveDataPacket receiveData)
        {
            if (lastReceiveTimestampMS is double lastTimestampMS)
            {
                var gapMS = receiveData.TimestampMS - lastTimestampMS;
                if (gapMS > StreamingGapThresholdMS)
                {
                    var streamedMS = lastTimestampMS - (streamStartTimestampMS ?? lastTimestampMS);
                    if (writer?.IsWritingToFile == true && gapMS >= ReceiveStallThresholdMS && streamedMS >= MinimumStreamDurationMS)
                    {
                        log.LogWarning("sACN receive stream interrupted: {GapMS:N0} ms gap after {StreamedMS:N0} ms of continuous traffic", gapMS, streamedMS);
                    }
                    streamStartTimestampMS = receiveData.TimestampMS;
                }
            }
            else
            {
                // The first packet ever seen has nothing to compare against, so it only starts the
                // first stretch.
                streamStartTimestampMS = receiveData.TimestampMS;
            }
            lastReceiveTimestampMS = receiveData.TimestampMS;

            var converted = this.TransformPacket(receiveData);
            if (converted == null)
            {
                return;
            }

            await channel.Writer.WriteAsync(converted);
        }

        /// <summary>
        /// Converts an sACN packet into a RawDmxData instance.
        /// </summary>
        /// <param name="receiveData"></param>
        /// <returns></returns>
        private RawDmxData TransformPacket(ReceiveDataPacket receiveData)
        {
            // Returns null for packets without a framing layer, for non-zero start codes, for sync
            // packets before any clock offset exists, and for duplicates. WritePacket drops these
            // instead of queuing them.
            if (receiveData.Packet.RootLayer?.FramingLayer is not FramingLayer framingLayer)
            {
                return null;
            }

            switch (framingLayer)
            {
                case DataFramingLayer dataFramingLayer:
                    {
                        DMPLayer dmpLayer = dataFramingLayer.DMPLayer;
                        if (dmpLayer == null || dmpLayer.Length < 1)
                        {
                            return null;
                        }

                        if (dmpLayer.StartCode != 0)
                        {
                            // Only standard DMX512 data (null start code) is handled
                            return null;
                        }

                        // Only universes in the input set get sequence checks and can set the
                        // clock offset. Other universes, such as trigger-only ones, still produce
                        // frames with no Input flag.
                        var subscribeMode = default(RawDmxData.SubscribeModes);
                        if (this.inputUniverseIds.Contains(dataFramingLayer.UniverseId))
                        {
                            subscribeMode |= RawDmxData.SubscribeModes.Input;

                            if (this.sequencePerUniverse.TryGetValue(dataFramingLayer.UniverseId, out var existingSequence))
                            {
                                // A repeated SequenceId on the same universe is counted as a
                                // duplicate and discarded before it can update any state.
                                if (existingSequence == dataFramingLayer.SequenceId)
                                {
                                    // A crude form of duplicate detection
                                    this.duplicateErrors++;
                                    return null;
                                }
                                else
                                {
                                    // Packet sequence may drop packets, but should be in order
                                    // and packet.SequenceId == ((existingSequence + 1) % 256) when in sequence
                                    if (unchecked((byte)(existingSequence + 1)) != dataFramingLayer.SequenceId)
                                    {
                                        // With multiple sending software in the same NIC, the sequence id is shared
                                        // so if we see the right seq ids compared to the current received packet, then we don't give an error
                                        if (!(this.globalSequence != null && unchecked((byte)(this.globalSequence + 1)) == dataFramingLayer.SequenceId))
                                        {
                                            sequenceErrors++;
                                        }
                                    }
                                }
                            }

                            this.sequencePerUniverse[dataFramingLayer.UniverseId] = dataFramingLayer.SequenceId;
                            this.globalSequence = dataFramingLayer.SequenceId;

                            // The first input packet sets the clock offset and marks the start of the recording.
                            if (this.clockOffset == null)
                            {
                                // Timestamps become relative to this packet, so the first recorded
                                // frame has time 0. The SOF flag tells the pump to clear
                                // clockIsReset when this frame reaches it.
                                this.clockOffset = receiveData.TimestampMS;
                                subscribeMode |= RawDmxData.SubscribeModes.SOF;
                            }
                        }

                        // Until an input packet sets the offset, GetValueOrDefault gives 0, so
                        // frames from other universes carry the raw receive timestamp.
                        var timestamp = Milliseconds.FromMS(receiveData.TimestampMS - this.clockOffset.GetValueOrDefault());
                        var seqId = receiveData.Packet.SequenceId;

                        // Rent can return a larger buffer than requested, which is why Data is cut
                        // to the actual DMP data length two lines below.
                        var memory = this.memoryPool.Rent(dmpLayer.Data.Length);
                        dmpLayer.Data.Span.CopyTo(memory.Memory.Span);

                        var data = RawDmxData.Create(timestamp, seqId, dataFramingLayer.UniverseId, memory, dataFramingLayer.SyncAddress, receiveData.Destination, dataFramingLayer.Priority, StreamPortTypes.sACN, receiveData.Destination != null ? IPAddressType.Unicast : IPAddressType.Multicast);
                        data.Data = data.Data[..dmpLayer.Data.Length];
                        data.SourceName = dataFramingLayer.SourceName;
                        data.Source = receiveData.Source.Address;
                        data.AcnSourceId = receiveData.Packet.RootLayer.UUID;

                        // Marks frames on a universe that has a trigger whose instance id matches
                        // MonitorInputTriggerId.
                        if (this.triggers.TryGetValue(data.UniverseId, out var dmxTriggers) && dmxTriggers.Any(x => x.Instance.Id == this.MonitorInputTriggerId))
                        {
                            subscribeMode |= RawDmxData.SubscribeModes.Monitor;
                        }

                        data.SubscribeMode = subscribeMode;

                        return data;
                    }
                case SyncFramingLayer syncFramingLayer:
                    {
                        if (this.clockOffset != null)
                        {
                            var timestamp = Milliseconds.FromMS(receiveData.TimestampMS - this.clockOffset.GetValueOrDefault());
                            var seqId = syncFramingLayer.SequenceId;

                            // Sync items carry universe 0, no data buffer and priority 0; only
                            // their timestamp, sequence and sync address come from the packet.
                            var data = RawDmxData.Create(timestamp, seqId, 0, null, syncFramingLayer.SyncAddress, receiveData.Destination, 0, StreamPortTypes.sACN, receiveData.Destination != null ? IPAddressType.Unicast : IPAddressType.Multicast);

                            data.Source = receiveData.Source.Address;
                            data.AcnSourceId = receiveData.Packet.RootLayer.UUID;
                            return data;
                        }

                        break;
                    }
                default:
                    return null;
            }

            return null;
        }

        /// <summary>
        /// Leaves the multicast groups joined for triggers, then forgets every registered trigger.
        /// </summary>
        public void ClearTriggers()
        {
            this.acnClient.DropAllTriggerUniverses();
            triggers.Clear();
        }

        /// <summary>
        /// Registers a trigger on a 1-based DMX channel and joins that universe's multicast group,
        /// so frames arrive even when the universe is not being recorded. Several triggers on one
        /// universe share one list.
        /// </summary>
        public void AddTrigger(ITriggerInstance instance, int universeId, int channel, byte threshold, DmxTriggerModes mode)
        {
            if (universeId < 1 || universeId > 0xF9FF)
            {
                throw new ArgumentOutOfRangeException("universeId", "UniverseId must be between 1 and 63999");
            }

            if (channel < 1 || channel > 512)
            {
                throw new ArgumentOutOfRangeException("channel", "Channel must be between 1 and 512");
            }

            if (!triggers.TryGetValue(universeId, out var dmxTriggers))
            {
                dmxTriggers = new List<DmxTriggerData>();
                triggers.TryAdd(universeId, dmxTriggers);
            }

            dmxTriggers.Add(new DmxTriggerData(instance, channel, threshold, mode));

            this.acnClient.JoinDMXUniverseForTrigger((ushort)universeId);
        }

        public bool RecordWritingSuspended { get; set; }

        /// <summary>
        /// Always calls StopRecord first, so an earlier writer is completed before the new one is
        /// installed. The writer is assigned last, after all joins are attempted.
        /// </summary>
        public void StartRecord(IStreamOutputProcessor writer)
        {
            StopRecord();

            log.LogInformation("Start record");

            this.sequencePerUniverse.Clear();
            this.sequenceErrors = 0;
            this.duplicateErrors = 0;

            this.clockOffset = null;
            // Reset the recording basetime once, at the first packet after this Start.
            this.clockIsReset = true;

            var totalCount = this.inputUniverseIds.Count;
            var failCount = 0;
            SocketException firstException = null;

            foreach (var universeId in this.inputUniverseIds)
            {
                // Every input universe is added to the writer even if its multicast join fails
                // below, because unicast traffic for it can still be recorded.
                writer.AddUniverse(universeId);
                try
                {
                    this.acnClient.JoinDMXUniverse((ushort)universeId);
                }
                catch (SocketException ex)
                {
                    failCount++;
                    firstException ??= ex;
                    // Continue with the rest instead of abandoning the join entirely.
                }
            }

            if (failCount > 0)
            {
                log.LogWarning(firstException, "Failed to join {FailCount} of {TotalCount} multicast groups (kernel IGMP membership cap, net.ipv4.igmp_max_memberships?); the affected universes can only be recorded from unicast input", failCount, totalCount);
            }

            // Subscribe to universe 1 to receive sync packets during the recording.
            if (!(this.inputUniverseIds.Contains(1)))
            {
                try
                {
                    this.acnClient.JoinDMXUniverse(1);
                    this.subscribedToSyncOn1 = true;
                }
                catch (SocketException ex)
                {
                    // Don't kill the recording.
                    log.LogWarning(ex, "Failed to join multicast group for sync universe 1");
                }
            }

            this.writer = writer;
        }

        public void StopRecord()
        {
            // Stopping clears the monitor trigger, so the Monitor flag stops being set on new
            // frames.
            MonitorInputTriggerId = null;

            this.acnClient.DropAllInputUniverses();
            this.subscribedToSyncOn1 = false;

            if (!(this.inputUniverseIds.Contains(1)) && this.subscribedToSyncOn1)
            {
                this.acnClient.DropDMXUniverse(1);
                this.subscribedToSyncOn1 = false;
            }

            // With no writer but some input universes, the method returns before logging. With no
            // input universes it still logs the statistics, and the loop below then has nothing to
            // complete.
            var localWriter = this.writer;
            if (localWriter == null && this.inputUniverseIds.Count > 0)
            {
                return;
            }

            this.writer = null;

            log.LogInformation("Stop record, seq errors: {SeqErrors}   Dup: {DupPackets}   Timestamps: {TimestampSource}", this.sequenceErrors, this.duplicateErrors, this.acnClient.KernelReceiveTimestampsObserved ? "kernel (wire-accurate)" : "user space");

            foreach (var universeId in this.inputUniverseIds)
            {
                if (localWriter != null)
                {
                    localWriter.CompleteUniverse(universeId);
                }
            }
        }

        /// <summary>
        /// Counts the universe for statistics when the id is below 64000; the uint cast also keeps
        /// negative ids out of the array. The first send records the activation time used for
        /// statistics duration.
        /// </summary>
        public override Task SendDmx(Milliseconds timestampMS, IPAddress destination, int universeIdOrSubPort, ReadOnlyMemory<byte> dmxData, OutputFrameTypes outputFrameType, DmxDebugData debugData = null, byte? priority = null, int syncAddress = 0, OutputProtocols? protocol = default)
        {
            if ((uint)universeIdOrSubPort < (uint)statUsedUniverseIds.Length)
            {
                statUsedUniverseIds[universeIdOrSubPort] = true;
            }

            if (activated == null)
            {
                activated = DateTime.UtcNow;
            }

            try
            {
                // Priority falls back to DefaultSendPriority. The Preview flag and an RDM frame
                // type are passed as separate booleans. Socket errors are logged, then rethrown to
                // the caller.
                return this.acnClient.SendDmxData(destination, (ushort)universeIdOrSubPort, dmxData, priority ?? DefaultSendPriority, (ushort)syncAddress, 0, outputFrameType.HasFlag(OutputFrameTypes.Preview), (outputFrameType & OutputFrameTypes.TypeMask) == OutputFrameTypes.RDM);
            }
            catch (SocketException ex)
            {
                log.LogWarning(ex, "Error sending DMX data to {Address}: {Message}", destination, ex.Message);
                throw;
            }
        }

        public Task SendSync(Milliseconds timestampMS, IPAddress destination, int syncAddress, OutputProtocols? protocol = default)
        {
            return this.acnClient.SendSync(destination, (ushort)syncAddress);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Leaves discovery and disposes the client before waiting, since the pump only ends after
        /// the channel is completed. The wait is capped at 5 seconds, so Dispose returns even if
        /// the pump has not finished.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.acnClient.DropDiscoveryMulticastGroup();
                this.acnClient.Dispose();

                writerTask?.Wait(5000);
                writerTask?.Dispose();
                writerTask = null;
            }
        }

        /// <summary>
        /// Same clock and counter reset as StartRecord but without rejoining groups or touching the
        /// writer. The next input packet becomes time 0 and is flagged SOF.
        /// </summary>
        public void ResetClockOffset()
        {
            clockOffset = null;
            clockIsReset = true;

            this.sequenceErrors = 0;
            this.duplicateErrors = 0;
        }

        /// <summary>
        /// Replaces the whole input set. StartRecord and StopRecord only act on the ids present
        /// when they run, so this should be called before StartRecord.
        /// </summary>
        public void SetInputUniverseIds(IEnumerable<int> universeIds)
        {
            inputUniverseIds.Clear();
            foreach (var universeId in universeIds)
            {
                inputUniverseIds.Add(universeId);
            }
        }

        /// <summary>
        /// Counts universes sent since the last reset, clearing their flags when reset is true.
        /// Duration is the time since the first SendDmx, or zero if nothing was sent.
        /// </summary>
        public SendStatistics GetOutputStatistics(bool reset)
        {
            var udpStats = this.acnClient.GetSendStatistics(reset);

            int usedUniverseCount = 0;
            var us = statUsedUniverseIds;
            for (int i = 0; i < us.Length; i++)
            {
                if (us[i])
                {
                    ++usedUniverseCount;
                    if (reset) us[i] = false;
                }
            }

            return Statistics.GetSendStatistics(udpStats, usedUniverseCount, activated != null ? DateTime.UtcNow - activated.Value : TimeSpan.Zero);
        }

        public ReceiveStatistics GetInputStatistics()
        {
            var udpStats = this.acnClient.GetReceiveStatistics();
            return new ReceiveStatistics()
            {
                SequenceErrors = this.sequenceErrors,
                ObjectsInQueue1 = udpStats.ObjectsInQueue1,
                ObjectsInQueue2 = udpStats.ObjectsInQueue2,
            };
        }

        public string GetOutputKey(StreamOutputKeyParameters portConfig)
        {
            return $"{this.PortType}:{portConfig.Destination}:{portConfig.UniverseId}";
        }

        public Task TestPort()
        {
            // Sends a universe discovery with an empty universe list, checking that sending works
            // without sending any DMX.
            return this.acnClient.SendUniverseDiscovery(null, Array.Empty<ushort>(), 0, 0, true);
        }

        public bool Operational => this.acnClient.IsOperational;
        public string PortId => $"sACN:{this.acnClient.LocalEndPoint.Port}";
        /// <summary>
        /// Each MAC byte becomes two uppercase hex digits joined by colons, for example 0x0A and
        /// 0x1B give "0A:1B".
        /// </summary>
        public string DeviceId => string.Join(':', this.macAddress.Select(x => x.ToString("X2")));

        public int? SubPortCount => null;

        public byte DefaultSendPriority { get; set; }
        public string Manufacturer => "DMX Core";
        public string Model => "sACN";
        public bool InputActive { get; set; }
        public string Name => "sACN/E1.31";
        public bool SupportsSendPriority => true; // Per-UniverseId priority, not per port.
        /// <summary>
        /// The receive clock on the same timeline as recorded frames; it is null until the first
        /// input packet sets the offset.
        /// </summary>
        public Milliseconds? ReceiveClockMS => this.clockOffset != null ? Milliseconds.FromMS(acnClient.ReceiveClock - this.clockOffset.Value) : null;
        public StreamPortTypes PortType => StreamPortTypes.sACN;
        public bool SupportsUniverseId => true; // sACN data carries a 16-bit universe id.

        public int? MonitorInputTriggerId { get; set; }

        public bool AlwaysSendSync => false;
    }
}
