/*
 * Runs the RTP-MIDI side of control-surface handling: it creates a session per enabled RTP-MIDI
 * surface, keeps existing sessions across a rescan when their connection settings are unchanged,
 * and sends SysEx over whichever transport a surface has. On a rescan,
 * SelectPreservableRtpMidiSurfaces matches previous surfaces to incoming rows by id and config
 * key, and StartRtpMidiSurfacesAsync either refreshes those in place or calls StartRtpMidiSurface.
 * Each new session feeds received MIDI and state changes back through subscriptions; on connect it
 * sends a bridge probe and repaints the surface. The activeSurfaces map is shared state and is
 * read and written only under lockObject.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using Haukcode.RtpMidi;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Services
{
    public partial class ControlSurfaceManager : IControlSurfaceManager, IAsyncDisposable
    {
        /// <summary>
        /// Returns false, with a default address, when the assignment has no OSC binding or its
        /// address path is blank; otherwise pairs the path with the binding's argument index.
        /// </summary>
        private static bool TryMakeOscAddress(ControlSurfaceAssignment assignment, out OscAddress addr)
        {
            if (assignment.OscBinding is null || string.IsNullOrWhiteSpace(assignment.OscBinding.AddressPath))
            {
                addr = default;
                return false;
            }

            addr = new OscAddress(assignment.OscBinding.AddressPath, assignment.OscBinding.ArgIndex);
            return true;
        }

        private void WireRtpMidiTraceHook()
        {
        }

        /// <summary>
        /// Builds DNS names to try, in order and without case-insensitive duplicates. Example:
        /// "Studio’s Mac Mini" gives "Studio’s Mac Mini", then "Studios-Mac-Mini" (quote marks
        /// dropped, each run of other characters becomes one dash), then "Studios-Mac-Mini.local",
        /// added because the slug has no dot.
        /// </summary>
        internal static List<string> BuildHostCandidates(string host)
        {
            var result = new List<string>();
            string trimmed = host.Trim();
            AddUniqueName(trimmed);

            var slug = new StringBuilder(trimmed.Length);
            bool lastWasDash = false;
            // Letters, digits, dots and dashes are copied as they are, so a dash already in the
            // input is kept even when it follows another dash.
            foreach (char ch in trimmed)
            {
                if (ch == '\'' || ch == '\u2019' || ch == '\u2018' || ch == '`')
                    continue;

                if (char.IsLetterOrDigit(ch) || ch == '.' || ch == '-')
                {
                    slug.Append(ch);
                    lastWasDash = ch == '-';
                }
                else if (!lastWasDash && slug.Length > 0)
                {
                    slug.Append('-');
                    lastWasDash = true;
                }
            }

            // Trailing separators are removed, so "Mac Mini!" becomes "Mac-Mini" and not
            // "Mac-Mini-".
            while (slug.Length > 0 && slug[slug.Length - 1] == '-')
                slug.Length--;

            string normalized = slug.ToString();
            if (!string.Equals(normalized, trimmed, StringComparison.OrdinalIgnoreCase))
                AddUniqueName(normalized);

            // The ".local" variant is only added for a non-empty dotless slug; a name such as
            // "host.example" is tried as is and as its slug only.
            if (normalized.Length > 0 && !normalized.Contains('.', StringComparison.Ordinal))
                AddUniqueName(normalized + ".local");

            return result;

            void AddUniqueName(string name)
            {
                // Blank names are skipped, so an input made only of dropped characters yields no
                // slug entries.
                if (string.IsNullOrWhiteSpace(name))
                    return;

                if (!result.Contains(name, StringComparer.OrdinalIgnoreCase))
                    result.Add(name);
            }
        }

        /// <summary>
        /// The body leaves out the leading 0xF0, which each branch adds back; for example the
        /// four-byte probe body becomes five bytes starting with F0. Exactly one transport is used,
        /// checked in order: USB output, RTP-MIDI session, Network MIDI 2.0 session.
        /// </summary>
        private void SendSysEx(ActiveSurface surface, byte[] sysExBody)
        {
            if (surface.Output != null)
            {
                log.LogDebug("SysEx → USB [{Surface}]: F0 {Bytes}",
                    surface.Name, BitConverter.ToString(sysExBody).Replace('-', ' '));
                var framed = new byte[sysExBody.Length + 1];
                framed[0] = 0xF0;
                Buffer.BlockCopy(sysExBody, 0, framed, 1, sysExBody.Length);
                surface.Output.SendRaw(framed);
                return;
            }

            var rtpSession = surface.RtpSession;
            if (rtpSession != null)
            {
                // A surface that has an RTP session but is not connected drops the message here
                // and does not fall through to the Network MIDI 2.0 branch.
                if (rtpSession.State != SessionState.Connected)
                    return;

                log.LogDebug("SysEx → RTP-MIDI [{Surface}]: F0 {Bytes}",
                    surface.Name, BitConverter.ToString(sysExBody).Replace('-', ' '));
                var fullBytes = new byte[sysExBody.Length + 1];
                fullBytes[0] = 0xF0;
                Buffer.BlockCopy(sysExBody, 0, fullBytes, 1, sysExBody.Length);
                // The send runs in the background so the caller is not blocked on the network; a
                // failure is only logged and never reaches the caller.
                _ = Task.Run(async () =>
                {
                    try
                    {
                        await rtpSession.SendMidiAsync(fullBytes, default);
                    }
                    catch (Exception ex)
                    {
                        log.LogWarning(ex, "RTP-MIDI SendSysEx failed on surface '{Name}': {Message}",
                            surface.Name, ex.Message);
                    }
                });
                return;
            }

            if (surface.NetworkMidi2Session != null)
            {
                log.LogDebug("SysEx → NM2 [{Surface}]: F0 {Bytes}",
                    surface.Name, BitConverter.ToString(sysExBody).Replace('-', ' '));
                // This branch passes the unframed body on; the 0xF0 is not added here.
                SendSysEx7OverNetworkMidi2(surface, sysExBody);
            }
        }

        /// <summary>
        /// Returns null both for an unknown surface id and for a surface without an RTP session, so
        /// callers cannot tell those cases apart; otherwise returns whether the session is
        /// connected and its remote name.
        /// </summary>
        public (bool connected, string remoteName)? GetRtpMidiStatus(int controlSurfaceId)
        {
            lock (lockObject)
            {
                if (!activeSurfaces.TryGetValue(controlSurfaceId, out var surface))
                    return null;

                if (surface.RtpSession == null)
                    return null;

                return (surface.RtpSession.State == SessionState.Connected, surface.RtpSession.RemoteName);
            }
        }

        /// <summary>
        /// Does all its work synchronously and returns a completed task. Each surface has its own
        /// try block, so one failing surface is logged and the rest still start.
        /// </summary>
        private Task StartRtpMidiSurfacesAsync(IEnumerable<ControlSurface> surfaces, Dictionary<int, ActiveSurface> preservedRtpSurfaces)
        {
            foreach (var surface in surfaces.Where(s => s.Enabled && s.Transport == ControlSurfaceTransport.RtpMidi))
            {
                try
                {
                    // A preserved surface keeps its live session and subscriptions; only its
                    // mapping data is rebuilt before it is put back under its id.
                    if (preservedRtpSurfaces.TryGetValue(surface.ControlSurfaceId, out var preserved))
                    {
                        RefreshPreservedRtpMidiSurface(preserved, surface);
                        lock (lockObject)
                        {
                            activeSurfaces[surface.ControlSurfaceId] = preserved;
                        }
                        log.LogDebug("ControlSurface '{Name}' ({Id}): preserved RTP-MIDI session across rescan.",
                            surface.Name, surface.ControlSurfaceId);
                        continue;
                    }

                    StartRtpMidiSurface(surface);
                }
                catch (Exception ex)
                {
                    log.LogWarning(ex, "ControlSurface '{Name}' ({Id}): failed to start RTP-MIDI session: {Message}",
                        surface.Name, surface.ControlSurfaceId, ex.Message);
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The session name falls back to the surface name when blank, so renaming such a surface
        /// changes the key and forces a new session on the next rescan.
        /// </summary>
        private static RtpMidiConfigKey BuildRtpConfigKey(ControlSurface surface)
        {
            string sessionName = string.IsNullOrWhiteSpace(surface.RtpMidiSessionName) ? surface.Name : surface.RtpMidiSessionName;
            return new RtpMidiConfigKey(surface.RtpMidiMode, sessionName, surface.RtpMidiPort, surface.RtpMidiRemoteHost, surface.RtpMidiRemotePort);
        }

        /// <summary>
        /// Picks previous surfaces whose RTP session can be reused: the incoming row must be
        /// enabled, use RTP-MIDI, match an old surface by id, and build a config key equal to the
        /// stored RtpConfig. Previous surface ids must be unique, because ToDictionary throws on a
        /// repeated key.
        /// </summary>
        private Dictionary<int, ActiveSurface> SelectPreservableRtpMidiSurfaces(IEnumerable<ActiveSurface> previouslyActive, IEnumerable<ControlSurface> incomingSurfaces)
        {
            var preservable = new Dictionary<int, ActiveSurface>();
            var previousById = previouslyActive.ToDictionary(a => a.ControlSurfaceId);

            foreach (var surface in incomingSurfaces)
            {
                if (!surface.Enabled || surface.Transport != ControlSurfaceTransport.RtpMidi)
                    continue;

                if (!previousById.TryGetValue(surface.ControlSurfaceId, out var existing))
                    continue;

                // Surfaces that never got a session, such as an initiator left dormant, are not
                // preserved and so are started again.
                if (existing.RtpSession == null || existing.RtpConfig == null)
                    continue;

                var key = BuildRtpConfigKey(surface);
                if (existing.RtpConfig == key)
                    preservable[surface.ControlSurfaceId] = existing;
            }

            return preservable;
        }

        /// <summary>
        /// Rebuilds the assignment lookups from the new surface row in the same way
        /// StartRtpMidiSurface builds them, without touching the session. When two assignments
        /// share a MIDI address, the one enumerated later replaces the earlier one.
        /// </summary>
        private static void RefreshPreservedRtpMidiSurface(ActiveSurface preserved, ControlSurface surface)
        {
            var bankLookup = new Dictionary<int, Dictionary<MidiAddress, ControlSurfaceAssignment>>();
            foreach (var bank in surface.Banks)
            {
                var lookup = new Dictionary<MidiAddress, ControlSurfaceAssignment>();
                foreach (var assignment in bank.Assignments)
                {
                    if (TryMakeAddress(assignment, out var address))
                        lookup[address] = assignment;
                }
                bankLookup[bank.BankIndex] = lookup;
            }

            var globalLookup = new Dictionary<MidiAddress, ControlSurfaceAssignment>();
            // Only assignments with no bank go into the global lookup; banked ones come from each
            // bank's own assignment list.
            foreach (var assignment in surface.Assignments.Where(a => a.Bank == null))
            {
                if (TryMakeAddress(assignment, out var address))
                    globalLookup[address] = assignment;
            }

            // Bank indices are stored in ascending order whatever order the row lists them in.
            var banks = surface.Banks.OrderBy(b => b.BankIndex).ToList();

            preserved.BankLookup = bankLookup;
            preserved.GlobalLookup = globalLookup;
            preserved.BankIndices = banks.Select(b => b.BankIndex).ToList();
            preserved.Banks = banks;
            preserved.AllAssignments = surface.Assignments.ToList();
            preserved.LedProtocol = surface.LedProtocol;
            // Flash slots and takeover states are cleared so no state from the old mapping carries
            // over to the new assignments.
            preserved.PressFlashSlots.Clear();
            preserved.TakeoverStates.Clear();
        }

        // ===== RTP-MIDI session bring-up =====

        /// <summary>
        /// Starts an <see cref="RtpMidiSession"/> attached to a control surface record (when
        /// <c>Transport == RtpMidi</c>). Called from <see cref="StartRtpMidiSurfacesAsync"/> for
        /// surfaces whose session could not be preserved. <c>Listen</c> binds UDP and advertises
        /// via mDNS; <c>Initiate</c> spawns a reconnect loop to the fixed host:port configured on
        /// the surface row.
        /// </summary>
        private void StartRtpMidiSurface(ControlSurface surface)
        {
            var bankLookup = new Dictionary<int, Dictionary<MidiAddress, ControlSurfaceAssignment>>();
            foreach (var bank in surface.Banks)
            {
                var lookup = new Dictionary<MidiAddress, ControlSurfaceAssignment>();
                foreach (var assignment in bank.Assignments)
                {
                    if (TryMakeAddress(assignment, out var address))
                        lookup[address] = assignment;
                }
                bankLookup[bank.BankIndex] = lookup;
            }

            var globalLookup = new Dictionary<MidiAddress, ControlSurfaceAssignment>();
            foreach (var assignment in surface.Assignments.Where(a => a.Bank == null))
            {
                if (TryMakeAddress(assignment, out var address))
                    globalLookup[address] = assignment;
            }

            var banks = surface.Banks.OrderBy(b => b.BankIndex).ToList();
            string sessionName = string.IsNullOrWhiteSpace(surface.RtpMidiSessionName) ? surface.Name : surface.RtpMidiSessionName;

            var session = new RtpMidiSession(sessionName);
            var active = new ActiveSurface
            {
                ControlSurfaceId = surface.ControlSurfaceId,
                Name = surface.Name,
                Input = null,
                Output = null,
                BankLookup = bankLookup,
                GlobalLookup = globalLookup,
                BankIndices = banks.Select(b => b.BankIndex).ToList(),
                Banks = banks,
                AllAssignments = surface.Assignments.ToList(),
                LedProtocol = surface.LedProtocol,
                SysExPassthrough = false,
                RtpSession = session,
                RtpConfig = BuildRtpConfigKey(surface)
            };

            // Received MIDI is handled inside a try block, so an exception in dispatch is logged
            // and does not end the subscription.
            active.RtpMidiSubscription = session.MidiReceived.Subscribe(bytes =>
            {
                try
                {
                    OnRtpMidiBytesReceived(active, bytes);
                }
                catch (Exception ex)
                {
                    log.LogWarning(ex, "Surface '{Name}' RTP-MIDI dispatch failed: {Message}", active.Name, ex.Message);
                }
            });

            // Tracks the previous state for this session only; the closure keeps it between
            // callbacks.
            bool rtpWasConnected = false;
            active.RtpStateSubscription = session.StateChanges.Subscribe(state =>
            {
                bool connected = state == SessionState.Connected;
                bool wasConnected = rtpWasConnected;
                rtpWasConnected = connected;
                // Skips only when both the new and the previous state are not Connected. For
                // example, Connecting then Disconnected before any connection is silent, while
                // Connected then Disconnected is logged and broadcast.
                if (!connected && !wasConnected)
                    return;

                log.LogInformation("ControlSurface '{Name}' ({Id}) RTP-MIDI {Mode} session → {State} (remote='{Remote}', port={Port}, remoteTarget='{RemoteTarget}:{RemotePort}')",
                    active.Name, active.ControlSurfaceId, surface.RtpMidiMode, state, session.RemoteName,
                    surface.RtpMidiPort.GetValueOrDefault(5004), surface.RtpMidiRemoteHost ?? "-",
                    surface.RtpMidiRemotePort.GetValueOrDefault());
                BroadcastConnectionStateAsync(active.ControlSurfaceId, connected, session.RemoteName);

                if (state == SessionState.Connected)
                {
                    // Passthrough is reset on every connect before the bridge probe goes out.
                    active.SysExPassthrough = false;
                    SendSysEx(active, new byte[] { 0x7D, 0x01, 0x00, 0xF7 });
                    log.LogDebug("Surface '{Name}' RTP-MIDI bridge probe sent (remote='{Remote}').", active.Name, session.RemoteName);

                    lock (lockObject)
                    {
                        // Stops here if this surface is no longer the registered one, for example
                        // after a rescan replaced it, so a stale session does not seed state or
                        // repaint.
                        if (!activeSurfaces.TryGetValue(active.ControlSurfaceId, out var current) || !ReferenceEquals(current, active))
                            return;
                    }

                    SeedTakeoverStatesForSurface(active, true);
                    int bankIndex = GetActiveBankIndex(active);
                    QueryCacheAndRepaintAsync(active, bankIndex);
                }
            });

            // The token stops the background listen or connect loop; it is kept on the surface so
            // it can be cancelled later.
            var cts = new CancellationTokenSource();
            active.RtpSessionCts = cts;
            // Port 5004 is used when the surface has none set; the same default applies to the
            // remote port.
            int port = surface.RtpMidiPort.GetValueOrDefault(5004);

            if (surface.RtpMidiMode == ControlSurfaceRtpMidiMode.Listener)
            {
                // The listen loop runs in the background and retries after RtpMidiReconnectDelay;
                // cancellation ends it quietly and any other exception is logged.
                _ = Task.Run(async () =>
                {
                    try
                    {
                        await session.ListenWithReconnectAsync(port, RtpMidiReconnectDelay, cts.Token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    catch (Exception ex)
                    {
                        log.LogWarning(ex, "ControlSurface '{Name}' ({Id}): RTP-MIDI listen loop exited: {Message}",
                            active.Name, active.ControlSurfaceId, ex.Message);
                    }
                });

                // If the mDNS advertisement fails, the error is logged and the listener keeps
                // running on its port.
                try
                {
                    mdnsService.AdvertiseMidi(sessionName, (ushort)port);
                }
                catch (Exception ex)
                {
                    log.LogWarning(ex, "ControlSurface '{Name}' ({Id}): mDNS advertise failed: {Message}",
                        active.Name, active.ControlSurfaceId, ex.Message);
                }

                log.LogInformation("ControlSurface '{Name}' ({Id}) RTP-MIDI listener on port {Port} (session '{Session}').",
                    active.Name, active.ControlSurfaceId, port, sessionName);
            }
            else
            {
                string remoteHost = surface.RtpMidiRemoteHost;
                // Without a remote host the session is disposed and the method returns before
                // registration, so the surface never enters activeSurfaces and its takeover states
                // are not seeded.
                if (string.IsNullOrWhiteSpace(remoteHost))
                {
                    log.LogInformation("ControlSurface '{Name}' ({Id}) RTP-MIDI initiator has no remote host configured — dormant.",
                        active.Name, active.ControlSurfaceId);
                    session.DisposeAsync().AsTask().GetAwaiter();
                    return;
                }

                int remotePort = surface.RtpMidiRemotePort.GetValueOrDefault(5004);
                _ = Task.Run(async () =>
                {
                    IPEndPoint endpoint = null;
                    var candidates = BuildHostCandidates(remoteHost);
                    Exception lastDnsError = null;

                    // Candidates are tried in order; the first one that resolves wins, preferring
                    // an IPv4 address and otherwise taking the first address returned.
                    foreach (var candidate in candidates)
                    {
                        try
                        {
                            var addresses = await Dns.GetHostAddressesAsync(candidate, cts.Token);
                            var ip = addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses.FirstOrDefault();
                            // An empty address list moves on to the next candidate without
                            // counting as an error.
                            if (ip == null)
                                continue;

                            if (!string.Equals(candidate, remoteHost, StringComparison.OrdinalIgnoreCase))
                            {
                                log.LogInformation("ControlSurface '{Name}' ({Id}): RTP-MIDI remote '{Host}' resolved via '{Candidate}' → {Ip}.",
                                    active.Name, active.ControlSurfaceId, remoteHost, candidate, ip);
                            }

                            endpoint = new IPEndPoint(ip, remotePort);
                            break;
                        }
                        catch (OperationCanceledException)
                        {
                            // Cancellation during lookup ends the task without logging or
                            // connecting.
                            return;
                        }
                        catch (Exception ex)
                        {
                            // Only the last lookup error is kept, so earlier failures are not
                            // logged.
                            lastDnsError = ex;
                        }
                    }

                    if (endpoint == null)
                    {
                        if (lastDnsError != null)
                        {
                            log.LogWarning(lastDnsError, "ControlSurface '{Name}' ({Id}): RTP-MIDI remote '{Host}' DNS failed (tried {Count} variant(s)): {Message}",
                                active.Name, active.ControlSurfaceId, remoteHost, candidates.Count, lastDnsError.Message);
                        }
                        else
                        {
                            log.LogWarning("ControlSurface '{Name}' ({Id}): RTP-MIDI remote '{Host}' did not resolve.",
                                active.Name, active.ControlSurfaceId, remoteHost);
                        }
                        return;
                    }

                    // The name is resolved once; reconnect attempts in this loop reuse the same
                    // endpoint.
                    try
                    {
                        await session.ConnectWithReconnectAsync(endpoint, RtpMidiReconnectDelay, cts.Token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    catch (Exception ex)
                    {
                        log.LogWarning(ex, "ControlSurface '{Name}' ({Id}): RTP-MIDI connect loop exited: {Message}",
                            active.Name, active.ControlSurfaceId, ex.Message);
                    }
                });

                log.LogInformation("ControlSurface '{Name}' ({Id}) RTP-MIDI initiator → {Host}:{Port} (session '{Session}').",
                    active.Name, active.ControlSurfaceId, remoteHost, remotePort, sessionName);
            }

            // The surface is registered only after its subscriptions and background loop are set
            // up; this is the reference the connect handler compares against.
            lock (lockObject)
            {
                activeSurfaces[surface.ControlSurfaceId] = active;
            }

            SeedTakeoverStatesForSurface(active, false);
        }
    }
}
