/*
 * Runs an OSC server over UDP that takes control messages and sends status feedback back to the
 * senders it has seen. Each incoming packet registers or refreshes its sender in a shared client
 * table. The packet then passes a per-address owner check, the optional claim hook and the static
 * trigger table. Finally its second address segment routes it to storage, IO, fixture or
 * control-value calls. Outgoing values are queued per client and per address, and a background
 * loop sends them in batches. Which clients get feedback, and on which port, comes from the
 * configured client list and can be restored from persisted clients.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using LucHeart.CoreOSC;
using JalneTec.RalriTia.BusinessObject;
using System.Net.Sockets;
using System.Linq;
using System.Threading;
using Microsoft.Extensions.Logging;
using JalneTec.RalriTia.BusinessObject.Storage;
using JalneTec.RalriTia.Interfaces;
using System.Globalization;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using System.Collections.Concurrent;
using System.Reactive.Linq;
using System.Diagnostics;
using Microsoft.Extensions.DependencyInjection;

namespace JalneTec.RalriTia.Services
{
    /// <summary>
    /// Owns the UDP duplex, the receive and send loops, and the client and owner tables. Start must
    /// succeed before packets are received. Dispose stops both loops.
    /// </summary>
    public class OscServer : IDisposable
    {
        private readonly ILogger log;

        /// <summary>
        /// Stays null until Start binds successfully; Dispose waits on it only when it was set.
        /// </summary>
        private Task? receiveTask = null;
        /// <summary>
        /// Inactivity limit for clients that are not status eligible. Eligible clients use
        /// anySourceFeedbackTimeout instead, as chosen in IsSenderStale.
        /// </summary>
        private readonly TimeSpan ClientTimeout = TimeSpan.FromMinutes(5d);
        /// <summary>
        /// One lock guards clients, masterData and the routing fields. The receive loop, broadcast
        /// calls, the config refresh and the send loop's snapshot all share it.
        /// </summary>
        private readonly object lockObject = new();

        /// <summary>
        /// Cancelled only in Dispose. Both loops test it, and the send loop also waits on its wait
        /// handle.
        /// </summary>
        private readonly CancellationTokenSource shutdownCTS = new();
        
        /// <summary>
        /// Keyed by the full sender endpoint, address and port, so one IP sending from two source
        /// ports gives two entries.
        /// </summary>
        private readonly Dictionary<IPEndPoint, OscClient> clients = new();
        
        /// <summary>
        /// Null until Start binds the socket; SendToClient quietly does nothing while it is null.
        /// </summary>
        private OscDuplex? oscDuplex = null;

        private readonly PortOperationManager portOperationManager;
        private readonly IStorageManager storageManager;
        private readonly IIoManager ioManager;
        private readonly IFixtureManager fixtureManager;
        private readonly IServiceProvider serviceProvider;
        /// <summary>
        /// Resolved on the first control message from serviceProvider rather than being injected in
        /// the constructor.
        /// </summary>
        private IControlValueManager? controlValueManager;

        /// <summary>
        /// Per exact incoming address, records which endpoint currently owns it. Other senders'
        /// messages for that address are dropped, and broadcasts skip the owner so it gets no echo
        /// of the value it is sending.
        /// </summary>
        private readonly Dictionary<string, OscAddressData> masterData = new();
        /// <summary>
        /// One second. It is both how long an owner may stay silent before losing an address and
        /// the minimum gap between prune passes.
        /// </summary>
        protected static TimeSpan MasterTimeout = TimeSpan.FromMilliseconds(1000d);
        /// <summary>
        /// Started at construction, so the first prune can run once one MasterTimeout has passed.
        /// </summary>
        private readonly Stopwatch idleEntriesPruneTimer = Stopwatch.StartNew();

        private readonly Task stateSender;
        /// <summary>
        /// Manual reset. Every queued value sets it, and the send loop resets it before taking its
        /// snapshot, so a value queued during a send pass wakes the next pass.
        /// </summary>
        private readonly ManualResetEvent stateChanged = new(false);
        /// <summary>
        /// Maps a source IP string, compared case-insensitively, to whether it gets status and
        /// which feedback port it uses. ApplyStatusConfig replaces the whole map under the lock.
        /// </summary>
        private Dictionary<string, (bool Send, int? Port)> specificStatusClients = new(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Lets broadcasts return at once, without taking the lock, while no client is known. It is
        /// updated on add, prune, restore and after broadcasts.
        /// </summary>
        private bool anyOscClients = false;
        private bool anySourceStatusEnabled = false;
        private int? anySourceFeedbackPort = null;
        /// <summary>
        /// Defaults to 24 hours until config is applied; config hours of zero or less become
        /// TimeSpan.MaxValue.
        /// </summary>
        private TimeSpan anySourceFeedbackTimeout = TimeSpan.FromHours(24);

        public OscServer(
            ILogger<OscServer> logger,
            PortOperationManager portOperationManager,
            IStorageManager storageManager,
            IFixtureManager fixtureManager,
            IConfigManager configManager,
            IIoManager ioManager,
            IServiceProvider serviceProvider)
        {
            this.log = logger;
            this.portOperationManager = portOperationManager;
            this.storageManager = storageManager;
            this.fixtureManager = fixtureManager;
            this.ioManager = ioManager;
            this.serviceProvider = serviceProvider;

            // Without the lighting license neither stream is subscribed, so state and status
            // addresses are never pushed. The send loop is still started below.
            if (configManager.HasLightingLicense)
            {
                // Each state emission queues the master dimmer and the three fixture colour values
                // for every eligible client. The tasks the async lambda returns are not observed.
                storageManager.CurrentStateChanged.Select(async s =>
                {
                    await BroadcastToClients("/jalnetec/dimmer/master", (float)s.MasterDimmer);
                    await BroadcastToClients("/jalnetec/fixture/red", (float)s.FixtureControlRed);
                    await BroadcastToClients("/jalnetec/fixture/green", (float)s.FixtureControlGreen);
                    await BroadcastToClients("/jalnetec/fixture/blue", (float)s.FixtureControlBlue);
                }).Subscribe();

                // Status text and cue code are filled only while no fixture is playing. Otherwise
                // both go out as empty strings.
                portOperationManager.OperationStatus.Select(async s =>
                {
                    var portText = string.Empty;
                    var cueCode = string.Empty;

                    if (configManager.HasLightingLicense)
                    {
                        if (s.PlayingFixture == false)
                        {
                            // Example: status Playing with a last non-fixture code of A1 gives
                            // "Playing 'A1'"; when there is no such data the text is "Playing ''".
                            var pd = s.GetLastNonFixturePlayingData();

                            portText = s.Status switch
                            {
                                OperationStatuses.Playing => $"Playing '{pd?.Code}'",
                                OperationStatuses.Recording => $"Recording",
                                OperationStatuses.RecorderActive => $"Recorder active",
                                OperationStatuses.Previewing => $"Previewing",
                                OperationStatuses.Stopped => $"Stopped",
                                _ => string.Empty,
                            };

                            // May be null; the broadcast below turns a null cue into an empty
                            // string.
                            cueCode = s.GetLastPlayingData(PlayingDataTypes.Cue)?.Code;
                        }
                    }

                    await BroadcastToClients("/jalnetec/status/text", portText);
                    await BroadcastToClients("/jalnetec/status/cue", cueCode ?? string.Empty);
                }).Subscribe();
            }

            // Unwrap makes stateSender track the whole async loop rather than only its first
            // synchronous part, so Dispose's Wait really waits for the loop to finish.
            stateSender = Task.Factory.StartNew(StateSenderCallback, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default).Unwrap();
        }

        /// <summary>
        /// Sends at once to the given endpoint. It bypasses the queue, the owner check and status
        /// eligibility.
        /// </summary>
        public Task SendToClient(IPEndPoint ipEndPoint, string address, object value)
        {
            if (this.oscDuplex is null)
            {
                return Task.CompletedTask;
            }

            return this.oscDuplex.SendAsync(ipEndPoint, new OscMessage(address, value));
        }

        /// <summary>
        /// Both typed overloads pass the value boxed as object to the shared queueing method.
        /// </summary>
        private Task BroadcastToClients(string address, float value)
        {
            if (!this.anyOscClients)
            {
                return Task.CompletedTask;
            }

            return InternalBroadcastToClients(address, value);
        }

        /// <summary>
        /// Lowercases the code before building the address; for example code Fog is queued as
        /// .../control/fog.
        /// </summary>
        public Task BroadcastControlValue(string code, float value)
        {
            return BroadcastToClients($"/jalnetec/control/{code.ToLower()}", value);
        }

        private Task BroadcastToClients(string address, string value)
        {
            if (!this.anyOscClients)
            {
                return Task.CompletedTask;
            }

            return InternalBroadcastToClients(address, value);
        }

        /// <summary>
        /// Never sends anything itself and always returns a completed task. For each client it
        /// removes stale ones, skips ineligible ones, and skips the current owner of the address.
        /// Otherwise it queues the value, replacing any unsent value for that address, and signals
        /// the send loop.
        /// </summary>
        private Task InternalBroadcastToClients(string address, object value)
        {
            try
            {
                // Stale endpoints are collected first and removed in a second locked pass, because
                // the dictionary cannot change while it is being enumerated.
                var staleEndPoints = new List<IPEndPoint>();
                lock (lockObject)
                {
                    foreach (var kvp in clients)
                    {
                        if (IsSenderStale(kvp.Key, kvp.Value))
                        {
                            staleEndPoints.Add(kvp.Key);
                            continue;
                        }

                        if (!kvp.Value.StatusEligible)
                        {
                            continue;
                        }

                        // IsMaster also clears an expired owner as a side effect, so after one
                        // second of silence the former owner receives broadcasts again.
                        if (!masterData.TryGetValue(address, out var master) || !master.IsMaster(kvp.Key))
                        {
                            kvp.Value.QueueData(address, new[] { value });
                            // Set once per queued value. Repeated sets before the loop wakes still
                            // lead to a single send pass.
                            stateChanged.Set();
                        }
                    }
                }

                if (staleEndPoints.Any())
                {
                    lock (lockObject)
                    {
                        foreach (var endPoint in staleEndPoints)
                        {
                            log.LogDebug("Removing OSC client {EndPoint}", endPoint);
                            clients.Remove(endPoint);
                        }
                    }
                }

                // Recomputed after removals, so once every client has gone stale, later broadcasts
                // skip the lock.
                this.anyOscClients = clients.Any();
            }
            catch (Exception e)
            {
                // Any failure is only logged. Callers always get a completed task and cannot see
                // it.
                log.LogWarning(e, "Failed to send to OSC client: {Message}", e.Message);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// At startup, persisted clients are restored first. The config refresh then routes them
        /// and triggers the status streams, so restored clients get current values straight away.
        /// </summary>
        public async Task InitializeStatusRoutingAsync()
        {
            var persisted = this.storageManager.LastPersistedConnectedOscClients;
            if (persisted is not null && persisted.Count > 0)
            {
                RestoreConnectedClients(persisted);
            }
            // Runs even with nothing persisted, so routing and the status streams are still set
            // up.
            await RefreshClientConfigAsync();
        }

        /// <summary>
        /// Reloads the configured client list and recomputes routing for every known client. On
        /// failure it only logs a warning and keeps the previous routing.
        /// </summary>
        public async Task RefreshClientConfigAsync()
        {
            try
            {
                var configured = await this.storageManager.ListOscClients();
                ApplyStatusConfig(configured);
                // Both streams feed the constructor's broadcast subscriptions when licensed, so
                // clients whose routing has just changed get fresh status and state.
                this.portOperationManager.OperationStatus.OnNextCurrent();
                this.storageManager.CurrentStateChanged.OnNextCurrent();
            }
            catch (Exception e)
            {
                log.LogWarning(e, "Failed to refresh OSC client status config: {Message}", e.Message);
            }
        }

        /// <summary>
        /// Builds the new routing tables without the lock, then swaps them in. Among any-source
        /// entries the last enabled one wins. The timeout comes from any enabled entry, even one
        /// not sending status. Example: enabled entries with status and ports 9000 then 9001 give
        /// port 9001.
        /// </summary>
        private void ApplyStatusConfig(IEnumerable<JalneTec.RalriTia.BusinessObject.OscClient> configuredClients)
        {
            var specific = new Dictionary<string, (bool Send, int? Port)>(StringComparer.OrdinalIgnoreCase);
            bool anySourceEnabled = false;
            int? anyPort = null;
            TimeSpan anyTimeout = TimeSpan.FromHours(24);

            foreach (var client in configuredClients)
            {
                if (client.AnySource)
                {
                    if (client.Enabled)
                    {
                        anyTimeout = HoursToTimeout(client.FeedbackTimeoutHours);
                        if (client.SendStatusUpdates)
                        {
                            anySourceEnabled = true;
                            anyPort = client.FeedbackPort;
                        }
                    }
                }
                else if (!string.IsNullOrWhiteSpace(client.SourceIp))
                {
                    // A disabled specific entry is still stored with Send false, so its IP is kept
                    // out of any-source routing. A duplicate SourceIp overwrites the earlier
                    // entry.
                    specific[client.SourceIp!] = (client.Enabled && client.SendStatusUpdates, client.FeedbackPort);
                }
            }

            // Swapping all four fields and recomputing every client in one locked block means no
            // client is routed against a half-updated config.
            lock (lockObject)
            {
                this.specificStatusClients = specific;
                this.anySourceStatusEnabled = anySourceEnabled;
                this.anySourceFeedbackPort = anyPort;
                this.anySourceFeedbackTimeout = anyTimeout;

                foreach (var client in this.clients.Values)
                {
                    RecomputeRouting(client);
                }
            }
        }

        /// <summary>
        /// Example: 12 gives 12 hours, while 0 or -3 gives TimeSpan.MaxValue, so eligible clients
        /// never expire by age.
        /// </summary>
        private static TimeSpan HoursToTimeout(int hours) => hours > 0 ? TimeSpan.FromHours(hours) : TimeSpan.MaxValue;

        /// <summary>
        /// Should only be called LOCKED. Drops master entries that no longer hold a master
        /// and senders that have gone stale, at most once per MasterTimeout.
        /// </summary>
        private void PruneIdleEntries()
        {
            // Throttles pruning, which runs on every received packet, to at most once per
            // MasterTimeout.
            if (this.idleEntriesPruneTimer.Elapsed < MasterTimeout)
            {
                return;
            }
            this.idleEntriesPruneTimer.Restart();

            // An entry is idle when its stopwatch is stopped, either never started or already
            // expired, or has run past MasterTimeout.
            var idleAddresses = masterData
                .Where(m => !m.Value.BecameMaster.IsRunning || m.Value.BecameMaster.Elapsed > MasterTimeout)
                .Select(m => m.Key)
                .ToList();
            foreach (var address in idleAddresses)
            {
                masterData.Remove(address);
            }

            // Materialised with ToList before any removal, because the dictionary cannot change
            // while the query enumerates it.
            var staleEndPoints = clients
                .Where(c => IsSenderStale(c.Key, c.Value))
                .Select(c => c.Key)
                .ToList();
            foreach (var endPoint in staleEndPoints)
            {
                log.LogDebug("Removing OSC client {EndPoint}", endPoint);
                clients.Remove(endPoint);
            }

            this.anyOscClients = clients.Count > 0;
        }

        /// <summary>
        /// Callers hold the lock or own the client before adding it. A specific IP entry wins even
        /// when its Send is false, then any-source, then no status. Example: a sender on source
        /// port 53211 whose entry sets port 9000 gets replies on its own IP at port 9000; without a
        /// port, replies go back to port 53211.
        /// </summary>
        private void RecomputeRouting(OscClient client)
        {
            var ip = client.EndPoint.Address.ToString();
            bool eligible;
            int? port;

            if (this.specificStatusClients.TryGetValue(ip, out var specific))
            {
                eligible = specific.Send;
                port = specific.Port;
            }
            else if (this.anySourceStatusEnabled)
            {
                eligible = true;
                port = this.anySourceFeedbackPort;
            }
            else
            {
                eligible = false;
                port = null;
            }

            client.StatusEligible = eligible;
            client.ReplyEndPoint = port.HasValue
                ? new IPEndPoint(client.EndPoint.Address, port.Value)
                : client.EndPoint;
        }

        /// <summary>
        /// Callers hold the lock. Staleness is decided differently for configured IPs and for all
        /// other senders.
        /// </summary>
        private bool IsSenderStale(IPEndPoint endPoint, OscClient client)
        {
            if (this.specificStatusClients.ContainsKey(endPoint.Address.ToString()))
            {
                // For a configured IP, age does not matter. An endpoint is stale only when another
                // port from the same IP has a newer LastMessage, so only the most recent source
                // port per configured IP survives.
                return this.clients.Any(c => !c.Key.Equals(endPoint)
                    && c.Key.Address.Equals(endPoint.Address)
                    && c.Value.LastMessage > client.LastMessage);
            }

            // Other clients expire by age: status-eligible ones after the any-source feedback
            // timeout, the rest after five minutes.
            return client.StatusEligible
                ? client.Age > this.anySourceFeedbackTimeout
                : client.Age > this.ClientTimeout;
        }

        /// <summary>
        /// Builds a snapshot for persistence under the lock and returns a new list the caller may
        /// keep.
        /// </summary>
        public List<OscConnectedClient> GetConnectedForPersistence()
        {
            var list = new List<OscConnectedClient>();
            lock (lockObject)
            {
                foreach (var kvp in this.clients)
                {
                    // Clients idle longer than the any-source timeout are not persisted.
                    if (kvp.Value.Age > this.anySourceFeedbackTimeout)
                    {
                        continue;
                    }

                    var ip = kvp.Key.Address.ToString();
                    // Clients on specifically configured IPs are skipped because config routes
                    // them again. Only any-source and unrouted senders are kept.
                    if (this.specificStatusClients.ContainsKey(ip))
                    {
                        continue;
                    }

                    list.Add(new OscConnectedClient
                    {
                        SourceIp = ip,
                        SourcePort = kvp.Key.Port,
                        LastSeenUtc = kvp.Value.LastMessage.ToUniversalTime()
                    });
                }
            }
            return list;
        }

        /// <summary>
        /// Restored clients start with LastMessage set to now, so their age counts from the restore
        /// and not from the persisted time. Routing uses whatever config is applied at that moment.
        /// </summary>
        public void RestoreConnectedClients(IEnumerable<OscConnectedClient> persisted)
        {
            int restored = 0;
            lock (lockObject)
            {
                foreach (var p in persisted)
                {
                    if (string.IsNullOrWhiteSpace(p.SourceIp) || !IPAddress.TryParse(p.SourceIp, out var ip))
                    {
                        continue;
                    }

                    // Entries with a blank or unparsable IP are skipped above, as are endpoints
                    // already in the table; only new endpoints are counted in restored.
                    var endPoint = new IPEndPoint(ip, p.SourcePort);
                    if (this.clients.ContainsKey(endPoint))
                    {
                        continue;
                    }

                    var client = new OscClient(endPoint);
                    RecomputeRouting(client);
                    this.clients[endPoint] = client;
                    restored++;
                }
                // Only ever switches the flag on. Pruning and broadcasts turn it off later if
                // clients go stale.
                if (this.clients.Count > 0)
                {
                    this.anyOscClients = true;
                }
            }
            log.LogInformation("Restored {Count} connected OSC client(s) from system state", restored);
        }

        /// <summary>
        /// Loops until shutdown: it waits for a signal or cancellation, resets the signal,
        /// snapshots the clients, and drains each client's queue. Then it pauses up to 500 ms,
        /// returning early on shutdown. Values queued during the pause merge per address into the
        /// next pass. Exceptions are logged and the loop goes on.
        /// </summary>
        private async Task StateSenderCallback()
        {
            while (!this.shutdownCTS.IsCancellationRequested)
            {
                try
                {
                    // Wait for state change or shutdown
                    WaitHandle.WaitAny(new[] { stateChanged, this.shutdownCTS.Token.WaitHandle });

                    if (this.shutdownCTS.IsCancellationRequested)
                        break;

                    // Resetting before the snapshot means any value queued after this point sets
                    // the event again and is picked up by the next pass.
                    this.stateChanged.Reset();

                    // Snapshot the client list under lock so we can send without holding it
                    var clientSnapshot = new List<OscClient>();
                    lock (lockObject)
                    {
                        clientSnapshot.AddRange(clients.Values);
                    }

                    // Clients are drained one after another, so a slow send delays every later
                    // client in the same pass.
                    foreach (var client in clientSnapshot)
                    {
                        await client.SendData(this.oscDuplex);
                    }

                    // Small delay to batch rapid changes (debounce)
                    this.shutdownCTS.Token.WaitHandle.WaitOne(500);
                }
                catch (Exception e)
                {
                    log.LogError(e, "Error in StateSenderCallback: {Message}", e.Message);
                }
            }
        }

        public bool IsRunning { get; private set; }

        /// <summary>
        /// Optional pre-routing hook. Called first for every incoming OSC packet; return true to
        /// mark the packet as claimed so it is not dispatched to triggers/dispatcher.
        /// </summary>
        public Func<IPEndPoint, OscMessage, bool>? ClaimHandler { get; set; }

        /// <summary>
        /// Binds on all interfaces at the given port, sending from an OS-chosen port. On a socket
        /// error it logs, leaves the server not running and returns false.
        /// </summary>
        public bool Start(int port)
        {
            try
            {
                this.oscDuplex = new OscDuplex(new IPEndPoint(IPAddress.Any, port), new IPEndPoint(IPAddress.Any, 0));
            }
            catch (SocketException e)
            {
                log.LogWarning(e, "Failed to bind OSC UDP listener on port {Port}: {Message}", port, e.Message);
                this.oscDuplex = null;
                this.IsRunning = false;
                return false;
            }

            // Prevent SocketException when remote port is closed (ICMP Port Unreachable):
            // SIO_UDP_CONNRESET = unchecked((int)0x9800000C)
            try
            {
                // Access via reflection or known accessible member — the library exposes UdpClient internal
                var udpClientField = this.oscDuplex.GetType()
                    .GetField("UdpClient", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // Looks up a non-public instance field named UdpClient on the duplex. If it is
                // missing or not a UdpClient, the socket option is simply not set.
                if (udpClientField?.GetValue(this.oscDuplex) is UdpClient udpClient)
                {
                    const int SIO_UDP_CONNRESET = unchecked((int)0x9800000C);
                    // The byte converted from false is 0, which turns off connection-reset
                    // reporting on the socket.
                    udpClient.Client.IOControl(SIO_UDP_CONNRESET, new[] { Convert.ToByte(false) }, null);
                }
            }
            catch
            {
                // Best-effort; continue even if this fails
            }

            // Unwrap lets receiveTask cover the whole async receive loop, so Dispose's Wait lasts
            // until that loop exits.
            this.receiveTask = Task.Factory.StartNew(Receiver, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default).Unwrap();

            IsRunning = true;
            return true;
        }

        /// <summary>
        /// Cancels first so both loops stop at their next check. The send loop's wait also watches
        /// the token's handle and wakes at once.
        /// </summary>
        public void Dispose()
        {
            shutdownCTS.Cancel();
            this.oscDuplex?.Dispose();
            this.receiveTask?.Wait();
            this.receiveTask?.Dispose();
            this.stateSender?.Wait();
            this.stateSender?.Dispose();
        }

        /// <summary>
        /// Per-endpoint state: last activity time, feedback routing and a queue of pending values
        /// keyed by address.
        /// </summary>
        public class OscClient
        {
            private readonly object lockObject = new();
            /// <summary>
            /// Keyed by address, so a newer value replaces an unsent one and each pass sends only
            /// the latest value per address.
            /// </summary>
            private readonly Dictionary<string, object[]> sendQueue = new();

            /// <summary>
            /// Should only be done LOCKED
            /// </summary>
            public DateTime LastMessage { get; set; }

            public IPEndPoint EndPoint { get; }
            /// <summary>
            /// Where queued feedback goes. RecomputeRouting sets it; until then it is the sender's
            /// own endpoint.
            /// </summary>
            public IPEndPoint ReplyEndPoint { get; set; }
            /// <summary>
            /// Stays false until RecomputeRouting runs, so a client is never sent broadcasts before
            /// it has been routed.
            /// </summary>
            public bool StatusEligible { get; set; }

            /// <summary>
            /// LastMessage starts at construction time, so restored clients count as freshly seen.
            /// </summary>
            public OscClient(IPEndPoint endPoint)
            {
                this.LastMessage = DateTime.Now;
                this.EndPoint = endPoint;
                this.ReplyEndPoint = endPoint;
            }

            public void Touch()
            {
                this.LastMessage = DateTime.Now;
            }

            /// <summary>
            /// Both sides use local DateTime.Now, so the age is measured in local wall-clock time.
            /// </summary>
            public TimeSpan Age => DateTime.Now - LastMessage;

            /// <summary>
            /// Takes the client's own lock, separate from the server lock, so queueing never waits
            /// on network sends.
            /// </summary>
            public void QueueData(string address, object[] data)
            {
                lock (lockObject)
                {
                    this.sendQueue[address] = data;
                }
            }

            /// <summary>
            /// Copies and clears the queue under the client's lock, then sends outside it. Values
            /// queued during the sends wait for the next pass and are not lost.
            /// </summary>
            public async Task SendData(OscDuplex client)
            {
                var messages = new List<(string address, object[] data)>();

                lock (this.lockObject)
                {
                    foreach (var kvp in this.sendQueue)
                    {
                        messages.Add((kvp.Key, kvp.Value));
                    }
                    this.sendQueue.Clear();
                }

                foreach (var (address, data) in messages)
                {
                    // The stored array becomes the OSC argument list; broadcasts always queue a
                    // single-element array.
                    await client.SendAsync(this.ReplyEndPoint, new OscMessage(address, data));
                }
            }
        }

        /// <summary>
        /// Ownership record for one incoming address: the current owner and a stopwatch restarted
        /// on each accepted message.
        /// </summary>
        public class OscAddressData
        {
            /// <summary>
            /// 1 init when first message from EndPoint is received,
            /// 2 start having more thant 1 message
            /// 3 when we have a message and timer is more than MasterTimeout, then choose the message
            /// </summary>
            public Stopwatch BecameMaster { get; set; } = new ();
            /// <summary>
            /// Null means no owner; the next sender of the address claims it.
            /// </summary>
            public IPEndPoint? MasterEndPoint { get; set; }

            /// <summary>
            /// Returns false for every endpoint once ownership has expired, clearing the owner on
            /// the way. Example: owner last accepted 1.2 s ago, so the stopwatch stops, the owner
            /// is cleared and false is returned.
            /// </summary>
            public bool IsMaster(IPEndPoint endPoint)
            {
                if (this.BecameMaster.IsRunning && this.BecameMaster.Elapsed > MasterTimeout)
                {
                    this.BecameMaster.Stop();
                    this.MasterEndPoint = null;
                }

                return this.MasterEndPoint is not null && this.MasterEndPoint.Equals(endPoint);
            }
        }

        /// <summary>
        /// The trigger table is static, so this removes every trigger registered by any server
        /// instance.
        /// </summary>
        public static void ClearTriggers()
        {
            triggers.Clear();
        }

        /// <summary>
        /// Add osc trigger as:
        /// /jalnetec/asd/something,off|on|1|0 => boolean without value
        /// /jalnetec/asd/something,fff,[....]
        /// 
        /// this will also add extra payload:
        /// /asd/[payload]/jalnetec/something,,startpayload,stoppayload
        /// </summary>
        /// <param name="address"></param>
        /// <param name="startPayload"></param>
        /// <param name="stopPayload"></param>
        /// <param name="inputTrigger"></param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public static void AddTrigger(string address, string? startPayload, string? stopPayload, TriggerInstance inputTrigger)
        {
            // A blank address throws ArgumentNullException; an address not starting with a slash
            // throws ArgumentException.
            if (string.IsNullOrWhiteSpace(address))
            {
                throw new ArgumentNullException();
            }

            if (!address.StartsWith('/'))
            {
                throw new ArgumentException("Must start with `/`");
            }

            // With a placeholder, each non-blank payload becomes its own address with a fixed true
            // or false. Example: "/asd/[payload]/x" with start "go" and stop "halt" registers
            // "/asd/go/x" as true and "/asd/halt/x" as false.
            if (address.Contains("[payload]", StringComparison.OrdinalIgnoreCase))
            {
                if (!string.IsNullOrWhiteSpace(startPayload))
                {
                    InternalAddPattern(address.Replace("[payload]", startPayload), inputTrigger,
                        true, null, null);
                }
                if (!string.IsNullOrWhiteSpace(stopPayload))
                {
                    InternalAddPattern(address.Replace("[payload]", stopPayload), inputTrigger,
                        false, null, null);
                }
            }
            else
            {
                // Without a placeholder, one address is registered and the payloads are compared
                // to the packet's argument text when it arrives.
                InternalAddPattern(address, inputTrigger, null, startPayload, stopPayload);
            }
        }

        /// <summary>
        /// Register a value-based OSC trigger that passes the full packet argument (float, int,
        /// or any other type) directly to the trigger action on every matching packet.
        /// Use this for triggers whose action takes a FloatArgument (SetZoneDimmer, SetFixtureColor, etc.).
        /// </summary>
        /// <param name="address">OSC address pattern, e.g. "/zone/stage"</param>
        /// <param name="inputTrigger">The trigger instance to invoke</param>
        public static void AddValueTrigger(string address, TriggerInstance inputTrigger)
        {
            if (string.IsNullOrWhiteSpace(address))
                throw new ArgumentNullException(nameof(address));
            if (!address.StartsWith('/'))
                throw new ArgumentException("Must start with `/`");

            // Value mode makes the receiver pass the packet's argument text to the action instead
            // of a boolean.
            InternalAddPattern(address, inputTrigger, null, null, null, valueMode: true);
        }

        private static void InternalAddPattern(
            string pattern,
            TriggerInstance inputTrigger,
            bool? forcedArgument,
            string? startPayload,
            string? stopPayload,
            bool valueMode = false)
        {
            // Keys are lowercased and the receiver lowercases incoming addresses, so trigger
            // matching ignores case. Registering the same trigger twice appends a second entry,
            // and it then fires twice.
            if (!triggers.TryGetValue(pattern.ToLower(), out var innerTriggers))
            {
                innerTriggers = new List<(TriggerInstance Trigger, bool? ForcedArgument, string? StartPayload, string? StopPayload, bool ValueMode)>();

                triggers.TryAdd(pattern.ToLower(), innerTriggers);
            }

            innerTriggers.Add((inputTrigger, forcedArgument, startPayload, stopPayload, valueMode));
        }

        /// <summary>
        /// Returns the part lowercased, or null when the index is past the end.
        /// </summary>
        private string? GetPart(string[] parts, int index)
        {
            if (parts.Length > index)
            {
                return parts[index].ToLower();
            }

            return null;
        }

        /// <summary>
        /// Only float or int values convert; strings give null here, unlike the single-argument
        /// parsing in Receiver.
        /// </summary>
        private float? GetFloat(object input)
        {
            if (input is float a)
            {
                return a;
            }
            if (input is int b)
            {
                return (float)b;
            }

            return null;
        }

        /// <summary>
        /// An int counts as true only when it is exactly 1; any other type, including float 1.0,
        /// gives null.
        /// </summary>
        private bool? GetBool(object input)
        {
            if (input is bool a)
            {
                return a;
            }
            if (input is int b)
            {
                return b == 1;
            }

            return null;
        }

        /// <summary>
        /// Handles one packet per iteration until shutdown: client bookkeeping, the owner check,
        /// the claim hook, triggers, the debug report, then dispatch by address. An exception ends
        /// only the current packet.
        /// </summary>
        private async Task Receiver()
        {
            while (!this.shutdownCTS.IsCancellationRequested)
            {
                try
                {
                    // Receiver is started only from Start after a successful bind, so the duplex
                    // is set here.
                    var (result, clientEndPoint) = await oscDuplex!.ReceiveMessageExAsync();

                    // A /ping still registers and refreshes its sender, which keeps clients alive.
                    // It skips logging, the owner check and the debug report, and it is too short
                    // to reach dispatch.
                    var logMessage = true;

                    if (result.Address == "/ping")
                    {
                        logMessage = false;
                    }

                    lock (lockObject)
                    {
                        // A new sender is routed before it is added. Both status streams are then
                        // triggered so it gets current values straight away.
                        if (!clients.TryGetValue(clientEndPoint, out var client))
                        {
                            client = new OscClient(clientEndPoint);
                            RecomputeRouting(client);
                            clients.Add(clientEndPoint, client);
                            this.anyOscClients = true;
                            log.LogInformation("Adding OSC client at {EndPoint}", clientEndPoint);
                            portOperationManager.OperationStatus.OnNextCurrent();
                            storageManager.CurrentStateChanged.OnNextCurrent();
                        }

                        // Touching before pruning keeps the current sender from being pruned as
                        // stale in the same pass.
                        client.Touch();

                        // Called inside the lock, as PruneIdleEntries requires.
                        PruneIdleEntries();
                    }

                    if (result.Address != "/ping")
                    {
                        // Handle masters
                        OscAddressData master;
                        lock (lockObject)
                        {
                            // Owner entries use the exact address text and are case-sensitive,
                            // while trigger lookup uses the lowercased address.
                            if (!masterData.TryGetValue(result.Address, out master!))
                            {
                                master = new OscAddressData();

                                masterData.Add(result.Address, master);
                            }
                        }

                        // Same expiry as IsMaster. Example: A sends /x at 0 s and B at 0.3 s, so B
                        // is dropped; once A has been silent past one second, B's next /x takes
                        // ownership.
                        if (master.BecameMaster.IsRunning && master.BecameMaster.Elapsed > MasterTimeout)
                        {
                            master.BecameMaster.Stop();

                            master.MasterEndPoint = null;
                        }

                        master.MasterEndPoint ??= clientEndPoint;

                        // A packet from a non-owner is dropped before the claim hook, triggers and
                        // dispatch.
                        if (!master.MasterEndPoint.Equals(clientEndPoint))
                        {
                            log.LogDebug("We have a different master {MasterEndPoint} than what we received from {ReceivedEndPoint}", master.MasterEndPoint, clientEndPoint);

                            // Go to next
                            continue;
                        }

                        // Each accepted message restarts the timer, so the owner keeps an address
                        // by sending at least once per MasterTimeout.
                        master.BecameMaster.Restart();
                    }

                    if (logMessage)
                    {
                        log.LogDebug("OSC message {OscAddress} args: {@OscArgs} from {EndPoint}", result.Address, result.Arguments, clientEndPoint);
                    }

                    try
                    {
                        // A claimed packet skips triggers, the debug report and dispatch. A
                        // handler that throws is logged, and the packet goes on as unclaimed.
                        if (ClaimHandler?.Invoke(clientEndPoint, result) == true)
                        {
                            continue;
                        }
                    }
                    catch (Exception e)
                    {
                        log.LogWarning(e, "OSC ClaimHandler threw for {Address} from {EndPoint}: {Message}", result.Address, clientEndPoint, e.Message);
                    }

                    float? argument = null;
                    string? argumentText = null;

                    // Only packets with exactly one argument set argument or argumentText. A float
                    // or int gives the number; a string is kept as text and parsed with invariant
                    // culture. Example: "0.5" gives 0.5, while "on" gives text "on" and no number.
                    if (result.Arguments is not null && result.Arguments.Length == 1)
                    {
                        if (result.Arguments[0] is float)
                        {
                            argument = (float)result.Arguments[0];
                        }
                        else if (result.Arguments[0] is int)
                        {
                            argument = (int)result.Arguments[0];
                        }
                        else if (result.Arguments[0] is string textArgument)
                        {
                            argumentText = textArgument;

                            if (float.TryParse(textArgument, NumberStyles.Float, CultureInfo.InvariantCulture, out var parsedFloat))
                            {
                                argument = parsedFloat;
                            }
                        }
                    }

                   // Numeric arguments also get invariant text, so an int 1 becomes "1" and can
                   // match a start payload of "1".
                   argumentText ??= argument?.ToString(CultureInfo.InvariantCulture);

                    if (triggers.TryGetValue(result.Address.ToLower(), out var innerTriggers))
                    {
                        // Every registration for the address runs in turn and is awaited before
                        // the next.
                        foreach (var (instance, forcedArgument, startPayload, stopPayload, valueMode) in innerTriggers)
                        {
                            var handled = false;

                            // Value mode fires only when some argument text exists; packets with
                            // no arguments or several arguments are reported as not handled.
                            if (valueMode)
                            {
                                // Pass the full packet value through — any type the trigger's ActionDelegate accepts
                                if (!string.IsNullOrWhiteSpace(argumentText))
                                {
                                    await instance.Action(instance.Id, argumentText);
                                    instance.InjectReceivedData.OnNext((true, argument));
                                    handled = true;
                                }
                            }
                            else if (forcedArgument is not null)
                            {
                                await instance.Action(instance.Id, forcedArgument.Value);
                                instance.InjectReceivedData.OnNext((forcedArgument.Value, argument));
                                handled = true;
                            }
                            else if (string.IsNullOrEmpty(startPayload) && string.IsNullOrEmpty(stopPayload))
                            {
                                // No number counts as 1, so a bare packet or a non-numeric string
                                // such as "on" gives true. Example: 1 gives true, while 0.5 or 0
                                // gives false.
                                var isTriggered = argument.GetValueOrDefault(1f) == 1f;

                                await instance.Action(instance.Id, isTriggered);

                                instance.InjectReceivedData.OnNext((isTriggered, argument));
                                handled = true;
                            }
                            else
                            {
                                // Payloads match the argument text exactly and case-sensitively.
                                // When start and stop are equal, both actions fire.
                                if (!string.IsNullOrEmpty(startPayload) && string.Equals(startPayload, argumentText))
                                {
                                    await instance.Action(instance.Id, true);

                                    instance.InjectReceivedData.OnNext((true, argument));
                                    handled = true;
                                }
                                if (!string.IsNullOrEmpty(stopPayload) && string.Equals(stopPayload, argumentText))
                                {
                                    await instance.Action(instance.Id, false);

                                    instance.InjectReceivedData.OnNext((false, argument));
                                    handled = true;
                                }
                            }

                            // Registrations that matched nothing still report false with the
                            // argument, so observers see every packet on the address.
                            if (!handled)
                            {
                                instance.InjectReceivedData.OnNext((false, argument));
                            }
                        }
                    }

                    if (logMessage)
                    {
                        this.storageManager.ReportInputTriggerDebugData(TriggerTypes.OSC, result);
                    }

                    // Example: "/jalnetec/dimmer/master" splits into three parts, and empty
                    // segments from repeated slashes are dropped.
                    var parts = result.Address.Split("/", StringSplitOptions.RemoveEmptyEntries);

                    if (parts.Length < 2)
                    {
                        continue;
                    }

                    // The prefix check ignores case, and packets with other prefixes end here
                    // after triggers have run.
                    if (!parts[0].Equals("jalnetec", StringComparison.OrdinalIgnoreCase))
                        continue;

                    switch (parts[1].ToLower())
                    {
                        // Lets a client ask for fresh status: triggering both streams queues
                        // current values for eligible clients.
                        case "status":
                            portOperationManager.OperationStatus.OnNextCurrent();
                            this.storageManager.CurrentStateChanged.OnNextCurrent();
                            break;
                        case "blink":
                            {
                                if (result.Arguments.Length < 1)
                                {
                                    break;
                                }

                                // Only bool true or int 1 turns blink on. Any other first
                                // argument, including float 1.0, turns it off.
                                bool? blink = GetBool(result.Arguments[0]);

                                this.ioManager.SetBlink(blink ?? false);
                            }
                            break;
                        case "effect":
                            {
                                // An argument other than 1, such as a button release sending 0, is
                                // ignored. No argument or 1 applies the effect, and the name
                                // "none" clears it.
                                if (argument.HasValue && argument.Value != 1)
                                {
                                    break;
                                }

                                var effect = GetPart(parts, 2);
                                if (effect == "none")
                                {
                                    await storageManager.SetGlobalEffect((JalneTec.RalriTia.BusinessObject.EffectGenerator.GeneratorType?)null);
                                }
                                else if (!string.IsNullOrEmpty(effect))
                                {
                                    var eff = await storageManager.GetEffectByCode(effect);
                                    if (eff is not null)
                                    {
                                        await storageManager.SetGlobalEffect(eff.EffectId);
                                    }
                                    else
                                    {
                                        log.LogWarning("OSC effect '{EffectCode}' not found", effect);
                                    }
                                }
                            }
                            break;
                        case "dimmer":
                            {
                                if (parts.Length < 3)
                                {
                                    break;
                                }

                                var action = GetPart(parts, 2);
                                switch (action)
                                {
                                    case "master":
                                        {
                                            // Three parts with a number sets the master level.
                                            // "fadeto" needs two numeric arguments; example:
                                            // .../dimmer/master/fadeto with 0 and 2000 fades to 0
                                            // over 2000 ms.
                                            if (parts.Length == 3 && argument.HasValue)
                                            {
                                                storageManager.MasterDimmer = argument.Value;
                                            }
                                            else if (parts.Length == 4 && result.Arguments.Length == 2)
                                            {
                                                var mode = GetPart(parts, 3);
                                                if (mode == "fadeto")
                                                {
                                                    // GetFloat accepts only float or int, so string
                                                    // arguments never start a fade.
                                                    var toValue = GetFloat(result.Arguments[0]);
                                                    var ms = GetFloat(result.Arguments[1]);
                                                    if (toValue.HasValue && ms.HasValue)
                                                    {
                                                        await storageManager.FadeMasterDimmer(new Milliseconds(ms.Value), toValue.Value);
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    case "zone":
                                        {
                                            // Zone needs exactly four parts and a number, for
                                            // example .../dimmer/zone/stage 0.7; unknown zone
                                            // codes are ignored.
                                            if (parts.Length != 4 || !argument.HasValue)
                                            {
                                                break;
                                            }

                                            var zone = storageManager.GetZoneFromCode(GetPart(parts, 3));
                                            if (zone is null)
                                            {
                                                break;
                                            }
                                            storageManager.SetZoneDimmer(zone.ZoneId, argument.Value);
                                        }
                                        break;
                                }
                            }
                            break;
                        case "control":
                            {
                                if (parts.Length < 3 || !argument.HasValue)
                                {
                                    break;
                                }

                                // Resolved once and cached. The code in parts[2] is passed as
                                // sent, not lowercased.
                                controlValueManager ??= serviceProvider.GetRequiredService<IControlValueManager>();
                                await controlValueManager.SetLevel(parts[2], argument.Value);
                            }
                            break;
                        case "preset":
                            {
                                if (parts.Length < 3)
                                {
                                    break;
                                }

                                var presetId = parts[2];

                                var preset = await this.storageManager.GetPresetByCode(presetId);
                                if (preset is null)
                                {
                                    break;
                                }
                                // The packet's numeric argument, which may be null, is passed as
                                // the fade time.
                                await storageManager.FadeToPreset(preset.PresetId, Milliseconds.FromMS(argument), false);
                            }
                            break;
                        case "cue":
                            {
                                if (parts.Length < 3)
                                {
                                    break;
                                }

                                var cueId = parts[2];

                                var cue = await this.storageManager.GetCueByCode(cueId);
                                if (cue is null)
                                {
                                    break;
                                }
                                // A numeric argument is truncated to int; example: 2.7 is passed
                                // as 2, and no argument passes null.
                                await storageManager.PlayCue(cue.CueId,
                                    argument.HasValue ? (int)argument.Value : null);
                            }
                            break;
                        case "cuecontrol":
                            {
                                if (parts.Length < 3)
                                {
                                    break;
                                }
                                var action = GetPart(parts, 2);
                                switch (action)
                                {
                                    case "stop":
                                        await storageManager.StopFilePlayback();
                                        break;
                                }
                            }
                            break;
                        case "config":
                            {
                                if (parts.Length < 3 || !argument.HasValue)
                                {
                                    break;
                                }

                                var action = GetPart(parts, 2);
                                switch (action)
                                {
                                    case "fadeduration":
                                        // Truncated to whole milliseconds; example: 1500.9 sets
                                        // 1500.
                                        storageManager.DefaultFadeDurationMS = (int)argument.Value;
                                        break;
                                }
                            }
                            break;
                        case "fixture":
                            {
                                // We'll set the control values
                                if (parts.Length >= 3 && argument.HasValue)
                                {
                                    // Both blocks can run for one packet, so a four-part address
                                    // whose third part is red, green or blue also sets the global
                                    // colour. Example: .../fixture/red 0.8 sets global red.
                                    var colorText = GetPart(parts, 2);

                                    switch (colorText)
                                    {
                                        case "red":
                                            storageManager.FixtureControlRed = argument.Value;
                                            break;
                                        case "green":
                                            storageManager.FixtureControlGreen = argument.Value;
                                            break;
                                        case "blue":
                                            storageManager.FixtureControlBlue = argument.Value;
                                            break;
                                    }
                                }

                                // Example: .../fixture/par1/dimmer 0.5 sets par1's intensity.
                                // Nothing changes if the code is unknown or the fixture has no
                                // modifier.
                                if (parts.Length >= 4 && argument.HasValue)
                                {
                                    var instance = storageManager.GetFixtureInstanceFromCode(GetPart(parts, 2));
                                    if (instance is not null)
                                    {
                                        var instanceData = fixtureManager.GetFixtureControlData(instance.FixtureInstanceId);
                                        if (instanceData.Modifier is not null)
                                        {
                                            var type = GetPart(parts, 3);

                                            switch (type)
                                            {
                                                case "dimmer":
                                                    instanceData.Modifier.Intensity = argument.Value;
                                                    break;
                                                case "red":
                                                    instanceData.Modifier.Red = argument.Value;
                                                    break;
                                                case "green":
                                                    instanceData.Modifier.Green = argument.Value;
                                                    break;
                                                case "blue":
                                                    instanceData.Modifier.Blue = argument.Value;
                                                    break;
                                                case "white":
                                                    instanceData.Modifier.White = argument.Value;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                    }
                    argumentText = null;
                }
                catch(Exception e)
                {
                    // Cancellation exceptions are silent; after Dispose the while check ends the
                    // loop.
                    if (e is not OperationCanceledException)
                    {
                        log.LogWarning(e, "Error in OSC receiver: {Message}", e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Formats a message as "address = a,b"; example: /x with 1 and 2 gives "/x = 1,2".
        /// Anything that is not an OscMessage gives null.
        /// </summary>
        public static string? GetStateText(object? data)
        {
            if (data is OscMessage message)
            {
                var arguments = string.Empty;

                if (message.Arguments != null && message.Arguments.Length > 0)
                {
                    arguments = string.Join(",", message.Arguments);
                }

                return message.Address + " = " + arguments;
            }

            return null;
        }

        /// <summary>
        /// Gets or sets the triggers, this contains a tuple of the input, forcedArgument (argument is completely ignored)
        /// then we have 2 extra payloads, startPayload and endPayload where those can be injected as argument (e.g -> /asd/ssss-{payload}/jalnetec1/asd)
        /// then the options: startpayload,stoppayload -> this allos for true events like ASD=True is /asd/ssss-payload/ and ASD=False is /asd/ssss-stoppayload/)
        /// Then, if you send no payload, it'll be true
        /// </summary>
        private static readonly ConcurrentDictionary<string, List<(TriggerInstance Trigger, bool? ForcedArgument, string? StartPayload, string? StopPayload, bool ValueMode)>> triggers = new();
    }
}
