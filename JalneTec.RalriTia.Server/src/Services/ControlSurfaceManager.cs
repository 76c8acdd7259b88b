/*
 * Drives control-surface feedback and event broadcasting: the constructor wires the protocol hooks
 * and sets up reactive pipelines that queue device rescans on plug events, repaint every active
 * surface when port operations change, and throttle knob values before sending them to SignalR
 * clients. Akai RGB surfaces are painted with SysEx: a program write built from a cached program
 * and a visible-LED message, both built from the active bank's note assignments. A query reply is
 * matched to its waiting request through a per-surface pending completion source. `lockObject`
 * guards the shared surface table and the per-surface pressed slots, pending query and takeover
 * states.
 */
using System.Buffers;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Drawing;
using System.Net.Sockets;
using System.Reactive.Linq;
using JalneTec.RalriTia.BusinessLogic.ControlSurfaces;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services.StreamDeckNetwork;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using Haukcode.MidiDevice;
using Haukcode.MidiDevice.Structs;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;
using Microsoft.VisualStudio.Threading;
using Subjects = System.Reactive.Subjects;

namespace JalneTec.RalriTia.Services;

public partial class ControlSurfaceManager : IControlSurfaceManager, IAsyncDisposable
{
    /// <summary>
    /// SignalR method names that clients subscribe to; the broadcasts below use the
    /// continuous-value and connection-state names.
    /// </summary>
    public const string TestEventSignalRName = "ControlSurfaceTestEvent";
    public const string ButtonPressedSignalRName = "ControlSurfaceButtonPressed";
    public const string BankChangedSignalRName = "ControlSurfaceBankChanged";
    public const string SurfaceUpdatedSignalRName = "ControlSurfaceUpdated";
    public const string ContinuousValueSignalRName = "ControlSurfaceContinuousValue";
    public const string ConnectionStateSignalRName = "ControlSurfaceConnectionState";

    /// <summary>
    /// Guards `activeSurfaces` and the per-surface mutable state read here (`PressFlashSlots`,
    /// `PendingAkaiQuery`, `TakeoverStates`); hold it only briefly and never across awaits.
    /// </summary>
    private readonly object lockObject = new();
    private readonly SemaphoreSlim scanLock = new(1, 1);

    private readonly ILogger log;
    private readonly ILoggerFactory loggerFactory;
    private readonly IConfigManager configManager;
    private readonly IStorageManager storageManager;
    private readonly IFixtureManager fixtureManager;
    private readonly IHubContext<ConnectionHub> hubContext;
    private readonly PortOperationManager portOperationManager;
    private readonly MdnsService mdnsService;
    private readonly OscServer oscServer;
    private readonly IControlValueManager controlValueManager;
    private long testEventSequence;
    private long buttonPressedSequence;
    /// <summary>
    /// Volatile so a flag written on one thread is seen by readers on others without taking a lock.
    /// </summary>
    private volatile bool scanningEnabled;

    /// <summary>
    /// Every knob value pushed here is sampled per surface and assignment in the constructor before
    /// it reaches SignalR, so producers can push at device rate.
    /// </summary>
    private readonly Subjects.Subject<(int ControlSurfaceId, int AssignmentId, byte Value, byte? PhysicalValue, bool TakeoverActive, byte SoftwareValue)> continuousValueSubject = new();
    /// <summary>
    /// Sampling window in milliseconds for the continuous-value pipeline set up in the constructor.
    /// </summary>
    private const long AfterTouchThrottleMs = 50;
    private const int DefaultNetworkMidi2Port = 5004;
    private const int OscDiscoveryMaxEntries = 50;

    /// <summary>
    /// Keyed by control surface id; read and written only under `lockObject`.
    /// </summary>
    private readonly Dictionary<int, ActiveSurface> activeSurfaces = new();
    private readonly ConcurrentDictionary<(int SurfaceId, MidiAddress Addr), FlashHandle> activeFlashHandles = new();
    private readonly Haukcode.MidiDevice.MidiDeviceWatcher midiDeviceWatcher = new();
    private readonly ConcurrentDictionary<(int SurfaceId, MidiAddress Addr), byte> flashInFlight = new();
    private readonly ConcurrentDictionary<(int SurfaceId, byte Control, byte? ValueOffset), long> afterTouchThrottle = new();
    private readonly ConcurrentDictionary<int, JalneTec.RalriTia.BusinessObject.TriggerActionBase> oscActiveFlashes = new();
    private readonly Dictionary<int, KeyDigitalKeypad8> keyDigitalServers = new();
    private readonly Dictionary<string, OscDiscoveryEntry> oscDiscoveryBuffer = new();
    private readonly Dictionary<string, ActiveSurface> oscSurfaceByIp = new(System.StringComparer.OrdinalIgnoreCase);  // IP → active surface (for discovery filtering)
    private ActiveSurface? oscAnySurface;
    private bool oscAnySendersSeeded;
    private const string OscAnyLearnKey = "*";  // learn registry key for the wildcard (OscLearnAny) surface
    private readonly Dictionary<string, TaskCompletionSource<OscLearnResult>> pendingOscLearns = new(System.StringComparer.OrdinalIgnoreCase);  // surface address → pending learn
    private readonly Dictionary<int, StreamDeckServer> streamDeckServers = new();
    private readonly Dictionary<int, StreamDeckNetworkServer> streamDeckNetworkServers = new();
    private const int DefaultRtpMidiPort = 5004;

    public ControlSurfaceManager(
        ILogger<ControlSurfaceManager> logger,
        ILoggerFactory loggerFactory,
        IConfigManager configManager,
        IStorageManager storageManager,
        IFixtureManager fixtureManager,
        IIoManager ioManager,
        IHubContext<ConnectionHub> hubContext,
        PortOperationManager portOperationManager,
        MdnsService mdnsService,
        OscServer oscServer,
        IControlValueManager controlValueManager)
    {
        this.log = logger;
        this.loggerFactory = loggerFactory;
        this.configManager = configManager;
        this.storageManager = storageManager;
        this.fixtureManager = fixtureManager;
        this.hubContext = hubContext;
        this.portOperationManager = portOperationManager;
        this.mdnsService = mdnsService;
        this.oscServer = oscServer;
        this.controlValueManager = controlValueManager;

        WireRtpMidiTraceHook();
        WireNetworkMidi2TraceHook();
        WireOscClaimHandler(oscServer);

        // The MIDI device watcher is not started when running on Balena.
        if (!PlatformEnvironment.Current.IsBalena)
            StartMidiDeviceWatcher();

        // Each plug event queues a full `ScanDevices` on the thread pool; the subscription does
        // not await it, so overlapping scans are possible.
        ioManager.DevicePlug.Subscribe(_ => Task.Run(ScanDevices));

        // Sample emits only the latest status in each 100 ms window, so a burst of port operation
        // updates causes at most one repaint per window.
        portOperationManager.OperationStatus
            .Sample(TimeSpan.FromMilliseconds(100))
            .Subscribe(_ =>
            {
                List<ActiveSurface> surfaces;
                // Copy the surfaces under the lock, then repaint outside it, so slow device I/O
                // never blocks other users of `lockObject`.
                lock (lockObject)
                {
                    surfaces = activeSurfaces.Values.ToList();
                }

                foreach (var surface in surfaces)
                {
                    int bankIndex = GetActiveBankIndex(surface);
                    // `programRefresh` is false, so Akai surfaces get only a visible-LED update
                    // and no program rewrite.
                    SendFullSurfaceLedFeedback(surface, bankIndex, false);
                    SendOscTriggerFeedback(surface, bankIndex, false);
                }
            });

        // Synchronize serialises `OnNext` calls arriving from several threads. Grouping gives each
        // (surface, assignment) pair its own 50 ms sample. For example, 20 values from one knob
        // within 50 ms produce one broadcast carrying the last value, and a second knob's values
        // are not dropped by it. The broadcast is fire-and-forget and handles its own errors.
        continuousValueSubject
            .Synchronize()
            .GroupBy(x => (x.ControlSurfaceId, x.AssignmentId))
            .SelectMany(group => group.Sample(TimeSpan.FromMilliseconds(AfterTouchThrottleMs)))
            .Subscribe(x => _ = BroadcastContinuousValue(x.ControlSurfaceId, x.AssignmentId, x.Value, x.PhysicalValue, x.TakeoverActive, x.SoftwareValue));

        this.controlValueManager.ControlValueUpdated.Subscribe(OnControlValueUpdated);
    }

    private void SendFullSurfaceLedFeedbackAkaiSysEx(ActiveSurface surface, int activeBankIndex, bool programRefresh)
    {
        // When the bank is not in the lookup, `activeMap` is null: the program write keeps all
        // cleared colours and the LED payload stays all zero (black).
        var activeMap = surface.BankLookup.TryGetValue(activeBankIndex, out var bankMap) ? bankMap : null;

        // A passthrough repaint needs the cached program to clone, so nothing is sent until
        // `QueryCacheAndRepaintAsync` has filled the cache.
        if (surface.SysExPassthrough && surface.AkaiProgramCache == null)
        {
            log.LogDebug("SendAkaiSysExRgb: surface '{Name}' program cache not ready — skipping.", surface.Name);
            return;
        }

        try
        {
            // The program is rewritten only on an explicit refresh of a passthrough surface;
            // ordinary updates send just the visible LEDs.
            if (programRefresh && surface.SysExPassthrough)
                SendAkaiProgramWrite(surface, activeBankIndex, activeMap);

            SendAkaiVisibleLeds(surface, activeBankIndex, activeMap);
        }
        catch (Exception ex)
        {
            // Errors are logged and swallowed so that a caller looping over surfaces continues
            // with the rest.
            log.LogWarning(ex, "Failed to send Akai SysEx to surface '{Name}': {Message}", surface.Name, ex.Message);
        }
    }

    private void SendAkaiProgramWrite(ActiveSurface surface, int activeBankIndex, Dictionary<MidiAddress, ControlSurfaceAssignment>? activeMap, bool offColorsBlack = false)
    {
        // Clone so the cached program stays untouched; the header bytes are changed only in this
        // copy.
        var program = (byte[])surface.AkaiProgramCache!.Clone();
        program[3] = 1;
        program[6] = 0;

        // Eight pads, each a 16-byte block starting at byte 11 (pad 2 starts at 43). Both 6-byte
        // colour fields (+4 off colour, +10 on colour) are cleared, so pads without an assignment
        // end up black.
        for (int pad = 0; pad < 8; pad++)
        {
            int padOffset = 11 + pad * 16;
            Array.Clear(program, padOffset + 4, 6);
            Array.Clear(program, padOffset + 10, 6);
        }

        if (activeMap != null)
        {
            foreach (var (address, assignment) in activeMap)
            {
                // Only note assignments without a continuous action get pad colours; other
                // addresses keep the cleared fields.
                if (address.Type != MidiMessageType.Note || assignment.ContinuousAction is not null)
                    continue;

                int slot = assignment.SlotIndex;
                if (slot < 0 || slot >= 8)
                    continue;

                int offset = 11 + slot * 16;
                // Unassigned pads are dimmed to 20%, e.g. a red component of 255 becomes 51.
                double scale = assignment.Action is null || assignment.Action.Type == TriggerActionTypes.None ? 0.2 : 1.0;

                // With `offColorsBlack` the off-colour field stays cleared and only the on colour
                // is written.
                if (!offColorsBlack)
                    WriteAkaiProgramColor(program, offset + 4, ResolveAkaiColor(assignment, false), scale);

                WriteAkaiProgramColor(program, offset + 10, ResolveAkaiColor(assignment, true), scale);
            }
        }

        log.LogDebug("SendAkaiProgramWrite: surface '{Name}' bank={Bank} ({Bytes} bytes).", surface.Name, activeBankIndex, program.Length);
        SendSysEx(surface, program);
    }

    private static void WriteAkaiProgramColor(byte[] program, int offset, Color color, double scale)
    {
        // Each component is scaled, capped at 255, then split into two 7-bit bytes (high, low)
        // because SysEx data bytes must stay below 0x80; 200 becomes 1 and 72.
        int red = (int)Math.Min(color.R * scale, 255.0);
        int green = (int)Math.Min(color.G * scale, 255.0);
        int blue = (int)Math.Min(color.B * scale, 255.0);

        program[offset] = (byte)(red >> 7);
        program[offset + 1] = (byte)(red & 0x7F);
        program[offset + 2] = (byte)(green >> 7);
        program[offset + 3] = (byte)(green & 0x7F);
        program[offset + 4] = (byte)(blue >> 7);
        program[offset + 5] = (byte)(blue & 0x7F);
    }

    private void SendAkaiVisibleLeds(ActiveSurface surface, int activeBankIndex, Dictionary<MidiAddress, ControlSurfaceAssignment>? activeMap)
    {
        HashSet<int> pressedSlots;
        // Copy the pressed slots under the lock so iteration is not affected by concurrent presses
        // or releases.
        lock (lockObject)
        {
            pressedSlots = new HashSet<int>(surface.PressFlashSlots);
        }

        // 8 slots of 6 bytes; only offsets 1, 3 and 5 of each slot get a value and the others stay
        // zero.
        var payload = new byte[48];
        if (activeMap != null)
        {
            foreach (var (address, assignment) in activeMap)
            {
                if (address.Type != MidiMessageType.Note || assignment.ContinuousAction is not null)
                    continue;

                int slot = assignment.SlotIndex;
                if (slot < 0 || slot >= 8)
                    continue;

                bool unassigned = assignment.Action is null || assignment.Action.Type == TriggerActionTypes.None;
                // A pad lights its on colour only if it is assigned and either flashing from a
                // press or active in the current bank.
                bool isOn = !unassigned && (pressedSlots.Contains(slot) || IsAssignmentActive(assignment, activeBankIndex));
                var color = ResolveAkaiColor(assignment, isOn);
                double scale = unassigned ? 0.2 : 1.0;

                int offset = slot * 6;
                // Components are halved into the 0–127 range: 255 gives 127 after the cap, and an
                // unassigned 255 gives 25 (255 × 0.2 / 2 = 25.5, truncated).
                payload[offset + 1] = (byte)Math.Min(color.R * scale / 2, 127.0);
                payload[offset + 3] = (byte)Math.Min(color.G * scale / 2, 127.0);
                payload[offset + 5] = (byte)Math.Min(color.B * scale / 2, 127.0);
            }
        }

        // The fixed header is prepended to the payload and 0xF7 is appended to end the SysEx
        // message.
        byte[] message = new byte[] { 0x47, 0x7F, 0x4C, 0x06, 0x00, 0x30 }
            .Concat(payload)
            .Append((byte)0xF7)
            .ToArray();

        SendSysEx(surface, message);
    }

    private async Task QueryCacheAndRepaintAsync(ActiveSurface surface, int bankIndex)
    {
        // The program is queried only for an Akai RGB passthrough surface with no cache yet; the
        // repaint then runs with `programRefresh` true.
        if (surface.SysExPassthrough && surface.LedProtocol == ControlSurfaceLedProtocol.AkaiSysExRgb && surface.AkaiProgramCache == null)
            await QueryAkaiProgramAsync(surface);

        SendFullSurfaceLedFeedback(surface, bankIndex, true);
    }

    private bool TryHandleAkaiSysEx(ActiveSurface surface, byte[] data)
    {
        // Messages shorter than 12 bytes, or whose first five bytes differ from the expected reply
        // header, return false and are left for other handlers.
        if (data.Length < 12)
            return false;

        if (data[0] != 0x47 || data[1] != 0x7F || data[2] != 0x4C)
            return false;

        if (data[3] != 0x03 || data[4] != 0x01)
            return false;

        TaskCompletionSource<byte[]>? pending;
        // Take and clear the pending request under the lock so that only one reply completes it.
        lock (lockObject)
        {
            pending = surface.PendingAkaiQuery;
            surface.PendingAkaiQuery = null;
        }

        // A matching reply is consumed (returns true) even when no query is waiting.
        pending?.TrySetResult(data);
        return true;
    }

    private static Color ResolveAkaiColor(ControlSurfaceAssignment assignment, bool isOn)
    {
        // A blank or unrecognised colour name yields black, which turns the LED off.
        string colorName = ResolveIndicatorColorName(assignment, isOn);
        if (IsBlankColorName(colorName))
            return Color.Black;

        return ColorHelper.GetColor(colorName) ?? Color.Black;
    }

    private async Task BroadcastContinuousValue(int controlSurfaceId, int assignmentId, byte value, byte? physicalValue, bool takeoverActive, byte softwareValue)
    {
        try
        {
            var model = new ControlSurfaceContinuousValueModel
            {
                ControlSurfaceId = controlSurfaceId,
                ControlSurfaceAssignmentId = assignmentId,
                Value = value,
                PhysicalValue = physicalValue ?? value,
                TakeoverActive = takeoverActive,
                SoftwareValue = softwareValue
            };

            // Sent to every connected client; any send failure is logged and not rethrown.
            await hubContext.Clients.All.SendAsync(ContinuousValueSignalRName, model);
        }
        catch (Exception ex)
        {
            log.LogWarning(ex, "Failed to broadcast continuous value over SignalR: {Message}", ex.Message);
        }
    }

    public Task NotifyConnectionStateAsync(int controlSurfaceId, bool connected)
    {
        // Reports the state without a remote name.
        return BroadcastConnectionStateAsync(controlSurfaceId, connected, null);
    }

    internal async Task BroadcastConnectionStateAsync(int controlSurfaceId, bool connected, string? remoteName)
    {
        try
        {
            var model = new ControlSurfaceConnectionStateModel
            {
                ControlSurfaceId = controlSurfaceId,
                Connected = connected,
                RemoteName = remoteName
            };

            await hubContext.Clients.All.SendAsync(ConnectionStateSignalRName, model);
        }
        catch (Exception ex)
        {
            log.LogWarning(ex, "Failed to broadcast connection state over SignalR: {Message}", ex.Message);
        }
    }

    private KnobTakeoverState GetOrCreateTakeoverState(ActiveSurface surface, ControlSurfaceAssignment assignment)
    {
        lock (lockObject)
        {
            // The first call seeds the state with the current target value read as raw; later
            // calls return the same instance. Because creation happens under the lock, concurrent
            // callers never get two states.
            if (!surface.TakeoverStates.TryGetValue(assignment.ControlSurfaceAssignmentId, out var state))
            {
                state = new KnobTakeoverState { SoftwareValue = ReadTargetAsRaw(assignment.ContinuousAction) };
                surface.TakeoverStates[assignment.ControlSurfaceAssignmentId] = state;
            }

            return state;
        }
    }
}
