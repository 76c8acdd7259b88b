using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reactive.Disposables;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.WebModel;
using LucHeart.CoreOSC;
using Haukcode.NetworkMidi2;
using Microsoft.Extensions.Logging;
using File = System.IO.File;
using SignalR = Microsoft.AspNetCore.SignalR;

namespace JalneTec.RalriTia.Services;

public partial class ControlSurfaceManager : IControlSurfaceManager, IAsyncDisposable
{
    // =====================================================================
    // Network MIDI 2 transport (preview)
    // =====================================================================

    /// <summary>Spin up the Network MIDI 2 session for a surface and
    ///  register its incoming-UMP subscription.</summary>
    private void StartNetworkMidi2Surface(ControlSurface surface)
    {
        // Build bank + flat lookups keyed by the same MidiAddress we
        // build from incoming RTP-MIDI 2.0 UMP words. The model is
        // identical to the OSC / MIDI 1.0 dispatch — banks switch the
        // active subset, the flat lookup is always live.
        var bankLookup = new System.Collections.Generic.Dictionary<int,
            System.Collections.Generic.Dictionary<MidiAddress, ControlSurfaceAssignment>>();
        foreach (var bank in surface.Banks)
        {
            var lookup = new System.Collections.Generic.Dictionary<MidiAddress, ControlSurfaceAssignment>();
            foreach (var a in bank.Assignments)
                if (TryMakeAddress(a, out var addr)) lookup[addr] = a;
            // A repeated BankIndex replaces the earlier bank's lookup.
            bankLookup[bank.BankIndex] = lookup;
        }
        var globalLookup = new System.Collections.Generic.Dictionary<MidiAddress, ControlSurfaceAssignment>();
        // Only assignments without a bank go here. They are consulted whichever bank is active.
        foreach (var a in surface.Assignments.Where(a => a.Bank == null))
            if (TryMakeAddress(a, out var addr)) globalLookup[addr] = a;

        // Sorted so that BankIndices and Banks list banks in ascending index order.
        var orderedBanks = surface.Banks.OrderBy(b => b.BankIndex).ToList();
        var sessionName = string.IsNullOrWhiteSpace(surface.NetworkMidi2SessionName)
            ? surface.Name
            : surface.NetworkMidi2SessionName;

        var session = new NetworkMidi2Session(sessionName);

        var active = new ActiveSurface
        {
            ControlSurfaceId = surface.ControlSurfaceId,
            Name = surface.Name,
            Input = null,
            Output = null,
            BankLookup = bankLookup,
            GlobalLookup = globalLookup,
            BankIndices = orderedBanks.Select(b => b.BankIndex).ToList(),
            Banks = orderedBanks,
            AllAssignments = surface.Assignments.ToList(),
            LedProtocol = surface.LedProtocol,  // always reflects DB
            SysExPassthrough = false,            // reset until peer proves MIDI-CI capable
            NetworkMidi2Session = session,
            NetworkMidi2Config = BuildNetworkMidi2ConfigKey(surface),
        };
        // A throw from dispatch is caught here and logged with the surface name instead of
        // escaping into the session's callback.
        active.NetworkMidi2Subscription = session.UmpReceived.Subscribe(words =>
        {
            try
            {
                OnNetworkMidi2UmpReceived(active, words);
            }
            catch (Exception ex)
            {
                log.LogWarning(ex,
                    "Surface '{Name}' Network MIDI 2 dispatch failed: {Message}",
                    active.Name, ex.Message);
            }
        });
        // Captured per session, so each session tracks its own previous state. A non-connected
        // state is handled only when the previous one was Connected. A repeated Connected state is
        // logged, broadcast and handled again.
        var nm2WasConnected = false;
        active.NetworkMidi2StateSubscription = session.StateChanges.Subscribe(state =>
        {
            var isConnected = state == SessionState.Connected;
            var wasConnected = nm2WasConnected;
            nm2WasConnected = isConnected;

            // Only log and broadcast Connected / Disconnected edges; repeated
            // non-connected states are ignored.
            if (!isConnected && !wasConnected) return;

            log.LogInformation(
                "ControlSurface '{Name}' ({Id}) Network MIDI 2 {Mode} session → {State} (remote='{Remote}', port={Port}, remoteTarget='{RemoteTarget}:{RemotePort}')",
                active.Name, active.ControlSurfaceId,
                surface.NetworkMidi2Mode,
                state, session.RemoteName,
                surface.NetworkMidi2Port ?? 5004,
                surface.NetworkMidi2RemoteHost ?? "-",
                surface.NetworkMidi2RemotePort ?? 0);

            // Push connection state to dashboard subscribers.
            _ = BroadcastConnectionStateAsync(
                    active.ControlSurfaceId,
                    isConnected,
                    session.RemoteName);

            if (state == SessionState.Connected)
            {
                // Reset SysEx capability until the peer proves it again.
                active.SysExPassthrough = false;

                // Send a short manufacturer-test SysEx probe to the peer.
                SendSysEx(active, new byte[]
                {
                    0x7D, 0x01, 0x00,           // 7D 01 00 — manufacturer-test SysEx
                    0xF7                         // terminator
                });

                log.LogDebug(
                    "Surface '{Name}' NM2 bridge probe sent (remote='{Remote}').",
                    active.Name, session.RemoteName);

                // Ignore the connection if this surface has since been
                // replaced or stopped.
                lock (lockObject)
                {
                    // A session whose surface was replaced or removed can still raise Connected.
                    // This reference check stops it from seeding takeover state or repainting for
                    // the current entry. The probe above is sent before this check.
                    if (!activeSurfaces.TryGetValue(active.ControlSurfaceId, out var current) || !ReferenceEquals(current, active))
                        return;
                }

                // Seed takeover state for the connected peer.
                SeedTakeoverStatesForSurface(active, true);

                // Request a fresh LED cache and repaint the active bank.
                var nm2BankIdx = GetActiveBankIndex(active);
                // Not awaited, so the state handler returns before the cache query and repaint
                // finish.
                _ = QueryCacheAndRepaintAsync(active, nm2BankIdx);
            }
        });
        var cts = new CancellationTokenSource();
        active.NetworkMidi2SessionCts = cts;

        // 5004 is the default when no port is configured. The initiator's remote port uses the
        // same default.
        var port = surface.NetworkMidi2Port ?? 5004;

        if (surface.NetworkMidi2Mode == ControlSurfaceNetworkMidi2Mode.Listener)
        {
            // The listen loop runs on the thread pool, so this method returns before the listener
            // is up.
            _ = Task.Run(async () =>
            {
                try
                {
                    await session.ListenWithReconnectAsync(port, NetworkMidi2ReconnectDelay, cts.Token);
                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    log.LogWarning(ex,
                        "ControlSurface '{Name}' ({Id}): Network MIDI 2 listen loop exited: {Message}",
                        active.Name, active.ControlSurfaceId, ex.Message);
                }
            });

            // Best-effort mDNS advertisement so peers can discover us
            // automatically. Failure is non-fatal — peers can still connect
            // by IP/port.
            try
            {
                // The advertised port is the same value the listener binds.
                mdnsService.AdvertiseNetworkMidi2(sessionName, (ushort)port);
            }
            catch (Exception ex)
            {
                log.LogWarning(ex,
                    "ControlSurface '{Name}' ({Id}): Network MIDI 2 mDNS advertise failed: {Message}",
                    active.Name, active.ControlSurfaceId, ex.Message);
            }
            log.LogInformation(
                "ControlSurface '{Name}' ({Id}) Network MIDI 2 listener on port {Port} (session '{Session}').",
                active.Name, active.ControlSurfaceId, port, sessionName);
        }
        else
        {
            var remoteHost = surface.NetworkMidi2RemoteHost;
            if (string.IsNullOrWhiteSpace(remoteHost))
            {
                log.LogInformation(
                    "ControlSurface '{Name}' ({Id}) Network MIDI 2 initiator has no remote host configured — dormant.",
                    active.Name, active.ControlSurfaceId);
                _ = session.DisposeAsync();
                // Returns before the registration below, so a dormant initiator never appears in
                // activeSurfaces. Its session is disposed without being awaited.
                return;
            }
            var remotePort = surface.NetworkMidi2RemotePort ?? 5004;

            _ = Task.Run(async () =>
            {
                // DNS resolution over a list of host-name candidates; the
                // first one that resolves wins, preferring an IPv4 address.
                IPEndPoint? endpoint = null;
                // Resolution runs once per start. If no candidate resolves, the task ends and the
                // reconnect loop below is never entered.
                var candidates = BuildHostCandidates(remoteHost!);
                Exception? lastDnsError = null;
                foreach (var candidate in candidates)
                {
                    try
                    {
                        var addrs = await Dns.GetHostAddressesAsync(
                            candidate, cts.Token);
                        // Prefers an IPv4 address but falls back to the first address of any
                        // family, so v4 can hold an IPv6 address.
                        var v4 = addrs.FirstOrDefault(
                            a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                            ?? addrs.FirstOrDefault();
                        // An empty result moves on to the next candidate without recording an
                        // error. If every candidate comes back empty, the "did not resolve"
                        // warning is logged.
                        if (v4 == null) continue;
                        // Logged only when a fallback candidate resolved, not the configured host
                        // itself.
                        if (!string.Equals(
                                candidate, remoteHost, StringComparison.OrdinalIgnoreCase))
                        {
                            log.LogInformation(
                                "ControlSurface '{Name}' ({Id}): Network MIDI 2 remote '{Host}' resolved via '{Candidate}' → {Ip}.",
                                active.Name, active.ControlSurfaceId,
                                remoteHost, candidate, v4);
                        }
                        endpoint = new IPEndPoint(v4, remotePort);
                        break;
                    }
                    catch (OperationCanceledException) { return; }
                    catch (Exception ex)
                    {
                        lastDnsError = ex;
                        // Try the next candidate.
                    }
                }
                if (endpoint == null)
                {
                    if (lastDnsError != null)
                    {
                        log.LogWarning(lastDnsError,
                            "ControlSurface '{Name}' ({Id}): Network MIDI 2 remote '{Host}' DNS failed (tried {Count} variant(s)): {Message}",
                            active.Name, active.ControlSurfaceId, remoteHost,
                            candidates.Count, lastDnsError.Message);
                    }
                    else
                    {
                        log.LogWarning(
                            "ControlSurface '{Name}' ({Id}): Network MIDI 2 remote '{Host}' did not resolve.",
                            active.Name, active.ControlSurfaceId, remoteHost);
                    }
                    return;
                }

                try
                {
                    await session.ConnectWithReconnectAsync(
                        endpoint, NetworkMidi2ReconnectDelay, cts.Token);
                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    log.LogWarning(ex,
                        "ControlSurface '{Name}' ({Id}): Network MIDI 2 connect loop exited: {Message}",
                        active.Name, active.ControlSurfaceId, ex.Message);
                }
            });
            log.LogInformation(
                "ControlSurface '{Name}' ({Id}) Network MIDI 2 initiator → {Host}:{Port} (session '{Session}').",
                active.Name, active.ControlSurfaceId, remoteHost, remotePort, sessionName);
        }

        lock (lockObject)
        {
            // Registration happens after the session tasks and subscriptions have started. The
            // Connected handler acts only on the entry stored here.
            activeSurfaces[surface.ControlSurfaceId] = active;
        }
        // The isSender: true seeding runs only on Connected. This start-up call uses false.
        SeedTakeoverStatesForSurface(active, false);
    }

    private async Task StopNetworkMidi2SessionAsync(ActiveSurface surface)
    {
        // Cancelling first stops the listen and connect loops before the session is disposed
        // beneath them. The subscriptions are released next, so no UMP or state callback runs
        // during disposal.
        if (surface.NetworkMidi2SessionCts != null)
        {
            surface.NetworkMidi2SessionCts.Cancel();
            surface.NetworkMidi2SessionCts.Dispose();
            surface.NetworkMidi2SessionCts = null;
        }
        if (surface.NetworkMidi2Subscription != null)
        {
            surface.NetworkMidi2Subscription.Dispose();
            surface.NetworkMidi2Subscription = null;
        }
        if (surface.NetworkMidi2StateSubscription != null)
        {
            surface.NetworkMidi2StateSubscription.Dispose();
            surface.NetworkMidi2StateSubscription = null;
        }
        if (surface.NetworkMidi2Session != null)
        {
            try
            {
                await surface.NetworkMidi2Session.DisposeAsync();
            }
            catch (Exception ex)
            {
                log.LogWarning(ex,
                    "ControlSurface '{Name}': Network MIDI 2 session dispose failed: {Message}",
                    surface.Name, ex.Message);
            }
            // Cleared even when dispose throws. Because every field is nulled after release, a
            // second call does nothing.
            surface.NetworkMidi2Session = null;
        }
    }

    /// <summary>Translate an incoming RTP-MIDI 2.0 UMP packet into the
    /// same dispatch path used for MIDI 1.0.
    ///
    /// Classic MIDI 1.0 messages encapsulated in MT=0x2 UMPs are dispatched
    /// directly. MIDI 2.0 Channel Voice messages on MT=0x4 are scaled down
    /// to 7-bit values and dispatched as classic MIDI messages.
    ///
    /// 7-bit SysEx messages carried by data-64 (MT=0x3) UMPs are
    /// reassembled into byte sequences terminated by F7 and forwarded through
    /// <see cref="OnSysExReceived"/> with a per-surface reassembly
    /// buffer.</summary>
    private void OnNetworkMidi2UmpReceived(ActiveSurface surface, ReadOnlyMemory<uint> words)
    {
        var span = words.Span;
        var i = 0;
        // Allocated once outside the loop and overwritten by every data-64 packet. A stackalloc
        // inside the loop would grow the stack with each packet.
        Span<byte> sysExBuf = stackalloc byte[6];

        while (i < span.Length)
        {
            var word = span[i];
            // Advancing by the word count also skips multi-word packets of unhandled types, so the
            // next packet starts on the right word.
            var wc = UmpHelpers.GetWordCount(word);
            var mt = (byte)(word >> 28);

            if (mt == 0x2)
            {
                // MIDI 1.0 Channel Voice (or 1-word System Real‑time) — fits
                // in one 32-bit word. Layout: [MT][group][status][d1][d2].
                var status = (byte)((word >> 16) & 0xFF);
                var data1 = (byte)((word >> 8) & 0xFF);
                var data2 = (byte)(word & 0xFF);
                // The status byte still carries the channel in its low nibble. The group nibble is
                // not passed on.
                DispatchClassicMidiMessage(surface, status, data1, data2);
            }
            else if (mt == 0x3)
            {
                // Data-64 (7-bit SysEx). One UMP per message; layout:
                //   word 0: [MT=3][group][option:4][numBytes:4][b1][b2]
                //   word 1: [b3][b4][b5][b6]
                // option = 0 (complete) / 1 (start) / 2 (continue) / 3 (end).
                // numBytes 0..6 is the count of valid data bytes in this UMP.
                if (i + 1 >= span.Length) break;   // truncated final word, drop.
                // The check above stops the whole batch when a data-64 packet lacks its second
                // word.
                var w1 = span[i + 1];
                var option = (byte)((word >> 20) & 0x0F);
                // The numBytes field is 4 bits wide, so it can hold up to 15. Clamping it to 6
                // keeps the copy loops inside the 6-byte scratch buffer.
                var numBytes = (int)Math.Min(6, (word >> 16) & 0x0F);
                // Each payload byte is masked to 7 bits. Slots past numBytes are filled but never
                // copied.
                sysExBuf[0] = (byte)((word >>  8) & 0x7F);
                sysExBuf[1] = (byte)( word        & 0x7F);
                sysExBuf[2] = (byte)((w1    >> 24) & 0x7F);
                sysExBuf[3] = (byte)((w1    >> 16) & 0x7F);
                sysExBuf[4] = (byte)((w1    >>  8) & 0x7F);
                sysExBuf[5] = (byte)( w1          & 0x7F);

                List<byte>? complete = null;
                // The reassembly buffer is per surface and guarded by lockObject. A start discards
                // any unfinished message, and a complete message also clears one. A continue or
                // end with no open buffer is dropped.
                lock (lockObject)
                {
                    switch (option)
                    {
                        case 0:  // complete single-UMP message
                            complete = new List<byte>(numBytes);
                            for (int k = 0; k < numBytes; k++) complete.Add(sysExBuf[k]);
                            surface.Nm2SysExBuffer = null;
                            break;
                        case 1:  // start — begin a new reassembly buffer
                            var fresh = new List<byte>(numBytes);
                            for (int k = 0; k < numBytes; k++) fresh.Add(sysExBuf[k]);
                            surface.Nm2SysExBuffer = fresh;
                            break;
                        case 2:  // continue
                            if (surface.Nm2SysExBuffer != null)
                            {
                                for (int k = 0; k < numBytes; k++) surface.Nm2SysExBuffer.Add(sysExBuf[k]);
                            }
                            break;
                        case 3:  // end — finish reassembly
                            if (surface.Nm2SysExBuffer != null)
                            {
                                for (int k = 0; k < numBytes; k++) surface.Nm2SysExBuffer.Add(sysExBuf[k]);
                                complete = surface.Nm2SysExBuffer;
                                surface.Nm2SysExBuffer = null;
                            }
                            break;
                    }
                }
                // Delivery happens outside the lock. The bytes passed on are the reassembled
                // payload plus a trailing F7; no leading byte is added here.
                if (complete != null)
                {
                    complete.Add(0xF7);  // classic-MIDI SysEx terminator
                    OnSysExReceived(surface, complete.ToArray());
                }
            }
            else if (mt == 0x4)
            {
                // MIDI 2.0 Channel Voice. Bridge to the classic-MIDI
                // dispatcher by scaling the high-resolution values down to
                // 7-bit / 0..127 and reconstructing a 3-byte (status, d1, d2)
                // message, so assignments / LED feedback ride the same code
                // regardless of the wire transport.
                if (i + 1 >= span.Length) break;     // truncated packet
                var w1 = span[i + 1];

                var status0 = (byte)((word >> 16) & 0xFF);
                var d1 = (byte)((word >> 8) & 0xFF);
                // status0 keeps the channel nibble and is what gets dispatched; status only
                // selects the case.
                var status = (byte)(status0 & 0xF0);

                byte bridgedD2;
                switch (status)
                {
                    case 0x80:  // Note Off: 7-bit velocity OK
                    case 0x90:  // Note On: same
                        {
                            var v16 = (ushort)((w1 >> 16) & 0xFFFF);
                            // Keeps the top 7 of 16 velocity bits: 0xFFFF >> 9 = 127 and 0x8000 >>
                            // 9 = 64. Anything below 0x0200 becomes 0, which the Note On case then
                            // treats as a release.
                            bridgedD2 = (byte)Math.Min(127, v16 >> 9);
                            DispatchClassicMidiMessage(surface, status0, d1, bridgedD2);
                            break;
                        }
                    case 0xA0:  // Poly Pressure: 7-bit
                        {
                            var p32 = w1;
                            // Keeps the top 7 of 32 bits: 0xFFFFFFFF >> 25 = 127 and 0x80000000 >>
                            // 25 = 64.
                            bridgedD2 = (byte)Math.Min(127, p32 >> 25);
                            DispatchClassicMidiMessage(surface, status0, d1, bridgedD2);
                            break;
                        }
                    case 0xB0:  // Control Change: 32-bit value → 7-bit
                        {
                            var v32 = w1;
                            // Same scaling as pressure. 0x40000000 >> 25 = 32.
                            bridgedD2 = (byte)Math.Min(127, v32 >> 25);
                            DispatchClassicMidiMessage(surface, status0, d1, bridgedD2);
                            break;
                        }
                    case 0xC0:  // Program Change: single value byte
                        {
                            // The top byte of the second word, masked to 7 bits, becomes the program number.
                            var progNum = (byte)((w1 >> 24) & 0x7F);
                            // Sender just picks a program; the dispatcher
                            // fires when d2 (velocity) > 0, so synthesise
                            // one.
                            DispatchClassicMidiMessage(surface, status0, progNum, 127);
                            break;
                        }
                    case 0xD0:  // Channel Pressure: single value byte
                        {
                            var p32 = w1;
                            bridgedD2 = (byte)Math.Min(127, p32 >> 25);
                            // Channel pressure has no note number, so the scaled pressure travels
                            // in the data1 slot with data2 zero. The 0xD0 case of
                            // DispatchClassicMidiMessage reads it from there.
                            DispatchClassicMidiMessage(surface, status0, bridgedD2, 0);
                            break;
                        }
                    default:
                        // Pitch bend / system messages are skipped.
                        break;
                }
            }
            // MT=0x0 / 0x1 (utility / system common) etc. intentionally
            // dropped — they don't carry meaningful JalneTec controls.

            i += wc;
        }
    }

    /// <summary>Shared dispatch for already-classified MIDI 1.0 messages —
    /// used by both the native MT=0x2 path and the MIDI 2.0 → MIDI 1.0
    /// scaling bridge inside <see cref="OnNetworkMidi2UmpReceived"/>.</summary>
    private void DispatchClassicMidiMessage(ActiveSurface surface, byte status, byte data1, byte data2)
    {
        var channel = (byte)(status & 0x0F);
        var statusKind = (byte)(status & 0xF0);
        var number = (byte)(data1 & 0x7F);
        var value = (byte)(data2 & 0x7F);

        switch (statusKind)
        {
            case 0x80:
            {
                // Note Off — releases an active flash on this note.
                var offAddr = new MidiAddress(channel, MidiMessageType.Note, number);
                // Nothing happens unless a flash handle exists for this surface and note. The stop
                // runs on the thread pool and reads the active bank at that time.
                if (activeFlashHandles.ContainsKey((surface.ControlSurfaceId, offAddr)))
                    _ = Task.Run(async () =>
                    {
                        var b = GetActiveBankIndex(surface);
                        await StopFlashAsync(surface.ControlSurfaceId, offAddr, b);
                    });
                return;
            }
            case 0x90:
            {
                // Note On with velocity 0 is handled as Note Off. It only stops a running flash
                // and never reaches learn, test capture or assignments.
                if (value == 0)
                {
                    var noteAddr = new MidiAddress(channel, MidiMessageType.Note, number);
                    if (activeFlashHandles.ContainsKey((surface.ControlSurfaceId, noteAddr)))
                        _ = Task.Run(async () =>
                        {
                            var b = GetActiveBankIndex(surface);
                            await StopFlashAsync(surface.ControlSurfaceId, noteAddr, b);
                        });
                    return;
                }
                // An armed learn request takes the message first, then test mode captures it. Only
                // otherwise is the assignment applied.
                if (TryCaptureLearn(surface, MidiMessageType.Note, channel, number, value)) return;
                var addr = new MidiAddress(channel, MidiMessageType.Note, number);
                if (surface.TestMode) { CaptureTestEvent(surface, MidiMessageType.Note, channel, number, value, addr); return; }
                _ = Task.Run(async () =>
                {
                    var b = GetActiveBankIndex(surface);
                    await ApplyAddressedMidiMessageAsync(surface, b, addr, value);
                });
                return;
            }
            case 0xA0:    // Poly pressure — retrigger flash with smoothed new value
            {
                ApplyFlashAfterTouch(surface, channel, number, value);
                return;
            }
            case 0xD0:    // Channel pressure — same applied to every poly handle on this channel
            {
                // Here number carries the pressure value, not a note, because of the data1
                // placement in the 0xD0 bridge.
                ApplyFlashAfterTouch(surface, channel, null, number);
                return;
            }
            case 0xB0:
            {
                if (TryCaptureLearn(surface, MidiMessageType.ControlChange, channel, number, value)) return;
                var addr = new MidiAddress(channel, MidiMessageType.ControlChange, number);
                if (surface.TestMode) { CaptureTestEvent(surface, MidiMessageType.ControlChange, channel, number, value, addr); return; }
                _ = Task.Run(async () =>
                {
                    var b = GetActiveBankIndex(surface);
                    await ApplyAddressedMidiMessageAsync(surface, b, addr, value);
                });
                return;
            }
            case 0xC0:
            {
                // Program Change has no value byte, so learn, test capture and dispatch all use
                // 127.
                if (TryCaptureLearn(surface, MidiMessageType.ProgramChange, channel, number, 0x7F)) return;
                var addr = new MidiAddress(channel, MidiMessageType.ProgramChange, number);
                if (surface.TestMode) { CaptureTestEvent(surface, MidiMessageType.ProgramChange, channel, number, 0x7F, addr); return; }
                _ = Task.Run(async () =>
                {
                    var b = GetActiveBankIndex(surface);
                    await ApplyAddressedMidiMessageAsync(surface, b, addr, 0x7F);
                });
                return;
            }
        }
    }

    /// <summary>Pack a 3-byte classic MIDI message into a single MT=0x2
    /// UMP and ship it on the surface's active Network MIDI 2 session.
    /// Silently no-ops if the session isn't connected.</summary>
    private void SendClassicMidiOverNetworkMidi2(
        ActiveSurface surface, byte status, byte data1, byte data2)
    {
        var session = surface.NetworkMidi2Session;
        if (session == null) return;
        // Messages sent while the session is not Connected are dropped, not queued.
        if (session.State != SessionState.Connected) return;

        // 32-bit UMP layout: [MT=0x2][group][status][d1][d2]
        var word = 0x20000000u
                 | ((uint)(status & 0xFF) << 16)
                 | ((uint)(data1  & 0xFF) <<  8)
                 |  (uint)(data2  & 0xFF);
        var words = new uint[] { word };
        // Not awaited. Send failures show up only as log warnings.
        _ = SendUmpWithRetryAsync(surface, words, "SendUmp");
    }

    /// <summary>Wrap a SysEx body into 7-bit SysEx UMP packets (data-64,
    /// MT=0x3) and ship them on the surface's active Network MIDI 2 session.
    ///
    /// Packet options:
    ///   single packet     → option = 0 ("complete")
    ///   first of N        → option = 1 ("start")
    ///   middle of N       → option = 2 ("continue")
    ///   last of N         → option = 3 ("end")
    ///   6 bytes per packet; the numBytes field tells how many of the 6
    ///   data slots carry valid payload (0..6).
    /// </summary>
    private void SendSysEx7OverNetworkMidi2(ActiveSurface surface, byte[] sysExBody)
    {
        var session = surface.NetworkMidi2Session;
        if (session == null) return;
        if (session.State != SessionState.Connected) return;

        // Strip a trailing F7 if supplied.
        var dataLen = sysExBody.Length;
        // Only a single trailing F7 is removed. A body that is empty or holds only F7 sends
        // nothing.
        if (dataLen > 0 && sysExBody[dataLen - 1] == 0xF7) dataLen -= 1;
        if (dataLen <= 0) return;

        // Six payload bytes per packet, rounded up. A 13-byte body gives (13 + 5) / 6 = 3 packets
        // carrying 6, 6 and 1 bytes, flagged start, continue and end. At two words per packet that
        // is 6 words.
        var packetsNeeded = (dataLen + 5) / 6;   // ceil(dataLen / 6)
        var words = new uint[packetsNeeded * 2];
        for (int p = 0; p < packetsNeeded; p++)
        {
            var byteOffset = p * 6;
            var remaining = dataLen - byteOffset;
            var chunk = Math.Min(6, remaining);

            byte option;
            if (packetsNeeded == 1)            option = 0x0;  // complete
            else if (p == 0)                   option = 0x1;  // start
            else if (p == packetsNeeded - 1)   option = 0x3;  // end
            else                               option = 0x2;  // continue

            // Pad each data slot with 0 so all 6 bytes are populated; the
            // receiver uses the numBytes field (= chunk) to know how many are real.
            var d1 = chunk >= 1 ? sysExBody[byteOffset + 0] : (byte)0;
            var d2 = chunk >= 2 ? sysExBody[byteOffset + 1] : (byte)0;
            var d3 = chunk >= 3 ? sysExBody[byteOffset + 2] : (byte)0;
            var d4 = chunk >= 4 ? sysExBody[byteOffset + 3] : (byte)0;
            var d5 = chunk >= 5 ? sysExBody[byteOffset + 4] : (byte)0;
            var d6 = chunk >= 6 ? sysExBody[byteOffset + 5] : (byte)0;

            // Word 0: [MT=3][group=0][option:4][numBytes:4][d1][d2]
            var w0 = (uint)(0x30000000
                          | ((option & 0xF) << 20)
                          | ((uint)((chunk & 0xF) << 16))
                          | ((uint)d1 << 8)
                          | (uint)d2);
            // Word 1: [d3][d4][d5][d6]
            var w1 = (uint)((d3 << 24) | (d4 << 16) | (d5 << 8) | d6);
            words[p * 2]     = w0;
            words[p * 2 + 1] = w1;
        }
        _ = SendUmpWithRetryAsync(surface, words, "SendSysEx7");
    }

    /// <summary>Sends UMP words through the session's send path with
    /// exactly one retry on <see cref="NullReferenceException"/>, which can
    /// occur while the session is not yet ready to send. Any other exception
    /// is logged and swallowed.</summary>
    private async Task SendUmpWithRetryAsync(ActiveSurface surface, uint[] words, string opLabel)
    {
        var session = surface.NetworkMidi2Session;
        if (session == null) return;

        try
        {
            await session.SendUmpAsync(words);
        }
        catch (NullReferenceException)
        {
            // Retry once after a short delay.
            try
            {
                // Only a NullReferenceException gets a retry: one 50 ms pause and one more send. A
                // second failure of any kind is logged and dropped.
                await Task.Delay(50);
                await session.SendUmpAsync(words);
            }
            catch (Exception ex2)
            {
                log.LogWarning(ex2, "Network MIDI 2 {Op} retry failed on surface '{Name}': {Message}",
                    opLabel, surface.Name, ex2.Message);
            }
        }
        catch (Exception ex)
        {
            log.LogWarning(ex, "Network MIDI 2 {Op} failed on surface '{Name}': {Message}",
                opLabel, surface.Name, ex.Message);
        }
    }

    /// <summary>
    /// Oldest sender activity that still counts for an OSC client: now minus
    /// its feedback timeout, or <see cref="DateTime.MinValue"/> when the client
    /// has no timeout.
    /// </summary>
    private static DateTime OscAnySenderCutoff(OscClient client)
    {
        // With a timeout of 2 hours, only senders seen within the last 2 hours count. Zero or a
        // negative value gives MinValue, so any recorded activity counts.
        if (client.FeedbackTimeoutHours > 0)
            return DateTime.UtcNow - TimeSpan.FromHours(client.FeedbackTimeoutHours);
        return DateTime.MinValue;
    }

    /// <summary>Register <see cref="HandleOscMessage"/> as the OSC server's claim handler.</summary>
    private void WireOscClaimHandler(OscServer oscServer)
    {
        oscServer.ClaimHandler = HandleOscMessage;
    }

    /// <summary>Handle one OSC message: capture it for learn mode, treat it as a heartbeat,
    ///  or apply its action against the matching surface. Returns false when the message
    ///  is left unclaimed.</summary>
    private bool HandleOscMessage(IPEndPoint endPoint, OscMessage message)
    {
        // Learn-mode short-circuit: when a learn request is armed, the next
        // inbound OSC message is captured and swallowed (never dispatched).
        if (TryCaptureOscLearn(endPoint.Address.ToString(), message)) return true;

        // The learn capture above runs before the sender lookup, so it also takes messages from
        // unknown senders.
        ActiveSurface surface;
        var fromAnyViaRedhatSurface = false;
        lock (lockObject)
        {
            // Lookup is by the sender IP as text. An unbound sender falls to the catch-all
            // surface. Without one, the message is recorded for discovery and left unclaimed.
            if (!oscSurfaceByIp.TryGetValue(endPoint.Address.ToString(), out surface!))
            {
                surface = oscAnySurface;
                fromAnyViaRedhatSurface = surface != null;
                if (surface == null)
                {
                    RecordOscDiscovery(endPoint.Address.ToString(), message.Address);
                    return false;
                }
            }
        }

        // ── Heartbeat sink ──
        if (IsOscHeartbeatAddress(message.Address))
        {
            // Heartbeats are claimed before any assignment lookup, so a heartbeat address never
            // reaches an assignment.
            HandleOscHeartbeat(surface, endPoint.Address.ToString(), fromAnyViaRedhatSurface);
            return true;
        }

        // Resolve (address, args[ArgIndex]) pair to an assignment. ArgIndex 0
        // is the common case (faders, buttons, encoders); for multi-arg
        // messages we walk the other slots so an assignment can bind to a
        // specific slot.
        var addr = new OscAddress(message.Address, 0);
        var match = ResolveOscAssignment(surface, addr);
        // If no assignment matched at slot 0, try each other slot — first match
        // wins. Doesn't activate for single-arg messages.
        if (match == null && message.Arguments != null)
        {
            // Starts at 1 because slot 0 was tried above. A single-argument message never enters
            // the loop.
            for (int i = 1; i < message.Arguments.Length; i++)
            {
                var alt = ResolveOscAssignment(surface, new OscAddress(message.Address, i));
                if (alt != null)
                {
                    match = alt;
                    addr = new OscAddress(message.Address, i);
                    break;
                }
            }
        }

        // Test mode short-circuits before the no-match log if the
        // surface is in test mode.
        if (surface.TestMode)
        {
            // Test mode claims every message for this surface, matched or not, and refreshes the
            // sender.
            TouchOscSender(surface, fromAnyViaRedhatSurface, endPoint.Address.ToString());
            CaptureOscTestEvent(surface, message, addr, match);
            return true;
        }

        if (match == null)
        {
            // Catch-all receiver without a matching assignment: record the
            // sender for discovery and leave the message unclaimed.
            if (fromAnyViaRedhatSurface)
            {
                // Through the catch-all, an unmatched message is recorded and returned unclaimed.
                // A surface bound by IP claims it even without a match.
                RecordOscDiscovery(endPoint.Address.ToString(), message.Address);
                return false;
            }

            log.LogTrace(
                "OSC message {Address} from {Ip} matched surface '{Name}' but no assignment.",
                message.Address, endPoint.Address.ToString(), surface.Name);
            return true;
        }

        // The sender is refreshed only for matched messages outside test mode.
        TouchOscSender(surface, fromAnyViaRedhatSurface, endPoint.Address.ToString());
        try
        {
            DispatchOscToAssignment(surface, match, message, addr.ArgIndex, endPoint.Address.ToString());
        }
        catch (Exception ex)
        {
            log.LogWarning(ex,
                "OSC dispatch failed for surface '{Name}' addr {Addr}: {Message}",
                surface.Name, addr, ex.Message);
        }
        return true;
    }

    /// <summary>Same wire-shape as <see cref="CaptureTestEvent"/> for MIDI,
    /// tailored for OSC — carries the address path, the argument index and
    /// the argument's value as text, plus the matched assignment's details.</summary>
    private void CaptureOscTestEvent(
        ActiveSurface surface,
        OscMessage message,
        OscAddress addr,
        ControlSurfaceAssignment? match)
    {
        // An ArgIndex past the end shows argument 0 instead. A message with no arguments gives
        // null.
        var arg = message.Arguments is { Length: > 0 }
            ? message.Arguments[addr.ArgIndex < message.Arguments.Length ? addr.ArgIndex : 0]?.ToString()
            : null;
        // The sequence comes from Interlocked.Increment, so concurrent captures never share a
        // number.
        var evt = new TestMidiEventModel
        {
            ControlSurfaceId     = surface.ControlSurfaceId,
            SequenceId           = Interlocked.Increment(ref testEventSequence),
            Timestamp            = DateTimeOffset.UtcNow,
            MessageType          = "OSC",
            OscAddressPath       = message.Address,
            OscArgIndex          = addr.ArgIndex,
            OscArgValueText      = arg,
            MatchedAssignmentId  = match?.ControlSurfaceAssignmentId,
            MatchedAssignmentLabel
                                 = match?.Label,
            MatchedBankIndex     = match?.Bank?.BankIndex,
            MatchedBankLabel     = match?.Bank?.Label,
            MatchedActionType    = match?.ContinuousAction is not null
                                       ? $"CC → {match.ContinuousAction.Target}"
                                       : match?.Action?.Type.ToString().ToUpperInvariant(),
            MatchedActionPlayCode
                                 = match?.Action?.PlayCode,
        };
        _ = BroadcastTestEvent(evt);
    }

    /// <summary>Look up the active-bank-aware OSC assignment for an (address, argIndex) pair,
    ///  falling back to the surface's global OSC assignments.</summary>
    private ControlSurfaceAssignment? ResolveOscAssignment(ActiveSurface surface, OscAddress addr)
    {
        var bankIndex = GetActiveBankIndex(surface);
        // A bank assignment shadows a global one with the same address and slot.
        if (surface.OscBankLookup.TryGetValue(bankIndex, out var bankLookup) && bankLookup.TryGetValue(addr, out var fromBank))
            return fromBank;
        if (surface.OscGlobalLookup.TryGetValue(addr, out var global))
            return global;
        return null;
    }
}
