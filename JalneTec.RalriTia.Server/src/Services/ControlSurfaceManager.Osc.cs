using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using JalneTec.RalriTia.BusinessLogic.ControlSurfaces;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Storage;
using JalneTec.RalriTia.Interfaces;
using LucHeart.CoreOSC;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services
{
    public partial class ControlSurfaceManager : IControlSurfaceManager, IAsyncDisposable
    {
        /// <summary>
        /// Routes an inbound OSC message to its assignment. Numeric and bool arguments are read
        /// as a 0..1 value; a message without a usable argument counts as a press.
        /// </summary>
        private void DispatchOscToAssignment(ActiveSurface surface, ControlSurfaceAssignment assignment, OscMessage message, int argIndex, string? sourceIp = null)
        {
            double numericValue = 0d;
            var hasNumeric = false;
            bool pressed;
            // A missing argument list or an out-of-range argIndex is treated as a bare press.
            if (message.Arguments != null && argIndex >= 0 && argIndex < message.Arguments.Length)
            {
                switch (message.Arguments[argIndex])
                {
                    case float f:
                        numericValue = f;
                        hasNumeric = true;
                        // Any nonzero value, including a negative one, counts as pressed.
                        pressed = f != 0f;
                        break;
                    case double d:
                        numericValue = d;
                        hasNumeric = true;
                        pressed = d != 0d;
                        break;
                    case int i:
                        numericValue = i;
                        hasNumeric = true;
                        pressed = i != 0;
                        break;
                    case bool b:
                        numericValue = b ? 1d : 0d;
                        hasNumeric = true;
                        pressed = b;
                        break;
                    // Strings and other argument types count as a press with no numeric value.
                    default:
                        pressed = true;
                        break;
                }
            }
            else
            {
                pressed = true;
            }

            // Assignments with no trigger Action also take this path, so everything below may
            // dereference Action. Keep this check ahead of the toggle and flash handling.
            if (assignment.ContinuousAction != null || assignment.Action == null)
            {
                // Value scaled to 0..127: clamp to 0..1, multiply by 127, round to even on
                // midpoints. 0.5 gives 63.5, which rounds to 64, and 0.25 gives 31.75, which
                // rounds to 32. Out-of-range input saturates, so 1.7 gives 127 and -0.2 gives 0.
                // Without a numeric argument, pressed is always true here, so the value is 127.
                var rawValue = (byte)Math.Round((hasNumeric ? Math.Clamp(numericValue, 0d, 1d) : pressed ? 1d : 0d) * 127d);
                ApplyContinuousValueWithTakeover(surface, assignment, rawValue, sourceIp);
                return;
            }

            // Toggle with an explicit value: only fire when the desired state differs from the current one.
            if (assignment.Action.Mode == TriggerActionMode.Toggle && hasNumeric)
            {
                // With an explicit value, a toggle acts as a set-state. A 1 while already on, or a
                // 0 while already off, does nothing. Toggles without a numeric argument fall
                // through and fire on every message, because pressed is then true.
                var currentlyActive = IsAssignmentActive(assignment, GetActiveBankIndex(surface));
                if (pressed == currentlyActive)
                    return;

                BroadcastButtonPressedCore(surface.ControlSurfaceId, assignment.ControlSurfaceAssignmentId, assignment.Label, assignment.Bank?.BankIndex);
                log.LogDebug("Surface '{Name}' OSC {Addr} → {ActionType} {PlayCode} (mode={Mode}, desired={Desired})",
                    surface.Name, message.Address, assignment.Action.Type, assignment.Action.PlayCode, assignment.Action.Mode, pressed ? "on" : "off");
                storageManager.ProcessTriggerAction(assignment.Action, surface.ControlSurfaceId, null);
                return;
            }

            // A release only does work for a flash whose press was recorded. Any other release,
            // including a flash release with no stored press, re-pushes the real trigger LED state
            // after a delay instead.
            if (!pressed)
            {
                if (assignment.Action.Mode == TriggerActionMode.Flash
                    && oscActiveFlashes.TryRemove(assignment.ControlSurfaceAssignmentId, out var flashAction))
                {
                    log.LogDebug("Surface '{Name}' OSC {Addr} → Flash release {PlayCode}",
                        surface.Name, message.Address, flashAction.PlayCode);
                    // Releases the action stored at press time, not the assignment's current
                    // Action.
                    storageManager.ProcessTriggerRelease(flashAction);
                    return;
                }

                ScheduleOscTriggerFeedbackReassert(surface, assignment);
                return;
            }

            BroadcastButtonPressedCore(surface.ControlSurfaceId, assignment.ControlSurfaceAssignmentId, assignment.Label, assignment.Bank?.BankIndex);
            log.LogDebug("Surface '{Name}' OSC {Addr} → {ActionType} {PlayCode} (mode={Mode})",
                surface.Name, message.Address, assignment.Action.Type, assignment.Action.PlayCode, assignment.Action.Mode);
            storageManager.ProcessTriggerAction(assignment.Action, surface.ControlSurfaceId, null);
            // Stored after the trigger fires and keyed by assignment id. A second press before any
            // release overwrites the entry, and a single release then clears it.
            if (assignment.Action.Mode == TriggerActionMode.Flash)
                oscActiveFlashes[assignment.ControlSurfaceAssignmentId] = assignment.Action;
        }

        /// <summary>
        /// OSC heartbeat (`/ping`) handler. Folds the heartbeat into the per-surface activity
        /// tracking and triggers a feedback push when the surface comes online
        /// — so a freshly-launched surface sees the faders settle to match JalneTec.
        /// </summary>
        private void HandleOscHeartbeat(ActiveSurface surface, string sourceIp, bool isAnySurface)
        {
            var now = DateTime.UtcNow;
            var cameOnline = false;
            lock (lockObject)
            {
                // Any-source surfaces track each source IP in KnownSenders. Freshness gate
                // targets whether *this source* IP is currently online. Per-IP
                // surfaces track a single surface-level timestamp.
                if (isAnySurface)
                {
                    // A sender counts as newly online if it was never seen, or if its last
                    // timestamp is older than the reconnect threshold. The timestamp is refreshed
                    // either way, so steady pings never re-trigger the push.
                    cameOnline = !surface.OscKnownSenders.TryGetValue(sourceIp, out var prev)
                        || now - prev > OscHeartbeatReconnectThreshold;
                    surface.OscKnownSenders[sourceIp] = now;
                }
                else
                {
                    // Per-IP surfaces have one sender, so one surface-level timestamp follows the
                    // same threshold rule.
                    cameOnline = !surface.LastOscPingUtc.HasValue
                        || now - surface.LastOscPingUtc.Value > OscHeartbeatReconnectThreshold;
                    surface.LastOscPingUtc = now;
                }
            }

            if (!cameOnline)
                return;

            // Push the current bank (or first available bank) to this surface.
            var bankIndex = storageManager.ControlSurfaceActiveBanks.TryGetValue(surface.ControlSurfaceId, out var active)
                ? active
                : surface.BankIndices.Count > 0 ? surface.BankIndices[0] : 0;

            log.LogDebug("OSC surface '{Name}' heartbeat from {Ip} — pushing full-surface feedback (bank {Bank}).",
                surface.Name, sourceIp, bankIndex);

            // Runs after the lock is released. The repaint takes the lock itself for each step.
            SendOscFullSurfaceFeedback(surface, bankIndex);
        }

        /// <summary>
        /// Per-bank feedback emit on OSC. Iterates the active bank's and the global continuous
        /// assignments and sends their OSC feedback so the surface mirrors JalneTec's actual state,
        /// then repaints the trigger LEDs.
        /// </summary>
        private void SendOscFullSurfaceFeedback(ActiveSurface surface, int activeBankIndex)
        {
            if (surface.OscClient == null) return;
            if (surface.OscClient.FeedbackPort == null) return;

            var endpoints = GetOscFeedbackEndpoints(surface);
            log.LogDebug("OSC surface '{Name}' full repaint (bank {Bank}) → {Endpoints}",
                surface.Name, activeBankIndex,
                endpoints.Count > 0 ? string.Join(", ", endpoints) : "(no recent senders — nothing sent)");
            // An any-source surface with no fresh senders has nowhere to send, so the whole
            // repaint is skipped.
            if (endpoints.Count == 0)
                return;

            // Collect assignments by ID so an assignment is only sent once.
            var emitted = new Dictionary<int, ControlSurfaceAssignment>();
            lock (lockObject)
            {
                foreach (var kv in surface.OscGlobalLookup)
                    emitted[kv.Value.ControlSurfaceAssignmentId] = kv.Value;
                if (surface.OscBankLookup.TryGetValue(activeBankIndex, out var bankMap))
                {
                    foreach (var kv in bankMap)
                        emitted[kv.Value.ControlSurfaceAssignmentId] = kv.Value;
                }
            }

            foreach (var assignment in emitted.Values)
            {
                if (assignment.ContinuousAction == null)
                    continue;
                byte value;
                lock (lockObject)
                {
                    // A takeover state holds the value the surface should be shown, so it wins
                    // over reading the live target.
                    value = surface.TakeoverStates.TryGetValue(assignment.ControlSurfaceAssignmentId, out var tst)
                        ? tst.SoftwareValue
                        : ReadTargetAsRaw(assignment.ContinuousAction);
                }
                SendOscFeedback(surface, assignment, value);
            }

            // Force bypasses the LED dedup cache. A surface that just came online may not show
            // what the cache says was last sent.
            SendOscTriggerFeedback(surface, activeBankIndex, force: true);
        }

        /// <summary>
        /// Fire-and-forget: after a short delay re-check trigger state and push OSC LED
        /// feedback.
        /// </summary>
        private void ScheduleOscTriggerFeedbackReassert(ActiveSurface surface, ControlSurfaceAssignment assignment)
        {
            _ = Task.Run(async () =>
            {
                try
                {
                    // Trigger state is read after the delay, not at release time, so the LED shows
                    // the state the trigger action ends up in.
                    await Task.Delay(300);
                    var bankIdx = GetActiveBankIndex(surface);
                    var nowActive = IsAssignmentActive(assignment, bankIdx);
                    lock (lockObject)
                    {
                        // Updates the dedup cache so later incremental pushes compare against this
                        // value.
                        surface.OscTriggerFeedbackStates[assignment.ControlSurfaceAssignmentId] = nowActive;
                    }
                    SendOscFeedback(surface, assignment, nowActive ? (byte)127 : (byte)0);
                }
                catch (Exception ex)
                {
                    log.LogDebug(ex, "OSC trigger feedback re-assert failed on surface '{Name}': {Message}", surface.Name, ex.Message);
                }
            });
        }

        /// <summary>
        /// Push binary (0|127) LED feedback for every trigger assignment in the active bank
        /// (plus globals) so the surface mirrors the playcode's current on/off state.
        /// When <paramref name="force"/> is true, incremental dedup is bypassed (full repaint).
        /// </summary>
        private void SendOscTriggerFeedback(ActiveSurface surface, int activeBankIndex, bool force = false)
        {
            if (surface.OscClient == null || surface.OscClient.FeedbackPort == null)
                return;

            // Union global + active-bank OSC assignments.
            var emittedIds = new Dictionary<int, ControlSurfaceAssignment>();
            lock (lockObject)
            {
                foreach (var kv in surface.OscGlobalLookup)
                    emittedIds[kv.Value.ControlSurfaceAssignmentId] = kv.Value;
                if (surface.OscBankLookup.TryGetValue(activeBankIndex, out var bankMap))
                {
                    foreach (var kv in bankMap)
                        emittedIds[kv.Value.ControlSurfaceAssignmentId] = kv.Value;
                }
            }

            foreach (var assignment in emittedIds.Values)
            {
                if (assignment.ContinuousAction != null)
                    continue;
                if (assignment.Action == null)
                    continue;

                var desired = IsAssignmentActive(assignment, activeBankIndex);

                // Incremental pushes dedup unchanged trigger LED states; force=true always
                // re-emits the full surface.
                lock (lockObject)
                {
                    // The cache is updated before the send, and the send runs in the background. A
                    // failed send still leaves the cache marked as sent until the next forced
                    // repaint.
                    if (!force && surface.OscTriggerFeedbackStates.TryGetValue(assignment.ControlSurfaceAssignmentId, out var lastVal)
                        && lastVal == desired)
                        continue;
                    surface.OscTriggerFeedbackStates[assignment.ControlSurfaceAssignmentId] = desired;
                }

                SendOscFeedback(surface, assignment, desired ? (byte)127 : (byte)0);
            }
        }

        /// Records an inbound OSC source in the discovery buffer. Evicts the
        /// oldest entry when the buffer would grow past OscDiscoveryMaxEntries, so the cap
        /// is hard. Touches LastSeen + increments MessageCount on an already-known source
        /// in place (no eviction).
        private void RecordOscDiscovery(string sourceIp, string address)
        {
            var now = DateTimeOffset.UtcNow;
            lock (lockObject)
            {
                if (oscDiscoveryBuffer.TryGetValue(sourceIp, out var existing))
                {
                    // A known source is replaced with an updated copy. The count grows by one, and
                    // the entry is never evicted on this path.
                    oscDiscoveryBuffer[sourceIp] = existing with
                    {
                        LastSeen = now,
                        MessageCount = existing.MessageCount + 1,
                        LastAddress = address
                    };
                    return;
                }

                // An O(n) scan for the oldest entry, run only when a new source arrives at a full
                // buffer. This keeps Count at or below OscDiscoveryMaxEntries.
                if (oscDiscoveryBuffer.Count >= OscDiscoveryMaxEntries)
                {
                    // Evict the oldest-by-LastSeen entry; this only runs on new-source inserts.
                    var oldestKey = oscDiscoveryBuffer
                        .OrderBy(kvp => kvp.Value.LastSeen)
                        .First().Key;
                    oscDiscoveryBuffer.Remove(oldestKey);
                }

                // A new source starts with both timestamps at now and a count of 1.
                oscDiscoveryBuffer[sourceIp] = new OscDiscoveryEntry(sourceIp, now, now, 1, address);
            }
        }

        /// Records the per-IP last-seen timestamp on any-source surfaces. The first time an
        /// IP is seen, emits a one-shot full-surface feedback push so the device doesn't
        /// have to wait for its next heartbeat.
        private void TouchOscSender(ActiveSurface surface, bool isAnySurface, string sourceIp)
        {
            if (!isAnySurface)
                return;

            bool isNewSender;
            lock (lockObject)
            {
                // GetOscFeedbackEndpoints prunes quiet senders, so an IP that returns after going
                // stale counts as new again and gets a full repaint.
                isNewSender = !surface.OscKnownSenders.ContainsKey(sourceIp);
                surface.OscKnownSenders[sourceIp] = DateTime.UtcNow;
            }

            if (isNewSender)
            {
                var bankIndex = storageManager.ControlSurfaceActiveBanks.TryGetValue(surface.ControlSurfaceId, out var active)
                    ? active
                    : surface.BankIndices.Count > 0 ? surface.BankIndices[0] : 0;
                log.LogDebug("OSC surface '{Name}' first contact from {Ip} — pushing full-surface feedback (bank {Bank}).",
                    surface.Name, sourceIp, bankIndex);
                SendOscFullSurfaceFeedback(surface, bankIndex);
            }
        }

        /// Snapshot of the discovery buffer with stale entries filtered out, newest first.
        /// Runs the TTL filter lazily here rather than sweeping on every insert.
        public IReadOnlyList<OscDiscoveryEntry> GetOscDiscoveryEntries()
        {
            // Expired entries stay in the buffer and still count toward the cap until they are
            // evicted. They are only hidden here.
            var cutoff = DateTimeOffset.UtcNow - OscDiscoveryTtl;
            lock (lockObject)
            {
                return oscDiscoveryBuffer.Values
                    .Where(e => e.LastSeen >= cutoff)
                    .OrderByDescending(e => e.LastSeen)
                    .ToList();
            }
        }

        /// If a LearnOscNext waiter is pending for this source IP, route the inbound message
        /// into the waiter and return true (caller skips normal dispatch). Heartbeats are
        /// never captured.
        private bool TryCaptureOscLearn(string sourceIp, OscMessage message)
        {
            if (IsOscHeartbeatAddress(message.Address))
                return false;

            TaskCompletionSource<OscLearnResult> waiter;
            lock (lockObject)
            {
                // An exact-IP waiter takes precedence over the wildcard. The waiter is removed
                // under the lock, so exactly one message can complete it.
                if (!pendingOscLearns.TryGetValue(sourceIp, out waiter!))
                {
                    // Wildcard fallback — a "*" waiter matches any sender.
                    if (!pendingOscLearns.TryGetValue("*", out waiter!))
                        return false;
                    pendingOscLearns.Remove("*");
                }
                else
                {
                    pendingOscLearns.Remove(sourceIp);
                }
            }

            // The arg index is always reported as 0. The sample is the first argument's text, or
            // null when there are no arguments.
            var argIndex = 0;
            string? sampleValue = null;
            if (message.Arguments != null && message.Arguments.Length > 0)
                sampleValue = message.Arguments[0]?.ToString();

            var result = new OscLearnResult(message.Address, argIndex, sampleValue);
            log.LogDebug("OSC learn captured from {Ip}: {Address} arg0='{Value}'",
                sourceIp, message.Address, sampleValue);
            // TrySetResult is a no-op if the waiter already timed out or was cancelled, but the
            // message is still reported as captured.
            waiter.TrySetResult(result);
            return true;
        }

        /// Arm a one-shot OSC LEARN capture for the given OSC client. Returns a task that
        /// completes with the captured (address, argIndex, sampleValue) on the next inbound
        /// non-heartbeat message from any sender, or throws TimeoutException if no message
        /// arrives within `timeout`.
        public async Task<OscLearnResult> LearnOscNextAnySource(int oscClientId, TimeSpan timeout, CancellationToken cancellationToken)
        {
            // RunContinuationsAsynchronously keeps the awaiting code from running inline on the
            // thread that delivers the OSC message.
            var tcs = new TaskCompletionSource<OscLearnResult>(TaskCreationOptions.RunContinuationsAsynchronously);

            lock (lockObject)
            {
                // Wildcard key — the dispatcher falls back to this if no per-IP waiter
                // matches.
                pendingOscLearns["*"] = tcs;
            }

            using var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            cts.CancelAfter(timeout);
            // Fires on either the timeout or the caller's cancellation. It does nothing if a
            // message already completed the task.
            using var reg = cts.Token.Register(() => tcs.TrySetCanceled(cts.Token));

            try
            {
                return await tcs.Task;
            }
            catch (TaskCanceledException) when (!cancellationToken.IsCancellationRequested)
            {
                // Reached only when the timeout fired. Caller cancellation passes through as
                // TaskCanceledException.
                throw new TimeoutException($"OSC learn timed out after {timeout.TotalSeconds:F0}s — no message received.");
            }
            finally
            {
                lock (lockObject)
                {
                    // The reference check stops an expiring call from removing a wildcard waiter
                    // armed by a newer call.
                    if (pendingOscLearns.TryGetValue("*", out var current) && ReferenceEquals(current, tcs))
                        pendingOscLearns.Remove("*");
                }
            }
        }

        private void SendOscFeedback(ActiveSurface surface, ControlSurfaceAssignment assignment, byte rawValue, string? excludeSourceIp = null)
        {
            if (assignment.OscBinding == null || string.IsNullOrWhiteSpace(assignment.OscBinding.AddressPath))
                return;

            var endpoints = GetOscFeedbackEndpoints(surface);
            if (endpoints.Count == 0)
                return;

            // Endpoints are matched by address text only, so every endpoint whose IP equals the
            // originating sender is dropped, whatever the port.
            if (!string.IsNullOrEmpty(excludeSourceIp))
                endpoints.RemoveAll(e => e.Address.ToString() == excludeSourceIp);

            if (endpoints.Count == 0)
                return;

            var addressPattern = assignment.OscBinding.AddressPath;
            // Converts back to the 0..1 OSC range, so 127 gives 1.0 and 64 gives about 0.504.
            var normalized = Math.Clamp(rawValue / 127f, 0f, 1f);

            // Fire-and-forget. Endpoints are sent in sequence, and one failure is logged without
            // stopping the rest. Order across separate calls is not guaranteed.
            _ = Task.Run(async () =>
            {
                foreach (var endpoint in endpoints)
                {
                    try
                    {
                        await oscServer.SendToClient(endpoint, addressPattern, normalized);
                    }
                    catch (Exception ex)
                    {
                        log.LogWarning(ex, "OSC feedback send failed on surface '{Name}' addr {Addr} to {EndPoint}: {Message}",
                            surface.Name, addressPattern, endpoint, ex.Message);
                    }
                }
            });
        }

        /// Returns the per-sender endpoints OSC feedback should go out to. Per-IP surfaces
        /// return their single configured IP; any-source surfaces return the live snapshot
        /// from KnownSenders, with stale entries pruned on the way out.
        private List<IPEndPoint> GetOscFeedbackEndpoints(ActiveSurface surface)
        {
            var endpoints = new List<IPEndPoint>();
            var client = surface.OscClient;
            if (client == null || client.FeedbackPort == null)
                return endpoints;

            var port = client.FeedbackPort.Value;

            // Per-IP surfaces send to the configured IP at the feedback port. A SourceIp that
            // fails to parse yields no endpoint, and that surface gets no feedback.
            if (!client.AnySource)
            {
                if (!string.IsNullOrWhiteSpace(client.SourceIp)
                    && IPAddress.TryParse(client.SourceIp, out var parsed))
                {
                    endpoints.Add(new IPEndPoint(parsed, port));
                }
                return endpoints;
            }

            // Any-source: feed every IP that spoke within the freshness window, and prune
            // those that have gone quiet.
            var cutoff = OscAnySenderCutoff(client);
            lock (lockObject)
            {
                List<string>? stale = null;
                foreach (var kvp in surface.OscKnownSenders)
                {
                    if (kvp.Value < cutoff)
                    {
                        // Keys are collected first and removed after the loop, because the
                        // dictionary cannot change while it is being enumerated.
                        stale ??= new List<string>();
                        stale.Add(kvp.Key);
                        continue;
                    }
                    // Fresh keys that do not parse as an IP are skipped but kept, until they go
                    // stale.
                    if (IPAddress.TryParse(kvp.Key, out var parsed))
                        endpoints.Add(new IPEndPoint(parsed, port));
                }

                if (stale != null)
                {
                    foreach (var k in stale)
                        surface.OscKnownSenders.Remove(k);
                }
            }

            return endpoints;
        }

        /// True for the `/ping` heartbeat. Treated as a liveness keep-alive only — never a
        /// LEARN candidate.
        private static bool IsOscHeartbeatAddress(string address)
        {
            // Exact match, ignoring case. Any longer path such as /ping/x is treated as ordinary
            // traffic.
            return string.Equals(address, "/ping", StringComparison.OrdinalIgnoreCase);
        }

        private void StartOscSurfaces(IEnumerable<ControlSurface> surfaces)
        {
            // Captured under the lock, pushed after the lock is released.
            ActiveSurface? reseededAnySurface = null;
            lock (lockObject)
            {
                // Old surfaces are indexed by id before the maps are cleared, so a rebuilt surface
                // keeps its senders, ping time and LED cache.
                var previousById = new Dictionary<int, ActiveSurface>();
                foreach (var existing in oscSurfaceByIp.Values)
                    previousById[existing.ControlSurfaceId] = existing;
                if (oscAnySurface != null)
                    previousById[oscAnySurface.ControlSurfaceId] = oscAnySurface;

                // Only the OSC routing maps are rebuilt. activeSurfaces entries are overwritten
                // per id here, not cleared.
                oscSurfaceByIp.Clear();
                oscAnySurface = null;

                foreach (var surface in surfaces)
                {
                    if (!surface.Enabled)
                        continue;
                    if (surface.Transport != ControlSurfaceTransport.Osc)
                        continue;
                    if (surface.OscClient == null || !surface.OscClient.Enabled)
                        continue;

                    if (surface.OscClient.AnySource)
                    {
                        var active = BuildOscActiveSurface(surface);
                        if (previousById.TryGetValue(surface.ControlSurfaceId, out var prevAny))
                            CopyOscRuntimeState(prevAny, active);
                        // Only the first enabled any-source surface receives fallback traffic.
                        // Later ones are still registered in activeSurfaces.
                        if (oscAnySurface != null)
                        {
                            log.LogWarning("ControlSurface '{Name}' ({Id}) also binds the any-source OSC client — fallback traffic already goes to another surface; this one only receives feedback state.",
                                surface.Name, surface.ControlSurfaceId);
                            activeSurfaces[surface.ControlSurfaceId] = active;
                        }
                        else
                        {
                            activeSurfaces[surface.ControlSurfaceId] = active;
                            oscAnySurface = active;
                            // The flag is set before seeding, so seeding runs at most once per
                            // manager instance, even if nothing was restored.
                            if (!oscAnySendersSeeded)
                            {
                                oscAnySendersSeeded = true;
                                if (SeedOscAnySendersFromPersisted(active))
                                    reseededAnySurface = active;
                            }
                            log.LogInformation("ControlSurface '{Name}' ({Id}) bound to any-source OSC client '{ClientName}' — {BankCount} bank(s), {GlobalCount} global assignment(s).",
                                surface.Name, surface.ControlSurfaceId, surface.OscClient.Name, active.OscBankLookup.Count, active.OscGlobalLookup.Count);
                        }
                        continue;
                    }

                    // A per-IP surface without an IP is skipped entirely and never enters
                    // activeSurfaces.
                    if (string.IsNullOrWhiteSpace(surface.OscClient.SourceIp))
                        continue;

                    var activePerIp = BuildOscActiveSurface(surface);
                    if (previousById.TryGetValue(surface.ControlSurfaceId, out var prev))
                        CopyOscRuntimeState(prev, activePerIp);
                    activeSurfaces[surface.ControlSurfaceId] = activePerIp;
                    // If two surfaces share a SourceIp, the later one owns inbound routing, and
                    // both stay in activeSurfaces.
                    oscSurfaceByIp[surface.OscClient.SourceIp] = activePerIp;
                    log.LogInformation("ControlSurface '{Name}' ({Id}) bound to OSC client '{ClientName}' ({Ip}) — {BankCount} bank(s), {GlobalCount} global assignment(s).",
                        surface.Name, surface.ControlSurfaceId, surface.OscClient.Name, surface.OscClient.SourceIp, activePerIp.OscBankLookup.Count, activePerIp.OscGlobalLookup.Count);
                }
            }

            if (reseededAnySurface != null)
            {
                var activeBankIndex = storageManager.ControlSurfaceActiveBanks.TryGetValue(reseededAnySurface.ControlSurfaceId, out var active)
                    ? active
                    : reseededAnySurface.BankIndices.Count > 0 ? reseededAnySurface.BankIndices[0] : 0;
                SendOscFullSurfaceFeedback(reseededAnySurface, activeBankIndex);
            }
        }

        /// <summary>
        /// Seed an any-source surface's sender list from the persisted connected OSC clients.
        /// On boot the in-memory list is empty so the first feedback push has nowhere to go;
        /// pre-loading with persisted entries makes the boot push land on the right endpoints.
        /// Returns true when at least one sender was restored so the caller can push an immediate
        /// feedback burst.
        /// </summary>
        private bool SeedOscAnySendersFromPersisted(ActiveSurface anySurface)
        {
            var persisted = storageManager.LastPersistedConnectedOscClients;
            if (persisted == null || persisted.Count == 0)
                return false;

            // Use the current time for the freshness window so restored senders get a fresh
            // send and stale ones are pruned later.
            var now = DateTime.UtcNow;
            int seeded = 0;
            foreach (var entry in persisted)
            {
                if (string.IsNullOrWhiteSpace(entry.SourceIp)) continue;
                // Existing entries, such as ones copied from a previous build, keep their own
                // timestamps.
                if (anySurface.OscKnownSenders.ContainsKey(entry.SourceIp)) continue;
                // Stamped with now, so restored senders pass the freshness cutoff until a full
                // window passes without traffic from them.
                anySurface.OscKnownSenders[entry.SourceIp] = now;
                seeded++;
            }

            if (seeded > 0)
                log.LogInformation("Seeded {Count} persisted OSC sender(s) into any-source surface '{Name}' for feedback resume.", seeded, anySurface.Name);
            return seeded > 0;
        }

        /// <summary>
        /// Carries OSC presence and trigger-LED cache from a previous ActiveSurface build when the
        /// same surface row is rebound.
        /// </summary>
        private static void CopyOscRuntimeState(ActiveSurface from, ActiveSurface to)
        {
            // Entries are merged into the target. Keys already present on the target and absent on
            // the source are kept.
            to.LastOscPingUtc = from.LastOscPingUtc;
            foreach (var kvp in from.OscKnownSenders)
                to.OscKnownSenders[kvp.Key] = kvp.Value;
            foreach (var kvp in from.OscTriggerFeedbackStates)
                to.OscTriggerFeedbackStates[kvp.Key] = kvp.Value;
        }

        private ActiveSurface BuildOscActiveSurface(ControlSurface surface)
        {
            var oscOnlyBankLookup = new Dictionary<int, Dictionary<OscAddress, ControlSurfaceAssignment>>();
            foreach (var bank in surface.Banks)
            {
                var bankMap = new Dictionary<OscAddress, ControlSurfaceAssignment>();
                foreach (var assignment in bank.Assignments)
                {
                    // Assignments without a usable OSC address are left out of routing but stay in
                    // AllAssignments. If two share an address in one bank, the later one wins.
                    if (TryMakeOscAddress(assignment, out var key))
                        bankMap[key] = assignment;
                }
                oscOnlyBankLookup[bank.BankIndex] = bankMap;
            }

            var oscOnlyGlobalLookup = new Dictionary<OscAddress, ControlSurfaceAssignment>();
            // Assignments with no bank are global and apply whichever bank is active.
            foreach (var assignment in surface.Assignments.Where(a => a.Bank == null))
            {
                if (TryMakeOscAddress(assignment, out var key))
                    oscOnlyGlobalLookup[key] = assignment;
            }

            // Sorted so that BankIndices[0] is the lowest bank index, which callers use as the
            // fallback bank.
            var orderedBanks = surface.Banks.OrderBy(b => b.BankIndex).ToList();
            return new ActiveSurface
            {
                ControlSurfaceId = surface.ControlSurfaceId,
                Name = surface.Name,
                // MIDI-only fields stay null/empty for OSC surfaces.
                Input = null,
                Output = null,
                BankLookup = new Dictionary<int, Dictionary<MidiAddress, ControlSurfaceAssignment>>(),
                GlobalLookup = new Dictionary<MidiAddress, ControlSurfaceAssignment>(),
                BankIndices = orderedBanks.Select(b => b.BankIndex).ToList(),
                Banks = orderedBanks,
                AllAssignments = surface.Assignments.ToList(),
                LedProtocol = surface.LedProtocol,
                // OSC-fields populated.
                OscClient = surface.OscClient,
                OscBankLookup = oscOnlyBankLookup,
                OscGlobalLookup = oscOnlyGlobalLookup,
                SysExPassthrough = false,
            };
        }
    }
}
