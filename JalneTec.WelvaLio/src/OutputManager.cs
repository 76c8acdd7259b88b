/*
 * Routes DMX frames for each (zone, cosmos id) key to communication outputs that are registered
 * under instance ids, and tracks how healthy those outputs are. SetOutput registers the outputs.
 * AddMapping needs a matching registered output; it then appends a StreamPortOutput to the key's
 * mapping array and rebuilds the sync dispatch plan. SendDmx, SendBlackout and SendLast all go
 * through InternalSendDmx, which sends a frame to each mapped output, stores the last frame per
 * key for skipping and replay, and marks the sync addresses that SendSync later sends.
 * LogStatistics folds per-output statistics into histograms and a sliding traffic-light window,
 * and publishes a NetworkHealth value to subscribers.
 */
using JalneTec.WelvaLio.Contract;
using JalneTec.WelvaLio.StreamIO;
using Haukcode.Reactive.Linq;
using Haukcode.Reactive.Subjects;
using HdrHistogram;
using Microsoft.Extensions.Logging;
using System.Buffers;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net;
using System.Reactive.Linq;

namespace JalneTec.WelvaLio
{
    /// <summary>
    /// Two maps are keyed by (zoneId, cosmosId): one holds the mapping arrays and one holds the
    /// last-sent frame data. Outputs are keyed by an instance id that starts at 1, so 0 never names
    /// an output, and GetOutputStatus relies on that.
    /// </summary>
    public class OutputManager : IOutputManager, ISchedulerOutputManager, IDisposable
    {
        /// <summary>
        /// Number of recent traffic-light grades kept per port type; LogStatistics also uses it as
        /// the threshold above which dropped packets or full-queue events force Red.
        /// </summary>
        private const int NetworkHealthWindowSize = 10;
        /// <summary>
        /// Serializes LogStatistics runs, which read and update the statistics dictionaries below.
        /// </summary>
        private readonly Lock lockObject = new();
        private readonly ILogger log;
        /// <summary>
        /// Mapping arrays are replaced, never changed in place: AddMapping builds a new array
        /// through AddOrUpdate, so a sender that is iterating an older array keeps a consistent
        /// snapshot.
        /// </summary>
        private readonly ConcurrentDictionary<(int? zoneId, int cosmosId), StreamPortOutput[]> outputMapPerCosmosId = new();
        /// <summary>
        /// Registered outputs by instance id; SetOutput assigns the ids from an incrementing
        /// counter.
        /// </summary>
        private readonly ConcurrentDictionary<int, IDmxCommunication> outputs = new();
        /// <summary>
        /// Last tracked frame per key, with its age and priority. SkipSending, SendBlackout,
        /// SendLast and GetOutputData read it.
        /// </summary>
        private readonly ConcurrentDictionary<(int? zoneId, int cosmosId), OutputData> outputDataPerCosmosId = new();

        // Sync addresses that need a sync: added when a DMX frame needing sync is sent,
        // removed once the sync has been transmitted.
        private readonly ConcurrentDictionary<int, bool> syncAddressesNeedSync = new();

        // Precomputed dispatch plan for SendSync, rebuilt only when the output mapping changes
        // (AddMapping / ClearMapping). SendSync then iterates a small immutable array instead of the map.
        private volatile SyncGroup[] syncDispatchPlan = Array.Empty<SyncGroup>();

        // One distinct (output instance, destination) pair -> its union of sync addresses and
        // whether any mapping asked for a sync on it.
        private sealed class SyncGroup
        {
            /// <summary>
            /// Key into outputs; SendSync skips the group when this instance is no longer
            /// registered.
            /// </summary>
            public int OutputInstanceId;
            public IPAddress Destination;
            /// <summary>
            /// Distinct sync addresses of every mapping in the group, collected through a HashSet,
            /// so each address is sent at most once per group on each SendSync.
            /// </summary>
            public int[] SyncAddresses = Array.Empty<int>();
            /// <summary>
            /// True if at least one mapping in the group set SendSync; an output that reports
            /// AlwaysSendSync syncs the group even when this is false.
            /// </summary>
            public bool AnySendSync;
        }
        /// <summary>
        /// Each OutputData holds one buffer rented here, and DisposeAllOutputs hands the buffers
        /// back.
        /// </summary>
        private readonly MemoryPool<byte> memoryPool = FixedSizeMemoryPool.DmxBuffers; // For performance reasons we are constant re-using the same memory buffers instead of allocating new
        /// <summary>
        /// All-zero 512-channel frame used for blackouts and for the demo blackout minute; it is
        /// only ever read from.
        /// </summary>
        private readonly byte[] emptyUniverse = new byte[512];

        /// <summary>
        /// Kept so that outputs registered later through SetOutput receive the current universe
        /// list.
        /// </summary>
        private readonly List<int> recordInputUniverseIds = new();

        /// <summary>
        /// Histograms of Stopwatch ticks accumulated across LogStatistics calls per port type and
        /// used for the final report; SetOutput drops a port type's entry so that its accumulation
        /// restarts.
        /// </summary>
        private readonly Dictionary<StreamPortTypes, LongHistogram> sendStatistics = new();
        private readonly Dictionary<StreamPortTypes, LongHistogram> ageStatistics = new();
        /// <summary>
        /// Per-port-type packet counters; the difference from LastTotalSent gives the packets sent
        /// since the previous report line.
        /// </summary>
        private readonly Dictionary<StreamPortTypes, PacketStatistics> packetsStatistics = new();
        private readonly PacketStatistics totalPacketsStatistics = new();
        /// <summary>
        /// Starts with a null value until LogStatistics publishes its first graded NetworkHealth.
        /// </summary>
        private readonly ISubjectWithValue<NetworkHealth> networkHealthSubject = new SubjectWithValue<NetworkHealth>(null);
        /// <summary>
        /// The queue holds the last grades in order and the counts mirror its contents, so
        /// NetworkHealth.Update gets window totals without rescanning the queue.
        /// </summary>
        private readonly Dictionary<StreamPortTypes, Queue<TrafficLights>> networkHealthQueue = new();
        private readonly Dictionary<StreamPortTypes, Dictionary<TrafficLights, int>> networkHealthCounts = new();

        /// <summary>
        /// Runs from construction and drives the demo blackout cycle in InternalSendDmx.
        /// </summary>
        private readonly Stopwatch runtime = Stopwatch.StartNew();
        /// <summary>
        /// Last instance id handed out; SetOutput pre-increments it, so the first output gets 1.
        /// </summary>
        private int outputInstanceId = 0;
        private byte sendPriority;
        private StreamPortTypes recordInputType;
        /// <summary>
        /// Output keys already claimed by a mapping, each with its optional output id. AddMapping
        /// uses it to reject duplicates, and GetOutputStatus uses it to check that an id still
        /// holds a key.
        /// </summary>
        private readonly ConcurrentDictionary<string, int?> usedOutputKeys = new();
        private readonly Dictionary<int, OutputStatuses> outputStatuses = new();

        /// <summary>
        /// Protocol ids compare case-insensitively, so an OutputProtocol enum name that
        /// SetupVirtualOutput turns into an id matches a registration regardless of casing.
        /// </summary>
        private readonly ConcurrentDictionary<string, VirtualProtocolRegistration> virtualProtocols =
            new(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// reportSendStatisticsPeriodMS sets the minimum interval between periodic statistics
        /// lines; zero or less disables them except on a final LogStatistics call.
        /// </summary>
        public OutputManager(ILogger<OutputManager> logger, int reportSendStatisticsPeriodMS = 1000)
        {
            this.log = logger;
            this.reportSendStatisticsPeriodMS = Milliseconds.FromMS(reportSendStatisticsPeriodMS);
        }

        /// <summary>
        /// Emits one NetworkHealth per LogStatistics call that graded at least one output.
        /// </summary>
        public IObservableWithValue<NetworkHealth> NetworkHealth =>
            networkHealthSubject.AsObservableWithValue();


        /// <summary>
        /// Drops all mappings, claimed keys, statuses and the sync plan. Registered outputs and
        /// stored frames stay; after this, sends to any key return NotMapped until it is mapped
        /// again.
        /// </summary>
        public void ClearMapping()
        {
            outputMapPerCosmosId.Clear();
            usedOutputKeys.Clear();
            outputStatuses.Clear();
            syncDispatchPlan = Array.Empty<SyncGroup>();
        }

        /// <summary>
        /// When set, InternalSendDmx replaces every outgoing frame with the empty universe during
        /// one minute out of every sixteen of runtime.
        /// </summary>
        public bool DemoLicense { get; set; }

        /// <summary>
        /// Returns true only when a registered output matches and produces an output key that is
        /// not yet claimed. Each failure records a status for outputId when one is given: NotActive
        /// when there is no match or no key, Invalid for a duplicate key.
        /// </summary>
        public bool AddMapping(int cosmosId, StreamPortTypes outputType, string portId, string deviceId,
            IPAddress destination, int universeId, int subPort, OutputProtocols? outputProtocol, int channelOffset, string destinationAddress,
            int? outputId = null, int? zoneId = null, bool sendSync = false, byte? sendPriority = null,
            string? virtualProtocol = null, IReadOnlyDictionary<string, string>? options = null)
        {
            log.LogInformation(
                "Added output mapping for cosmos id {CosmosId} with type {OutputType} mapped to universe id {UniverseId}/{SubPort} dest: {Destination}",
                cosmosId, outputType, universeId, subPort, destination);

            // The check runs after the log line, so a rejected cosmos id still shows up in the
            // log.
            ArgumentOutOfRangeException.ThrowIfLessThan(cosmosId, 1, nameof(cosmosId));

            // Registers the key with an empty array before any check. If the mapping is then
            // rejected, HasAnyOutput and GetMappedCosmosIds still count the key, and sends to it
            // reach no outputs.
            outputMapPerCosmosId.TryAdd((zoneId, cosmosId), Array.Empty<StreamPortOutput>());

            // Matches by port id first, then device id, then any output of the type.
            var (outputInstanceId, match) = FindOutputMatch(outputType, portId, deviceId);
            if (outputInstanceId == null || match == null)
            {
                log.LogInformation("Output type {OutputType} on port {PortId} and device {DeviceId} is not matching any output",
                    outputType, portId, deviceId);
                if (outputId != null)
                    outputStatuses[outputId.Value] = OutputStatuses.NotActive;
                return false;
            }

            // Carries the resolved instance id, so later sends reach the output through the
            // outputs map without matching again.
            var cfg = new StreamPortOutput
            {
                OutputId = outputId,
                OutputType = outputType,
                Destination = destination,
                UniverseId = universeId,
                SubPort = subPort,
                PortId = portId,
                DeviceId = deviceId,
                OutputProtocol = outputProtocol,
                VirtualProtocol = virtualProtocol,
                ChannelOffset = channelOffset,
                DestinationAddress = destinationAddress,
                OutputInstanceId = outputInstanceId.Value,
                SendSync = sendSync,
                SendPriority = sendPriority,
                Options = options
            };

            // Check if output configuration is fully specified/available
            var key = match.GetOutputKey(cfg);
            // A null key from the matched output means that this configuration cannot be driven by
            // it.
            if (key == null)
            {
                log.LogWarning(
                    "Output {OutputType} on {DeviceId}:{PortId} and universe/port {UniverseId}/{SubPort} @ {Destination} has an invalid/unavailable configuration",
                    outputType, deviceId, portId, universeId, subPort, destination);

                if (outputId != null)
                    outputStatuses[outputId.Value] = OutputStatuses.NotActive;
                return false;
            }

            // A key can be claimed by only one mapping until ClearMapping; any later mapping that
            // yields the same key is refused.
            if (usedOutputKeys.ContainsKey(key))
            {
                log.LogWarning(
                    "Output {OutputType} on {DeviceId}:{PortId} and universe/port {UniverseId}/{SubPort} @ {Destination} has already been mapped. Key={OutputKey}",
                    outputType, deviceId, portId, universeId, subPort, destination, key);

                if (outputId != null)
                    outputStatuses[outputId.Value] = OutputStatuses.Invalid;
                return false;
            }
            usedOutputKeys.TryAdd(key, outputId);

            // Both factories build a fresh array: the add path makes a one-element array and the
            // update path copies the existing array plus cfg. This lets one (zone, cosmos) key fan
            // out to several outputs.
            outputMapPerCosmosId.AddOrUpdate((zoneId, cosmosId),
                addValueFactory: (_, cfg) => [cfg],
                updateValueFactory: (_, existing, cfg) => [.. existing, cfg],
                factoryArgument: cfg);
            // Rebuilt after each successful add so SendSync sees the new group; each rebuild walks
            // every mapping.
            RebuildSyncDispatchPlan();

            if (outputId != null)
                outputStatuses[outputId.Value] = OutputStatuses.Ok;
            return true;
        }

        /// <summary>
        /// Iterates a ToList snapshot so that entries can be removed during the loop. Mappings that
        /// name a removed instance id stay in place, and sends skip them.
        /// </summary>
        private void DisposeNonOperationalOutputs()
        {
            foreach (var output in outputs.ToList())
            {
                if (!output.Value.Operational)
                {
                    log.LogWarning("Output {OutputName} is not operational", output.Value.Name);
                    output.Value.Dispose();
                    outputs.TryRemove(output.Key, out _);
                }
            }
        }
        /// <summary>
        /// Reading this property has a side effect: if any output is not operational, every such
        /// output is disposed and removed before false is returned. With no outputs it returns
        /// true.
        /// </summary>
        public bool AllOutputsOperational
        {
            get
            {
                if (outputs.Any(x => !x.Value.Operational))
                {
                    DisposeNonOperationalOutputs();
                    return false;
                }
                return true;
            }
        }

        public bool AnyOutputReceivingSignal => outputs.Values.OfType<IHasPassthru>().Any(x => x.ReceivingSignal);

        /// <summary>
        /// Reflects mapping keys, not registered outputs; a key left by a rejected AddMapping
        /// counts too.
        /// </summary>
        public bool HasAnyOutput => !outputMapPerCosmosId.IsEmpty;

        /// <summary>
        /// The setter pushes the value to every output registered at that moment; SetOutput does
        /// not apply it to outputs added later.
        /// </summary>
        public byte SendPriority
        {
            get => sendPriority;
            set
            {
                sendPriority = value;
                // Propagate to all known outputs
                foreach (var output in outputs.Values)
                {
                    output.DefaultSendPriority = value;
                }
            }
        }

        /// <summary>
        /// Turns on SkipSending's identical-frame check and SendSync's rule of syncing only
        /// addresses that received data since the previous sync.
        /// </summary>
        public bool OptimizeSend { get; set; }

        private SerialPassthruFunctions serialPassthruFunction;
        /// <summary>
        /// The setter pushes the value to the passthru-capable outputs registered now, and
        /// SetOutput applies the stored value to outputs added later.
        /// </summary>
        public SerialPassthruFunctions SerialPassthruFunction
        {
            get => serialPassthruFunction;
            set
            {
                serialPassthruFunction = value;
                foreach (var output in outputs.Values.OfType<IHasPassthru>())
                {
                    output.SerialPassthruFunction = value;
                }
            }
        }

        /// <summary>
        /// Returns true only when OptimizeSend is on, a frame is stored for the key, that frame is
        /// at most 1000 ms old, and the overlapping bytes match. Example: a 512-byte frame equal to
        /// the stored one sent 200 ms ago is skipped; the same frame 1200 ms later is sent.
        /// </summary>
        private bool SkipSending(int? zoneId, int cosmosId, ReadOnlyMemory<byte> data)
        {
            // Check if data is the same as last time
            if (OptimizeSend)
            {
                // With no stored frame there is nothing to compare, so the frame is sent.
                if (!outputDataPerCosmosId.TryGetValue((zoneId, cosmosId), out var outputData) || outputData == null)
                    return false;

                // We refresh packets every second so our link can detect connection-drop of the Art-Net node
                if (outputData.AgeMS > 1000)
                    return false;

                // Only the overlapping length is compared: a 24-byte frame that matches the first
                // 24 stored bytes counts as identical.
                var minLength = Math.Min(data.Length, outputData.SendData.Memory.Length);
                return data.Span.Slice(0, minLength).SequenceEqual(outputData.SendData.Memory.Span.Slice(0, minLength));
            }

            return false;
        }

        /// <summary>
        /// Gets or creates the key's record, renting a buffer of at least 512 bytes on first use,
        /// then restarts its age clock and stores the priority. The caller copies the frame into
        /// the buffer afterwards.
        /// </summary>
        private OutputData UpdateOutputData(int? zoneId, int cosmosId, byte? priority)
        {
            if (!outputDataPerCosmosId.TryGetValue((zoneId, cosmosId), out var outputData))
            {
                outputData = new OutputData(memoryPool.Rent(512));
                outputDataPerCosmosId.TryAdd((zoneId, cosmosId), outputData);
            }
            outputData.LastSent.Restart();
            outputData.LastPriority = priority;

            return outputData;
        }


        /// <summary>
        /// Each output is disposed on its own, so a throwing Dispose only logs and the rest are
        /// still disposed. The pooled frame buffers are then released. Mappings stay in place.
        /// </summary>
        public void DisposeAllOutputs()
        {
            foreach (var output in outputs.Values)
            {
                try
                {
                    output.Dispose();
                }
                catch(Exception ex)
                {
                    log.LogWarning(ex, "Exception during dispose of output: {Message}", ex.Message);
                }
            }
            outputs.Clear();

            // Disposing each record hands its buffer back to the pool; after the Clear below,
            // SendLast finds no frame for any key.
            foreach (var outputData in outputDataPerCosmosId)
            {
                outputData.Value.Dispose();
            }
            outputDataPerCosmosId.Clear();
        }

        /// <summary>The host disposes the outputs with its services, which closes their sockets.</summary>
        public void Dispose() => DisposeAllOutputs();

        /// <summary>
        /// For each output with packets in this window, the method merges its send and age
        /// histograms into per-port-type totals, grades it Green, Yellow or Red from its 95th
        /// percentiles, and adds the grade to a sliding window of NetworkHealthWindowSize. The
        /// per-call NetworkHealth keeps the worst grade and is published when it is graded. reset
        /// is passed to GetOutputStatistics, and final adds the accumulated percentile dumps.
        /// </summary>
        public void LogStatistics(Milliseconds progressClockMS, bool final, bool reset = true)
        {
            lock (lockObject)
            {
            // A fresh health value for each call, so the published grade reflects only this
            // window's outputs.
            var networkHealth = new NetworkHealth();
            foreach (var output in outputs.Values)
            {
                var statistics = output.GetOutputStatistics(reset);
                // Outputs that sent nothing in this window affect neither the health nor the logs.
                if (statistics == null || statistics.TotalPackets == 0)
                    continue;

                TrafficLights l = default;
                // Only outputs with both histograms non-empty are graded. The others keep the
                // default light, though the dropped and full-queue check below can still set it to
                // Red for logging.
                if (statistics.SendStats != null && statistics.SendStats.TotalCount > 0
                    && statistics.AgeStats != null && statistics.AgeStats.TotalCount > 0)
                {
                    if (!sendStatistics.TryGetValue(output.PortType, out var sendStats))
                    {
                        // Tracks values up to TimeStamp.Minutes(1) with three significant digits,
                        // matching the Stopwatch-tick values the outputs record.
                        sendStats = new LongHistogram(TimeStamp.Minutes(1), 3);
                        sendStatistics[output.PortType] = sendStats;
                    }
                    sendStats.Add(statistics.SendStats);

                    if (!ageStatistics.TryGetValue(output.PortType, out var ageStats))
                    {
                        ageStats = new LongHistogram(TimeStamp.Minutes(1), 3);
                        ageStatistics[output.PortType] = ageStats;
                    }
                    ageStats.Add(statistics.AgeStats);

                    if (!packetsStatistics.TryGetValue(output.PortType, out var packetStats))
                    {
                        packetStats = new();
                        packetsStatistics.Add(output.PortType, packetStats);
                    }
                    packetStats.TotalSent += statistics.TotalPackets;
                    totalPacketsStatistics.TotalSent += statistics.TotalPackets;

                    networkHealth.UniverseCount += statistics.UniverseCount;
                    // Converts ticks to milliseconds: with Stopwatch.Frequency at 10,000,000, a
                    // 95th percentile of 5,000 ticks is 0.5 ms.
                    var pct95sendMS = (double)statistics.SendStats.GetValueAtPercentile(95) / Stopwatch.Frequency * 1000;
                    var pct95ageMS = (double)statistics.AgeStats.GetValueAtPercentile(95) / Stopwatch.Frequency * 1000;

                    // Compute accumulated send duration times for the report
                    long totalMsTicks = 0;
                    // Adds value times count over every recorded value to get the total send time
                    // in the window. Example: 1,000 sends of 2,000 ticks each give 2,000,000
                    // ticks, which is 200 ms at a 10 MHz frequency.
                    foreach (var iterationValue in statistics.SendStats.AllValues())
                    {
                        totalMsTicks += iterationValue.ValueIteratedTo * iterationValue.CountAtValueIteratedTo;
                    }
                    var totalMS = (double)totalMsTicks / Stopwatch.Frequency * 1000;
                    networkHealth.TotalSendTimeMS += totalMS;

                    // Use the measured send_time together with age to determine a traffic light
                    if (pct95sendMS < 1 && pct95ageMS < 15)
                    {
                        // Green needs send p95 under 1 ms and age p95 under 15 ms; Yellow needs
                        // under 2 ms and under 100 ms; anything else is Red. Example: send 1.4 ms
                        // with age 20 ms is Yellow. The health value keeps the worst grade: Green
                        // only fills an unset light, Yellow replaces anything but Red, and Red
                        // always wins.
                        l = TrafficLights.Green;
                        if (networkHealth.TrafficLight == default)
                            networkHealth.TrafficLight = TrafficLights.Green;
                    }
                    else if (pct95sendMS < 2 && pct95ageMS < 100)
                    {
                        l = TrafficLights.Yellow;
                        if (networkHealth.TrafficLight != TrafficLights.Red)
                            networkHealth.TrafficLight = TrafficLights.Yellow;
                    }
                    else
                    {
                        l = TrafficLights.Red;
                        networkHealth.TrafficLight = TrafficLights.Red;
                    }

                    // Per-port-type window, created on the first grade for that type.
                    if (!networkHealthQueue.TryGetValue(output.PortType, out var queue))
                    {
                        queue = new();
                        networkHealthQueue.Add(output.PortType, queue);
                    }
                    queue.Enqueue(l);

                    if (!networkHealthCounts.TryGetValue(output.PortType, out var counts))
                    {
                        counts = new();
                        networkHealthCounts.Add(output.PortType, counts);
                    }
                    // A missing grade reads as 0, so the first Yellow stores 1.
                    counts.TryGetValue(l, out var TrafficLightTotal);
                    counts[l] = TrafficLightTotal + 1;

                    // Evicts the oldest grades beyond the window size and decrements their counts,
                    // so the counts always match what the queue holds.
                    while (queue.Count > NetworkHealthWindowSize)
                    {
                        var t = queue.Dequeue();
                        counts[t]--;
                    }

                    // Called once per graded output with that output's percentiles and the shared
                    // window counts.
                    networkHealth.Update(counts, pct95sendMS, pct95ageMS, statistics.ActiveDuration.TotalSeconds);

                    // The first graded call sets the start of the reporting window.
                    if (lastTotalCapturedStatistics == null)
                        lastTotalCapturedStatistics = progressClockMS;

                    // The per-port line is due when the window since lastTotalCapturedStatistics
                    // reaches the period. That timestamp only advances in the total block below,
                    // so every port type in one call measures from the same start.
                    if (reportSendStatisticsPeriodMS > Milliseconds.Zero || final)
                    {
                        if (progressClockMS - lastTotalCapturedStatistics >= reportSendStatisticsPeriodMS)
                        {
                            var delta = progressClockMS - lastTotalCapturedStatistics.Value;
                            if (delta > Milliseconds.Zero)
                            {
                                // Packets since the previous report for this port type; ResetLast
                                // moves the baseline so the next line counts from here.
                                var sentPackets = packetStats.TotalSent - packetStats.LastTotalSent;
                                packetStats.ResetLast();

                                // Rate over the elapsed window: 4,400 packets over 1,000 ms gives
                                // 4400.0 p/s, and over 2,000 ms gives 2200.0 p/s.
                                var packetsPerSecond = Math.Round(sentPackets / (delta.InternalValue / 1000d), 1);
                                if (statistics.UniverseCount > 0)
                                {
                                    log.LogDebug("{OutputType} 95th Send:{SendPct95:F3}ms  Age:{AgePct95:F1}ms = {NetworkHealth}  T:{SentPackets:N0} ({PktsPerSec:N1}p/s)  SendTime:{SendTime:N1}ms  Univ:{Universes}",
                                        output.PortType, pct95sendMS, pct95ageMS, l, sentPackets, packetsPerSecond, Math.Round(totalMS, 2), statistics.UniverseCount);
                                }
                            }
                        }
                    }
                }

                // More than NetworkHealthWindowSize dropped packets or full-queue events force Red
                // for the logging decisions below. The health value and the window recorded above
                // keep the earlier grade.
                if (statistics.DroppedPackets > NetworkHealthWindowSize || statistics.FullQueue > NetworkHealthWindowSize)
                    l = TrafficLights.Red;

                if (statistics.DroppedPackets > 0 || statistics.FullQueue > 0 || final)
                    log.LogDebug("{OutputType}: Dropped:{DroppedPackets}   QueueLen:{QueueLen}   FullQueue:{FullQueue}   UniCount:{UniverseCount}   TotPkt:{TotalPackets:N0}", output.PortType, statistics.DroppedPackets, statistics.QueueLength, statistics.FullQueue, statistics.UniverseCount, statistics.TotalPackets);

                // A Red output outside the final call gets this window's percentile tables dumped
                // at trace level.
                if (l == TrafficLights.Red && !final)
                {
                    if (statistics.SendStats != null && statistics.SendStats.TotalCount > 0)
                        LogPercentileStatistics(output.PortType, "Send", statistics.SendStats);
                    if (statistics.AgeStats != null && statistics.AgeStats.TotalCount > 0)
                        LogPercentileStatistics(output.PortType, "Age", statistics.AgeStats);

                }
                // Dumps the accumulated histograms of this output's port type; with several
                // outputs of one type, the same totals are logged once per output.
                if (final)
                {
                    // Final report: show the accumulated statistics per port type, not this (reset) window
                    if (sendStatistics.TryGetValue(output.PortType, out var finalSend))
                        LogPercentileStatistics(output.PortType, "Final Send", finalSend);
                    if (ageStatistics.TryGetValue(output.PortType, out var finalAge))
                        LogPercentileStatistics(output.PortType, "Final Age", finalAge);
                }
            }

            // Published only when the computed health reports a positive TrafficLightTotal, which
            // happens only after at least one output was graded.
            if (networkHealth.TrafficLightTotal > 0)
            {
                networkHealthSubject.OnNext(networkHealth);

                if (reportSendStatisticsPeriodMS > Milliseconds.Zero || final)
                {
                    if (progressClockMS - lastTotalCapturedStatistics >= reportSendStatisticsPeriodMS)
                    {
                        // GetValueOrDefault turns a null window start into zero, and the check
                        // below then skips the line.
                        var delta = (progressClockMS - lastTotalCapturedStatistics).GetValueOrDefault();
                        if (delta > Milliseconds.Zero)
                        {
                            var sentPackets = totalPacketsStatistics.TotalSent - totalPacketsStatistics.LastTotalSent;
                            totalPacketsStatistics.ResetLast();

                            var packetsPerSecond = Math.Round(sentPackets / (delta.InternalValue / 1000d), 1);
                            // Share of wall time spent sending: 50 ms of send time over a 1,000 ms
                            // window gives 0.05, which logs as 5.0%.
                            var percentSendTime = Math.Round(networkHealth.TotalSendTimeMS / delta.InternalValue, 2);
                            if (networkHealth.UniverseCount > 0)
                            {
                                log.LogDebug("Total: 95th Send:{TotalSendPct95:F3}ms  Age:{TotalAgePct95:F1}ms  10 sec stat: R:{TrafficLightRed10:P0}  Y:{TrafficLightYellow10:P0}  G:{TrafficLightGreen10:P0}  Tpkt:{TotalSentPackets:N0} ({TotalPktsPerSec:N1}p/s)  Univ:{UniCount}  TotSndTime:{TotalSendTimePct:P1}  Dur:{ActiveDuration:N0}s",
                                    networkHealth.SendDuration95pctMS, networkHealth.QueueAge95pctMS, networkHealth.TrafficLightRed, networkHealth.TrafficLightYellow, networkHealth.TrafficLightGreen, sentPackets, packetsPerSecond, networkHealth.UniverseCount, percentSendTime, networkHealth.ActiveDurationS);
                            }
                        }
                        // Advances the shared start of the reporting window only when the total
                        // line was due, which restarts the period for both the per-port and the
                        // total lines.
                        lastTotalCapturedStatistics = progressClockMS;
                    }
                }
            }
            } // lockObject
        }

        private Milliseconds? lastTotalCapturedStatistics;
        private Milliseconds reportSendStatisticsPeriodMS;

        /// <summary>
        /// Renders the percentile table scaled from Stopwatch ticks to milliseconds and writes it
        /// at trace level along with the 95th percentile in milliseconds.
        /// </summary>
        private void LogPercentileStatistics(StreamPortTypes portType, string title, HistogramBase histogram)
        {
            using var statisticsOutput = new StringWriter();
            histogram.OutputPercentileDistribution(statisticsOutput, 1, OutputScalingFactor.TimeStampToMilliseconds, false);
            if (histogram.TotalCount > 0)
            {
                var pct95MS = (double)histogram.GetValueAtPercentile(95) / Stopwatch.Frequency * 1000;
                log.LogTrace(title + " statistics for {OutputType}   95pct: {Pct95DurationMS:F3} ms:\n{Statistics}", portType, pct95MS, statisticsOutput.ToString());
            }
        }

        /// <summary>
        /// Common send path. It returns NotMapped when the key has no mapping array and
        /// NotSentOptimized when skipping applies. Otherwise it returns Sent, even when the
        /// predicate skipped every mapping or their outputs were removed. Each mapping is sent and
        /// awaited in turn, and afterwards the caller's frame is stored for the key unless it is a
        /// termination frame.
        /// </summary>
        private async ValueTask<SendResultTypes> InternalSendDmx(Milliseconds timestampMS, int cosmosId, ReadOnlyMemory<byte> data, byte? priority, OutputFrameTypes outputFrameType,
            Func<StreamPortTypes, int, bool>? predicate, DmxDebugData? debugData = null, int? zoneId = null)
        {
            // An unmapped key stores nothing, so it cannot be replayed by SendLast.
            if (!outputMapPerCosmosId.TryGetValue((zoneId, cosmosId), out var outputConfigs))
            {
                return SendResultTypes.NotMapped;
            }

            // Frames flagged with OptimizeSkipping (and termination frames) bypass the frame-identical skip
            if (outputFrameType != OutputFrameTypes.Terminate
                && (outputFrameType & OutputFrameTypes.Important) == 0
                && SkipSending(zoneId, cosmosId, data))
                return SendResultTypes.NotSentOptimized;

            // Mappings whose instance id is no longer registered are skipped silently.
            foreach (var output in outputConfigs)
            {
                if (outputs.TryGetValue(output.OutputInstanceId, out var outputStream))
                {
                    // The predicate sees the output's port type and the mapping's universe id, and
                    // a false result excludes only that mapping.
                    if (predicate != null && !predicate(outputStream.PortType, output.UniverseId))
                        continue;

                    // Outputs without a fixed sub-port count are addressed by universe id; the
                    // others are addressed by the mapping's sub-port index.
                    var portNum = outputStream.SubPortCount == null ? output.UniverseId : output.SubPort;

                    var sendData = data;
                    // Minute 15 of each 16-minute runtime cycle. After 47.5 minutes, 47 % 16 = 15,
                    // so frames go out as the empty universe. The copy stored below is still the
                    // caller's data, so replay resumes with real content.
                    if (DemoLicense && (int)runtime.Elapsed.TotalMinutes % 16 == 15)
                    {
                        // Demo license: silent blackout for 1 of every 16 minutes of runtime
                        if (!isInDemoBlackoutPeriod)
                        {
                            log.LogDebug("Entering demo license blackout period");
                            // The flag only makes the enter and exit messages log once per
                            // blackout.
                            isInDemoBlackoutPeriod = true;
                        }
                        sendData = emptyUniverse;
                    }
                    else if (isInDemoBlackoutPeriod)
                    {
                        log.LogDebug("Exiting demo license blackout period");
                        isInDemoBlackoutPeriod = false;
                    }

                    // Mark the sync address as needing a sync after this frame
                    if (outputFrameType != OutputFrameTypes.Terminate
                        && (output.SendSync || (outputStream is IDmxCommunicationSync syncOwn && syncOwn.AlwaysSendSync)))
                        syncAddressesNeedSync.TryAdd(output.SyncAddress, false);

                    // A sync address is passed only when this mapping asked for sync, and 0
                    // otherwise. A null caller priority falls back to the mapping's own priority.
                    await outputStream.SendDmx(timestampMS, output.Destination, portNum, sendData,
                        outputFrameType, debugData, priority ?? output.SendPriority,
                        output.SendSync ? output.SyncAddress : 0, output.OutputProtocol);
                }
            }

            if (outputFrameType != OutputFrameTypes.Terminate)
            {
                // Termination frames are not tracked
                var outputData = UpdateOutputData(zoneId, cosmosId, priority);
                // Copies into the pooled buffer so the caller may reuse its memory. Memory.CopyTo
                // throws if the frame is longer than the buffer.
                data.CopyTo(outputData.SendData.Memory);
            }
            return SendResultTypes.Sent;
        }

        /// <summary>
        /// Normal frames are subject to SkipSending when OptimizeSend is on.
        /// </summary>
        public ValueTask<SendResultTypes> SendDmx(Milliseconds timestampMS, int cosmosId, ReadOnlyMemory<byte> data, byte? priority = default,
            Func<StreamPortTypes, int, bool>? predicate = null, DmxDebugData? debugData = null, int? zoneId = null)
        {
            return InternalSendDmx(timestampMS, cosmosId, data, priority, OutputFrameTypes.Normal, predicate, debugData, zoneId);
        }

        /// <summary>
        /// Reuses the key's last priority. Because blackout frames are tracked, the stored frame
        /// becomes all zeros, and a later SendLast replays the blackout.
        /// </summary>
        public async ValueTask SendBlackout(Milliseconds timestampMS, int cosmosId, bool repeat = false, int? zoneId = null)
        {
            byte? priority = default;
            if (outputDataPerCosmosId.TryGetValue((zoneId, cosmosId), out var outputData))
                priority = outputData.LastPriority;

            // Only the first blackout logs; repeats stay silent
            if (!repeat)
                log.LogDebug("Sending blackout on cosmos id {CosmosId}", cosmosId);

            var frameType = OutputFrameTypes.Blackout;
            // Repeat blackouts lack Important, so under OptimizeSend they are skipped while the
            // stored all-zero frame is younger than 1000 ms.
            if (!repeat)
            {
                // First blackout bypasses the frame-identical optimization so it is always delivered
                frameType |= OutputFrameTypes.Important;
            }
            await InternalSendDmx(timestampMS, cosmosId, emptyUniverse, priority, frameType, predicate: null, zoneId: zoneId);
        }

        /// <summary>
        /// Replays the stored frame and does nothing when none is stored. A non-terminate replay is
        /// identical to the stored frame, so under OptimizeSend it is skipped until that frame is
        /// older than 1000 ms; a replay that is sent restarts the age.
        /// </summary>
        public async ValueTask SendLast(Milliseconds timestampMS, int cosmosId, bool terminate = false, int? zoneId = null)
        {
            if (!outputDataPerCosmosId.TryGetValue((zoneId, cosmosId), out var outputData))
                return;

            // Termination frames bypass the frame-identical optimization
            var frameType = terminate ? OutputFrameTypes.Terminate : OutputFrameTypes.Normal;
            // Terminate already bypasses the skip check in InternalSendDmx, and Important marks
            // the frame the same way SendBlackout does.
            if (terminate)
                frameType |= OutputFrameTypes.Important;

            await InternalSendDmx(timestampMS, cosmosId, outputData.SendData.Memory, outputData.LastPriority, frameType, predicate: null, zoneId: zoneId);
        }

        // Flattens outputMapPerCosmosId into one SyncGroup per distinct (output instance, destination),
        // so SendSync only loops over a small array. Called when the mapping changes, never per frame.
        private void RebuildSyncDispatchPlan()
        {
            // Aggregates per (instance id, destination): the union of sync addresses and whether
            // any mapping asked for sync.
            var groups = new Dictionary<(int outputInstanceId, IPAddress destination), (HashSet<int> sync, bool anySend)>();
            foreach (var entry in outputMapPerCosmosId.Values)
            {
                foreach (var output in entry)
                {
                    var key = (output.OutputInstanceId, output.Destination);
                    // The tuple is a value, so the updated aggregate has to be written back on
                    // each pass, while its HashSet is shared by reference.
                    if (!groups.TryGetValue(key, out var agg))
                        agg = (new HashSet<int>(), false);
                    // Mappings without SendSync still add their address, so an output that always
                    // syncs covers every address mapped to it.
                    agg.sync.Add(output.SyncAddress);
                    agg.anySend |= output.SendSync;
                    groups[key] = agg;
                }
            }

            var plan = new SyncGroup[groups.Count];
            var i = 0;
            foreach (var kvp in groups)
            {
                plan[i++] = new SyncGroup
                {
                    OutputInstanceId = kvp.Key.outputInstanceId,
                    Destination = kvp.Key.destination,
                    SyncAddresses = kvp.Value.sync.ToArray(),
                    AnySendSync = kvp.Value.anySend
                };
            }
            // A single reference assignment to the volatile field, so SendSync reads either the
            // complete old plan or the complete new one.
            syncDispatchPlan = plan;
        }

        /// <summary>
        /// Walks the plan and skips a group when its output is gone, filtered out by the predicate,
        /// not sync-capable, or when neither the output nor any mapping wants sync. Marks are
        /// cleared only after all groups, so an address shared by two groups is sent to both.
        /// </summary>
        public async ValueTask SendSync(Milliseconds timestampMS, Func<StreamPortTypes, bool>? predicate = null)
        {
            // Send each sync address once per output instance and destination, using the plan
            // rebuilt on mapping changes.
            var consumedSyncAddresses = new HashSet<int>();
            foreach (var syncGroup in syncDispatchPlan)
            {
                if (!outputs.TryGetValue(syncGroup.OutputInstanceId, out var output))
                    continue;
                if (predicate != null && !predicate(output.PortType))
                    continue;
                if (output is not IDmxCommunicationSync syncOutput)
                    continue;

                var send = syncOutput.AlwaysSendSync || syncGroup.AnySendSync;
                if (!send)
                    continue;

                foreach (var syncAddress in syncGroup.SyncAddresses)
                {
                    // Under OptimizeSend, an address with no mark since its last sync is skipped;
                    // without OptimizeSend, every address in the group is sent each time.
                    if (OptimizeSend)
                    {
                        // Only send ArtSync if DMX data was transmitted since the last sync, and mark it as sent.
                        if (!syncAddressesNeedSync.ContainsKey(syncAddress))
                            continue;
                        consumedSyncAddresses.Add(syncAddress);
                    }
                    await syncOutput.SendSync(timestampMS, syncGroup.Destination, syncAddress);
                }
            }
            foreach (var syncAddress in consumedSyncAddresses)
                syncAddressesNeedSync.TryRemove(syncAddress, out _);
        }


        private bool isInDemoBlackoutPeriod;

        /// <summary>
        /// Registering the same instance twice does nothing. Otherwise the output gets the next id
        /// and the current passthru function, recorder input type and universe ids, and its port
        /// type's accumulated histograms restart.
        /// </summary>
        public void SetOutput(IDmxCommunication output)
        {
            // Keep the output under its current id if it already exists -- matched by instance, not port type:
            // two same-protocol outputs must coexist
            foreach (var kvp in outputs.ToList())
            {
                // Reference comparison, so two distinct instances of the same protocol each get
                // their own id.
                if (kvp.Value == output)
                {
                    return;
                }
            }

            // Each added output gets a new instance id
            outputs[++outputInstanceId] = output;

            if (output is IHasPassthru hasPassthru)
            {
                hasPassthru.SerialPassthruFunction = SerialPassthruFunction;
            }
            if (output is IDmxRecorder recorder)
            {
                recorder.InputActive = this.recordInputType == output.PortType;
                recorder.SetInputUniverseIds(this.recordInputUniverseIds);
            }
            if (output is IHasDigitalInput dic)
            {
                // The subscription handles are discarded; the four subscriptions only log each
                // digital input change.
                dic.DigitalInput1.Subscribe(v => { log.LogDebug("Digital input changed on {OutputName} port {Port}: {InternalValue}", output.Name, 1, v); });
                dic.DigitalInput2.Subscribe(v => { log.LogDebug("Digital input changed on {OutputName} port {Port}: {InternalValue}", output.Name, 2, v); });
                dic.DigitalInput3.Subscribe(v => { log.LogDebug("Digital input changed on {OutputName} port {Port}: {InternalValue}", output.Name, 3, v); });
                dic.DigitalInput4.Subscribe(v => { log.LogDebug("Digital input changed on {OutputName} port {Port}: {InternalValue}", output.Name, 4, v); });
            }

            // Only the accumulated histograms restart; packet counters and the health window of
            // the port type continue.
            sendStatistics.Remove(output.PortType); // Reset statistics
            ageStatistics.Remove(output.PortType); // Reset statistics
        }

        /// <summary>
        /// Mappings that name this id stay; sends skip them and SendSync skips their groups.
        /// </summary>
        public bool RemoveOutput(int outputInstanceId)
        {
            if (!outputs.TryRemove(outputInstanceId, out var output))
                return false;
            output.Dispose();
            return true;
        }

        public void StopOutput()
        {
            foreach (var output in outputs.Values)
            {
                output.StopOutput();
            }
        }

        /// <summary>
        /// True if at least one registered output of the type is operational; false when none is
        /// registered.
        /// </summary>
        public bool IsOutputTypeOperational(StreamPortTypes outputType)
        {
            if (outputs.Values
                .Where(x => x.PortType == outputType)
                .Any(x => x.Operational))
                return true;
            return false;
        }

        /// <summary>
        /// Starts from the recorded status and then overrides it: NotReady when the mapped output
        /// is registered but not operational, NotActive when no claimed key belongs to this id.
        /// Instance id 0 from FirstOrDefault means no mapping carries this output id.
        /// </summary>
        public OutputStatuses GetOutputStatus(int outputId)
        {
            outputStatuses.TryGetValue(outputId, out var status);

            var outputInstanceId = outputMapPerCosmosId.Values
                .SelectMany(x => x)
                .Where(x => x.OutputId == outputId)
                .Select(x => x.OutputInstanceId)
                .FirstOrDefault();
            if (outputInstanceId == 0)
                return status;

            if (!outputs.TryGetValue(outputInstanceId, out var output))
                return status;

            if (!output.Operational)
                return OutputStatuses.NotReady;

            if (!usedOutputKeys.Values.Any(x => x == outputId))
                return OutputStatuses.NotActive;

            return status;
        }

        public IList<IDmxCommunication> GetOutputs(StreamPortTypes outputType)
        {
            return outputs.Values.Where(x => x.PortType == outputType).ToList();
        }

        /// <summary>
        /// One entry per registered output, carrying its instance id so callers can use the
        /// id-based lookups below.
        /// </summary>
        public IList<StreamPortInfo> ListOutputs()
        {
            var result = new List<StreamPortInfo>();
            foreach (var item in outputs)
            {
                var output = item.Value;
                result.Add(new StreamPortInfo
                {
                    OutputInstanceId = item.Key,
                    PortType = output.PortType,
                    PortId = output.PortId,
                    DeviceId = output.DeviceId,
                    FixedOutputCount = output.SubPortCount
                });
            }
            return result;
        }

        /// <summary>
        /// For each port type with at least one registered output, reports whether the first such
        /// output supports universe ids, together with the type's maximum universe id.
        /// </summary>
        public IDictionary<StreamPortTypes, (bool SupportUniverseId, int MaxUniverseId)> ListPortTypes()
        {
            var result = new Dictionary<StreamPortTypes, (bool, int)>();
            foreach (var portType in Enum.GetValues<StreamPortTypes>())
            {
                var output = outputs.Values.FirstOrDefault(x => x.PortType == portType);
                if (output != null)
                    result.Add(portType, (output.SupportsUniverseId, StreamPortOutput.GetMaxUniverseId(portType)));
            }
            return result;
        }

        /// <summary>
        /// Among outputs of the type, a port id match wins over a device id match, which wins over
        /// any output of the type. Example: outputs with port ids A and B; a request for port C
        /// with B's device id picks B, and a request that matches neither gets whichever comes
        /// first in enumeration.
        /// </summary>
        public (int? outputInstanceId, IDmxCommunication? Output) FindOutputMatch(StreamPortTypes outputType, string? portId, string? deviceId)
        {
            var outputsInstance = outputs.Where(x => x.Value.PortType == outputType).ToList();
            var first = outputsInstance.FirstOrDefault(x => x.Value.PortId == portId);
            // A default KeyValuePair has a null Value, which marks no match at each step.
            if (first.Value != null)
                return (first.Key, first.Value);

            first = outputsInstance.FirstOrDefault(x => x.Value.DeviceId == deviceId);
            if (first.Value != null)
                return (first.Key, first.Value);

            first = outputsInstance.FirstOrDefault();
            if (first.Value != null)
                return (first.Key, first.Value);

            return (null, null);
        }

        /// <summary>
        /// Registers a virtual protocol so mappings can address it by its protocol id.
        /// </summary>
        public void RegisterVirtualProtocol(VirtualProtocolRegistration registration)
        {
            ArgumentNullException.ThrowIfNull(registration);
            // A registration with the same id, ignoring case, replaces the earlier one.
            virtualProtocols[registration.ProtocolId] = registration;
            log.LogInformation("Registered virtual protocol {ProtocolId} (port type {PortTypeName})",
                registration.ProtocolId, registration.PortTypeName);
        }

        public void UnregisterVirtualProtocol(string protocolId)
        {
            if (virtualProtocols.TryRemove(protocolId, out _))
                log.LogInformation("Unregistered virtual protocol {ProtocolId}", protocolId);
        }

        public IReadOnlyList<VirtualProtocolRegistration> ListVirtualProtocols() => virtualProtocols.Values.ToList();

        /// <summary>
        /// Rebuilds the dedicated output streams for all virtual-protocol mappings.
        /// </summary>
        public void SetupVirtualOutputs()
        {
            // Every virtual stream is cleared first, so the rebuild reflects only the current
            // mappings and the current registrations.
            foreach (var virtualStream in outputs.Values.OfType<VirtualStream>())
            {
                virtualStream.ClearOutputs();
            }

            foreach (var entry in outputMapPerCosmosId)
            {
                foreach (var output in entry.Value)
                {
                    if (!outputs.TryGetValue(output.OutputInstanceId, out var port))
                        continue;
                    if (port is not VirtualStream virtualStream)
                        continue;

                    SetupVirtualOutput(virtualStream, output);
                }
            }
        }

        /// <summary>
        /// An explicit VirtualProtocol wins; otherwise the OutputProtocol enum name is used as the
        /// id. A missing protocol, no registration, or a non-positive channel count leaves the
        /// mapping without an output.
        /// </summary>
        private void SetupVirtualOutput(VirtualStream virtualStream, StreamPortOutput mapping)
        {
            // Resolve the protocol: explicit VirtualProtocol wins, otherwise the enum name
            // doubles as the protocol id.
            var protocolId = mapping.VirtualProtocol ?? mapping.OutputProtocol?.ToString();
            if (string.IsNullOrEmpty(protocolId))
            {
                // Mappings without a protocol are not driven on a virtual port
                return;
            }
            if (!virtualProtocols.TryGetValue(protocolId, out var registration))
            {
                log.LogInformation("No virtual protocol registered for {ProtocolId}; mapping to {DestinationAddress} is inactive",
                    protocolId, mapping.DestinationAddress);
                return;
            }

            try
            {
                var channelCount = registration.GetChannelCount(mapping);
                // The channel count comes from the registration for this mapping; zero or less
                // means nothing to drive.
                if (channelCount <= 0)
                    return;

                var output = registration.CreateOutput(mapping);
                // The stream gets the channel count and offset from the mapping and the call-rate
                // limit from the registration.
                virtualStream.AddOutput(channelCount, mapping.ChannelOffset, registration.MaxCallsPerSecond, output);
            }
            catch (Exception ex)
            {
                // Failures are logged per mapping, so one bad mapping does not stop
                // SetupVirtualOutputs from setting up the rest.
                log.LogWarning(ex, "Failed to set up virtual protocol {ProtocolId} for {DestinationAddress}: {Message}",
                    protocolId, mapping.DestinationAddress, ex.Message);
            }
        }

        public IDmxCommunication? GetOutput(int outputInstanceId)
        {
            if (outputs.TryGetValue(outputInstanceId, out var output))
                return output;
            return null;
        }

        public int? GetOutputSubPortCount(int outputInstanceId)
        {
            if (outputs.TryGetValue(outputInstanceId, out var output))
                return output.SubPortCount;
            return null;
        }

        /// <summary>
        /// Sub-ports exist when the output reports a fixed sub-port count, the same rule
        /// InternalSendDmx uses to pick sub-port addressing.
        /// </summary>
        public bool HasSubPorts(int outputInstanceId)
        {
            if (outputs.TryGetValue(outputInstanceId, out var output))
                return output.SubPortCount != null;
            return false;
        }

        public bool SupportsUniverseId(int outputInstanceId)
        {
            if (outputs.TryGetValue(outputInstanceId, out var output))
                return output.SupportsUniverseId;
            return false;
        }

        /// <summary>
        /// Answers from the first registered output of the type, and returns null when there is
        /// none.
        /// </summary>
        public bool? SupportsUniverseId(StreamPortTypes outputType)
        {
            foreach (var output in outputs.Values)
            {
                if (output.PortType == outputType)
                    return output.SupportsUniverseId;
            }
            return null;
        }

        public void SetRecordInputType(StreamPortTypes inputType)
        {
            // Recorders whose port type equals this input type become active inputs, and all
            // others are deactivated.
            this.recordInputType = inputType;
            foreach (var recorder in outputs.Values.OfType<IDmxRecorder>())
            {
                recorder.InputActive = recorder.PortType == inputType;
            }
        }

        public void SetRecordInputUniverseIds(IEnumerable<int> universeIds)
        {
            // Copies into the field, so later changes to the caller's enumerable do not matter;
            // every recorder receives this same list instance.
            this.recordInputUniverseIds.Clear();
            this.recordInputUniverseIds.AddRange(universeIds);
            foreach (var recorder in outputs.Values.OfType<IDmxRecorder>())
            {
                recorder.SetInputUniverseIds(this.recordInputUniverseIds);
            }
        }

        public void ClearTriggers()
        {
            foreach (var recorder in outputs.Values.OfType<IDmxInputTrigger>())
            {
                recorder.ClearTriggers();
            }
        }

        /// <summary>
        /// Adds the trigger to every trigger-capable output of the port type, so two such outputs
        /// each get a copy.
        /// </summary>
        public void AddTrigger(StreamPortTypes portType, ITriggerInstance instance, int universeId, int channel, byte threshold, DmxTriggerModes mode)
        {
            foreach (var recorder in outputs.Values.OfType<IDmxInputTrigger>().Where(x => x.PortType == portType))
            {
                recorder.AddTrigger(instance, universeId, channel, threshold, mode);
            }
        }

        /// <summary>
        /// Sets the port on every digital-output-capable output at once.
        /// </summary>
        public void SetDigitalOutput(byte port, bool value)
        {
            foreach (var output in outputs.Values.OfType<IHasDigitalOutput>())
            {
                output.SetDigitalOutput(port, value);
            }
        }

        public void AddTriggerDigitalInput(ITriggerInstance instance, int subPort, byte threshold)
        {
            foreach (var output in outputs.Values.OfType<IHasDigitalInput>())
            {
                output.AddTriggerDigitalInput(instance, subPort, threshold);
            }
        }


        #region Scan Devices

        /// <summary>
        /// Merges the scans of the scan-capable outputs registered when this is called; outputs
        /// added afterwards are not part of the returned sequence.
        /// </summary>
        public IObservable<DiscoverDevice> ScanDevices(CancellationToken cancellationToken = default)
        {
            var all = outputs.Values.OfType<IHasScanDevices>().ToList();
            return all.Select(o => o.ScanDevices(cancellationToken)).Merge();
        }

        /// <summary>
        /// Polls a device through each scan-capable output until one of them answers.
        /// </summary>
        public async Task<bool> PollDeviceAsync(IPAddress deviceIP, TimeSpan timeout, CancellationToken cancellationToken = default)
        {
            // Outputs are polled one after another, so the total wait can reach timeout times the
            // number of scanners before false is returned.
            var scanners = outputs.Values.OfType<IHasScanDevices>().ToList();
            foreach (var scanner in scanners)
            {
                if (await scanner.PollDeviceAsync(deviceIP, timeout, cancellationToken))
                    return true;
            }
            return false;
        }
        #endregion

        #region RDM Management / Discovery (v1.13)

        /// <summary>
        /// The first RDM-capable output handles every RDM call. With none, each RDM method returns
        /// an empty result, false or null instead of throwing.
        /// </summary>
        private IHasRdm GetRdmController()
        {
            return outputs.Values.OfType<IHasRdm>().FirstOrDefault();
        }

        public bool SupportsRdm => GetRdmController() != null;

        public Task<IReadOnlyList<Contract.Rdm.RdmUid>> DiscoverRdmAsync(System.Net.IPAddress nodeIp, int universe, bool flush, TimeSpan timeout, CancellationToken cancellationToken = default)
        {
            var controller = GetRdmController();
            if (controller == null)
                return Task.FromResult<IReadOnlyList<Contract.Rdm.RdmUid>>(Array.Empty<Contract.Rdm.RdmUid>());
            return controller.DiscoverRdmAsync(nodeIp, universe, flush, timeout, cancellationToken);
        }

        public Task<IReadOnlyDictionary<int, IReadOnlyList<Contract.Rdm.RdmUid>>> DiscoverRdmAsync(System.Net.IPAddress nodeIp, IReadOnlyCollection<int> universes, bool flush, TimeSpan timeout, CancellationToken cancellationToken = default)
        {
            var controller = GetRdmController();
            if (controller == null)
                return Task.FromResult<IReadOnlyDictionary<int, IReadOnlyList<Contract.Rdm.RdmUid>>>(new Dictionary<int, IReadOnlyList<Contract.Rdm.RdmUid>>());
            return controller.DiscoverRdmAsync(nodeIp, universes, flush, timeout, cancellationToken);
        }

        public Task<Contract.Rdm.RdmDeviceInfo> ReadRdmDeviceAsync(System.Net.IPAddress nodeIp, int universe, Contract.Rdm.RdmUid uid, TimeSpan timeout, CancellationToken cancellationToken = default)
        {
            var controller = GetRdmController();
            if (controller == null) return Task.FromResult<Contract.Rdm.RdmDeviceInfo>(null);
            return controller.ReadRdmDeviceAsync(nodeIp, universe, uid, timeout, cancellationToken);
        }

        public Task<IReadOnlyList<Contract.Rdm.RdmSensorReading>> ReadRdmSensorsAsync(System.Net.IPAddress nodeIp, int universe, Contract.Rdm.RdmUid uid, TimeSpan timeout, CancellationToken cancellationToken = default)
        {
            var controller = GetRdmController();
            if (controller == null) return Task.FromResult<IReadOnlyList<Contract.Rdm.RdmSensorReading>>(Array.Empty<Contract.Rdm.RdmSensorReading>());
            return controller.ReadRdmSensorsAsync(nodeIp, universe, uid, timeout, cancellationToken);
        }

        public Task<bool> SetRdmIdentifyAsync(System.Net.IPAddress nodeIp, int universe, Contract.Rdm.RdmUid uid, bool on, TimeSpan timeout, CancellationToken cancellationToken = default)
        {
            var controller = GetRdmController();
            if (controller == null) return Task.FromResult(false);
            return controller.SetRdmIdentifyAsync(nodeIp, universe, uid, on, timeout, cancellationToken);
        }

        public Task<byte[]> ArtNetVendorRequestAsync(System.Net.IPAddress nodeIp, ushort requestOpCode, byte[] requestPayload, ushort replyOpCode, TimeSpan timeout, CancellationToken cancellationToken = default)
        {
            // Like RDM, the vendor request goes to the first capable output, and null is returned
            // when none exists.
            var controller = outputs.Values.OfType<IHasArtNetVendorQuery>().FirstOrDefault();
            if (controller == null) return Task.FromResult<byte[]>(null);
            return controller.ArtNetVendorRequestAsync(nodeIp, requestOpCode, requestPayload, replyOpCode, timeout, cancellationToken);
        }

        #endregion RDM Management / Discovery (v1.13)

        /// <summary>
        /// Reads only the zone-less key. It returns a fresh 512-byte copy so that callers cannot
        /// touch the pooled buffer, or null when nothing is stored.
        /// </summary>
        public byte[] GetOutputData(int cosmosId)
        {
            if (outputDataPerCosmosId.TryGetValue((null, cosmosId), out var data))
            {
                var newData = new byte[512];
                var source = data.SendData.Memory;
                source.Span.Slice(0, 512).CopyTo(newData);
                return newData;
            }
            return null;
        }

        public IList<int> GetMappedCosmosIds()
        {
            // Distinct cosmos ids across all zones, in ascending order.
            return outputMapPerCosmosId.Keys.Select(k => k.cosmosId).Distinct().OrderBy(x => x).ToList();
        }

        /// <summary>
        /// TotalSent minus LastTotalSent is the count since the last report, and ResetLast moves
        /// the baseline forward.
        /// </summary>
        public class PacketStatistics
        {
            public long TotalSent { get; set; }
            public long LastTotalSent { get; private set; }

            internal void ResetLast()
            {
                this.LastTotalSent = this.TotalSent;
            }
        }

        /// <summary>
        /// Owns one pooled frame buffer until disposed.
        /// </summary>
        public class OutputData(IMemoryOwner<byte> sendData) : IDisposable
        {
            /// <summary>
            /// Restarted on each tracked send, so AgeMS measures the time since the stored frame
            /// was last sent.
            /// </summary>
            public Stopwatch LastSent = Stopwatch.StartNew();

            public IMemoryOwner<byte> SendData = sendData;
            public byte? LastPriority;

            public double AgeMS => LastSent.Elapsed.TotalMilliseconds;

            public void Dispose()
            {
                this.SendData.Dispose();
            }
        }
    }
}
