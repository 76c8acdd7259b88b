/*
 * Holds the runtime state kept for each started control surface. It decodes raw MIDI byte buffers
 * into note, control-change and program-change events. It also builds the Stream Deck and Stream
 * Deck network servers, which are kept in dictionaries keyed by surface id. Each decoded event
 * goes to learn capture first, then to test-mode capture or to HandleMidiEventAsync on the thread
 * pool, while note-offs and aftertouch drive flash handling. StartStreamDeckSurfacesAsync tears
 * down every Stream Deck server before creating new ones, whereas the network variant keeps
 * servers whose host and port are unchanged and refreshes them in place.
 */
using JalneTec.RalriTia.BusinessLogic.ControlSurfaces;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using Haukcode.MidiDevice;
using Haukcode.NetworkMidi2;
using Haukcode.RtpMidi;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

public partial class ControlSurfaceManager : IControlSurfaceManager, IAsyncDisposable
{
    private static readonly TimeSpan PressFlashDuration = TimeSpan.FromMilliseconds(120);
    private static readonly TimeSpan BankSwitchFlashDuration = TimeSpan.FromMilliseconds(120);
    private static readonly TimeSpan NetworkMidi2ReconnectDelay = TimeSpan.FromSeconds(3);
    private static readonly TimeSpan OscDiscoveryTtl = TimeSpan.FromMinutes(10);
    private static readonly TimeSpan OscHeartbeatReconnectThreshold = TimeSpan.FromSeconds(12);
    private static readonly TimeSpan RtpMidiReconnectDelay = TimeSpan.FromSeconds(3);

    /// <summary>
    /// Mutable runtime record for one started surface, holding its transport handles and
    /// subscriptions, tables from MIDI and OSC addresses to assignments, and per-slot feedback
    /// state. The Stream Deck start path fills it with empty MIDI lookups and SysExPassthrough
    /// false, so there only its banks, assignments and LED protocol carry data.
    /// </summary>
    private sealed class ActiveSurface
    {
        public required int ControlSurfaceId { get; init; }
        public required string Name { get; init; }
        public MidiInputDevice? Input { get; init; }
        public IDisposable? MidiSubscription { get; set; }
        public MidiOutputDevice? Output { get; set; }
        public IRtpMidiSession? RtpSession { get; set; }
        public CancellationTokenSource? RtpSessionCts { get; set; }
        public IDisposable? RtpMidiSubscription { get; set; }
        public IDisposable? RtpStateSubscription { get; set; }
        // Network MIDI 2.0
        public INetworkMidi2Session? NetworkMidi2Session { get; set; }
        public CancellationTokenSource? NetworkMidi2SessionCts { get; set; }
        public IDisposable? NetworkMidi2Subscription { get; set; }
        public IDisposable? NetworkMidi2StateSubscription { get; set; }
        public List<byte>? Nm2SysExBuffer { get; set; }
        public OscClient? OscClient { get; set; }
        public DateTime? LastOscPingUtc { get; set; }
        /// <summary>
        /// Outer key is a bank index, inner key a MIDI address.
        /// </summary>
        public required Dictionary<int, Dictionary<MidiAddress, ControlSurfaceAssignment>> BankLookup { get; set; }
        public required Dictionary<MidiAddress, ControlSurfaceAssignment> GlobalLookup { get; set; }
        public Dictionary<int, Dictionary<OscAddress, ControlSurfaceAssignment>> OscBankLookup { get; set; } = [];
        public Dictionary<OscAddress, ControlSurfaceAssignment> OscGlobalLookup { get; set; } = [];
        /// <summary>
        /// Keys compare case-insensitively, so senders differing only in letter case share one
        /// entry and timestamp.
        /// </summary>
        public Dictionary<string, DateTime> OscKnownSenders { get; } = new(StringComparer.OrdinalIgnoreCase);
        public HashSet<int> PressFlashSlots { get; } = [];
        public Dictionary<int, bool> OscTriggerFeedbackStates { get; } = [];
        public Dictionary<int, KnobTakeoverState> TakeoverStates { get; } = [];
        public required IReadOnlyList<int> BankIndices { get; set; }
        public required IReadOnlyList<ControlSurfaceBank> Banks { get; set; }
        public required IReadOnlyList<ControlSurfaceAssignment> AllAssignments { get; set; }
        public required ControlSurfaceLedProtocol LedProtocol { get; set; }
        public required bool SysExPassthrough { get; set; }
        public RtpMidiConfigKey? RtpConfig { get; set; }
        public NetworkMidi2ConfigKey? NetworkMidi2Config { get; set; }
        public TaskCompletionSource<MidiLearnResult>? PendingLearn { get; set; }
        public bool TestMode { get; set; }
        public byte[]? AkaiProgramCache { get; set; }
        public TaskCompletionSource<byte[]>? PendingAkaiQuery { get; set; }
    }

    // ── RtpMidi transport ────────────────────────────────────────────────

    private sealed record RtpMidiConfigKey(
        ControlSurfaceRtpMidiMode Mode,
        string? SessionName,
        int? Port,
        string? RemoteHost,
        int? RemotePort);

    // ── NetworkMidi2 transport ───────────────────────────────────────────

    private sealed partial record NetworkMidi2ConfigKey(
        ControlSurfaceNetworkMidi2Mode Mode,
        string? SessionName,
        int? Port,
        string? RemoteHost,
        int? RemotePort);

    /// <summary>
    /// Lower-casing with the invariant culture gives one key for names that differ only in case,
    /// whatever the server's locale.
    /// </summary>
    internal static string NormalizeDeviceName(MidiInputDeviceInfo d) => d.Name.ToLowerInvariant();

    /// <summary>
    /// Appends s to a.result unless it is null, empty or whitespace, or an equal string ignoring
    /// case is already present; the first spelling is kept, so adding "Host" then "host" leaves
    /// only "Host".
    /// </summary>
    private static void AddUniqueName(string? s, ref HostCandidateList a)
    {
        if (string.IsNullOrWhiteSpace(s)) return;
        if (!a.result.Contains(s, StringComparer.OrdinalIgnoreCase)) a.result.Add(s);
    }

    /// <summary>
    /// Walks the buffer once with a running-status parser: a status byte sets running, and data
    /// bytes that follow without a new status reuse it. For example 90 3C 64 3C 00 yields a NoteOn
    /// for note 60 at velocity 100 on channel 0, then a running-status NoteOn at velocity 0 that is
    /// treated as a NoteOff. A message cut off at the buffer's end makes the method return,
    /// dropping those bytes rather than carrying them to the next call.
    /// </summary>
    private void OnRtpMidiBytesReceived(ActiveSurface surface, ReadOnlyMemory<byte> buffer)
    {
        var span = buffer.Span;
        int i = 0;
        // Zero means no running status yet; data bytes seen in this state are skipped one at a
        // time.
        byte running = 0;
        while (i < span.Length)
        {
            byte status = span[i];
            if (status == 0xF0)
            {
                int end = i + 1;
                while (end < span.Length && span[end] != 0xF7) end++;
                if (end >= span.Length) break;  // incomplete
                // The copy starts after 0xF0 and runs through the 0xF7 inclusive, so F0 01 02 F7
                // passes 01 02 F7 to OnSysExReceived.
                var slice = span.Slice(i + 1, end - i).ToArray();
                OnSysExReceived(surface, slice);
                i = end + 1;
                // SysEx cancels running status, so data bytes after it are skipped until a new
                // status byte arrives.
                running = 0;
                continue;
            }
            // Realtime bytes leave running status untouched, so they may sit between a status byte
            // and its data.
            if (status >= 0xF8) { i++; continue; }  // realtime
            if (status >= 0x80) { running = status; i++; }
            else if (running == 0) { i++; continue; }
            // Upper nibble selects the message kind and lower nibble the channel 0 to 15; system
            // status bytes 0xF1 to 0xF7 give 0xF0 here and fall to default.
            var cmd = (byte)(running & 0xF0);
            var chan = (byte)(running & 0x0F);
            switch (cmd)
            {
                case 0x80:  // NoteOff
                {
                    // Here i points at the first data byte and two data bytes are needed.
                    if (i + 1 >= span.Length) return;
                    var d1 = (byte)(span[i] & 0x7F);
                    i += 2;
                    var noteOffAddr = new MidiAddress(chan, MidiMessageType.Note, d1);
                    // A note-off only matters when a flash handle exists for this surface and
                    // address; the flash work runs on the thread pool so parsing is not held up.
                    if (!activeFlashHandles.ContainsKey((surface.ControlSurfaceId, noteOffAddr))) continue;
                    _ = Task.Run(() => ApplyMidiFlashAsync(surface.ControlSurfaceId, noteOffAddr));
                    continue;
                }
                case 0x90:  // NoteOn
                {
                    if (i + 1 >= span.Length) return;
                    var d1 = (byte)(span[i] & 0x7F);
                    var velocity = (byte)(span[i + 1] & 0x7F);
                    i += 2;
                    if (velocity == 0)
                    {
                        // NoteOn with zero velocity acts as NoteOff.
                        var noteOffAddr = new MidiAddress(chan, MidiMessageType.Note, d1);
                        if (!activeFlashHandles.ContainsKey((surface.ControlSurfaceId, noteOffAddr))) continue;
                        _ = Task.Run(() => ApplyMidiFlashAsync(surface.ControlSurfaceId, noteOffAddr));
                        continue;
                    }
                    // Check for an in-flight learn capture before the normal dispatch.
                    if (TryCaptureLearn(surface, MidiMessageType.Note, chan, d1, velocity)) continue;
                    var addr = new MidiAddress(chan, MidiMessageType.Note, d1);
                    // Test mode records the event instead of dispatching it; otherwise the handler
                    // task is not awaited, so nothing here waits for one event's handling before
                    // dispatching the next.
                    if (surface.TestMode)
                        CaptureTestEvent(surface, MidiMessageType.Note, chan, d1, velocity, addr);
                    else
                        _ = Task.Run(() => HandleMidiEventAsync(surface, addr, velocity));
                    continue;
                }
                case 0xB0:  // ControlChange
                {
                    if (i + 1 >= span.Length) return;
                    var d1 = (byte)(span[i] & 0x7F);
                    var v = (byte)(span[i + 1] & 0x7F);
                    i += 2;
                    // Control changes follow the same learn, test-mode and dispatch order as
                    // notes, with the controller value passed as the value.
                    if (TryCaptureLearn(surface, MidiMessageType.ControlChange, chan, d1, v))
                        continue;
                    var addr = new MidiAddress(chan, MidiMessageType.ControlChange, d1);
                    if (surface.TestMode)
                        CaptureTestEvent(surface, MidiMessageType.ControlChange, chan, d1, v, addr);
                    else
                        _ = Task.Run(() => HandleMidiEventAsync(surface, addr, v));
                    continue;
                }
                case 0xC0:  // ProgramChange
                {
                    if (i >= span.Length) return;
                    var pcNum = (byte)(span[i] & 0x7F);
                    i++;
                    // Program change has one data byte and no value, so a fixed 127 goes to learn
                    // capture, test capture and the handler.
                    if (TryCaptureLearn(surface, MidiMessageType.ProgramChange, chan, pcNum, 127))
                        continue;
                    var addr = new MidiAddress(chan, MidiMessageType.ProgramChange, pcNum);
                    if (surface.TestMode)
                        CaptureTestEvent(surface, MidiMessageType.ProgramChange, chan, pcNum, 127, addr);
                    else
                        _ = Task.Run(() => HandleMidiEventAsync(surface, addr, 127));
                    continue;
                }
                case 0xA0:  // AfterTouch (poly)
                {
                    if (i + 1 >= span.Length) return;
                    var d1 = (byte)(span[i] & 0x7F);
                    var touch = (byte)(span[i + 1] & 0x7F);
                    i += 2;
                    // Poly aftertouch goes only to flash handling, bypassing learn and assignment
                    // dispatch.
                    ApplyFlashAfterTouch(surface, chan, d1, touch);
                    continue;
                }
                case 0xD0:  // Channel pressure (mono)
                {
                    if (i >= span.Length) return;
                    var touch = (byte)(span[i] & 0x7F);
                    i++;
                    // Channel pressure carries no note, so null stands in for the note number.
                    ApplyFlashAfterTouch(surface, chan, null, touch);
                    continue;
                }
                // Pitch bend's two data bytes are consumed and ignored.
                case 0xE0:
                    if (i + 1 >= span.Length) return;
                    i += 2;
                    continue;
                // Other kinds advance one byte; further data bytes are then read under the same
                // running status and land here again one at a time.
                default:
                    i++;
                    continue;
            }
        }
    }

    // ── Stream Deck ─────────────────────────────────────────────────────────

    public bool IsStreamDeckConnected(int controlSurfaceId)
    {
        // False both when no server exists for the id and when its device is disconnected.
        return streamDeckServers.TryGetValue(controlSurfaceId, out var server) && server.IsDeviceConnected;
    }

    /// <summary>
    /// True if any connected server matches: a server without a serial number matches every
    /// request, a null or empty argument matches every connected server, and otherwise the trimmed
    /// argument is compared ignoring case with the server's serial, which is not trimmed.
    /// </summary>
    public bool IsAnyStreamDeckConnected(string serialNumber)
    {
        return streamDeckServers.Values.Any(s => s.IsDeviceConnected &&
            (s.SerialNumber == null || string.IsNullOrEmpty(serialNumber) ||
             string.Equals(s.SerialNumber, serialNumber.Trim(), StringComparison.OrdinalIgnoreCase)));
    }

    /// <summary>
    /// Rebuilds every Stream Deck server from scratch: existing servers are disposed concurrently
    /// with errors swallowed, then each enabled Stream Deck surface gets an ActiveSurface and a new
    /// server opened on its stored active bank. A failure for one surface is logged and the loop
    /// goes on to the next.
    /// </summary>
    private async Task StartStreamDeckSurfacesAsync(IList<ControlSurface> surfaces)
    {
        // Dispose existing StreamDeck servers
        var disposeTask = Task.WhenAll(streamDeckServers.Values.Select(s => Task.Run(async () =>
        {
            try { await s.DisposeAsync(); } catch { }
        })));
        streamDeckServers.Clear();
        await disposeTask;

        foreach (var surface in surfaces.Where(s => s.Enabled
            && s.Transport == ControlSurfaceTransport.StreamDeck))
        {
            try
            {
                // Surfaces with no stored active bank start on bank 0.
                var activeBank = storageManager.ControlSurfaceActiveBanks.TryGetValue(surface.ControlSurfaceId, out var bank) ? bank : 0;
                // Banks are sorted by BankIndex so BankIndices is ascending, e.g. stored indices
                // 2, 0, 1 become 0, 1, 2.
                var banks = surface.Banks.OrderBy(x => x.BankIndex).ToList();
                var activeSurface = new ActiveSurface
                {
                    ControlSurfaceId = surface.ControlSurfaceId,
                    Name = surface.Name,
                    BankLookup = [],
                    GlobalLookup = [],
                    BankIndices = banks.Select(x => x.BankIndex).ToList(),
                    Banks = banks,
                    AllAssignments = surface.Assignments.ToList(),
                    LedProtocol = surface.LedProtocol,
                    SysExPassthrough = false,
                };

                // Add to activeSurfaces before starting the server.
                lock (lockObject)
                {
                    // Indexing replaces any entry left for this id instead of throwing on a
                    // duplicate.
                    activeSurfaces[surface.ControlSurfaceId] = activeSurface;
                }

                // The constructor runs after the registration above, so if it throws, the
                // ActiveSurface stays in activeSurfaces while no server is stored.
                var server = new StreamDeckServer(log, surface, storageManager,
                    configManager, this, portOperationManager, activeBank);
                streamDeckServers[surface.ControlSurfaceId] = server;
                log.LogInformation("ControlSurface '{Name}' ({Id}) started as StreamDeck.",
                    surface.Name, surface.ControlSurfaceId);
            }
            catch (Exception ex)
            {
                log.LogError(ex,
                    "Failed to start StreamDeck surface '{Name}' ({Id}): {Message}",
                    surface.Name, surface.ControlSurfaceId, ex.Message);
            }
        }
    }

    // ── StreamDeckNetwork transport ──────────────────────────────────────

    public bool IsStreamDeckNetworkConnected(int controlSurfaceId)
    {
        return streamDeckNetworkServers.TryGetValue(controlSurfaceId, out var server) && server.IsDeviceConnected;
    }

    /// <summary>
    /// Reconciles network servers with the configured surfaces without awaiting: a surface keeps
    /// its server when host and port are unchanged, every other server is removed and disposed in
    /// the background, and kept servers are refreshed in place, with a rebuild if refresh throws.
    /// Surfaces that are disabled, use another transport or lack an address lose their server.
    /// </summary>
    private void StartStreamDeckNetworkSurfaces(IList<ControlSurface> surfaces)
    {
        var networkSurfaces = surfaces
            .Where(s => s.Enabled
                     && s.Transport == ControlSurfaceTransport.StreamDeckNetwork
                     && !string.IsNullOrWhiteSpace(s.NetworkAddress))
            .ToList();

        var preserve = new HashSet<int>();
        foreach (var surface in networkSurfaces)
        {
            // Port 5343 is assumed when none is configured, so a server on 5343 stays matched to a
            // surface whose port is null; the host comparison is an exact ordinal match.
            if (streamDeckNetworkServers.TryGetValue(surface.ControlSurfaceId, out var existing) &&
                existing.Host == surface.NetworkAddress &&
                existing.Port == (surface.NetworkPort ?? 5343))
            {
                preserve.Add(surface.ControlSurfaceId);
            }
        }

        // ToList snapshots the keys so entries can be removed while iterating.
        foreach (var id in streamDeckNetworkServers.Keys
            .Where(k => !preserve.Contains(k))
            .ToList())
        {
            var server = streamDeckNetworkServers[id];
            streamDeckNetworkServers.Remove(id);
            // Disposal is started without waiting and its errors are swallowed, so the method
            // returns before old servers finish closing.
            _ = Task.Run(async () =>
            {
                try { await server.DisposeAsync(); } catch { }
            });
        }

        foreach (var surface in networkSurfaces)
        {
            if (preserve.Contains(surface.ControlSurfaceId))
            {
                try
                {
                    streamDeckNetworkServers[surface.ControlSurfaceId].RefreshFromSurface(surface);
                    log.LogDebug(
                        "ControlSurface '{Name}' ({Id}): preserved StreamDeckNetwork session across rescan.",
                        surface.Name,
                        surface.ControlSurfaceId);
                }
                catch (Exception ex)
                {
                    log.LogWarning(
                        ex,
                        "ControlSurface '{Name}' ({Id}): refresh-in-place failed; falling back to rebuild: {Message}",
                        surface.Name,
                        surface.ControlSurfaceId,
                        ex.Message);
                    // The failed server is taken out of the dictionary first so BuildAndAddServer
                    // starts from an empty slot, as it requires.
                    var stale = streamDeckNetworkServers[surface.ControlSurfaceId];
                    streamDeckNetworkServers.Remove(surface.ControlSurfaceId);
                    _ = Task.Run(async () =>
                    {
                        try { await stale.DisposeAsync(); } catch { }
                    });
                    BuildAndAddServer(surface);
                }

                continue;
            }

            BuildAndAddServer(surface);
        }
    }

    /// <summary>Constructs a server and stashes it. Caller must
    /// have already cleared any prior server for this control-surface id.</summary>
    private void BuildAndAddServer(ControlSurface surface)
    {
        try
        {
            // A missing stored bank defaults to 0, as in the Stream Deck path.
            var activeBank = storageManager.ControlSurfaceActiveBanks.TryGetValue(surface.ControlSurfaceId, out var b) ? b : 0;
            // If construction throws, the error is logged and no entry is stored, leaving the id
            // without a server until reconciliation runs again.
            var server = new StreamDeckNetwork.StreamDeckNetworkServer(log, surface, storageManager, configManager, this, portOperationManager, activeBank);
            streamDeckNetworkServers[surface.ControlSurfaceId] = server;
            log.LogInformation(
                "ControlSurface '{Name}' ({Id}) started as StreamDeckNetwork → {Host}:{Port}.",
                surface.Name, surface.ControlSurfaceId, surface.NetworkAddress,
                surface.NetworkPort ?? 5343);
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to start StreamDeckNetwork surface '{Name}' ({Id}): {Message}",
                surface.Name, surface.ControlSurfaceId, ex.Message);
        }
    }
}
