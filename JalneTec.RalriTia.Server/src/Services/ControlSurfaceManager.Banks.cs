using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.AspNetCore.SignalR;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessLogic.ControlSurfaces;
using Haukcode.MidiDevice;

namespace JalneTec.RalriTia.Services
{
    public partial class ControlSurfaceManager : IControlSurfaceManager, IAsyncDisposable
    {
        // ── LED / bank helpers ────────────────────────────────────────────────


        private async Task FlashBankSwitchAsync(ActiveSurface surface, int bankIndex)
        {
            // An LED message needs an open path to the hardware: a MIDI output port, an RTP-MIDI
            // session or a Network MIDI 2.0 session.
            bool canFlash = surface.Output != null
                || surface.RtpSession != null
                || surface.NetworkMidi2Session != null;
            if (!canFlash) return;
            // The flash is Akai-SysEx-shaped; other LED protocols are skipped.
            if (surface.LedProtocol != ControlSurfaceLedProtocol.AkaiSysExRgb) return;

            // A missing bank leaves mapForFlash null, and that null is passed to both the Program
            // Write and the LED restore.
            surface.BankLookup.TryGetValue(bankIndex, out var mapForFlash);
            try
            {
                // SysEx-passthrough surfaces get a Program Write with every LED off.
                if (surface.SysExPassthrough && surface.AkaiProgramCache != null)
                {
                    SendAkaiProgramWrite(surface, bankIndex, mapForFlash, offColorsBlack: true);
                }
                else
                {
                    // All 48 LEDs off.
                    byte[] flash = new byte[] { 0x47, 0x7F, 0x4C, 0x06, 0x00, 0x30 }
                        .Concat(new byte[48])
                        .Append((byte)0xF7)
                        .ToArray();
                    // The buffer is a 6-byte header, 48 zero bytes and an F7 terminator, 55 bytes
                    // in all.
                    SendSysEx(surface, flash);
                }

                // The LEDs stay dark for BankSwitchFlashDuration before the finally block lights
                // the new bank. A failed send skips this wait.
                await Task.Delay(BankSwitchFlashDuration);
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "Bank-switch flash failed for surface '{Name}': {Message}", surface.Name, ex.Message);
            }
            finally
            {
                // Restore the LEDs of the now-active bank.
                try { SendAkaiVisibleLeds(surface, bankIndex, mapForFlash); }
                catch { /* ignore */ }
            }
        }

        private void TryFlashPressFromLookup(int controlSurfaceId, int assignmentId)
        {
            ActiveSurface? surface;
            ControlSurfaceAssignment? matched = null;
            lock (lockObject)
            {
                if (!activeSurfaces.TryGetValue(controlSurfaceId, out surface))
                    return;
                // Non-LED hardware never benefits from the press flash; skip the search work.
                if (surface.LedProtocol == ControlSurfaceLedProtocol.None) return;
                // Search all banks for the pressed assignment id
                foreach (var bankMap in surface.BankLookup.Values)
                {
                    // Each inner break leaves only its own loop, so the outer loop checks matched
                    // again to stop early. The first match in dictionary enumeration order is
                    // used.
                    foreach (var a in bankMap.Values)
                        if (a.ControlSurfaceAssignmentId == assignmentId) { matched = a; break; }
                    if (matched != null) break;
                }
                // Global assignments are searched only when no bank holds the id.
                if (matched == null)
                    foreach (var a in surface.GlobalLookup.Values)
                        if (a.ControlSurfaceAssignmentId == assignmentId) { matched = a; break; }
            }
            // Assignments with a continuous action are knobs or faders, so they get no press
            // flash. The flash runs without being awaited so that press handling isn't held up for
            // its length.
            if (matched != null && matched.ContinuousAction == null)
                _ = FlashPressAsync(surface!, matched);
        }

        public async Task SetActiveBank(int controlSurfaceId, int bankIndex)
        {
            // Persist to storage
            storageManager.ControlSurfaceActiveBanks[controlSurfaceId] = bankIndex;
            log.LogInformation("ControlSurface {Id} active bank set to {BankIndex}.", controlSurfaceId, bankIndex);

            StreamDeckServer? streamDeckServer;
            StreamDeckNetwork.StreamDeckNetworkServer? networkStreamDeckServer;
            ActiveSurface? ledSurface;
            lock (lockObject)
            {
                activeSurfaces.TryGetValue(controlSurfaceId, out ledSurface);
            }

            if (ledSurface != null)
            {
                // Akai-SysEx surfaces get the bank-switch flash; other LED protocols
                // refresh their LEDs directly.
                if (ledSurface.LedProtocol == ControlSurfaceLedProtocol.AkaiSysExRgb)
                    _ = FlashBankSwitchAsync(ledSurface, bankIndex);
                else
                    await SendBankChangeLedAsync(ledSurface, bankIndex);
                // Results are gathered under the lock and sent out after it.
                List<(int AssignmentId, SoftTakeover.SeedResult State)> takeoverBroadcasts = new();
                lock (lockObject)
                {
                    if (ledSurface.BankLookup.TryGetValue(bankIndex, out var bankMap))
                    {
                        foreach (var (address, assignment) in bankMap)
                        {
                            if (address.Type != MidiMessageType.ControlChange) continue;

                            // OscConditionalExecute targets have no readable value, so they are
                            // seeded from 0.
                            byte hardwareValue = assignment.ContinuousAction != null
                                && assignment.ContinuousAction.Target != ContinuousActionTarget.None
                                    ? ReadTargetAsRaw(assignment.ContinuousAction)
                                    : (byte)0;
                            // A takeover state is created on first sight of each assignment, so
                            // seeding always has a state to update.
                            if (!ledSurface.TakeoverStates.TryGetValue(assignment.ControlSurfaceAssignmentId, out var state))
                            {
                                state = new KnobTakeoverState();
                                ledSurface.TakeoverStates[assignment.ControlSurfaceAssignmentId] = state;
                            }

                            // physicalPositionKnown is passed as true here, with the target's raw
                            // value standing in for the knob position.
                            var seed = SoftTakeover.Seed(state, hardwareValue, physicalPositionKnown: true);
                            takeoverBroadcasts.Add((assignment.ControlSurfaceAssignmentId, seed));
                        }
                    }
                }
                // Broadcasts are pushed after the lock is released so that subscribers never run
                // while lockObject is held.
                foreach (var (assignmentId, result) in takeoverBroadcasts)
                    continuousValueSubject.OnNext((controlSurfaceId, assignmentId,
                        result.BroadcastValue,
                        result.PhysicalValue,
                        result.TakeoverActive,
                        result.SoftwareValue));
                // Generic OSC feedback: if the device has a feedback destination configured,
                // resend the surface state for the new bank.
                if (ledSurface.OscClient != null && ledSurface.OscClient.FeedbackPort != null)
                    SendOscFullSurfaceFeedback(ledSurface, bankIndex);
            }

            // Fan-out to StreamDeck hardware.
            if (streamDeckServers.TryGetValue(controlSurfaceId, out streamDeckServer))
                streamDeckServer.OnBankChanged(bankIndex);

            // Same for Network StreamDeck surfaces.
            if (streamDeckNetworkServers.TryGetValue(controlSurfaceId, out networkStreamDeckServer))
                networkStreamDeckServer.OnBankChanged(bankIndex);

            // Broadcast to all SignalR clients
            try
            {
                var payload = new ControlSurfaceBankChangedModel
                {
                    ControlSurfaceId = controlSurfaceId,
                    ActiveBankIndex = bankIndex
                };
                // A SignalR failure is only logged, so the bank change and hardware updates above
                // still stand.
                await hubContext.Clients.All.SendAsync(BankChangedSignalRName, payload);
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "Failed to broadcast bank-changed event over SignalR: {Message}", ex.Message);
            }
        }

        /// <summary>
        /// Returns one entry per continuous assignment on the surface's active bank
        /// (Global + active-bank merged), taking the values from the takeover state
        /// when there is one, otherwise from the target's current value.
        /// Falls back to the stored surface when the surface is not active.
        /// </summary>
        public IReadOnlyList<ContinuousAssignmentSnapshot> GetContinuousSnapshots(
            int controlSurfaceId,
            ControlSurface? storedSurface = null)
        {
            var snapshots = new List<ContinuousAssignmentSnapshot>();
            ActiveSurface? surface;
            int bankIndex;
            lock (lockObject)
            {
                // No active surface: derive the snapshot from storage instead.
                if (!activeSurfaces.TryGetValue(controlSurfaceId, out surface))
                    return GetDormantContinuousSnapshots(controlSurfaceId, storedSurface);
                // The bank index is read under the lock. The lookups below are walked after the
                // lock is released.
                bankIndex = GetActiveBankIndex(surface);
            }

            // Collect unique MIDI CC assignments:
            // Global first, then active-bank overrides by ControlSurfaceAssignmentId.
            var merged = new Dictionary<int, ControlSurfaceAssignment>();
            foreach (var (address, assignment) in surface.GlobalLookup)
            {
                if (address.Type != MidiMessageType.ControlChange) continue;
                // MIDI entries are merged only for Control Change addresses. Later writes to the
                // same assignment id replace earlier ones, so bank entries override global ones
                // and OSC and unbound entries override both.
                merged[assignment.ControlSurfaceAssignmentId] = assignment;
            }
            if (surface.BankLookup.TryGetValue(bankIndex, out var bankMap))
            {
                foreach (var (address, assignment) in bankMap)
                {
                    if (address.Type != MidiMessageType.ControlChange) continue;
                    merged[assignment.ControlSurfaceAssignmentId] = assignment;
                }
            }

            // OSC assignments with a continuous action: Global lookup plus the active bank.
            foreach (var assignment in surface.OscGlobalLookup.Values)
            {
                if (assignment.ContinuousAction != null)
                    merged[assignment.ControlSurfaceAssignmentId] = assignment;
            }
            if (surface.OscBankLookup.TryGetValue(bankIndex, out var oscBankMap))
            {
                foreach (var assignment in oscBankMap.Values)
                {
                    if (assignment.ContinuousAction != null)
                        merged[assignment.ControlSurfaceAssignmentId] = assignment;
                }
            }

            // Assignments with neither a MIDI nor an OSC binding but with a continuous
            // action, either bankless or on the active bank.
            foreach (var assignment in surface.AllAssignments)
            {
                if (assignment.MidiBinding != null || assignment.OscBinding != null)
                    continue;
                if (assignment.ContinuousAction == null)
                    continue;
                // Bankless assignments are kept on every bank. Banked ones are kept only on the
                // active bank.
                if (assignment.Bank != null && assignment.Bank.BankIndex != bankIndex)
                    continue;
                merged[assignment.ControlSurfaceAssignmentId] = assignment;
            }

            foreach (var assignment in merged.Values)
            {
                byte current;
                byte? suspend;
                bool isTakeover;
                lock (lockObject)
                {
                    // An assignment with takeover state reports the software value and the last
                    // physical value. Otherwise it reports the target's raw value, with no
                    // physical value and no active takeover.
                    if (surface.TakeoverStates.TryGetValue(assignment.ControlSurfaceAssignmentId, out var state))
                    {
                        current = state.SoftwareValue;
                        suspend = state.LastPhysicalValue;
                        isTakeover = state.TakeoverActive;
                    }
                    else
                    {
                        current = ReadTargetAsRaw(assignment.ContinuousAction);
                        suspend = null;
                        isTakeover = false;
                    }
                }
                // The current value is passed in both the second and the last position.
                snapshots.Add(new ContinuousAssignmentSnapshot(
                    assignment.ControlSurfaceAssignmentId,
                    current,
                    suspend,
                    isTakeover,
                    current));
            }
            return snapshots;
        }

        /// <summary>
        /// Snapshot for a surface that is not active. Walks the stored surface's
        /// assignments directly and ignores takeover state.
        /// </summary>
        private IReadOnlyList<ContinuousAssignmentSnapshot> GetDormantContinuousSnapshots(
            int controlSurfaceId, ControlSurface? storedSurface)
        {
            var snapshots = new List<ContinuousAssignmentSnapshot>();
            // Without a stored surface the list is empty.
            if (storedSurface == null) return snapshots;

            // Prefer the remembered active bank; otherwise fall back to the lowest
            // bank index.
            int bankIndex;
            if (storageManager.ControlSurfaceActiveBanks.TryGetValue(controlSurfaceId, out var remembered))
                bankIndex = remembered;
            else
            {
                var indices = storedSurface.Banks.Select(b => b.BankIndex).OrderBy(i => i).ToList();
                // A surface with no banks falls back to index 0.
                bankIndex = indices.Count > 0 ? indices[0] : 0;
            }

            foreach (var assignment in storedSurface.Assignments)
            {
                // Only assignments on the chosen bank are reported. Bankless assignments are
                // skipped here, unlike the live path.
                if (assignment.Bank == null || assignment.Bank.BankIndex != bankIndex)
                    continue;

                // The same three kinds the live path collects: MIDI Control Change, OSC with a
                // continuous action, and unbound assignments with a continuous action.
                bool contributes =
                    (assignment.MidiBinding is { MessageType: MidiMessageType.ControlChange }) ||
                    (assignment.OscBinding != null && assignment.ContinuousAction != null) ||
                    (assignment.MidiBinding == null && assignment.OscBinding == null && assignment.ContinuousAction != null);
                if (!contributes) continue;

                // No live hardware here, so report the target's current raw value.
                byte current = ReadTargetAsRaw(assignment.ContinuousAction);
                snapshots.Add(new ContinuousAssignmentSnapshot(
                    assignment.ControlSurfaceAssignmentId,
                    current,
                    null,
                    false,
                    current));
            }
            return snapshots;
        }

        /// <summary>
        /// Advance the surface's active bank to the next entry of the ordered bank list,
        /// wrapping.
        /// </summary>
        public async Task AdvanceToNextBank(int controlSurfaceId) =>
            await StepActiveBank(controlSurfaceId, +1);

        /// <summary>
        /// Step the surface's active bank to the previous entry of the ordered bank list,
        /// wrapping.
        /// </summary>
        public async Task AdvanceToPreviousBank(int controlSurfaceId) =>
            await StepActiveBank(controlSurfaceId, -1);

        /// <summary>
        /// Advance/retreat the surface's active bank by <paramref name="direction"/> positions
        /// through the ordered bank list, wrapping at the ends, and apply it via SetActiveBank.
        /// </summary>
        private async Task StepActiveBank(int controlSurfaceId, int direction)
        {
            List<int>? order;
            lock (lockObject)
            {
                order = activeSurfaces.TryGetValue(controlSurfaceId, out var surface)
                    ? surface.BankIndices.ToList()
                    : null;
            }
            // With zero or one bank there is nothing to cycle between, and an inactive surface has
            // no bank list, so the call does nothing.
            if (order == null || order.Count < 2) return; // nothing to cycle between

            // With no stored active bank, the first entry of the ordered list counts as the
            // current bank.
            int current = storageManager.ControlSurfaceActiveBanks.TryGetValue(controlSurfaceId, out var b) ? b : order[0];
            int pos = order.IndexOf(current);
            // If the stored active bank is no longer among the surface's bank indices, stepping is
            // counted from the first entry as though it were current.
            if (pos < 0) pos = 0;
            // Adding order.Count before the second modulo keeps the index non-negative when
            // stepping back from position 0. With 3 banks, pos 0 and direction -1 give ((-1 % 3) +
            // 3) % 3 = 2, so the step wraps to the last bank.
            int next = order[((pos + direction) % order.Count + order.Count) % order.Count];
            await SetActiveBank(controlSurfaceId, next);
        }

        /// <summary>
        /// Broadcast ControlSurfaceUpdated so subscribed clients re-request the snapshot.
        /// </summary>
        public async Task BroadcastSurfaceUpdated(int controlSurfaceId)
        {
            try
            {
                var payload = new ControlSurfaceUpdatedModel { ControlSurfaceId = controlSurfaceId };
                await hubContext.Clients.All.SendAsync(SurfaceUpdatedSignalRName, payload);
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "Failed to broadcast surface-updated event over SignalR: {Message}", ex.Message);
            }
        }

        /// <summary>
        /// Broadcasts a control-surface-button-pressed SignalR event.
        /// Pass <paramref name="bankIndex"/> when the assignment's own Bank is known.
        /// </summary>
        private async Task BroadcastButtonPressedCore(int controlSurfaceId, int assignmentId, string label, int? bankIndex)
        {
            try
            {
                var payload = new ControlSurfaceButtonPressedModel
                {
                    ControlSurfaceId = controlSurfaceId,
                    ControlSurfaceAssignmentId = assignmentId,
                    SequenceId = Interlocked.Increment(ref buttonPressedSequence),
                    Timestamp = DateTimeOffset.UtcNow,
                    AssignmentLabel = label,
                    BankIndex = bankIndex ?? 0
                };
                await hubContext.Clients.All.SendAsync(ButtonPressedSignalRName, payload);
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "Failed to broadcast button-pressed event over SignalR: {Message}", ex.Message);
            }
        }

        /// <summary>Whether a KeyDigital KD-SERIES surface has a connected session.</summary>
        public bool IsKeyDigitalConnected(int controlSurfaceId)
            => keyDigitalServers.TryGetValue(controlSurfaceId, out var server) && server.IsDeviceConnected;

        /// <summary>
        /// Starts one <see cref="KeyDigitalKeypad8"/> per enabled KeyDigitalKeypad
        /// surface, after disposing the existing ones.
        /// </summary>
        private void StartKeyDigitalSurfaces(IList<ControlSurface> surfaces)
        {
            // Existing servers are disposed first so a restart never leaves two servers for the
            // same surface id.
            foreach (var server in keyDigitalServers.Values)
            {
                // A failure disposing one server does not stop the others from being disposed.
                try { server.Dispose(); } catch { /* ignored */ }
            }
            keyDigitalServers.Clear();

            foreach (var surface in surfaces.Where(s => s.Enabled &&
                s.Transport == ControlSurfaceTransport.KeyDigital))
            {
                try
                {
                    var server = new KeyDigitalKeypad8(
                        loggerFactory.CreateLogger<KeyDigitalKeypad8>(),
                        surface, storageManager, portOperationManager, 300000);
                    keyDigitalServers[surface.ControlSurfaceId] = server;
                    log.LogInformation(
                        "ControlSurface '{Name}' ({Id}) started as KeyDigital KD-WP8 at {Address}:{Port}.",
                        surface.Name, surface.ControlSurfaceId,
                        surface.NetworkAddress, surface.NetworkPort);
                }
                catch (Exception ex)
                {
                    // A surface that fails to start is left out of keyDigitalServers, so
                    // IsKeyDigitalConnected reports false for it.
                    log.LogError(ex, "Failed to start KeyDigital surface '{Name}' ({Id}): {Message}",
                        surface.Name, surface.ControlSurfaceId, ex.Message);
                }
            }
        }

        /// <summary>
        /// Start the device-list watcher; every change triggers a re-scan.
        /// </summary>
        internal void StartMidiDeviceWatcher()
        {
            // Each change starts a new scan. Overlapping scans queue on scanLock inside
            // ScanDevices.
            midiDeviceWatcher.DeviceListChanged += (_, _) =>
            {
                log.LogInformation("MIDI device list changed — re-scanning control surfaces");
                // Fire-and-forget; ScanDevices already uses scanLock for re-entrancy safety.
                _ = Task.Run(ScanDevices);
            };
            midiDeviceWatcher.Start();
        }

        public async ValueTask DisposeAsync()
        {
            // Stop listening for device changes so a scan can't be triggered mid-teardown.
            midiDeviceWatcher.Dispose();
            // Each resource is disposed in its own try so that one failure doesn't leave the rest
            // open.
            foreach (var surface in activeSurfaces.Values)
            {
                if (surface.Input != null)
                {
                    // The subscription is disposed before the input it listens on.
                    try { surface.MidiSubscription?.Dispose(); } catch { /* ignored */ }
                    try { surface.Input.Dispose(); } catch { /* ignored */ }
                }
                if (surface.Output != null)
                {
                    try { surface.Output.Dispose(); } catch { /* ignored */ }
                }
                await StopRtpMidiSessionAsync(surface);
                await StopNetworkMidi2SessionAsync(surface);
            }
            activeSurfaces.Clear();


            // Dispose the StreamDeck servers in parallel.
            log.LogInformation("Disposing {Count} StreamDeck server(s).", streamDeckServers.Count);
            // The StreamDeck servers are disposed concurrently, and each failure is swallowed so
            // that WhenAll never throws.
            await Task.WhenAll(streamDeckServers.Values.Select(s =>
                Task.Run(async () => { try { await s.DisposeAsync(); } catch { /* ignored */ } })));
            streamDeckServers.Clear();
            log.LogInformation("StreamDeck servers disposed.");

            foreach (var server in keyDigitalServers.Values)
            {
                try { server.Dispose(); } catch { /* ignored */ }
            }
            keyDigitalServers.Clear();
        }

        /// <summary>Arm device scanning once storage has been initialised.</summary>
        public void EnableScanning() => scanningEnabled = true;

        /// <summary>Runs a device scan under scanLock, once scanning has been enabled.</summary>
        public async Task ScanDevices()
        {
            // Scan requests that arrive before EnableScanning are dropped, not queued.
            if (!scanningEnabled)
            {
                log.LogDebug("Ignoring control surface scan request before database initialization");
                return;
            }
            // Scans run one at a time. A request made during a scan waits and then scans again.
            await scanLock.WaitAsync();
            try { await ScanDevicesCore(); }
            finally { scanLock.Release(); }
        }
    }
}
