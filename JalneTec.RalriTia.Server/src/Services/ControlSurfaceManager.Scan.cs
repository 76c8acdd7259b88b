/*
 * Rebuilds the set of active control surfaces from stored configuration and the MIDI ports
 * currently present. ScanDevicesCore snapshots the previous active surfaces, keeps the RTP-MIDI
 * and Network MIDI 2.0 surfaces chosen for preservation, and tears down the rest. It then binds
 * each enabled MIDI surface to its port, resolving shared ports in favour of the highest surface
 * id. Next it hands the other transports to their own start routines and repaints LED state.
 * Finally it restores test mode and broadcasts MIDI connection changes. TryMakeAddress turns an
 * assignment's MIDI binding into the key used by the per-bank and global lookup tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.BusinessObject;
using Haukcode.MidiDevice;

namespace JalneTec.RalriTia.Services
{
    /// <summary>
    /// Discovers MIDI input devices, matches them to configured ControlSurface
    /// records by port name, and dispatches incoming MIDI messages.
    /// </summary>
    public partial class ControlSurfaceManager : IControlSurfaceManager, IAsyncDisposable
    {
        /// <summary>
        /// Any exception thrown inside the scan is caught and logged at the bottom, so callers
        /// never see it. Work already done, including the cleared and partly refilled
        /// activeSurfaces, stays as it is.
        /// </summary>
        private async Task ScanDevicesCore()
        {
            log.LogInformation("Scanning control surfaces");

            try
            {
                // Ignored port names are filtered out of both lists, so they can neither bind a
                // surface nor appear in the port log.
                var allInputs = MidiDeviceManager.GetInputDevices()
                    .Where(d => !IsIgnoredMidiPortName(d.Name))
                    .ToList();

                var allOutputs = MidiDeviceManager.GetOutputDevices()
                    .Where(d => !IsIgnoredMidiPortName(d.Name))
                    .ToList();

                foreach (var d in allInputs)
                {
                    log.LogInformation(
                        "Midi INPUT  Name='{Name}'", d.Name);
                }

                foreach (var d in allOutputs)
                {
                    log.LogInformation(
                        "Midi OUTPUT Name='{Name}'", d.Name);
                }

                // The snapshot is taken before activeSurfaces is cleared, because it is needed
                // later for teardown, connection diffing, takeover-state carry-over and test-mode
                // restore.
                var previouslyActive = activeSurfaces.Values.ToList();
                // A surface counts as MIDI-connected only if it had a non-null Input. Surfaces
                // whose entries have no Input are left out of this set.
                var midiConnectedBefore = previouslyActive
                    .Where(s => s.Input != null)
                    .Select(s => s.ControlSurfaceId)
                    .ToHashSet();
                var testModeBefore = previouslyActive
                    .Where(s => s.TestMode)
                    .Select(s => s.ControlSurfaceId)
                    .ToHashSet();

                // Preservation is decided against the freshly loaded configuration. The two
                // preserved dictionaries are keyed by ControlSurfaceId and later passed to the
                // matching start routines.
                var surfaces = await storageManager.ListControlSurfaces();

                // Decide which RTP-MIDI surfaces we'll be keeping open across this scan.
                var preservedRtpMidiSurfaces = SelectPreservableRtpMidiSurfaces(previouslyActive, surfaces);

                // Decide which Network MIDI 2.0 surfaces we'll preserve.
                var preservedNm2Surfaces = SelectPreservableNetworkMidi2Surfaces(previouslyActive, surfaces);

                // Tear down every previously active surface that is not preserved.
                activeSurfaces.Clear();
                foreach (var stale in previouslyActive)
                {
                    // A surface in either preserved dictionary is skipped entirely here, so its
                    // ports and network session stay open.
                    if (!preservedRtpMidiSurfaces.ContainsKey(stale.ControlSurfaceId)
                        && !preservedNm2Surfaces.ContainsKey(stale.ControlSurfaceId))
                    {
                        if (stale.Input != null)
                        {
                            // The subscription is disposed before the input port, so OnMidiMessage
                            // stops being called for the stale surface. A throw from Dispose is
                            // ignored.
                            try { stale.MidiSubscription?.Dispose(); } catch { }
                            var oldInput = stale.Input;
                            // Input and output disposal runs on the thread pool and is
                            // awaited, so the port is released before it is reopened below;
                            // any exception is swallowed.
                            await Task.Run(() =>
                            {
                                try { oldInput.Dispose(); } catch { }
                            });
                        }

                        if (stale.Output != null)
                        {
                            var oldOutput = stale.Output;
                            await Task.Run(() =>
                            {
                                try { oldOutput.Dispose(); } catch { }
                            });
                        }

                        // A stale surface is stopped if either field is set, so a session with
                        // only a cancellation source left is still stopped. The returned task is
                        // discarded, and the scan continues without waiting for the stop to
                        // finish.
                        if (stale.RtpSession != null
                            || stale.RtpSessionCts != null)
                        {
                            _ = StopRtpMidiSessionAsync(stale);
                        }

                        if (stale.NetworkMidi2Session != null
                            || stale.NetworkMidi2SessionCts != null)
                        {
                            _ = StopNetworkMidi2SessionAsync(stale);
                        }
                    }
                }

                // This query is lazy and only runs in the binding loop below. Only enabled
                // surfaces with the Midi transport take part; other transports are handled by the
                // start routines further down.
                var enabledSurfaces = surfaces
                    .Where(s => s.Enabled && s.Transport == ControlSurfaceTransport.Midi);

                // Resolve each enabled surface's MIDI input port by name.
                var resolvedByCsId = new Dictionary<int, MidiInputDeviceInfo>();
                // Every enabled MIDI surface gets an entry here, even when nothing matches. A null
                // value means either no port name or no connected input with that name.
                foreach (var surface in surfaces.Where(s => s.Enabled && s.Transport == ControlSurfaceTransport.Midi))
                {
                    if (string.IsNullOrWhiteSpace(surface.MidiPortName))
                    {
                        resolvedByCsId[surface.ControlSurfaceId] = null;
                        continue;
                    }
                    // Port names are compared case-insensitively, and the first matching input
                    // wins. For example, 'launchpad' binds to a device named 'Launchpad'.
                    var match = allInputs.FirstOrDefault(d =>
                        string.Equals(d.Name, surface.MidiPortName, StringComparison.OrdinalIgnoreCase));
                    resolvedByCsId[surface.ControlSurfaceId] = match;
                }

                // Group claiming surfaces by resolved port; the highest id owns a shared port.
                var claimingSurfaces = surfaces
                    .Where(s => s.Enabled && s.Transport == ControlSurfaceTransport.Midi)
                    .Where(s => resolvedByCsId.TryGetValue(s.ControlSurfaceId, out var d) && d != null)
                    .ToList();

                // Surfaces that resolve to the same port collapse into one group, and the one with
                // the highest ControlSurfaceId owns it. For example, if surfaces 3 and 7 both
                // resolve to one port, 7 becomes the owner and 3 is skipped when binding.
                var resolvedOwnerByPort = claimingSurfaces
                    .GroupBy(s => CanonicalPortKey(resolvedByCsId[s.ControlSurfaceId]))
                    .ToDictionary(
                        g => g.Key,
                        g => g.OrderByDescending(s => s.ControlSurfaceId).First());

                foreach (var group in claimingSurfaces
                    .GroupBy(s => CanonicalPortKey(resolvedByCsId[s.ControlSurfaceId])))
                {
                    // A group with a single surface has nothing shadowed, so it is not logged.
                    if (group.Count() <= 1)
                        continue;

                    var winner = resolvedOwnerByPort[group.Key];
                    var port = resolvedByCsId[winner.ControlSurfaceId];
                    foreach (var shadowed in group.Where(s => s.ControlSurfaceId != winner.ControlSurfaceId))
                    {
                        log.LogInformation(
                            "ControlSurface '{Name}' ({Id}) is SHADOWED on port '{PortName}' — active surface is '{Winner}' ({WinnerId}).",
                            shadowed.Name, shadowed.ControlSurfaceId, port.Name, winner.Name, winner.ControlSurfaceId);
                    }
                }

                // Build an active surface bound to its resolved input.
                foreach (var surface in enabledSurfaces)
                {
                    if (string.IsNullOrWhiteSpace(surface.MidiPortName))
                    {
                        log.LogInformation(
                            "ControlSurface '{Name}' ({Id}) has no MidiPortName — dormant (web-only).",
                            surface.Name, surface.ControlSurfaceId);
                        continue;
                    }

                    // An enabled MIDI surface with a port name always has an entry from the
                    // resolution loop. A null value here means its port is not among the filtered
                    // inputs.
                    var match = resolvedByCsId.TryGetValue(surface.ControlSurfaceId, out var rd) ? rd : null;
                    if (match is null)
                    {
                        log.LogInformation(
                            "ControlSurface '{Name}' ({Id}) binds to port '{PortName}' which is not currently connected — dormant.",
                            surface.Name, surface.ControlSurfaceId, surface.MidiPortName);
                        continue;
                    }

                    // A surface with a resolved port always has an owner entry, so this only skips
                    // surfaces that lost the highest-id contest.
                    if (resolvedOwnerByPort.TryGetValue(CanonicalPortKey(match), out var owner)
                        && owner.ControlSurfaceId != surface.ControlSurfaceId)
                        continue;

                    // Build bank lookup tables keyed by (channel, type, number).
                    var bankLookup = new Dictionary<int, Dictionary<MidiAddress, ControlSurfaceAssignment>>();
                    // Each bank's table is keyed by BankIndex. If two banks share an index, the
                    // later one replaces the earlier table.
                    foreach (var bank in surface.Banks)
                    {
                        var map = new Dictionary<MidiAddress, ControlSurfaceAssignment>();
                        foreach (var assign in bank.Assignments)
                        {
                            // Assignments without a MIDI binding are left out. If two assignments
                            // map to the same address, the later one overwrites the earlier.
                            if (TryMakeAddress(assign, out var addr))
                                map[addr] = assign;
                        }
                        bankLookup[bank.BankIndex] = map;
                    }

                    // Global lookup: assignments with Bank == null (apply to every bank).
                    var globalLookup = new Dictionary<MidiAddress, ControlSurfaceAssignment>();
                    // Only assignments whose Bank is null go into the global table. Bank-specific
                    // ones come only from each bank's own list.
                    foreach (var assign in surface.Assignments.Where(a => a.Bank == null))
                    {
                        if (TryMakeAddress(assign, out var addr))
                            globalLookup[addr] = assign;
                    }

                    // Open the matching output port for LED feedback.
                    MidiOutputDevice ledOutDevice = null;
                    // The output is looked up by the surface's configured port name, not by the
                    // matched input device. When no output matches, the surface still binds for
                    // input but gets no LED output.
                    var ledOutputInfo = allOutputs.FirstOrDefault(d =>
                        string.Equals(d.Name, surface.MidiPortName, StringComparison.OrdinalIgnoreCase));
                    log.LogDebug(
                        "ControlSurface '{Name}' ({Id}): LedProtocol={Protocol}, looking for output port matching '{PortName}' among [{Ports}].",
                        surface.Name, surface.ControlSurfaceId, surface.LedProtocol, surface.MidiPortName,
                        string.Join(", ", allOutputs.Select(d => d.Name)));
                    if (ledOutputInfo != null)
                    {
                        try
                        {
                            // A failure to open the output is only logged. ledOutDevice stays
                            // null, and the input is still opened.
                            ledOutDevice = MidiOutputDevice.Open(ledOutputInfo);
                            log.LogInformation(
                                "ControlSurface '{Name}' ({Id}): opened MIDI output '{PortName}' for LED feedback.",
                                surface.Name, surface.ControlSurfaceId, surface.MidiPortName);
                        }
                        catch (Exception ex)
                        {
                            log.LogWarning(ex, "ControlSurface '{Name}' ({Id}): failed to open MIDI output '{PortName}': {Message}",
                                surface.Name, surface.ControlSurfaceId, surface.MidiPortName, ex.Message);
                        }
                    }
                    else
                    {
                        log.LogDebug(
                            "ControlSurface '{Name}' ({Id}): no matching MIDI output port found — LED feedback disabled.",
                            surface.Name, surface.ControlSurfaceId);
                    }

                    // Banks are sorted by BankIndex, so BankIndices and Banks both come out
                    // ascending, for example 0, 1, 2, whatever order storage returns.
                    var banks = surface.Banks.OrderBy(b => b.BankIndex).ToList();

                    MidiInputDevice input;
                    try
                    {
                        input = MidiInputDevice.Open(match);
                    }
                    catch (Exception ex)
                    {
                        log.LogWarning(ex, "ControlSurface '{Name}' ({Id}): failed to open MIDI input '{PortName}': {Message}",
                            surface.Name, surface.ControlSurfaceId, surface.MidiPortName, ex.Message);
                        // When the input cannot be opened, the already opened output is disposed.
                        // The surface is then skipped, so no port is left open without an active
                        // entry.
                        ledOutDevice?.Dispose();
                        continue;
                    }

                    var active = new ActiveSurface
                    {
                        ControlSurfaceId = surface.ControlSurfaceId,
                        Name = surface.Name,
                        Input = input,
                        Output = ledOutDevice,
                        BankLookup = bankLookup,
                        GlobalLookup = globalLookup,
                        BankIndices = banks.Select(b => b.BankIndex).ToList(),
                        Banks = banks,
                        AllAssignments = surface.Assignments.ToList(),
                        LedProtocol = surface.LedProtocol,
                        SysExPassthrough = true
                    };

                    // The handler captures this ActiveSurface, so each message is dispatched
                    // against the surface it arrived on.
                    active.MidiSubscription = input.Messages.Subscribe(msg => OnMidiMessage(active, msg));

                    // Carry any pending takeover state across the rebuild.
                    var prior = previouslyActive.FirstOrDefault(p => p.ControlSurfaceId == surface.ControlSurfaceId);
                    if (prior != null)
                    {
                        // Entries are copied under lockObject. For each key, a carried-over state
                        // overwrites anything already in the new instance's dictionary.
                        lock (lockObject)
                        {
                            foreach (var (cs, state) in prior.TakeoverStates)
                                active.TakeoverStates[cs] = state;
                        }
                    }

                    // The surface is registered before seeding, and seeding runs after the prior
                    // takeover states have been copied in.
                    activeSurfaces[surface.ControlSurfaceId] = active;
                    SeedTakeoverStatesForSurface(active, false);
                    log.LogInformation(
                        "ControlSurface '{Name}' ({Id}) bound to MIDI port '{PortName}' — {BankCount} bank(s), {GlobalCount} global assignment(s).",
                        surface.Name, surface.ControlSurfaceId, surface.MidiPortName, bankLookup.Count, globalLookup.Count);
                }

                // Process RTP-MIDI surfaces (active network sessions).
                await StartRtpMidiSurfacesAsync(surfaces, preservedRtpMidiSurfaces);

                // Process Network MIDI 2.0 surfaces (bidirectional UDP UMP).
                await StartNetworkMidi2SurfacesAsync(surfaces, preservedNm2Surfaces);

                // Process Open Sound Control surfaces (OSC-over-UDP, dual-direction).
                StartOscSurfaces(surfaces);

                // Process Stream Deck USB surfaces. Stream Deck devices don't enumerate
                // as MIDI so they can't appear in `allInputs` above.
                await StartStreamDeckSurfacesAsync(surfaces);

                StartStreamDeckNetworkSurfaces(surfaces);

                StartKeyDigitalSurfaces(surfaces);

                // Query the Akai program where still unknown, then repaint the bank display state.
                foreach (var active in activeSurfaces.Values)
                {
                    // An Akai program query is sent only for the AkaiSysExRgb protocol with an
                    // open output and no cached program. Every entry in activeSurfaces at this
                    // point is repainted, whatever its transport.
                    if (active.LedProtocol == ControlSurfaceLedProtocol.AkaiSysExRgb && active.Output != null
                        && active.AkaiProgramCache == null)
                    {
                        await QueryAkaiProgramAsync(active);
                    }

                    // LED feedback is resent for the current active bank, so the hardware reflects
                    // the rebuilt state.
                    var activeBank = GetActiveBankIndex(active);
                    SendFullSurfaceLedFeedback(active, activeBank, true);
                }

                // Restore surfaces that were in test mode before the scan.
                foreach (var csId in testModeBefore)
                {
                    // Test mode comes back only for surfaces that are active again after the scan.
                    // One that failed to rebind loses the flag.
                    if (activeSurfaces.TryGetValue(csId, out var restoredSurface))
                    {
                        restoredSurface.TestMode = true;
                    }
                }

                // Broadcast connection state changes for MIDI surfaces only.
                foreach (var surface in surfaces.Where(s => s.Transport == ControlSurfaceTransport.Midi))
                {
                    // Connected means an active entry with a non-null Input. For example, surface
                    // 5 was connected, its port was unplugged, and it now has no entry: false
                    // differs from true, so false is broadcast.
                    var connectedNow = activeSurfaces.TryGetValue(surface.ControlSurfaceId, out var act) && act.Input != null;
                    var wasConnected = midiConnectedBefore.Contains(surface.ControlSurfaceId);
                    // Nothing is broadcast when the state is unchanged. The broadcast task is not
                    // awaited.
                    if (connectedNow != wasConnected)
                        _ = BroadcastConnectionStateAsync(surface.ControlSurfaceId, connectedNow, null);
                }
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Failed to scan control surfaces: {Message}", ex.Message);
            }
        }

        /// <summary>
        /// Produces the (channel, message type, number) key used by the bank and global lookup
        /// tables.
        /// </summary>
        private static bool TryMakeAddress(ControlSurfaceAssignment assignment, out MidiAddress addr)
        {
            // An assignment without a MIDI binding yields no address and false. Callers then leave
            // it out of the lookups.
            if (assignment.MidiBinding is null)
            {
                addr = default;
                return false;
            }

            addr = new MidiAddress(
                assignment.MidiBinding.Channel,
                assignment.MidiBinding.MessageType,
                assignment.MidiBinding.Number);
            return true;
        }
    }

}
