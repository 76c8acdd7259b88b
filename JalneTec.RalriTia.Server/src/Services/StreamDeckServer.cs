/*
 * Runs one USB Stream Deck as a control surface. It maps its keys, encoders and touch strip to
 * trigger actions, and keeps key images in step with playback and mute state. The constructor
 * indexes the assignments by bank and slot, subscribes to engine state, picks and starts a device,
 * then starts a one-second sleep timer. Device callbacks find edges in the button arrays and
 * dispatch work with Task.Run. Shared dictionaries are guarded by lockObject, and every image push
 * is skipped while the device is not connected. Images are rendered per bank into an on/off JPEG
 * cache. SetButtonState later chooses between the two cached images without rendering again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services.StreamDeckNetwork;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Haukcode.StreamDeck;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SkiaSharp;

namespace JalneTec.RalriTia.Services
{
    /// <summary>
    /// USB-attached Stream Deck server. Hosts a single Stream Deck found via
    /// <see cref="Haukcode.StreamDeck.StreamDeckLocator"/>. Carries physical button
    /// state, button-image rendering, and trigger dispatch.
    /// </summary>
    public class StreamDeckServer : IAsyncDisposable
    {
        private readonly ILogger log;
        private readonly IStorageManager storageManager;
        private readonly IConfigManager configManager;
        private readonly IControlSurfaceManager controlSurfaceManager;
        private readonly PortOperationManager portOperationManager;
        /// <summary>
        /// Guards the key caches, flash maps, repeat cancellers, lastButtonStates and
        /// lastEncoderPresses, which device callbacks and Task.Run continuations touch from
        /// different threads.
        /// </summary>
        private readonly object lockObject = new();

        /// <summary>
        /// Per-bank assignment slot map, built once in the constructor from
        /// <see cref="ControlSurface.Assignments"/>.
        /// Slot = <see cref="ControlSurfaceAssignment.SlotIndex"/>.
        /// </summary>
        private readonly Dictionary<int, Dictionary<int, ControlSurfaceAssignment>> bankSlots;

        /// <summary>
        /// All bank assignments (unfiltered). Never cleared on bank switch.
        /// </summary>
        private IList<ControlSurfaceAssignment> allAssignments;

        /// <summary>
        /// Control surface sections, ordered by <see cref="ControlSurfaceSection.Ordinal"/>.
        /// </summary>
        private IList<ControlSurfaceSection> allSections;

        /// <summary>
        /// Bank whose slots are rendered and dispatched. It is set by the constructor and
        /// OnBankChanged, and read without the lock.
        /// </summary>
        private int activeBank;
        /// <summary>
        /// Absolute encoder positions, one per encoder, each held in 0..127. Only absolute mode
        /// uses them. They are seeded from continuous snapshots and changed by OnEncoderRotations.
        /// </summary>
        private readonly byte[] encoderValues = new byte[8];

        /// <summary>
        /// Subscriptions to engine state and device streams. DisposeAsync disposes them before the
        /// device is reset.
        /// </summary>
        private readonly List<IDisposable> disposables = [];

        // Rendered JPEG cache — slot → (on, off).
        private readonly Dictionary<int, (byte[] On, byte[] Off)> keyImageCache = [];
        /// <summary>
        /// Last lit/unlit state per slot. It is kept even when no image is cached, so a later
        /// render can pick the matching image.
        /// </summary>
        private readonly Dictionary<int, bool> keyStateCache = [];

        private Haukcode.StreamDeck.IStreamDeckDevice device;
        private bool isConnected;
        /// <summary>
        /// Latest button array from the device. It is null until the first report and after each
        /// reconnect. StartHoldRepeat also reads it to see whether a key is still held.
        /// </summary>
        private bool[] lastButtonStates;
        private bool[] lastEncoderPresses;

        // Flash actions waiting for release, and hold-repeat loops per slot.
        private readonly Dictionary<int, TriggerActionBase> pendingFlashes = [];
        /// <summary>
        /// Flash actions whose press has been applied and that now wait for the key release to be
        /// sent to ProcessTriggerRelease.
        /// </summary>
        private readonly Dictionary<int, TriggerActionBase> activeFlashes = [];
        /// <summary>
        /// One cancellation source per slot with a running hold-repeat loop. Whoever removes an
        /// entry cancels and disposes it.
        /// </summary>
        private readonly Dictionary<int, CancellationTokenSource> repeatCancellers = [];

        /// <summary>
        /// With these values, a held key fires once on press, then repeats after 400 ms and every
        /// 150 ms after each repeat finishes. For a 1000 ms hold with instant actions, repeats land
        /// near 400, 550, 700 and 850 ms.
        /// </summary>
        private const int RepeatInitialDelayMS = 400;
        private const int RepeatIntervalMS = 150;
        #region Sleep/Dim

        public enum SleepModes { Awake, Dimmed, Sleeping }

        public class Settings
        {
            /// <summary>
            /// Defaults to 30 when settings are empty or cannot be parsed by GetSettingsFromString.
            /// </summary>
            public byte Brightness { get; set; } = 30;
            /// <summary>
            /// Zero disables dimming and sleep, and values from 1 to 5 leave the current mode
            /// unchanged (see SleepTimerTick).
            /// </summary>
            public int SleepTimeoutS { get; set; } = 60;
        }

        /// <summary>
        /// Used for writing settings. TypeNameHandling.All embeds type names, and enums are written
        /// as uppercase strings; the converter's second argument also lets integer enum values be
        /// read.
        /// </summary>
        public static readonly JsonSerializerSettings JsonSerializerSettings = new ()
        {
            TypeNameHandling = TypeNameHandling.All,
            Converters = [new StringEnumConverter(new UpperCaseNamingStrategy(), true)]
        };

        // Settings hold only plain values; embedded type names are not honoured when reading.
        private static readonly JsonSerializerSettings SettingsReadSerializerSettings = new ()
        {
            TypeNameHandling = TypeNameHandling.None,
            Converters = [new StringEnumConverter(new UpperCaseNamingStrategy(), true)]
        };

        private readonly string serialNumber;
        private readonly byte brightness;
        private readonly int sleepTimeoutS;

        /// <summary>
        /// Moves Awake → Dimmed → Sleeping on the timer. Any key press, encoder turn or touch moves
        /// it back to Awake through NoteActivity.
        /// </summary>
        private SleepModes sleepMode = SleepModes.Awake;
        /// <summary>
        /// Not running until ConnectDevice starts the device. Before then Elapsed stays zero, so
        /// the timer never dims a surface that has no device.
        /// </summary>
        private readonly System.Diagnostics.Stopwatch lastActivity = new();
        private readonly Timer sleepTimer;

        // Cached result of the snap `raw-usb` interface check.
        private static readonly object usbGateLock = new();
        /// <summary>
        /// Null until the first check. It then holds the last result for UsbGateTtl and is shared
        /// by every instance and by the static scan.
        /// </summary>
        private static bool? usbEnumerationAllowed;
        private static DateTime usbGateCheckedUtc = DateTime.MinValue;
        private static readonly TimeSpan UsbGateTtl = TimeSpan.FromMinutes(1);
        #endregion

        /// <summary>
        /// Construct a USB Stream Deck server from a control surface configuration.
        /// </summary>
        public StreamDeckServer(ILogger log,
            ControlSurface surface,
            IStorageManager storageManager,
            IConfigManager configManager,
            IControlSurfaceManager controlSurfaceManager,
            PortOperationManager portOperationManager,
            int initialBankIndex = 0)
        {
            this.log = log;
            this.storageManager = storageManager;
            this.configManager = configManager;
            this.controlSurfaceManager = controlSurfaceManager;
            this.portOperationManager = portOperationManager;

            // The id is set before ConnectDevice, because its log lines and the connection
            // notification use it.
            ControlSurfaceId = surface.ControlSurfaceId;
            serialNumber = NormalizeStreamDeckSerial(surface.SerialNumber);
            activeBank = initialBankIndex;

            allAssignments = [.. surface.Assignments];
            allSections = [.. surface.Sections.OrderBy(s => s.Ordinal)];

            // Build bankSlots only from slots that belong to the first button-grid section.
            // Falls back to all assignments when no button section exists (e.g. bank-only surface).
            var settings = StreamDeckSettings.FromJson(surface.Settings);
            // Brightness and timeout are fixed for the life of this instance. A settings change
            // needs a new server.
            brightness = (byte)settings.Brightness;
            sleepTimeoutS = settings.SleepTimeoutS;
            // The first Pad section in ordinal order is the key grid. A second Pad section, if
            // present, is used for encoder presses.
            var grid = allSections.FirstOrDefault(s => s.WidgetType == ControlSurfaceWidgetType.Pad);
            bankSlots = [];
            foreach (var a in surface.Assignments)
            {
                // When a grid exists, only assignments in the grid section are indexed. An
                // assignment with no section is skipped here too, because its null id differs from
                // the grid's id.
                if (grid is not null && a.Section?.ControlSurfaceSectionId != grid.ControlSurfaceSectionId)
                    continue;
                // An assignment without a bank goes to bank 0. Two assignments with the same bank
                // and slot leave the later one in the map.
                var bankIdx = a.Bank?.BankIndex ?? 0;
                if (!bankSlots.TryGetValue(bankIdx, out var slots)) { slots = []; bankSlots[bankIdx] = slots; }
                slots[a.SlotIndex] = a;
            }

            // Button tiles bound to the mute actions follow the mute state.
            disposables.Add(portOperationManager.OperationStatus.Subscribe(ApplyOperationStatus));
            disposables.Add(storageManager.CurrentServerState.MasterMuteObservable
                .Subscribe(m => ApplyMuteState(m, TriggerActionTypes.Mute)));
            disposables.Add(storageManager.CurrentServerState.OutputMuteObservable
                .Subscribe(m => ApplyMuteState(m, TriggerActionTypes.OutputToggle)));

            // Runs synchronously, so device streams may already report before the sleep timer
            // below is created.
            ConnectDevice();

            // 1-second timer drives sleep/dim transitions.
            sleepTimer = new Timer(SleepTimerTick, null,
                TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1));
        }

        /// <summary>
        /// Enumerates USB decks, keeps one and disposes the rest without awaiting. It wires the
        /// device streams into the handlers and starts the device. Any exception is logged and
        /// leaves device null or only partly wired.
        /// </summary>
        private void ConnectDevice()
        {
            try
            {
                log.LogTrace(
                    "Connecting Stream Deck surface {ControlSurfaceId}: configured serial={Serial}",
                    ControlSurfaceId,
                    string.IsNullOrEmpty(serialNumber) ? "<none>" : serialNumber);

                // Under a snap without the raw-usb interface, enumeration is skipped and the
                // surface stays without a device.
                if (!IsUsbEnumerationAllowed(log)) {
                    log.LogInformation(
                        "Stream Deck surface {ControlSurfaceId}: skipping USB enumeration (snap raw-usb not connected).",
                        ControlSurfaceId);
                    return;
                }

                var usbDevices = StreamDeckLocator.EnumerateUsb(EnumerationLogger(log)).ToList();
                log.LogTrace(
                    "Stream Deck enumeration for surface {ControlSurfaceId} returned {Count} device(s).",
                    ControlSurfaceId,
                    usbDevices.Count);
                foreach (var d in usbDevices)
                    log.LogTrace(
                        "Stream Deck candidate for surface {ControlSurfaceId}: model={Model} serial={Serial}",
                        ControlSurfaceId,
                        d.Model,
                        d.SerialNumber ?? "<none>");

                if (!usbDevices.Any())
                {
                    log.LogInformation("No Stream Deck devices were enumerated for surface {ControlSurfaceId}.", ControlSurfaceId);
                    return;
                }

                Haukcode.StreamDeck.IStreamDeckDevice target;

                // A configured serial needs an exact match. Without a match, every enumerated
                // device is released and device stays null.
                if (!string.IsNullOrEmpty(serialNumber))
                {
                    target = usbDevices.FirstOrDefault(d => d.SerialNumber == serialNumber);
                    if (target == null)
                    {
                        log.LogWarning(
                            "No USB Stream Deck with serial '{Serial}' found for surface {ControlSurfaceId}.",
                            serialNumber, ControlSurfaceId);
                        foreach (var d in usbDevices) _ = d.DisposeAsync().AsTask();
                        return;
                    }
                    foreach (var d in usbDevices.Where(d => d != target))
                        _ = d.DisposeAsync().AsTask();
                }
                else
                {
                    // With no serial configured, the first enumerated deck is used.
                    target = usbDevices.First();
                    foreach (var d in usbDevices.Skip(1))
                        _ = d.DisposeAsync().AsTask();
                }

                log.LogDebug(
                    "Selected Stream Deck for surface {ControlSurfaceId}: model={Model} serial={Serial}",
                    ControlSurfaceId,
                    target.Model,
                    target.SerialNumber ?? "<none>");

                // Assigned before the subscriptions, because OnDeviceConnectionStateChanged reads
                // device.Model and other handlers need device to be non-null.
                device = target;

                // DistinctUntilChanged keeps repeated reports of the same state from triggering a
                // repaint and a notification again.
                disposables.Add(device.Connection.DistinctUntilChanged()
                    .Subscribe(OnDeviceConnectionStateChanged));

                disposables.Add(device.ButtonStates.Subscribe(states =>
                {
                    bool[] previous;
                    // The old and new arrays are swapped under the lock, so the edge helpers and
                    // StartHoldRepeat see a consistent pair.
                    lock (lockObject)
                    {
                        previous = lastButtonStates;
                        lastButtonStates = states;
                    }
                    foreach (int slotIndex in StreamDeckNetworkServer.DetectPressEdges(previous, states))
                    {
                        // A press while dimmed or asleep only wakes the deck and restores
                        // brightness. Its action is not run.
                        bool wasSleeping = sleepMode != SleepModes.Awake;
                        NoteActivity();
                        if (!wasSleeping)
                            _ = Task.Run(() => HandlePressAsync(slotIndex));
                    }
                    // Releases are dispatched even for presses swallowed while asleep.
                    // HandleReleaseAsync then finds no flash or repeat and returns.
                    foreach (int slotIndex in StreamDeckNetworkServer.DetectReleaseEdges(previous, states))
                    {
                        _ = Task.Run(() => HandleReleaseAsync(slotIndex));
                    }
                }));

                // Rotations go to OnEncoderRotations, which applies the same wake-first rule.
                disposables.Add(device.EncoderRotations.Subscribe(OnEncoderRotations));

                disposables.Add(device.EncoderPresses.Subscribe(states =>
                {
                    bool[] previous;
                    lock (lockObject)
                    {
                        previous = lastEncoderPresses;
                        lastEncoderPresses = states;
                    }
                    // Encoder presses follow the same wake rule as keys but have no release
                    // handling, flash or hold-repeat.
                    foreach (int slotIndex in StreamDeckNetworkServer.DetectPressEdges(previous, states))
                    {
                        bool wasSleeping = sleepMode != SleepModes.Awake;
                        NoteActivity();
                        if (!wasSleeping)
                            _ = Task.Run(() => DispatchEncoderPressAsync(slotIndex));
                    }
                }));
                disposables.Add(device.TouchEvents.Subscribe(ev =>
                {
                    bool wasSleeping = sleepMode != SleepModes.Awake;
                    NoteActivity();
                    if (wasSleeping)
                        return;
                    // Only swipes change bank. Other touch events just wake the deck.
                    if (ev.EventType != LcdTouchEventType.Swipe) return;
                    int dx = ev.EndX - ev.X;
                    int dy = ev.EndY - ev.Y;
                    // A swipe must move at least 20 horizontally and more across than down. For
                    // example, X=10 to EndX=60 with a vertical move of 5 gives dx=50 and moves to
                    // the next bank, and a negative dx moves to the previous one.
                    if (Math.Abs(dx) < 20) return;
                    if (Math.Abs(dx) < Math.Abs(dy)) return;
                    if (dx > 0) _ = Task.Run(() => controlSurfaceManager.AdvanceToNextBank(ControlSurfaceId));
                    else _ = Task.Run(() => controlSurfaceManager.AdvanceToPreviousBank(ControlSurfaceId));
                }));

                // Starting the device comes after all subscriptions are in place. The activity
                // clock starts here, so the sleep countdown begins with the device.
                device.Start();
                lastActivity.Start();
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Error when initiating Stream Deck USB device: {Message}", ex.Message);
            }
        }

        /// <summary>
        /// " ABC " becomes "ABC". Blank text, "any" in any case, and text starting with "(any" all
        /// become null, which means use the first deck found.
        /// </summary>
        private static string? NormalizeStreamDeckSerial(string? serial)
        {
            if (string.IsNullOrWhiteSpace(serial))
                return null;

            string s = serial.Trim();
            if (s.StartsWith("(any", StringComparison.OrdinalIgnoreCase) ||
                s.Equals("any", StringComparison.OrdinalIgnoreCase))
                return null;

            return s;
        }

        /// <summary>
        /// Restarts the idle clock and, if the deck was dimmed or asleep, restores full configured
        /// brightness without awaiting the push.
        /// </summary>
        private void NoteActivity()
        {
            lastActivity.Restart();
            if (sleepMode != SleepModes.Awake)
            {
                sleepMode = SleepModes.Awake;
                _ = TrySetBrightnessAsync(brightness);
            }
        }

        private async Task TrySetBrightnessAsync(byte percent)
        {
            if (device is null || !isConnected) return;
            try { await device.SetBrightnessAsync(percent).ConfigureAwait(false); }
            catch (Exception ex) { log.LogDebug(ex, "Brightness push failed: {Message}", ex.Message); }
        }

        /// <summary>
        /// Called every second. With a 60 s timeout and brightness 30, the deck dims to 15 after
        /// more than 55 s idle. On a later tick, after more than 60 s idle, it goes dark at 0.
        /// Because of the else-if, each tick moves at most one step, so Sleeping always follows
        /// Dimmed.
        /// </summary>
        private void SleepTimerTick(object? state)
        {
            // A zero timeout keeps the deck awake and undoes any dimming left from earlier ticks.
            if (sleepTimeoutS == 0)
            {
                if (sleepMode != SleepModes.Awake)
                {
                    sleepMode = SleepModes.Awake;
                    _ = TrySetBrightnessAsync(brightness);
                }
                return;
            }

            if (sleepTimeoutS <= 5)
                return;

            // Idle time is measured from the last NoteActivity or InitialRenderAsync restart.
            double idle = lastActivity.Elapsed.TotalSeconds;

            if (sleepMode == SleepModes.Awake && idle > sleepTimeoutS - 5)
            {
                sleepMode = SleepModes.Dimmed;
                _ = TrySetBrightnessAsync((byte)(brightness / 2));
            }
            else if (sleepMode != SleepModes.Sleeping && idle > sleepTimeoutS)
            {
                sleepMode = SleepModes.Sleeping;
                _ = TrySetBrightnessAsync(0);
            }
        }

        /// <summary>
        /// Runs after each connect. It seeds encoder positions, restores brightness, resets the
        /// idle state, then paints the keys and the LCD strip. Failures are logged at debug level
        /// only.
        /// </summary>
        private async Task InitialRenderAsync()
        {
            if (device is null || !isConnected) return;
            try
            {
                SeedEncoderValues();
                await device.SetBrightnessAsync(brightness).ConfigureAwait(false);
                lastActivity.Restart();
                sleepMode = SleepModes.Awake;
                await RenderAllKeysAsync().ConfigureAwait(false);
                await RenderLcdAsync().ConfigureAwait(false);
            }
            catch (Exception ex) { log.LogDebug(ex, "Initial render failed: {Message}", ex.Message); }
        }


        /// <summary>
        /// Copies current values of the first Slider section's assignments into encoderValues, by
        /// slot. Slots outside 0..7 and assignments without a snapshot keep their old value.
        /// </summary>
        private void SeedEncoderValues()
        {
            // Use the first continuous section to seed encoders.
            var contSection = allSections.FirstOrDefault(s => s.WidgetType == ControlSurfaceWidgetType.Slider);
            if (contSection == null) return;
            var snapshots = controlSurfaceManager.GetContinuousSnapshots(ControlSurfaceId, null)
                .ToDictionary(s => s.ControlSurfaceAssignmentId, s => s.Value);
            foreach (var a in allAssignments)
            {
                if (a.Section?.ControlSurfaceSectionId != contSection.ControlSurfaceSectionId)
                    continue;
                int slot = a.SlotIndex;
                if (slot >= 0 && slot < encoderValues.Length && snapshots.TryGetValue(a.ControlSurfaceAssignmentId, out var v))
                {
                    encoderValues[slot] = v;
                }
            }
        }

        #region Connection state

        /// <summary>
        /// Connection-state observer driven by <c>IStreamDeckDevice.Connection</c>.
        /// On connect the cached images are dropped and the device is repainted;
        /// every change is reported to the control-surface layer.
        /// </summary>
        private void OnDeviceConnectionStateChanged(ConnectionState state)
        {
            // The flag is set before the render is queued, because every render and push checks
            // isConnected.
            isConnected = state == ConnectionState.Connected;
            if (state == ConnectionState.Connected)
            {
                log.LogInformation("Stream Deck USB device connected: {Model} sn={Serial}.", device.Model, device.SerialNumber);
                lock (lockObject)
                {
                    // Cached JPEGs are dropped on connect, and button history is reset so a stale
                    // array is not compared with the first report after reconnect.
                    keyImageCache.Clear();
                    lastButtonStates = null;
                }
                // Key states are set before the render is queued, so RenderAllKeysAsync picks the
                // right on/off image for each key.
                ApplyOperationStatus(portOperationManager.OperationStatus.Value);
                _ = Task.Run(InitialRenderAsync);
            }
            else if (state == ConnectionState.Disconnected)
            {
                log.LogInformation("Stream Deck USB device disconnected.");
            }
            // The manager is told about every distinct change, connected or not, without awaiting.
            _ = controlSurfaceManager.NotifyConnectionStateAsync(ControlSurfaceId, isConnected);
        }
        #endregion

        /// <summary>
        /// Paints the product name and active bank label on the touch strip. It does nothing on
        /// models without a touch display or with a zero-size strip.
        /// </summary>
        private async Task RenderLcdAsync()
        {
            if (device is null || !isConnected) return;
            if (!device.HasTouchDisplay) return;
            int width = device.LcdStripWidth;
            int height = device.LcdStripHeight;
            if (width <= 0 || height <= 0) return;
            try
            {
                string productName = configManager.ProductName;
                string bankLabel = GetActiveBankLabel();
                byte[] image = StreamDeckKeyImageRenderer.RenderLcdStrip(productName, width, height, bankLabel);
                await device.SetLcdImageAsync(image).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                log.LogDebug(ex, "LCD strip render failed: {Message}", ex.Message);
            }
        }

        /// <summary>
        /// Label of the active bank, or <c>null</c> when fewer than two banks exist
        /// or the active bank has no label.
        /// </summary>
        private string GetActiveBankLabel()
        {
            // Scans all assignments, not only the grid, to count distinct bank indices. It takes
            // the bank object of the first assignment in the active bank.
            var bankIndices = new HashSet<int>();
            ControlSurfaceBank? bankAtIndex = null;
            foreach (var a in allAssignments)
            {
                if (a.Bank is not null)
                {
                    bankIndices.Add(a.Bank.BankIndex);
                    if (bankAtIndex is null && a.Bank.BankIndex == activeBank)
                        bankAtIndex = a.Bank;
                }
            }

            if (bankIndices.Count < 2 || bankAtIndex is null)
                return null;

            if (!string.IsNullOrWhiteSpace(bankAtIndex.Label))
                return bankAtIndex.Label;

            return null;
        }

        #region Device operations


        /// <summary>
        /// Renders both on and off images for each key in the active bank and caches them. It
        /// pushes the one that matches keyStateCache. Key index and slot index are the same. The
        /// loop stops early if the device disconnects.
        /// </summary>
        private async Task RenderAllKeysAsync()
        {
            if (device is null || !isConnected) return;
            int keyCount = device.KeyCount;
            // Falls back to 72×72 px when the device reports no image size.
            int width = device.KeyImageWidth > 0 ? device.KeyImageWidth : 72;
            int height = device.KeyImageHeight > 0 ? device.KeyImageHeight : 72;
            // Keys with no assignment in the active bank are blanked, so the previous bank's
            // image does not remain.
            var activeSlots = bankSlots.TryGetValue(activeBank, out var slots) ? slots : [];

            // Resolve the active bank entity for LastTrigger evaluation.
            ControlSurfaceBank? activeBankObj = null;
            // The bank object comes from the first active-bank assignment found. It stays null
            // when no assignment in this bank has a bank object with this index.
            foreach (var a in activeSlots.Values)
            {
                if (a.Bank?.BankIndex == activeBank)
                {
                    activeBankObj = a.Bank;
                    break;
                }
            }

            for (int key = 0; key < keyCount; key++)
            {
                if (!isConnected) return;
                int slotIndex = key;
                if (!activeSlots.TryGetValue(slotIndex, out var assignment))
                {
                    using var blankBmp = StreamDeckKeyImageRenderer.Render(
                        log, null, new ButtonAppearance(), null, width, height, buttonState: false);
                    // The third EncodeJpeg argument is true for models without encoders. The same
                    // flag is passed for assigned keys below.
                    try { await device.SetKeyImageAsync(slotIndex, StreamDeckKeyImageRenderer.EncodeJpeg(blankBmp, 90, !device.HasEncoders)).ConfigureAwait(false); }
                    catch (Exception ex) { log.LogDebug(ex, "Failed to push key image for slot {Slot}: {Message}", slotIndex, ex.Message); }
                    continue;
                }
                // A key with an assignment but no appearance gets no push and no cache entry, so
                // SetButtonState cannot update it later.
                if (assignment.Appearance is null) continue;

                // Resolve background color for LastTrigger source buttons
                var (bgActive, bgInactive) = StreamDeckKeyImageRenderer.ResolveBackgroundColors(
                    assignment.Appearance, activeBankObj);

                // Apply resolved colors to rendering copy
                var activeAppearance = new ButtonAppearance
                {
                    Icon = assignment.Appearance.Icon,
                    FontSize = assignment.Appearance.FontSize,
                    BackgroundColorActive = bgActive,
                    BackgroundColorInactive = bgInactive,
                    IndicatorColorActive = assignment.Appearance.IndicatorColorActive,
                    IndicatorColorInactive = assignment.Appearance.IndicatorColorInactive
                };

                bool withoutEncoders = !device.HasEncoders;

                byte[] jpegOn, jpegOff;
                try
                {
                    using var offBmp = StreamDeckKeyImageRenderer.Render(
                        log, configManager.CurrentHostConfig.ImageFolder, activeAppearance,
                        assignment.Label ?? string.Empty, width, height, buttonState: false);
                    jpegOff = StreamDeckKeyImageRenderer.EncodeJpeg(offBmp, 90, withoutEncoders);

                    using var onBmp = StreamDeckKeyImageRenderer.Render(
                        log, configManager.CurrentHostConfig.ImageFolder, activeAppearance,
                        assignment.Label ?? string.Empty, width, height, buttonState: true);
                    jpegOn = StreamDeckKeyImageRenderer.EncodeJpeg(onBmp, 90, withoutEncoders);
                }
                catch (Exception ex)
                {
                    log.LogWarning(ex, "Failed to render slot {Slot}: {Message}", slotIndex, ex.Message);
                    // If either image fails to render, nothing is cached or pushed for that slot.
                    continue;
                }

                lock (lockObject)
                {
                    keyImageCache[slotIndex] = (jpegOn, jpegOff);
                }
                var pressed = false;
                // The cache is written and the state is read in separate lock sections. A state
                // change in between can push the other image, and SetButtonState covers this by
                // pushing from the cache that was just filled.
                lock (lockObject) { pressed = keyStateCache.TryGetValue(slotIndex, out var s) && s; }
                try
                {
                    await device.SetKeyImageAsync(slotIndex, pressed ? jpegOn : jpegOff).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    log.LogDebug(ex, "Failed to push key image for slot {Slot}: {Message}", slotIndex, ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs the press action for the slot in the active bank. Flash actions are tracked through
        /// pendingFlashes so a release that comes while the action is still running is not lost.
        /// Up/Down control-value actions then start a hold-repeat loop.
        /// </summary>
        private async Task HandlePressAsync(int slotIndex)
        {
            try
            {
                log.LogTrace("Key {Slot} pressed.", slotIndex);
                ControlSurfaceAssignment? assignment = null;
                lock (lockObject)
                {
                    bankSlots.TryGetValue(activeBank, out var slots);
                    slots?.TryGetValue(slotIndex, out assignment);
                }
                if (assignment?.Action is null) return;
                bool isFlash = assignment.Action.Mode == TriggerActionMode.Flash;
                if (isFlash)
                {
                    lock (lockObject)
                    {
                        // Recorded before the action runs. HandleReleaseAsync removes this entry
                        // if the key is released while ProcessTriggerAction is still in progress.
                        pendingFlashes[slotIndex] = assignment.Action;
                    }
                }
                await storageManager.ProcessTriggerAction(assignment.Action).ConfigureAwait(false);
                if (isFlash)
                {
                    bool released;
                    lock (lockObject)
                    {
                        // If the entry is still pending, the key is held and the flash moves to
                        // activeFlashes for HandleReleaseAsync. If it is gone, the release already
                        // happened and the flash is stopped here, right after it was applied.
                        if (pendingFlashes.Remove(slotIndex))
                        {
                            activeFlashes[slotIndex] = assignment.Action;
                            released = false;
                        }
                        else
                        {
                            released = true;
                        }
                    }
                    if (released)
                    {
                        log.LogTrace("Key {Slot} quick-release — stopping Flash after apply.", slotIndex);
                        await storageManager.ProcessTriggerRelease(assignment.Action).ConfigureAwait(false);
                    }
                }
                // A repeat starts only after the first action completes. StartHoldRepeat then
                // checks that the key is still down.
                if (IsHoldRepeatable(assignment.Action))
                {
                    StartHoldRepeat(slotIndex, assignment.Action);
                }
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Key {Slot} action threw: {Message}", slotIndex, ex.Message);
            }
        }

        /// <summary>
        /// Only ControlValue actions with an Up or Down operation repeat while held.
        /// </summary>
        private static bool IsHoldRepeatable(TriggerActionBase action)
        {
            return action.Type == TriggerActionTypes.ControlValue
                && (action.ControlValueOperation == ControlValueOperation.Up
                    || action.ControlValueOperation == ControlValueOperation.Down);
        }

        /// <summary>
        /// Replaces any loop already running for the slot. A new loop starts only if
        /// lastButtonStates still shows the key pressed. Otherwise the new token source is disposed
        /// unused.
        /// </summary>
        private void StartHoldRepeat(int slotIndex, TriggerActionBase action)
        {
            var cts = new CancellationTokenSource();
            lock (lockObject)
            {
                if (repeatCancellers.Remove(slotIndex, out var existing))
                {
                    existing.Cancel();
                    existing.Dispose();
                }
                // A key already released while the press action ran gets no repeat loop.
                if (lastButtonStates is null || slotIndex >= lastButtonStates.Length || !lastButtonStates[slotIndex])
                {
                    cts.Dispose();
                    return;
                }
                repeatCancellers[slotIndex] = cts;
            }
            _ = HoldRepeatLoopAsync(slotIndex, action, cts.Token);
        }

        private void StopHoldRepeat(int slotIndex)
        {
            lock (lockObject)
            {
                if (repeatCancellers.Remove(slotIndex, out var cts))
                {
                    cts.Cancel();
                    cts.Dispose();
                }
            }
        }

        /// <summary>
        /// Ends quietly when cancelled. A failing action ends the loop and is logged, and the
        /// slot's token source stays in repeatCancellers until the next release or dispose removes
        /// it.
        /// </summary>
        private async Task HoldRepeatLoopAsync(int slotIndex, TriggerActionBase action, CancellationToken cancellationToken)
        {
            try
            {
                await Task.Delay(RepeatInitialDelayMS, cancellationToken).ConfigureAwait(false);
                while (!cancellationToken.IsCancellationRequested)
                {
                    await storageManager.ProcessTriggerAction(action).ConfigureAwait(false);
                    await Task.Delay(RepeatIntervalMS, cancellationToken).ConfigureAwait(false);
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                log.LogError(ex, "Key {Slot} hold-repeat loop threw: {Message}", slotIndex, ex.Message);
            }
        }

        /// <summary>
        /// Stops any hold-repeat first. A slot in activeFlashes gets a trigger release. A slot only
        /// in pendingFlashes is just removed there, so HandlePressAsync sends the release itself.
        /// </summary>
        private async Task HandleReleaseAsync(int slotIndex)
        {
            StopHoldRepeat(slotIndex);
            TriggerActionBase? action;
            lock (lockObject)
            {
                if (!activeFlashes.Remove(slotIndex, out action))
                {
                    pendingFlashes.Remove(slotIndex, out action);
                    return;
                }
            }
            try
            {
                log.LogTrace("Key {Slot} released — stopping Flash.", slotIndex);
                await storageManager.ProcessTriggerRelease(action).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Key {Slot} Flash release threw: {Message}", slotIndex, ex.Message);
            }
        }

        /// <summary>
        /// Absolute mode: looks up the first assignment in the first Slider section with this slot
        /// in allAssignments, without filtering by active bank. It then sends the new 0..127 value.
        /// </summary>
        private async Task DispatchEncoderRotationAsync(int slotIndex, byte value)
        {
            try
            {
                var contSection = allSections.FirstOrDefault(s => s.WidgetType == ControlSurfaceWidgetType.Slider);
                if (contSection == null)
                    return;
                var assignment = allAssignments.FirstOrDefault(a =>
                    a.Section?.ControlSurfaceSectionId == contSection.ControlSurfaceSectionId &&
                    a.SlotIndex == slotIndex);
                if (assignment?.ContinuousAction is null) return;
                await controlSurfaceManager.ApplyContinuousValue(ControlSurfaceId, assignment.ControlSurfaceAssignmentId, value).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Encoder {Slot} rotation dispatch threw: {Message}", slotIndex, ex.Message);
            }
        }

        /// <summary>
        /// Relative (delta) sibling to <see cref="DispatchEncoderRotationAsync"/>,
        /// used when the continuous section is in relative input mode.
        /// </summary>
        private async Task DispatchEncoderRotationDeltaAsync(int slotIndex, int delta)
        {
            try
            {
                var contSection = allSections.FirstOrDefault(s => s.WidgetType == ControlSurfaceWidgetType.Slider);
                if (contSection == null)
                    return;
                var assignment = allAssignments.FirstOrDefault(a =>
                    a.Section?.ControlSurfaceSectionId == contSection.ControlSurfaceSectionId &&
                    a.SlotIndex == slotIndex);
                if (assignment?.ContinuousAction is null) return;
                await controlSurfaceManager.ApplyContinuousDelta(ControlSurfaceId, assignment.ControlSurfaceAssignmentId, delta).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Encoder {Slot} relative rotation dispatch threw: {Message}", slotIndex, ex.Message);
            }
        }

        /// <summary>
        /// Fire the encoder-press action bound to the specified slot
        /// (second button section).
        /// </summary>
        private async Task DispatchEncoderPressAsync(int slotIndex)
        {
            try
            {
                var encoderPressSection = allSections
                    .Where(s => s.WidgetType == ControlSurfaceWidgetType.Pad)
                    .Skip(1)
                    .FirstOrDefault();
                if (encoderPressSection == null)
                    return;
                var assignment = allAssignments.FirstOrDefault(a =>
                    a.Section?.ControlSurfaceSectionId == encoderPressSection.ControlSurfaceSectionId &&
                    a.SlotIndex == slotIndex);
                if (assignment?.Action is null) return;
                log.LogTrace("Encoder {Slot} pressed.", slotIndex);
                await storageManager.ProcessTriggerAction(assignment.Action).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Encoder {Slot} press dispatch threw: {Message}", slotIndex, ex.Message);
            }
        }

        #endregion

        #region Static scan API

        /// <summary>
        /// Return true when the snap <c>raw-usb</c> interface is connected, or when
        /// not running as a snap. The result is cached for <see cref="UsbGateTtl"/>.
        /// </summary>
        private static bool IsUsbEnumerationAllowed(ILogger logger)
        {
            if (PlatformEnvironment.Current.Deployment != DeploymentEnvironment.LinuxSnap)
                return true;

            lock (usbGateLock)
            {
                if (usbEnumerationAllowed.HasValue &&
                    DateTime.UtcNow - usbGateCheckedUtc < UsbGateTtl)
                    return usbEnumerationAllowed.Value;
            }

            bool allowed;
            try
            {
                allowed = LinuxIoHelper.CheckSnapInterfaceConnectedSync("raw-usb", logger);
            }
            catch (Exception ex)
            {
                logger.LogDebug(ex, "raw-usb snap interface check failed; allowing USB enumeration.");
                allowed = true;
            }

            bool shouldLogSkip;
            lock (usbGateLock)
            {
                // The skip is logged only when the state first becomes disallowed (from unknown or
                // allowed), not again on each refresh that stays disallowed.
                shouldLogSkip = !allowed && usbEnumerationAllowed != false;
                usbEnumerationAllowed = allowed;
                usbGateCheckedUtc = DateTime.UtcNow;
            }

            if (shouldLogSkip)
            {
                logger.LogDebug(
                    "Skipping USB Stream Deck enumeration: snap raw-usb interface not connected.");
            }

            return allowed;
        }

        /// <summary>
        /// Enumeration output is discarded. The logger argument is not passed on.
        /// </summary>
        private static Microsoft.Extensions.Logging.ILogger EnumerationLogger(ILogger logger)
            => Microsoft.Extensions.Logging.Abstractions.NullLogger.Instance;

        /// <summary>
        /// Report USB Stream Decks physically attached to the host.
        /// </summary>
        public static IObservable<PeripheralDevice> ScanPeripheralDevices(ILogger logger)
        {
            return Observable.Create<PeripheralDevice>(observer =>
            {
                if (!IsUsbEnumerationAllowed(logger))
                {
                    observer.OnCompleted();
                    return Disposable.Empty;
                }

                foreach (var d in StreamDeckLocator.EnumerateUsb(EnumerationLogger(logger)))
                {
                    var displayId = d.SerialNumber ?? d.Model.ToString();
                    observer.OnNext(new PeripheralDevice(PeripheralDeviceTypes.StreamDeck, displayId) {

                        SerialNumber = d.SerialNumber,
                        ModelName = d.Model.ToString(),
                        Type = PeripheralDeviceTypes.StreamDeck,
                        Connection = PeripheralDeviceConnections.USB,
                        Status = PeripheralDeviceStatuses.Connected,
                        InUse = false
                    });
                    _ = d.DisposeAsync().AsTask();
                }
                observer.OnCompleted();
                return Disposable.Empty;
            });
        }

        #endregion

        /// <summary>
        /// Repaint every key after the active bank changes.
        /// </summary>
        public void OnBankChanged(int bankIndex)
        {
            activeBank = bankIndex;
            lock (lockObject)
            {
                keyImageCache.Clear();
            }
            ApplyOperationStatus(portOperationManager.OperationStatus.Value);
            _ = RenderAllKeysAsync();
            _ = RenderLcdAsync();
        }

        /// <summary>
        /// Empty input or JSON that cannot be read gives default settings (brightness 30, timeout
        /// 60). Type names in the input are ignored because reading uses TypeNameHandling.None.
        /// </summary>
        public static Settings GetSettingsFromString(ILogger log, string input)
        {
            Settings? settings = null;
            if (!String.IsNullOrEmpty(input))
            {
                try
                {
                    settings = JsonConvert.DeserializeObject<Settings>(input, SettingsReadSerializerSettings);
                }
                catch (Exception ex)
                {
                    log.LogError(ex, "Error initializing StreamDeckServer settings: {SettingsValue}", input);
                }
            }
            settings ??= new Settings();
            return settings;
        }

        /// <summary>
        /// Null settings throw ArgumentNullException. The output contains type names because
        /// writing uses TypeNameHandling.All.
        /// </summary>
        public static string GetStringFromSettings(Settings settings)
        {
            if (settings is null) throw new ArgumentNullException(nameof(settings));
            return JsonConvert.SerializeObject(settings, JsonSerializerSettings);
        }

        /// <summary>
        /// Always records the state. It pushes the cached image only when connected, when an image
        /// exists for the slot, and when the state actually changed. Setting true twice therefore
        /// pushes once.
        /// </summary>
        private void SetButtonState(int slotIndex, bool state)
        {
            bool previous;
            (byte[] On, byte[] Off) cached;
            bool hasCache;
            lock (lockObject)
            {
                keyStateCache.TryGetValue(slotIndex, out previous);
                keyStateCache[slotIndex] = state;
                hasCache = keyImageCache.TryGetValue(slotIndex, out cached);
            }
            if (!isConnected)
                return;
            if (!hasCache)
                return; // no image rendered for this slot; nothing to update
            if (previous == state)
                return;
            byte[] jpeg = state ? cached.On : cached.Off;
            // Async — push and don't block the caller.
            _ = PushKeyImageAsync(slotIndex, jpeg);
        }

        private async Task PushKeyImageAsync(int slotIndex, byte[] jpeg)
        {
            if (device is null || !isConnected) return;
            try
            {
                await device.SetKeyImageAsync(slotIndex, jpeg).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                log.LogDebug(ex, "SetButtonState push failed for slot {Slot}: {Message}", slotIndex, ex.Message);
            }
        }

        /// <summary>
        /// Light each key of the active bank according to the engine's operation status.
        /// </summary>
        private void ApplyOperationStatus(OperationStatus s)
        {
            if (!bankSlots.TryGetValue(activeBank, out var slots)) return;
            // Each key in the active bank is recalculated, so keys whose action no longer matches
            // are switched off.
            foreach (var (idx, assignment) in slots)
            {
                var action = assignment.Action;
                bool isOn = false;
                if (action is not null)
                {
                    // Cue, preset, ambient preset, timeline and script keys light while their play
                    // code is playing or active.
                    if (action.Type == TriggerActionTypes.Cue
                        && s.IsPlaying(PlayingDataTypes.Cue, action.PlayCode))
                        isOn = true;
                    if (action.Type == TriggerActionTypes.Preset
                        && s.IsPresetActive(action.PlayCode))
                        isOn = true;
                    if (action.Type == TriggerActionTypes.AmbientPreset
                        && s.IsAmbientPresetActive(action.PlayCode))
                        isOn = true;
                    if (action.Type == TriggerActionTypes.Timeline
                        && s.IsPlaying(PlayingDataTypes.Timeline, action.PlayCode))
                        isOn = true;
                    if (action.Type == TriggerActionTypes.Script
                        && s.IsPlaying(PlayingDataTypes.Script, action.PlayCode))
                        isOn = true;
                    // Stop keys light only when nothing is playing.
                    if (action.Type == TriggerActionTypes.StopOutput
                        || action.Type == TriggerActionTypes.StopPlayback)
                    {
                        if (!s.IsAnyPlaying)
                            isOn = true;
                    }
                    if (action.Type == TriggerActionTypes.ScheduleToggle)
                    {
                        // A schedule key stays unlit when the enabled state is unknown (null).
                        if (s.IsScheduleEnabled(action.PlayCode).GetValueOrDefault())
                            isOn = true;
                    }
                }
                SetButtonState(idx, isOn);
            }
        }
        /// <summary>
        /// Lights keys whose action type matches while the mute flag is true. Only the active bank
        /// is handled. Other banks pick up key states from keyStateCache when they are shown.
        /// </summary>
        private void ApplyMuteState(bool mute, TriggerActionTypes trigger)
        {
            if (!bankSlots.TryGetValue(activeBank, out var slots)) return;
            foreach (var (idx, assignment) in slots)
            {
                var action = assignment.Action;
                if (action is not null && action.Type == trigger)
                {
                    SetButtonState(idx, mute);
                }
            }
        }
        /// <summary>
        /// Each non-zero step in deltas goes to the encoder with the same index, up to eight.
        /// Relative mode sends the raw step. Absolute mode adds the step and clamps to 0..127, so
        /// 120+10 sends 127 and 5−8 sends 0.
        /// </summary>
        private void OnEncoderRotations(sbyte[] deltas)
        {
            bool wasSleeping = sleepMode != SleepModes.Awake;
            NoteActivity();
            if (wasSleeping)
                return;
            var contSection = allSections.FirstOrDefault(s => s.WidgetType == ControlSurfaceWidgetType.Slider);
            // The mode comes from the first Slider section. When there is no such section,
            // absolute mode is used, and the dispatch later finds no assignment.
            bool isRelative = contSection?.InputMode == ContinuousInputMode.Relative;
            for (int i = 0; i < deltas.Length && i < encoderValues.Length; i++)
            {
                if (deltas[i] != 0)
                {
                    int slot = i;
                    if (isRelative)
                    {
                        int delta = deltas[i];
                        _ = Task.Run(() => DispatchEncoderRotationDeltaAsync(slot, delta));
                    }
                    else
                    {
                        int v = encoderValues[i] + deltas[i];
                        if (v < 0) v = 0;
                        if (v > 127) v = 127;
                        encoderValues[i] = (byte)v;
                        byte value = encoderValues[i];
                        _ = Task.Run(() => DispatchEncoderRotationAsync(slot, value));
                    }
                }
            }
        }
        public int ControlSurfaceId { get; init; }

        /// <summary>
        /// Return <c>true</c> when the device reported itself connected.
        /// </summary>
        public bool IsDeviceConnected => isConnected;

        /// <summary>
        /// Device serial number used for hot-plug matching.
        /// </summary>
        public string? SerialNumber => serialNumber;

        /// <summary>
        /// Stops the timer, cancels all hold-repeat loops, and disposes subscriptions so no
        /// callback runs during shutdown. Then the device is reset and disposed. Reset and dispose
        /// failures are logged or ignored so teardown can finish.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            try
            {
                sleepTimer.Dispose();
            }
            catch
            {
            }

            List<CancellationTokenSource> cancellationTokenSources;

            lock (lockObject)
            {
                // Token sources are taken and the map is cleared under the lock, then cancelled
                // outside it. A loop ending at the same moment cannot then race with removing its
                // entry.
                cancellationTokenSources = [.. repeatCancellers.Values];
                repeatCancellers.Clear();
            }

            foreach (var cts in cancellationTokenSources)
            {
                await cts.CancelAsync();
                cts.Dispose();
            }

            foreach (var d in disposables)
            {
                try { d.Dispose(); }
                catch { }
            }
            disposables.Clear();

            if (device is { } deviceToDispose)
            {
                log.LogInformation(
                    "Stream Deck surface {Id}: sending reset before disconnect.",
                    ControlSurfaceId);
                try
                {
                    await deviceToDispose.ResetAsync().ConfigureAwait(false);
                    log.LogInformation(
                        "Stream Deck surface {Id}: reset sent.",
                        ControlSurfaceId);
                }
                catch (Exception ex)
                {
                    log.LogWarning(
                        ex,
                        "Stream Deck surface {Id}: reset failed: {Message}",
                        ControlSurfaceId,
                        ex.Message);
                }

                try { await ((IAsyncDisposable)deviceToDispose).DisposeAsync().ConfigureAwait(false); }
                catch { }

                // Cleared last so renders or pushes still queued see no device and return.
                device = null;
            }
        }
    }
}
