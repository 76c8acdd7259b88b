using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using Microsoft.Extensions.Logging;

using Haukcode.StreamDeck;
using Haukcode.StreamDeck.Network;

namespace JalneTec.RalriTia.Services.StreamDeckNetwork;

public sealed class StreamDeckNetworkServer : IAsyncDisposable
{
    readonly ILogger log;

    /// <summary>
    /// Hold-to-repeat initial delay before the first re-emit fires. Long enough that a plain tap
    /// doesn't accidentally count as a hold.
    /// </summary>
    private const int RepeatInitialDelayMS = 400;

    /// <summary>
    /// Hold-to-repeat steady rate (~6.7 Hz).
    /// </summary>
    private const int RepeatIntervalMS = 150;

    /// <summary>
    /// 1-second-cadence timer that monitors last-activity time vs configured timeout and walks
    /// brightness through dim → sleep → wake transitions. Created in the constructor.
    /// </summary>
    private readonly System.Threading.Timer sleepTimer;

    private enum SleepModes { Awake, Dimmed, Sleeping }

    private SleepModes sleepMode = SleepModes.Awake;

    private readonly JalneTec.RalriTia.Interfaces.IStorageManager storageManager;
    private readonly JalneTec.RalriTia.BusinessObject.Interfaces.IConfigManager configManager;
    private readonly JalneTec.RalriTia.Interfaces.IControlSurfaceManager controlSurfaceManager;
    private readonly JalneTec.WelvaLio.PortOperationManager portOperationManager;

    /// <summary>
    /// Button-section assignments keyed by bank, then slot. Built in the constructor and rebuilt
    /// on RefreshFromSurface.
    /// </summary>
    private readonly Dictionary<int, Dictionary<int, JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment>> bankSlots;

    /// <summary>
    /// Full assignment list (across every section) so the encoder dispatchers can pick up
    /// assignments that live in sections other than the first button section.
    /// Refreshed on RefreshFromSurface.
    /// </summary>
    private IList<JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment> allAssignments = [];

    /// <summary>
    /// Full section list ordered by Ordinal so the press + rotation dispatchers can pick
    /// the right section when multiple sections of the same widget type are configured.
    /// </summary>
    private IList<JalneTec.RalriTia.BusinessObject.ControlSurfaceSection> allSections = [];
    private readonly object lockObject = new();
    private int activeBank;
    private byte brightness;
    private int sleepTimeoutS;

    /// <summary>Last absolute value (0..127) emitted per encoder slot.</summary>
    private readonly byte[] encoderValues = new byte[8];

    private readonly IStreamDeckDevice device;
    private readonly List<IDisposable> disposables = [];

    private readonly Dictionary<int, (byte[] active, byte[] inactive)> keyImageCache = new();
    private readonly Dictionary<int, bool> keyStateCache = new();
    private readonly Dictionary<int, JalneTec.RalriTia.BusinessObject.TriggerActionBase?> pendingFlashes = new();
    private readonly Dictionary<int, JalneTec.RalriTia.BusinessObject.TriggerActionBase?> activeFlashes = new();

    /// <summary>
    /// Hold-to-repeat tokens for buttons whose action is <c>ChangeContinuousValue</c> with
    /// Increase / Decrease op. Token cancels at button release.
    /// </summary>
    private readonly Dictionary<int, CancellationTokenSource?> repeatCancellers = new();

    /// <summary>
    /// Tracks button state across reports so we can detect transitions. Raw reports only
    /// carry current state.
    /// </summary>
    private bool[]? lastButtonStates;

    /// <summary>
    /// Tracks encoder press state across reports for the per-encoder press-action dispatch.
    /// Same diff-against-prior-record pattern as lastButtonStates.
    /// </summary>
    private bool[]? lastEncoderPresses;

    /// <summary>
    /// Last device-connection state observed by <see cref="IStreamDeckDevice.Connection"/>.
    /// Drives image-push guards + connect/disconnect notifications.
    /// </summary>
    private bool isConnected;

    /// <summary>
    /// Stopwatch reset on every input; sleep-timer compares
    /// <see cref="Stopwatch.Elapsed"/> vs configured timeout to walk the dim → sleep → wake state
    /// machine.
    /// </summary>
    private readonly Stopwatch lastActivity = new();

    public StreamDeckNetworkServer(
        ILogger log,
        JalneTec.RalriTia.BusinessObject.ControlSurface surface,
        JalneTec.RalriTia.Interfaces.IStorageManager storageManager,
        JalneTec.RalriTia.BusinessObject.Interfaces.IConfigManager configManager,
        JalneTec.RalriTia.Interfaces.IControlSurfaceManager controlSurfaceManager,
        JalneTec.WelvaLio.PortOperationManager portOperationManager,
        int initialBankIndex = 0)
    {
        this.log = log;
        this.storageManager = storageManager;
        this.configManager = configManager;
        this.controlSurfaceManager = controlSurfaceManager;
        this.portOperationManager = portOperationManager;

        this.ControlSurfaceId = surface.ControlSurfaceId;
        this.Name = surface.Name;

        activeBank = initialBankIndex;

        // Snapshot the full assignment + section list so the encoder dispatchers can pick up
        // assignments that live outside the first button section.
        this.allAssignments = surface.Assignments.ToList();
        this.allSections = surface.Sections.OrderBy(s => s.Ordinal).ToList();

        var settings = JalneTec.RalriTia.BusinessObject.StreamDeckSettings.FromJson(surface.Settings);
        this.brightness = (byte)settings.Brightness;
        this.sleepTimeoutS = settings.SleepTimeoutS;

        // Index assignments by (bank, slot) for the press-handling + image-push paths.
        // When a button section exists, only its assignments go into the per-slot lookup.
        var buttonSection = allSections.FirstOrDefault(s => s.WidgetType == JalneTec.RalriTia.BusinessObject.ControlSurfaceWidgetType.Pad);
        bankSlots = new Dictionary<int, Dictionary<int, JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment>>();
        foreach (var a in surface.Assignments)
        {
            // With a ButtonGrid section present, assignments in other sections are left out. With
            // no such section, every assignment goes into the slot lookup.
            if (buttonSection is not null && a.Section?.ControlSurfaceSectionId != buttonSection.ControlSurfaceSectionId)
                continue;
            // An assignment without a bank goes to bank 0. Duplicate slot indices in a bank keep
            // the last assignment.
            var bankIndex = a.Bank?.BankIndex ?? 0;
            if (!bankSlots.TryGetValue(bankIndex, out var slots))
            {
                slots = new Dictionary<int, JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment>();
                bankSlots[bankIndex] = slots;
            }
            slots[a.SlotIndex] = a;
        }

        // These subscriptions may emit before the device is built or connected. SetButtonState
        // still records the state and returns before touching the device while isConnected is
        // false.
        disposables.Add(portOperationManager.OperationStatus.Subscribe(s => ApplyOperationStatus(s)));

        disposables.Add(storageManager.CurrentServerState.MasterMuteObservable.Subscribe(OnMasterMuteChanged));

        disposables.Add(storageManager.CurrentServerState.OutputMuteObservable.Subscribe(OnOutputMuteChanged));

        // Build the network device.
        // Port defaults to 5343 when the control surface row leaves NetworkPort blank.
        var host = surface.NetworkAddress
            ?? throw new InvalidOperationException(
                $"ControlSurface '{surface.Name}' ({surface.ControlSurfaceId}) has Transport=StreamDeckNetwork but no NetworkAddress configured.");
        // A null NetworkPort falls back to 5343.
        var netPort = surface.NetworkPort ?? 5343;
        this.Host = host;
        this.Port = netPort;
        device = new StreamDeckNetworkDevice(
            log:        log,
            host:       host,
            port:       netPort,
            brightness: brightness);

        // Reset cached state on every (re)connect — presets / ambients / mutes / flash
        // flags may have changed while disconnected, and the cache only tracks deltas.
        disposables.Add(device.Connection.DistinctUntilChanged().Subscribe(state =>
        {
            // DistinctUntilChanged above means repeated Connected reports don't re-clear caches or
            // re-render.
            const ConnectionState Connected = ConnectionState.Connected;
            var nowConnected = state == Connected;
            var wasConnected = isConnected;
            isConnected = nowConnected;
            if (nowConnected)
            {
                log.LogInformation(
                    "Stream Deck Network surface '{Name}' ({Id}) connected: {Model} sn={Serial}.",
                    Name, ControlSurfaceId, device.Model, device.SerialNumber);
                lock (lockObject)
                {
                    // Clearing the image cache makes SetButtonState skip pushes until
                    // RenderActiveBankAsync repaints from keyStateCache.
                    keyImageCache.Clear();
                    // Clearing the prior snapshot makes the first report after a reconnect diff
                    // against "all released". Keys held at reconnect then fire as presses, and no
                    // stale release is emitted.
                    lastButtonStates = null;
                }
                // Refreshes keyStateCache before the render, so the repaint uses current play
                // state.
                ApplyOperationStatus(this.portOperationManager.OperationStatus.Value);
                _ = Task.Run(RenderActiveBankAsync);
            }
            else if (wasConnected)
            {
                log.LogInformation(
                    "Stream Deck Network surface '{Name}' ({Id}) disconnected.",
                    Name, ControlSurfaceId);
            }
            // The manager is notified only on real transitions. The first non-connected state
            // after startup is not reported, because wasConnected starts false.
            if (nowConnected != wasConnected)
            {
                _ = controlSurfaceManager.NotifyConnectionStateAsync(ControlSurfaceId, isConnected);
            }
        }));

        // Hop to the thread pool for action dispatch so the device can keep reading reports
        // while each action is processed.
        disposables.Add(device.ButtonStates.Subscribe(states =>
        {
            // Snapshot prior under the lock so the entire enumeration runs against a stable view.
            bool[]? previous;
            lock (lockObject)
            {
                previous = lastButtonStates;
                lastButtonStates = states;
            }
            foreach (var idx in DetectPressEdges(previous, states))
            {
                // A press on a dimmed or sleeping deck only wakes it.
                bool wasAsleep = sleepMode != SleepModes.Awake;
                NoteActivity();
                if (wasAsleep) continue;
                int slotIndex = WireToSlot(idx, states.Length);
                _ = Task.Run(() => HandlePressAsync(slotIndex));
            }
            foreach (var idx in DetectReleaseEdges(previous, states))
            {
                int slotIndex = WireToSlot(idx, states.Length);
                _ = Task.Run(() => HandleReleaseAsync(slotIndex));
            }
        }));

        // Encoder rotation is delta-only — rotary encoders carry no position.
        disposables.Add(device.EncoderRotations.Subscribe(OnEncoderRotations));

        // Encoder press: diff against prior per-encoder state to emit press edges; releases
        // are silent (assignment is fire-on-press only).
        disposables.Add(device.EncoderPresses.Subscribe(states =>
        {
            bool[]? previous;
            lock (lockObject) { previous = lastEncoderPresses; lastEncoderPresses = states; }
            foreach (var idx in DetectPressEdges(previous, states))
            {
                bool wasAsleep = sleepMode != SleepModes.Awake;
                NoteActivity();
                if (wasAsleep) continue;
                int slot = idx;
                _ = Task.Run(() => DispatchEncoderPressAsync(slot));
            }
        }));
        // LCD-touch swipes: classify by axis + threshold and move to the next / previous bank.
        disposables.Add(device.TouchEvents.Subscribe(ev =>
        {
            bool wasAsleep = sleepMode != SleepModes.Awake;
            NoteActivity();
            if (wasAsleep) return;
            // Any touch event wakes the deck and resets idle time, but only a completed swipe
            // acts.
            if (ev.EventType != LcdTouchEventType.SwipeEnd) return;
            int dx = ev.EndX - ev.X;
            int dy = ev.EndY - ev.Y;
            // The swipe threshold scales with strip width and never drops below 40 px. For
            // example, an 800 px strip needs an 80 px swipe.
            int threshold = Math.Max(40, device.LcdStripWidth / 10);
            if (Math.Abs(dx) < threshold) return;
            // Only a mostly horizontal swipe changes bank. Diagonal or vertical swipes are
            // ignored. A right swipe moves to the next bank.
            if (Math.Abs(dx) < Math.Abs(dy)) return;
            if (dx > 0) _ = Task.Run(() => controlSurfaceManager.AdvanceToNextBank(ControlSurfaceId));
            else        _ = Task.Run(() => controlSurfaceManager.AdvanceToPreviousBank(ControlSurfaceId));
        }));

        // Start only after every stream is subscribed, so the first reports reach the handlers.
        device.Start();
        lastActivity.Start();

        // 1 Hz check is plenty for the timeout resolution. Disposed in DisposeAsync.
        sleepTimer = new System.Threading.Timer(SleepTimerTick, null,
            TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1));
    }

    /// <summary>
    /// Fires the press action assigned to the given encoder slot. The assignment is looked up
    /// in the second button-grid section by slot index.
    /// </summary>
    private async Task DispatchEncoderPressAsync(int slotIndex)
    {
        try
        {
            // Encoder press actions live in the second button-grid section.
            var encoderPressSection = allSections
                .Where(s => s.WidgetType == JalneTec.RalriTia.BusinessObject.ControlSurfaceWidgetType.Pad)
                .Skip(1)
                .FirstOrDefault();
            if (encoderPressSection is null) return;
            var assignment = allAssignments.FirstOrDefault(a =>
                a.Section?.ControlSurfaceSectionId == encoderPressSection.ControlSurfaceSectionId
                && a.SlotIndex == slotIndex);
            if (assignment?.Action is null) return;

            log.LogTrace(
                "Surface '{Name}' encoder {Slot} pressed.",
                Name, slotIndex);

            // A failure is logged and the press is dropped. There is no retry.
            await storageManager.ProcessTriggerAction(assignment.Action).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            log.LogError(ex,
                "Surface '{Name}' encoder {Slot} press dispatch threw: {Message}",
                Name, slotIndex, ex.Message);
        }
    }

    /// <summary>Timer callback, fired every second.</summary>
    private void SleepTimerTick(object? _)
    {
        if (sleepTimeoutS == 0)
        {
            // Always-on: snap back to awake if an earlier setting dimmed or slept the deck.
            if (sleepMode != SleepModes.Awake)
            {
                sleepMode = SleepModes.Awake;
                _ = TrySetBrightnessAsync(brightness);
            }
            return;
        }
        // Timeouts of 1 to 5 s would leave no room for the 5 s dim window before sleep, so the
        // deck stays fully bright. Negative values also return here.
        if (sleepTimeoutS <= 5) return; // Timeouts of 5 s or less never dim or sleep.
        var elapsed = lastActivity.Elapsed.TotalSeconds;
        // The deck dims 5 s before the timeout. With a 60 s timeout and brightness 80, it drops to
        // 40 after 55 s idle and to 0 after 60 s.
        if (sleepMode == SleepModes.Awake && elapsed > sleepTimeoutS - 5)
        {
            sleepMode = SleepModes.Dimmed;
            _ = TrySetBrightnessAsync((byte)(brightness / 2));
        }
        else if (sleepMode != SleepModes.Sleeping && elapsed > sleepTimeoutS)
        {
            sleepMode = SleepModes.Sleeping;
            _ = TrySetBrightnessAsync(0);
        }
    }

    /// <summary>
    /// Wraps the device-side brightness push in a guarded try/catch — a brightness call that
    /// lands while the device is disconnecting or being disposed is skipped silently.
    /// </summary>
    private async Task TrySetBrightnessAsync(byte percent)
    {
        // A push while disconnected is dropped. The wake or reconnect path sends brightness again.
        if (!isConnected) return;
        // An IOException while still connected falls to the general catch and is only logged at
        // debug level.
        try   { await device.SetBrightnessAsync(percent).ConfigureAwait(false); }
        catch (IOException) when (!isConnected) { /* expected during disconnect — silent skip. */ }
        catch (ObjectDisposedException) { /* device disposed (teardown) — silent skip. */ }
        catch (Exception ex)
        {
            log.LogDebug(ex,
                "Surface '{Name}' brightness push failed: {Message}",
                Name, ex.Message);
        }
    }

    /// <summary>Marks the device as recently used and wakes it if dimmed or sleeping.</summary>
    private void NoteActivity()
    {
        lastActivity.Restart();
        if (sleepMode != SleepModes.Awake)
        {
            sleepMode = SleepModes.Awake;
            _ = TrySetBrightnessAsync(brightness);
        }
    }

    /// <summary>
    /// Maps the per-button index reported by the device into the surface's slot space.
    /// Identity-mapped for Stream Deck Network devices.
    /// </summary>
    internal static int WireToSlot(int wireIndex, int totalKeys) => wireIndex;

    /// <summary>
    /// Pure-logic helper — emit indices where a boolean array transitioned false→true.
    /// Used by the per-button and per-encoder press dispatchers. Caller passes the previous
    /// snapshot (or <c>null</c> for the first report) and the current state.
    /// </summary>
    internal static IEnumerable<int> DetectPressEdges(bool[]? previous, bool[] states)
    {
        // First report is diffed against "all released", so buttons already held in the
        // first report count as presses.
        previous ??= new bool[states.Length];
        // When the arrays differ in length, indices past the shorter one are never reported.
        int len = Math.Min(previous.Length, states.Length);
        for (int i = 0; i < len; i++)
            if (!previous[i] && states[i])
                yield return i;
    }

    /// <summary>
    /// Pure-logic helper — emit indices where a boolean array transitioned true→false. Used
    /// by the button-release dispatcher to pick up Flash stops + HoldToRepeat loop cancellation.
    /// Emits nothing for the first report (<c>null</c> previous snapshot).
    /// </summary>
    internal static IEnumerable<int> DetectReleaseEdges(bool[]? previous, bool[] states)
    {
        // With no prior snapshot there is nothing to have been released, which keeps a reconnect
        // from firing stray flash stops.
        if (previous is null) yield break;
        int len = Math.Min(previous.Length, states.Length);
        for (int i = 0; i < len; i++)
            if (previous[i] && !states[i])
                yield return i;
    }

    public int ControlSurfaceId { get; }

    public string Name { get; }

    /// <summary>
    /// Target host of the network device. Always set for this server type — the
    /// constructor throws on null host.
    /// </summary>
    public string Host { get; } = string.Empty;

    /// <summary>Port the network device is listening on. Defaults to 5343.</summary>
    public int Port { get; }

    /// <summary>True iff <see cref="IStreamDeckDevice"/> last reported Connected.</summary>
    public bool IsDeviceConnected => isConnected;

    /// <summary>
    /// Replaces the assignment + section snapshot under lockObject so section/assignment
    /// edits don't strand stale per-slot lookups, re-reads the brightness/sleep settings and
    /// re-renders the active bank.
    /// </summary>
    public void RefreshFromSurface(JalneTec.RalriTia.BusinessObject.ControlSurface surface)
    {
        // No device I/O inside the lock — press and encoder handlers take the same lock.
        JalneTec.RalriTia.BusinessObject.StreamDeckSettings newSettings;
        lock (lockObject)
        {
            bankSlots.Clear();
            // The button section is picked by lowest Ordinal, matching the constructor, which
            // ordered allSections before searching.
            var buttonSection = surface.Sections
                .OrderBy(s => s.Ordinal)
                .FirstOrDefault(s => s.WidgetType == JalneTec.RalriTia.BusinessObject.ControlSurfaceWidgetType.Pad);
            foreach (var a in surface.Assignments)
            {
                if (buttonSection is not null && a.Section?.ControlSurfaceSectionId != buttonSection.ControlSurfaceSectionId)
                    continue;
                var bankIndex = a.Bank?.BankIndex ?? 0;
                if (!bankSlots.TryGetValue(bankIndex, out var slots))
                {
                    slots = new Dictionary<int, JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment>();
                    bankSlots[bankIndex] = slots;
                }
                slots[a.SlotIndex] = a;
            }
            // Cached images belong to the old assignments. Clearing them stops SetButtonState
            // pushing stale images until the re-render below.
            keyImageCache.Clear();
            this.allAssignments = surface.Assignments.ToList();
            this.allSections = surface.Sections.OrderBy(s => s.Ordinal).ToList();
        }
        // Re-snapshot runtime state immediately so action-bound buttons (mute / pause / preset
        // etc.) reflect the new bank assignments without waiting for the next OperationStatus tick.
        ApplyOperationStatus(portOperationManager.OperationStatus.Value);
        // Brightness/sleep knobs come from the row's settings JSON — refresh the snapshot so a
        // saved change takes effect immediately instead of waiting for the next reconnect.
        newSettings = JalneTec.RalriTia.BusinessObject.StreamDeckSettings.FromJson(surface.Settings);
        // A new brightness is pushed only while awake. When dimmed or asleep, the next wake
        // applies it through NoteActivity, and dim levels use the new value.
        bool brightnessChanged = newSettings.Brightness != brightness;
        brightness      = (byte)newSettings.Brightness;
        // A new timeout applies from the next tick, measured against the existing idle time.
        sleepTimeoutS   = newSettings.SleepTimeoutS;
        if (brightnessChanged && isConnected && sleepMode == SleepModes.Awake)
        {
            _ = TrySetBrightnessAsync(brightness);
        }
        if (isConnected)
            _ = Task.Run(RenderActiveBankAsync);
    }

    public void OnBankChanged(int bankIndex)
    {
        // Set before ApplyOperationStatus so states are computed for the new bank's slots.
        activeBank = bankIndex;
        // The old bank's images must not be pushed for the new bank's slots.
        lock (lockObject) { keyImageCache.Clear(); }
        ApplyOperationStatus(portOperationManager.OperationStatus.Value);
        _ = RenderActiveBankAsync();
    }

    /// <summary>
    /// Recomputes, for every slot in the active bank, whether its bound action is currently
    /// active according to the given OperationStatus, and pushes the matching key image.
    /// </summary>
    private void ApplyOperationStatus(JalneTec.WelvaLio.Contract.OperationStatus s)
    {
        // With no assignments in the active bank, no key state is touched.
        Dictionary<int, JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment>? slots;
        lock (lockObject) { slots = bankSlots.TryGetValue(activeBank, out var bank) ? new Dictionary<int, JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment>(bank) : null; }
        if (slots is null) return;
        foreach (var (slotIndex, assignment) in slots)
        {
            var action = assignment.Action;
            bool state = false;
            if (action is not null)
            {
                if (action.Type == JalneTec.RalriTia.BusinessObject.TriggerActionTypes.Preset
                    && s.IsPlaying(JalneTec.WelvaLio.Contract.PlayingDataTypes.Preset, action.PlayCode))
                    state = true;
                if (action.Type == JalneTec.RalriTia.BusinessObject.TriggerActionTypes.Preset
                    && s.IsPresetActive(action.PlayCode))
                    state = true;
                if (action.Type == JalneTec.RalriTia.BusinessObject.TriggerActionTypes.AmbientPreset
                    && s.IsAmbientPresetActive(action.PlayCode))
                    state = true;
                if (action.Type == JalneTec.RalriTia.BusinessObject.TriggerActionTypes.Cue
                    && s.IsPlaying(JalneTec.WelvaLio.Contract.PlayingDataTypes.Cue, action.PlayCode))
                    state = true;
                if (action.Type == JalneTec.RalriTia.BusinessObject.TriggerActionTypes.Timeline
                    && s.IsPlaying(JalneTec.WelvaLio.Contract.PlayingDataTypes.Timeline, action.PlayCode))
                    state = true;
                if (action.Type == JalneTec.RalriTia.BusinessObject.TriggerActionTypes.StopPlayback
                    || action.Type == JalneTec.RalriTia.BusinessObject.TriggerActionTypes.StopOutput)
                {
                    // Pause buttons show active while nothing is playing.
                    if (!s.IsAnyPlaying) state = true;
                }
                if (action.Type == JalneTec.RalriTia.BusinessObject.TriggerActionTypes.ScheduleToggle)
                {
                    // IsScheduleEnabled is compared with true so that a null result counts as
                    // inactive.
                    if (s.IsScheduleEnabled(action.PlayCode) == true) state = true;
                }
            }
            // Every assigned slot gets a state, including slots with no action, which are set
            // inactive.
            SetButtonState(slotIndex, state);
        }
    }

    private async Task HandlePressAsync(int slotIndex)
    {
        try
        {
            log.LogTrace("Surface '{Name}' key {Slot} pressed.", Name, slotIndex);

            JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment? assignment = null;
            lock (lockObject)
            {
                if (bankSlots.TryGetValue(activeBank, out var slots))
                    slots.TryGetValue(slotIndex, out assignment);
            }
            if (assignment?.Action is null) return;

            // Flash actions are tracked per slot as pending/active so HandleReleaseAsync knows
            // which flashes to stop.
            bool isFlash = assignment.Action.Mode == JalneTec.RalriTia.BusinessObject.TriggerActionMode.Flash;
            if (isFlash) lock (lockObject) { pendingFlashes[slotIndex] = assignment.Action; }
            if (IsHoldRepeatable(assignment.Action)) lock (lockObject) { repeatCancellers.TryAdd(slotIndex, null); }

            await storageManager.ProcessTriggerAction(assignment.Action).ConfigureAwait(false);

            if (isFlash)
            {
                bool quickRelease;
                lock (lockObject)
                {
                    // The release handler may have removed the pending entry while the action was
                    // applying. If the entry is still here, the key is still held, so the flash
                    // becomes active and release stops it. If it is gone, the key was released
                    // early and the flash is stopped below.
                    if (pendingFlashes.Remove(slotIndex)) { activeFlashes[slotIndex] = assignment.Action; quickRelease = false; }
                    else quickRelease = true;
                }
                if (quickRelease)
                {
                    // The key was released before the action finished applying; stop the
                    // flash now.
                    log.LogTrace("Surface '{Name}' key {Slot} quick-release — stopping Flash after apply.",
                        Name, slotIndex);
                    await storageManager.ProcessTriggerRelease(assignment.Action).ConfigureAwait(false);
                }
            }

            if (IsHoldRepeatable(assignment.Action))
                StartHoldRepeat(slotIndex, assignment.Action);
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Surface '{Name}' key {Slot} action threw: {Message}",
                Name, slotIndex, ex.Message);
        }
    }

    /// <summary>
    /// True for <c>ChangeContinuousValue</c> actions with an Increase / Decrease op — the two
    /// ops that support hold-to-repeat.
    /// </summary>
    private static bool IsHoldRepeatable(JalneTec.RalriTia.BusinessObject.TriggerActionBase action)
        => action.Type == JalneTec.RalriTia.BusinessObject.TriggerActionTypes.ControlValue
           && (action.ControlValueOperation == JalneTec.RalriTia.BusinessObject.ControlValueOperation.Up
               || action.ControlValueOperation == JalneTec.RalriTia.BusinessObject.ControlValueOperation.Down);

    private void StartHoldRepeat(int slotIndex, JalneTec.RalriTia.BusinessObject.TriggerActionBase action)
    {
        var cts = new CancellationTokenSource();
        lock (lockObject)
        {
            // Pressing again while a loop is running cancels and replaces the old loop. At most
            // one repeat loop runs per slot.
            if (!repeatCancellers.Remove(slotIndex, out var prev))
            {
                // The key was released before the press finished applying; no loop starts.
                cts.Dispose();
                return;
            }
            prev?.Cancel();
            prev?.Dispose();
            repeatCancellers[slotIndex] = cts;
        }
        _ = HoldRepeatLoopAsync(slotIndex, action, cts.Token);
    }

    /// <summary>
    /// Called from the release handler — cancels the matching repeat-loop token (if any) so the
    /// hold stops repeating. No-op when the slot has no running loop.
    /// </summary>
    private void StopHoldRepeat(int slotIndex)
    {
        lock (lockObject)
        {
            if (repeatCancellers.Remove(slotIndex, out var cts))
            {
                cts?.Cancel();
                cts?.Dispose();
            }
        }
    }

    /// <summary>
    /// Steady-rate loop — waits the initial delay, then re-dispatches the assigned action at
    /// <see cref="RepeatIntervalMS"/> until cancellation. Cancellation is the caller's signal
    /// (press-again or release); we don't need an additional flag to break out.
    /// </summary>
    private async Task HoldRepeatLoopAsync(int slotIndex, JalneTec.RalriTia.BusinessObject.TriggerActionBase action, CancellationToken cancellationToken)
    {
        try
        {
            // The press itself has already fired once. Holding for 1 s adds further dispatches at
            // about 400, 550, 700 and 850 ms, which is four repeats.
            await Task.Delay(RepeatInitialDelayMS, cancellationToken).ConfigureAwait(false);
            // A cancel that arrives while ProcessTriggerAction is running ends the loop at the
            // next check or delay. An action already in flight still completes.
            while (!cancellationToken.IsCancellationRequested)
            {
                await storageManager.ProcessTriggerAction(action).ConfigureAwait(false);
                await Task.Delay(RepeatIntervalMS, cancellationToken).ConfigureAwait(false);
            }
        }
        catch (OperationCanceledException)
        {
            // Expected on release; swallow so log noise stays clean.
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Surface '{Name}' key {Slot} hold-repeat loop threw: {Message}",
                Name, slotIndex, ex.Message);
        }
    }

    private async Task HandleReleaseAsync(int slotIndex)
    {
        // Stop any running HoldToRepeat loop first — release always tears down the loop, even
        // for non-flash buttons, since the loop only emits while the button is held.
        StopHoldRepeat(slotIndex);

        JalneTec.RalriTia.BusinessObject.TriggerActionBase? action;
        lock (lockObject)
        {
            if (!activeFlashes.Remove(slotIndex, out action))
            {
                // No active flash for this slot. Drop any pending one so the press handler
                // stops the flash itself once its action has applied.
                pendingFlashes.Remove(slotIndex, out _);
                return;
            }
        }
        try
        {
            log.LogTrace("Surface '{Name}' key {Slot} released — stopping Flash.", Name, slotIndex);
            await storageManager.ProcessTriggerRelease(action).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Surface '{Name}' key {Slot} Flash release threw: {Message}",
                Name, slotIndex, ex.Message);
        }
    }

    private async Task RenderActiveBankAsync()
    {
        if (!isConnected)
            return;

        if (device.KeyCount <= 0) return;
        int totalKeys = device.KeyCount;
        // A device reporting no key size gets 72x72 images.
        int width     = device.KeyImageWidth  > 0 ? device.KeyImageWidth  : 72;
        int height    = device.KeyImageHeight > 0 ? device.KeyImageHeight : 72;

        Dictionary<int, JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment> activeSlots;
        lock (lockObject) { activeSlots = bankSlots.TryGetValue(activeBank, out var slots) ? new Dictionary<int, JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment>(slots) : new Dictionary<int, JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment>(); }

        // The bank object is taken from the first assignment in this bank. With no assignments, it
        // is null when resolving colours.
        var activeBankObj = activeSlots.Values.FirstOrDefault(a => a.Bank?.BankIndex == activeBank)?.Bank;

        for (int slotIndex = 0; slotIndex < totalKeys; slotIndex++)
        {
            if (!isConnected) break;
            if (!activeSlots.TryGetValue(slotIndex, out var assignment))
            {
                // A key with no assignment in the active bank is blanked, so the previous bank's
                // image does not remain.
                using var blankBitmap = StreamDeckKeyImageRenderer.Render(
                    log, null, new JalneTec.RalriTia.BusinessObject.ButtonAppearance(), null, width, height, false);
                try   { await device.SetKeyImageAsync(slotIndex, StreamDeckKeyImageRenderer.EncodeJpeg(blankBitmap, 90, !device.HasEncoders)).ConfigureAwait(false); }
                catch (Exception ex)
                {
                    log.LogDebug(ex,
                        "Surface '{Name}' slot {Slot} image push failed: {Message}",
                        Name, slotIndex, ex.Message);
                }
                continue;
            }
            if (assignment.Appearance == null) continue;
            var (bg, pulseBg) = StreamDeckKeyImageRenderer.ResolveBackgroundColors(
                assignment.Appearance, activeBankObj);
            var themedAppearance = new JalneTec.RalriTia.BusinessObject.ButtonAppearance
            {
                Icon                  = assignment.Appearance.Icon,
                FontSize              = assignment.Appearance.FontSize,
                BackgroundColorActive = bg,
                BackgroundColorInactive = pulseBg,
                IndicatorColorActive  = assignment.Appearance.IndicatorColorActive,
                IndicatorColorInactive = assignment.Appearance.IndicatorColorInactive,
            };
            // Images are rotated only on models without encoders.
            bool rotate = !device.HasEncoders;
            byte[] offBytes, onBytes;
            try
            {
                using var offBitmap = StreamDeckKeyImageRenderer.Render(
                    log,
                    configManager.CurrentHostConfig.ImageFolder,
                    themedAppearance,
                    assignment.Label ?? string.Empty,
                    width, height,
                    false);
                offBytes = StreamDeckKeyImageRenderer.EncodeJpeg(offBitmap, 90, rotate);

                using var onBitmap = StreamDeckKeyImageRenderer.Render(
                    log,
                    configManager.CurrentHostConfig.ImageFolder,
                    themedAppearance,
                    assignment.Label ?? string.Empty,
                    width, height,
                    true);
                onBytes = StreamDeckKeyImageRenderer.EncodeJpeg(onBitmap, 90, rotate);
            }
            // A slot that fails to render is logged and skipped so it doesn't take down the
            // rest of the bank render.
            catch (Exception ex)
            {
                log.LogWarning(ex,
                    "Surface '{Name}' failed to render slot {Slot}: {Message}",
                    Name, slotIndex, ex.Message);
                continue;
            }
            // The tuple is stored as (on, off) to match the (active, inactive) order
            // SetButtonState reads.
            lock (lockObject) { keyImageCache[slotIndex] = (onBytes, offBytes); }

            // Initial paint follows the cached state so reconnects land on the correct frame
            // from the first push.
            bool currentState;
            // The first push follows keyStateCache, so a key that was active before a reconnect
            // repaints active.
            lock (lockObject) { currentState = keyStateCache.TryGetValue(slotIndex, out var st) && st; }

            // A disconnect or dispose mid-render stops the loop. Other push failures skip only
            // this slot.
            try   { await device.SetKeyImageAsync(slotIndex, currentState ? onBytes : offBytes).ConfigureAwait(false); }
            catch (IOException) when (!isConnected)
            { break; }
            catch (ObjectDisposedException)
            { break; }
            catch (Exception ex)
            {
                log.LogDebug(ex,
                    "Surface '{Name}' slot {Slot} image push failed: {Message}",
                    Name, slotIndex, ex.Message);
            }
        }

    }

    public async ValueTask DisposeAsync()
    {
        // The timer goes first so no tick can push brightness to a device being torn down.
        try { sleepTimer?.Dispose(); } catch { }

        // Cancel any in-flight hold-to-repeat loops first so they exit before the device is
        // torn down.
        List<CancellationTokenSource> cancellers;
        lock (lockObject)
        {
            cancellers = repeatCancellers.Values.OfType<CancellationTokenSource>().ToList();
            repeatCancellers.Clear();
        }
        foreach (var c in cancellers)
        {
            // Loops are cancelled before the device is disposed so no repeat dispatch runs against
            // it.
            await c.CancelAsync();
            c.Dispose();
        }

        // Unsubscribing stops new presses and status updates from reaching handlers during
        // teardown.
        foreach (var d in disposables)
        {
            try { d.Dispose(); } catch { }
        }
        disposables.Clear();

        // Reset the device before disposing it; a failing reset is ignored.
        try { await device.ResetAsync().ConfigureAwait(false); } catch { }
        await ((IAsyncDisposable)device).DisposeAsync().ConfigureAwait(false);
    }

    private void OnEncoderRotations(sbyte[] deltas)
    {
        // Runs on the device's read task — each dispatch is posted to the thread pool so the
        // next report can be decoded immediately.
        // While dimmed or asleep, a rotation only wakes the deck.
        bool wasAsleep = sleepMode != SleepModes.Awake;
        NoteActivity();
        if (wasAsleep) return;
        // Re-read per call rather than caching because the section may be edited mid-session.
        var encoderSection     = allSections.FirstOrDefault(s => s.WidgetType == JalneTec.RalriTia.BusinessObject.ControlSurfaceWidgetType.Slider);
        // The mode is read from the first MultiChoice section only. A missing section means
        // absolute mode.
        bool isRelativeMode    = encoderSection?.InputMode == JalneTec.RalriTia.BusinessObject.ContinuousInputMode.Relative;

        // Only the first eight encoders are handled. Extra deltas in a longer report are ignored.
        for (int i = 0; i < deltas.Length && i < encoderValues.Length; i++)
        {
            // A zero delta sends nothing, so untouched encoders never re-emit their value.
            if (deltas[i] == 0) continue;
            int slot = i;

            if (isRelativeMode)
            {
                // Relative mode passes the raw delta on instead of accumulating an absolute value.
                int delta = deltas[i];
                _ = Task.Run(() => DispatchEncoderRotationDeltaAsync(slot, delta));
                continue;
            }

            // The value is clamped to 0..127. For example, 120 + 10 gives 127, and 3 + (-5) gives
            // 0. Further turns past an end are lost, not stored.
            int next = encoderValues[i] + deltas[i];
            if (next < 0) next = 0;
            if (next > 127) next = 127;
            encoderValues[i] = (byte)next;
            byte value = encoderValues[i];
            _ = Task.Run(() => DispatchEncoderRotationAsync(slot, value));
        }
    }

    private async Task DispatchEncoderRotationAsync(int slotIndex, byte value)
    {
        try
        {
            // The assignment is resolved from the first encoder section by slot index.
            var encoderSection = allSections.FirstOrDefault(s => s.WidgetType == JalneTec.RalriTia.BusinessObject.ControlSurfaceWidgetType.Slider);
            if (encoderSection is null) return;
            var assignment = allAssignments.FirstOrDefault(a =>
                a.Section?.ControlSurfaceSectionId == encoderSection.ControlSurfaceSectionId
                && a.SlotIndex == slotIndex);
            if (assignment?.ContinuousAction is null) return;

            // The absolute value, not the delta, is sent, so the target follows this server's
            // 0..127 copy.
            await controlSurfaceManager.ApplyContinuousValue(
                ControlSurfaceId, assignment.ControlSurfaceAssignmentId, value).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            log.LogError(ex,
                "Surface '{Name}' encoder {Slot} rotation dispatch threw: {Message}",
                Name, slotIndex, ex.Message);
        }
    }

    /// <summary>
    /// Relative-mode rotation handler. Slot resolution mirrors the absolute path: takes the
    /// first encoder section in <see cref="allSections"/> and matches the assignment by slot
    /// index. Dispatches the raw delta through
    /// <see cref="JalneTec.RalriTia.Interfaces.IControlSurfaceManager.ApplyContinuousDelta"/>.
    /// </summary>
    private async Task DispatchEncoderRotationDeltaAsync(int slotIndex, int delta)
    {
        try
        {
            var encoderSection = allSections.FirstOrDefault(s => s.WidgetType == JalneTec.RalriTia.BusinessObject.ControlSurfaceWidgetType.Slider);
            if (encoderSection is null) return;
            var assignment = allAssignments.FirstOrDefault(a =>
                a.Section?.ControlSurfaceSectionId == encoderSection.ControlSurfaceSectionId
                && a.SlotIndex == slotIndex);
            if (assignment?.ContinuousAction is null) return;

            // Relative mode never updates encoderValues. Switching back to absolute resumes from
            // the last absolute value.
            await controlSurfaceManager
                .ApplyContinuousDelta(ControlSurfaceId, assignment.ControlSurfaceAssignmentId, delta)
                .ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            log.LogError(ex,
                "Surface '{Name}' encoder {Slot} relative rotation dispatch threw: {Message}",
                Name, slotIndex, ex.Message);
        }
    }

    private void OnMasterMuteChanged(bool mute)
    {
        Dictionary<int, JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment>? slots;
        lock (lockObject) { slots = bankSlots.TryGetValue(activeBank, out var bank) ? new Dictionary<int, JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment>(bank) : null; }
        if (slots is null) return;
        foreach (var (slotIndex, assignment) in slots)
        {
            // Only ToggleMute keys follow master mute. Output mute is handled separately below.
            if (assignment.Action?.Type == JalneTec.RalriTia.BusinessObject.TriggerActionTypes.Mute)
                SetButtonState(slotIndex, mute);
        }
    }

    private void OnOutputMuteChanged(bool mute)
    {
        Dictionary<int, JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment>? slots;
        lock (lockObject) { slots = bankSlots.TryGetValue(activeBank, out var bank) ? new Dictionary<int, JalneTec.RalriTia.BusinessObject.ControlSurfaceAssignment>(bank) : null; }
        if (slots is null) return;
        foreach (var (slotIndex, assignment) in slots)
        {
            if (assignment.Action?.Type == JalneTec.RalriTia.BusinessObject.TriggerActionTypes.OutputToggle)
                SetButtonState(slotIndex, mute);
        }
    }

    /// <summary>
    /// Records the active/inactive state of a slot and pushes the matching cached key image.
    ///
    /// Idempotent: holds a per-slot cached state value so a same-state call doesn't spam the
    /// deck. State transitions push immediately.
    /// </summary>
    private void SetButtonState(int slotIndex, bool state)
    {
        bool previousState;
        (byte[] active, byte[] inactive) cached;
        bool hasCache;
        lock (lockObject)
        {
            // A slot not yet in the cache reads as false. A first call with false therefore pushes
            // nothing, and the render paints the inactive image.
            keyStateCache.TryGetValue(slotIndex, out previousState);
            keyStateCache[slotIndex] = state;
            hasCache = keyImageCache.TryGetValue(slotIndex, out cached);
        }

        if (!isConnected) return;
        // The state is already recorded above, so a later render still shows it.
        if (!hasCache) return; // Cache not yet populated — the bank render picks up the new state when it lands.
        // Only transitions push, which avoids resending the same image on every status tick.
        if (previousState == state) return;

        byte[] jpeg = state ? cached.active : cached.inactive;
        _ = PushKeyImageAsync(slotIndex, jpeg);
    }

    private async Task PushKeyImageAsync(int slotIndex, byte[] jpeg)
    {
        // Pushes during a disconnect are skipped quietly.
        if (!isConnected) return;
        // The same disconnect and teardown handling applies as for brightness. Other failures are
        // logged at debug level and the key keeps its previous image.
        try   { await device.SetKeyImageAsync(slotIndex, jpeg).ConfigureAwait(false); }
        catch (IOException) when (!isConnected) { /* expected during disconnect — silent skip. */ }
        catch (ObjectDisposedException) { /* device disposed (teardown) — silent skip. */ }
        catch (Exception ex)
        {
            log.LogDebug(ex,
                "Surface '{Name}' SetButtonState push failed for slot {Slot}: {Message}",
                Name, slotIndex, ex.Message);
        }
    }
}
