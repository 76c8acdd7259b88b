/*
 * Drives a recording screen that previews incoming DMX-style universes, records them and saves the
 * result as a dynamic cue or a static snapshot. The constructor wires commands whose CanExecute
 * follows recordManager.CurrentState, subscribes on the scheduler to InputProgress,
 * RecorderFinished and CurrentState, picks the input port from the operational output types, and
 * enters the record manager while the storage scheduler is held blocked. Each progress update goes
 * to ShowUniverseData, which keeps displayedUniverseData and the sorted UniverseItems in step,
 * drops universes silent for over 5 seconds and paints the monitored one into MonitorBitmap
 * through a shared BGRA buffer guarded by drawLock. UpdatePortAndMappings reloads mappings and the
 * trigger at construction, after a trigger change and on each later navigation to the view.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.AuditModels;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Humanizer;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.VisualStudio.Threading;
using System.IO;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Windows.Input;
using Uno.Disposables;
using Uno.Extensions.Navigation;
using Windows.UI;

namespace JalneTec.RalriTia.ViewModels;

/// <summary>
/// View model for the record view; most bindable properties raise change notifications by hand,
/// because their displayed text depends on the record state as well as on their own value.
/// </summary>
[Bindable]
public class RecordViewModel : BaseViewModel, IItemSelector, INotifyOfNavigatingTo
{
    /// <summary>
    /// Sentinel value of MonitorUniverseId that makes the monitor show the trigger channel's
    /// universe instead of a received universe. While it is set, ShowUniverseData does not
    /// auto-select the first listed universe.
    /// </summary>
    public const int MonitorTriggerSpecialId = -1;

    /// <summary>
    /// Tile geometry for the monitor image, one tile per DMX channel. Width: 32 tiles × (13 + 2) =
    /// 480, less the trailing 2 px gap = 478. Height: 16 × (7 + 2) = 144, less 2 = 142. That gives
    /// 32 × 16 = 512 tiles.
    /// </summary>
    private const int UniversePixelWidth = 13;
    private const int UniversePixelHeight = 7;
    private const int UniversePixelCountX = 32;
    private const int UniversePixelCountY = 16;
    private const int UniversePixelGapX = 2;
    private const int UniversePixelGapY = 2;
    /// <summary>
    /// These must match the geometry above, or the last tiles would fall outside the bitmap or
    /// leave an unused border.
    /// </summary>
    public const int PixelImageWidth = 478;
    public const int PixelImageHeight = 142;

    private readonly IRecordManager recordManager;
    private readonly IOutputManager outputManager;
    private readonly IExtConnManager extConnManager;

    /// <summary>
    /// Display item for the trigger universe. It is created lazily on the first trigger value seen,
    /// and dropped when older than 5000 ms or when UpdatePortAndMappings reloads the trigger.
    /// </summary>
    private UniverseData? triggerUniverseData;
    private TimeSpan? recorderClock;
    private IList<InputMapping>? inputMappings;
    /// <summary>
    /// Lets NavigatingTo skip its first call, because the constructor has already run
    /// UpdatePortAndMappings.
    /// </summary>
    private bool initialized;
    /// <summary>
    /// Filled once in the constructor from the output types that were operational at that time.
    /// </summary>
    private readonly List<StreamPortTypes?> inputPorts;
    private StreamPortTypes? portType;
    private int? monitorUniverseId;
    /// <summary>
    /// Keeps the display awake while the record state is not Idle. It is disposed on every state
    /// change and in the callback passed to recordManager.Enter.
    /// </summary>
    private IDisposable? disableScreenToken;
    private InputTrigger? inputTrigger;
    /// <summary>
    /// Set by the MonitorUniverseId setter. ShowUniverseData passes it to PaintUniverseData as
    /// forceClear, and uses it to decide whether to blank the bitmap when there is nothing to
    /// paint.
    /// </summary>
    private bool changedMonitorUniverseId;
    private string? monitorSource;
    private string? monitorIP;
    private long samplesReceived;
    private int sequenceErrors;
    private long? recordedBytes;
    private long? recorderFreeSpaceBytes;

    /// <summary>
    /// Serializes use of pixelDrawBuffer and the writes into MonitorBitmap's pixel buffer.
    /// </summary>
    private readonly object drawLock = new();
    /// <summary>
    /// Keyed by universe id. It holds the same UniverseData instances as UniverseItems, so a change
    /// to one entry shows in the list.
    /// </summary>
    private readonly Dictionary<int, UniverseData> displayedUniverseData = [];
    /// <summary>
    /// 478 × 142 pixels × 4 bytes (B, G, R, A) = 271,504 bytes, the same size as MonitorBitmap's
    /// pixel buffer.
    /// </summary>
    private readonly byte[] pixelDrawBuffer = new byte[PixelImageWidth * PixelImageHeight * 4];

    public WriteableBitmap MonitorBitmap { get; } = new(PixelImageWidth, PixelImageHeight);

    private string savedResult = "";

    /// <summary>
    /// Kept in ascending UniverseId order by the insertion loop in ShowUniverseData.
    /// </summary>
    public ObservableCollection<UniverseData> UniverseItems { get; } = [];

    public RecordViewModel(ILogger<RecordViewModel> logger, IScheduler scheduler, IIoManager ioManager, IMyNavigator navigator, IConfigManager configManager, IMenuManager menuManager, PortOperationManager portOperationManager, ISessionManager sessionManager, IExtConnManager extConnManager, IStorageManager storageManager, IMenuFocusManager menuFocusManager, IOutputManager outputManager, IRecordManager recordManager)
        : base(logger, scheduler, ioManager, configManager, portOperationManager, sessionManager, storageManager, menuFocusManager, menuManager, outputManager, navigator)
    {
        this.outputManager = outputManager;
        this.recordManager = recordManager;
        this.extConnManager = extConnManager;

        BackCommand = new AsyncRelayCommand(() => this.navigator.NavigateBackOrHomeAsync(this));
        // All state-gated commands read CurrentState.Value inside CanExecute. UpdateCurrentState
        // calls NotifyCanExecuteChanged on each of them, so bound buttons re-evaluate after every
        // state change.
        ConfigInputCommand = new AsyncRelayCommand(DisplayInputConfig, () => this.recordManager.CurrentState.Value == RecordStates.Idle);
        PreviewCommand = new RelayCommand(OnPreview, () => this.recordManager.CurrentState.Value == RecordStates.Idle);
        ChangeTrigger = new AsyncRelayCommand(OnChangeTrigger, () => this.recordManager.CurrentState.Value == RecordStates.Idle);
        // Stop is available in every active state: Preview, Recording and Saving.
        StopCommand = new RelayCommand(OnStop, () => this.recordManager.CurrentState.Value is RecordStates.Preview or RecordStates.Recording or RecordStates.Saving);
        RecordCommand = new RelayCommand(OnRecord, () => this.recordManager.CurrentState.Value == RecordStates.Recording);
        SaveCueCommand = new AsyncRelayCommand(OnSaveCue, () => this.recordManager.CurrentState.Value == RecordStates.Saving);
        SaveSnapshotCommand = new AsyncRelayCommand(OnSaveSnapshot, () => this.recordManager.CurrentState.Value == RecordStates.Recording);

        var joinableTaskFactory = new JoinableTaskFactory(new JoinableTaskContext());

        // Progress ticks update the clock, counters and storage figures on the scheduler.
        // Exceptions are caught and logged at debug level, so a failing tick does not end the
        // subscription and later ticks still arrive.
        disposables.Add(this.recordManager.InputProgress.ObserveOn(this.scheduler).Subscribe(v =>
        {
            try
            {
                RecorderClock = v.timestampMS?.TimeSpan;
                SamplesReceived = v.samplesReceived;
                SequenceErrors = v.sequenceErrors;

                RecordedBytes = this.recordManager.RecordedBytes;
                RecorderFreeSpaceBytes = this.recordManager.RecorderFreeSpaceBytes;

                // While Saving, the universe list and monitor are left as they were. Only the
                // counters and clock keep updating.
                if (this.recordManager.CurrentState.Value == RecordStates.Saving)
                {
                    return;
                }

                var universeData = this.recordManager.ActiveUniverseData;
                if (universeData != null)
                {
                    ShowUniverseData(universeData);
                }
            }
            catch (Exception ex)
            {
                log.LogDebug(ex, "Exception during progress update: {Message}", ex.Message);
            }            
        }));

        // When the recorder finishes, saving the cue starts without any user action.
        disposables.Add(this.recordManager.RecorderFinished.ObserveOn(this.scheduler).Subscribe(_ =>
        {
            SaveCueCommand.Execute(null);
        }));

        disposables.Add(this.recordManager.CurrentState.ObserveOn(this.scheduler).Subscribe(v => UpdateCurrentState(v)));

        inputPorts = [];

        // Input ports are chosen from the currently operational output managers.
        if (this.outputManager.IsOutputTypeOperational(StreamPortTypes.DmxSerial)) inputPorts.Add(StreamPortTypes.DmxSerial);
        if (this.outputManager.IsOutputTypeOperational(StreamPortTypes.ArtNet)) inputPorts.Add(StreamPortTypes.ArtNet);
        if (this.outputManager.IsOutputTypeOperational(StreamPortTypes.KiNet)) inputPorts.Add(StreamPortTypes.KiNet);
        if (this.outputManager.IsOutputTypeOperational(StreamPortTypes.sACN)) inputPorts.Add(StreamPortTypes.sACN);
        // The stored input type is only used if it is among the operational ports. For example, a
        // stored ArtNet with no operational ArtNet output yields null. portType is then null,
        // InputPortType shows "None", and ShowUniverseData returns at once.
        portType = inputPorts.FirstOrDefault(x => x == this.storageManager.RecordInputType);
        this.recordManager.RecordPortType = portType;

        // Blocks until mappings and trigger are loaded, so the output manager knows the record
        // universe ids before Enter is called.
        joinableTaskFactory.Run(UpdatePortAndMappings);

        // The disposable returned by Enter is added to disposables, tying its lifetime to this
        // view model. The callback unblocks the storage scheduler and releases any display sleep
        // token.
        disposables.Add(this.recordManager.Enter(true, FileOutputOptions.OverwriteExisting, hostConfig.AcnSourceId, ConfigManager.AcnSourceName, () =>
        {
            this.storageManager.SchedulerBlocked = false;
            disableScreenToken?.Dispose();
            disableScreenToken = null;
        }));
        // The storage scheduler stays blocked from here until the Enter callback sets the flag
        // back to false.
        this.storageManager.SchedulerBlocked = true;
    }

    /// <summary>
    /// Runs once per progress tick. It resolves trigger data, updates or adds listed universes,
    /// removes stale ones, chooses the monitored universe and repaints or clears MonitorBitmap. All
    /// of this happens on the scheduler thread that mutates UniverseItems.
    /// </summary>
    private void ShowUniverseData(IReadOnlyDictionary<int, InputUniverseData> data)
    {
        // A port type is needed to build new UniverseData items, so nothing is shown without one.
        if (!portType.HasValue) return;

        InputUniverseData? triggerChannelData = null;

        // The trigger channel is only read when the configured trigger carries DMX data and its
        // current value is a UniverseInfo.
        if (inputTrigger?.HasDmxData == true)
        {
            var inputState = extConnManager.GetInputTriggerState(inputTrigger.InputTriggerId);
            if (inputState.triggerValue is IOutputProcessor.UniverseInfo u)
            {
                triggerChannelData = new InputUniverseData(u);

                if (triggerUniverseData == null)
                {
                    // Only ArtNet, DmxSerial and sACN triggers map to a port type. For any other
                    // type, no trigger item is created, so the trigger monitor never paints
                    // because monitorUniverseDmxInfo stays null.
                    var dataType = inputTrigger.Type switch
                    {
                        TriggerTypes.ArtNet => (StreamPortTypes?)StreamPortTypes.ArtNet,
                        TriggerTypes.DmxSerial => (StreamPortTypes?)StreamPortTypes.DmxSerial,
                        TriggerTypes.sACN => (StreamPortTypes?)StreamPortTypes.sACN,
                        _ => null
                    };

                    if (dataType.HasValue)
                    {
                        // The Private subscribe mode makes AddressTypeDisplay append " (TRIGGER)".
                        triggerUniverseData = new UniverseData(inputTrigger.UniverseId, dataType.Value, RawDmxData.SubscribeModes.Private, inputTrigger.Channel);
                    }
                }
                else
                {
                    // Refreshes the age so the trigger item survives the 5000 ms stale check
                    // below.
                    triggerUniverseData.Touch();
                }
            }
        }

        // Update or create UniverseData items
        var hasChanged = false;
        foreach (var kvp in data)
        {
            // Only entries flagged as Input are listed. Entries carrying only other modes are
            // ignored here.
            if (kvp.Value.SubscribeMode.HasFlag(RawDmxData.SubscribeModes.Input))
            {
                if (!displayedUniverseData.TryGetValue(kvp.Key, out var value))
                {
                    log.LogDebug("New data on universe id {UniverseId}", kvp.Key);

                    value = new UniverseData(kvp.Key, portType.Value, kvp.Value.SubscribeMode, inputTrigger?.Channel);
                    displayedUniverseData.Add(kvp.Key, value);
                    hasChanged = true;

                    // Insertion before the first item with a larger id keeps the list sorted. For
                    // example, items 1, 3 and 7 with a new item 5 insert it at index 2, giving 1,
                    // 3, 5, 7. Equal ids cannot reach this loop because the dictionary lookup
                    // above catches them.
                    var alreadyInserted = false;
                    for (var i = 0; i < UniverseItems.Count; i++)
                    {
                        if (UniverseItems[i].UniverseId > kvp.Key)
                        {
                            UniverseItems.Insert(i, value);
                            alreadyInserted = true;
                            break;
                        }
                    }
                    if (!alreadyInserted)
                    {
                        UniverseItems.Add(value);
                    }
                }

                // Every tick touches the item, including new ones, so a universe only ages while
                // it is missing from the incoming data.
                value.Touch();
                if (kvp.Value.Data != null)
                {
                    value.AddressType = kvp.Value.AddressType;
                    // Mean channel value scaled to 0..1. For example, all channels at 128 give 128
                    // / 255 ≈ 0.502.
                    value.AverageData = kvp.Value.Data.Average(x => x) / 255d;
                }
            }
        }

        // Remove stale items
        var removedIds = new List<int>();
        // Ids are collected first and removed in the loop below, because removing from a
        // Dictionary while enumerating it throws.
        foreach (var item in displayedUniverseData)
        {
            if (item.Value.AgeMS > 5000)
            {
                UniverseItems.Remove(item.Value);
                removedIds.Add(item.Key);
                hasChanged = true;
            }
        }

        if (triggerUniverseData?.AgeMS > 5000)
        {
            triggerUniverseData = null;
        }

        foreach (var id in removedIds)
        {
            displayedUniverseData.Remove(id);
            // Clearing the selection through the property sets changedMonitorUniverseId, so the
            // next paint wipes the old image.
            if (MonitorUniverseId == id)
            {
                MonitorUniverseId = null;
            }
        }

        // With nothing monitored and trigger mode not chosen, the lowest listed universe id is
        // picked automatically.
        if (!MonitorUniverseId.HasValue && UniverseItems.Count > 0 && monitorUniverseId != MonitorTriggerSpecialId)
        {
            MonitorUniverseId = UniverseItems[0].UniverseId;
        }

        InputUniverseData? monitorUniverseData = null;
        UniverseData? monitorUniverseDmxInfo = null;
        // In trigger mode the monitor shows the trigger's universe values and its display item,
        // taken from the first part of this method.
        if (monitorUniverseId == MonitorTriggerSpecialId)
        {
            // Display trigger channel
            monitorUniverseData = triggerChannelData;
            monitorUniverseDmxInfo = triggerUniverseData;
        }
        else
        {
            // A universe is painted only if it appears both in this tick's data and in the
            // displayed list.
            if (MonitorUniverseId.HasValue && data.TryGetValue(MonitorUniverseId.Value, out monitorUniverseData) && displayedUniverseData.TryGetValue(MonitorUniverseId.Value, out var dmxInfo))
            {
                monitorUniverseDmxInfo = dmxInfo;
            }
        }
        // If the monitored universe is absent from this tick, the bitmap keeps its last image,
        // unless the selection changed, in which case it is blanked.
        if (monitorUniverseData != null && monitorUniverseDmxInfo != null)
        {
            PaintUniverseData(MonitorBitmap, monitorUniverseData, monitorUniverseDmxInfo, changedMonitorUniverseId);
        }
        else if (changedMonitorUniverseId)
        {
            ClearBitmap(MonitorBitmap);
        }

        MonitorSource = monitorUniverseData?.SourceName ?? string.Empty;
        MonitorIP = monitorUniverseData?.SourceIP?.ToString() ?? string.Empty;

        // The title is only re-evaluated when items were added or removed in this call.
        if (hasChanged)
        {
            OnPropertyChanged(nameof(UniverseDataTitle));
        }
    }

    /// <summary>
    /// Draws each channel value as a grey tile, filling 32 tiles per row from the top left. For
    /// example, channel 40 has y = 1 and x = 8, so tileX = 120 and tileY = 9. Its first byte is at
    /// (9 × 478 + 120) × 4 = 17,688. Only the first 512 channels fit the grid.
    /// </summary>
    private void PaintUniverseData(WriteableBitmap bitmap, InputUniverseData universeInfo, UniverseData universeData, bool forceClear)
    {
        lock (drawLock)
        {
            // When the channel count shrinks, tiles for the missing channels would keep their old
            // values, because the loop stops early and never overwrites them. The buffer is
            // wiped whenever the count changes or the monitored universe changes.
            if (forceClear || universeInfo.Data.Length != universeData.ChannelCount)
            {
                Array.Clear(pixelDrawBuffer);
                // Storing the count means the next call only clears again if the length or the
                // monitored universe changes.
                universeData.ChannelCount = universeInfo.Data.Length;
            }

            var channel = 0;
            // The break below leaves only the x loop. Each later row hits the same check and
            // breaks at once.
            for (var y = 0; y < UniversePixelCountY; y++)
            {
                for (var x = 0; x < UniversePixelCountX; x++)
                {
                    // Breaking here still reaches the copy to the bitmap below, so a universe
                    // with fewer than 512 channels updates MonitorBitmap too.
                    if (channel >= universeInfo.Data.Length)
                    {
                        // no more DMX data
                        break;
                    }
                    var channelValue = universeInfo.Data[channel++];
                    var tileX = x * (UniversePixelWidth + UniversePixelGapX);
                    var tileY = y * (UniversePixelHeight + UniversePixelGapY);

                    for (var py = 0; py < UniversePixelHeight; py++)
                    {
                        for (var px = 0; px < UniversePixelWidth; px++)
                        {
                            var imageX = tileX + px;
                            var imageIndex = ((tileY + py) * PixelImageWidth + imageX) * 4;
                            pixelDrawBuffer[imageIndex] = channelValue;         // B
                            pixelDrawBuffer[imageIndex + 1] = channelValue;     // G
                            pixelDrawBuffer[imageIndex + 2] = channelValue;     // R
                            pixelDrawBuffer[imageIndex + 3] = 255;              // A
                        }
                    }
                }
            }

            // The whole buffer is written each time. It matches the bitmap's pixel buffer exactly,
            // so the stream is filled from start to end.
            using var stream = bitmap.PixelBuffer.AsStream();
            stream.Write(pixelDrawBuffer, 0, pixelDrawBuffer.Length);
            stream.Flush();
        }
        // Invalidate runs outside the lock. It only asks the bitmap to redraw from the pixels
        // already written.
        bitmap.Invalidate();
    }

    /// <summary>
    /// All-zero bytes include alpha 0, so the cleared image is fully transparent rather than black.
    /// </summary>
    private void ClearBitmap(WriteableBitmap bitmap)
    {
        lock (drawLock)
        {
            Array.Clear(pixelDrawBuffer);
            using var stream = bitmap.PixelBuffer.AsStream();
            stream.Write(pixelDrawBuffer, 0, pixelDrawBuffer.Length);
            stream.Flush();
        }
        bitmap.Invalidate();
    }

    /// <summary>
    /// "None" is shown when the stored input type is not operational.
    /// </summary>
    public string InputPortType => portType?.ToString() ?? "None";

    /// <summary>
    /// A new list is built on every read from the stored mappings, formatted for the current port
    /// type.
    /// </summary>
    public IList<InputOption> InputMapping => inputMappings == null
        ? []
        : inputMappings.Select(x => new InputOption(x.GetDisplayUniverse(portType), x.GetDisplayCosmos())).ToList();

    /// <summary>
    /// Runs on the scheduler for every state change. It re-evaluates all commands, sets button and
    /// panel visibility, manages the display sleep token and refreshes the state-dependent text.
    /// </summary>
    private void UpdateCurrentState(RecordStates newState)
    {
        PreviewCommand.NotifyCanExecuteChanged();
        ConfigInputCommand.NotifyCanExecuteChanged();
        ChangeTrigger.NotifyCanExecuteChanged();
        StopCommand.NotifyCanExecuteChanged();
        RecordCommand.NotifyCanExecuteChanged();
        SaveCueCommand.NotifyCanExecuteChanged();
        SaveSnapshotCommand.NotifyCanExecuteChanged();

        // Visibility
        SaveCueVisible = newState == RecordStates.Saving ? Visibility.Visible : Visibility.Collapsed;
        SaveSnapshotVisible = newState is RecordStates.Recording or RecordStates.Preview ? Visibility.Visible : Visibility.Collapsed;

        OnPropertyChanged(nameof(SaveCueVisible));
        OnPropertyChanged(nameof(SaveSnapshotVisible));

        // The old token is always released first, so at most one token is held at a time.
        disableScreenToken?.Dispose();
        disableScreenToken = null;
        if (recordManager.CurrentState.Value != RecordStates.Idle)
        {
            // block screen saver etc while not in READY
            disableScreenToken = ioManager.GetDisableDisplaySleepToken();
        }

        UniverseDataVisibility = newState is RecordStates.Preview or RecordStates.Recording ? Visibility.Visible : Visibility.Collapsed;

        OnPropertyChanged(nameof(RecorderClockText));
        OnPropertyChanged(nameof(StorageText));
        OnPropertyChanged(nameof(UniverseDataVisibility));
        OnPropertyChanged(nameof(ReverseUniverseDataVisibility));
    }

    /// <summary>
    /// A plain auto property. UpdatePortAndMappings raises its change notification by hand.
    /// </summary>
    public string? SelectedTriggerText { get; set; }

    /// <summary>
    /// Raises a notification only when the text actually changes. This matters because it is
    /// assigned on every progress tick.
    /// </summary>
    public string? MonitorSource
    {
        get => monitorSource;
        set
        {
            if (monitorSource != value)
            {
                monitorSource = value;
                OnPropertyChanged(nameof(MonitorSource));
            }
        }
    }

    public string? MonitorIP
    {
        get => monitorIP;
        set
        {
            if (monitorIP != value)
            {
                monitorIP = value;
                OnPropertyChanged(nameof(MonitorIP));
            }
        }
    }

    public string? SavedResult
    {
        get => savedResult;
        set => SetProperty(ref savedResult, value);
    }

    /// <summary>
    /// The count comes from displayedUniverseData. For example, three live universes give "Active
    /// Universes (3)".
    /// </summary>
    public string UniverseDataTitle
    {
        get => UniverseItems.Count > 0
            ? $"Active Universes ({displayedUniverseData.Count})"
            : "Active Universes";
    }

    /// <summary>
    /// Shows the trigger's type, universe and channel in trigger mode, the chosen id otherwise, and
    /// a bare title when nothing is selected.
    /// </summary>
    public string MonitorUniverseTitle
    {
        get
        {
            if (monitorUniverseId == MonitorTriggerSpecialId)
            {
                return inputTrigger != null
                    ? $"Monitor Trigger {inputTrigger.Type.Humanize()} Universe Id {inputTrigger.UniverseId} (Channel {inputTrigger.Channel})"
                    : "Monitor Universe Id - TRIGGER";
            }

            return monitorUniverseId.HasValue ? $"Monitor Universe Id {monitorUniverseId}" : "Monitor Universe";
        }
    }

    /// <summary>
    /// Reads from the storage manager and writes to both managers, so the recorder and the stored
    /// setting stay equal.
    /// </summary>
    public bool LivePreview
    {
        get => storageManager.LivePreview;
        set
        {
            recordManager.LivePreview = value;
            storageManager.LivePreview = value;
        }
    }

    public IRelayCommand ConfigInputCommand { get; }

    public IRelayCommand ChangeTrigger { get; set; }

    public IRelayCommand PreviewCommand { get; }

    public IRelayCommand StopCommand { get; }

    public IRelayCommand RecordCommand { get; }

    public IRelayCommand SaveCueCommand { get; }

    public IRelayCommand SaveSnapshotCommand { get; }

    public Visibility SaveCueVisible { get; set; }

    public Visibility SaveSnapshotVisible { get; set; }

    /// <summary>
    /// A short press only opens the input configuration when the focused element is named
    /// "InputMappingContainer" and the state is Idle.
    /// </summary>
    public Task SelectorPressedShort(DependencyObject? focusItem)
    {
        if (focusItem is FrameworkElement fe && fe.Name == "InputMappingContainer" && recordManager.CurrentState.Value == RecordStates.Idle)
        {
            ConfigInputCommand.Execute(null);
        }
        return Task.CompletedTask;
    }

    public Task SelectorPressedLong(DependencyObject? focusItem)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// The menu is flagged to navigate back, so leaving it returns to this view. NavigatingTo then
    /// reloads ports and mappings.
    /// </summary>
    private async Task DisplayInputConfig()
    {
        var menu = await menuManager.GetRecordConfigMenuItems(navigator);
        menu.NavigateBack = true;
        await navigator.NavigateRouteAsync(this, "Menu2", data: menu);
    }

    /// <summary>
    /// Also raises SamplesReceivedText, which formats this value together with SequenceErrors.
    /// </summary>
    public long SamplesReceived
    {
        get => samplesReceived;
        set
        {
            SetProperty(ref samplesReceived, value);
            OnPropertyChanged(nameof(SamplesReceivedText));
        }
    }

    public int SequenceErrors
    {
        get => sequenceErrors;
        set
        {
            SetProperty(ref sequenceErrors, value);
            OnPropertyChanged(nameof(SamplesReceivedText));
        }
    }

    /// <summary>
    /// Empty outside the active states. For example, 12,345 samples and 2 skips read "12,345
    /// samples received, 2 seq. skips", with the digit grouping following the current culture.
    /// </summary>
    public string SamplesReceivedText => recordManager.CurrentState.Value is RecordStates.Preview or RecordStates.Recording or RecordStates.Saving
        ? $"{SamplesReceived:N0} samples received, {SequenceErrors} seq. skips"
        : string.Empty;

    public long? RecordedBytes
    {
        get => recordedBytes;
        set
        {
            SetProperty(ref recordedBytes, value);
            OnPropertyChanged(nameof(StorageText));
        }
    }

    public long? RecorderFreeSpaceBytes
    {
        get => recorderFreeSpaceBytes;
        set
        {
            SetProperty(ref recorderFreeSpaceBytes, value);
            OnPropertyChanged(nameof(StorageText));
        }
    }

    /// <summary>
    /// Joins only the values that are known. When both are null in an active state, the result is
    /// an empty string.
    /// </summary>
    public string StorageText
    {
        get
        {
            if (recordManager.CurrentState.Value is not RecordStates.Preview and not RecordStates.Recording and not RecordStates.Saving)
            {
                return string.Empty;
            }

            var parts = new List<string>();
            if (RecordedBytes.HasValue)
            {
                parts.Add($"{FormatSize(RecordedBytes.Value)} recorded");
            }

            if (RecorderFreeSpaceBytes.HasValue)
            {
                parts.Add($"{FormatSize(RecorderFreeSpaceBytes.Value)} free");
            }

            return string.Join(", ", parts);
        }
    }

    /// <summary>
    /// Uses binary units, with 1 MB = 1,048,576 bytes and 1 GB = 1024 MB. For example, 5,242,880
    /// bytes gives "5.0 MB", 524,288,000 gives "500 MB", and 1000 MB gives 0.977 GB, shown as "1.0
    /// GB".
    /// </summary>
    private static string FormatSize(long bytes)
    {
        var mb = bytes / 1_048_576.0;
        if (mb < 10) return $"{mb:N1} MB";
        if (mb < 1_000) return $"{Math.Round(mb):N0} MB";

        var gb = mb / 1024.0;
        return gb < 10 ? $"{gb:N1} GB" : $"{Math.Round(gb):N0} GB";
    }

    public TimeSpan? RecorderClock
    {
        get => recorderClock;
        set
        {
            SetProperty(ref recorderClock, value);
            OnPropertyChanged(nameof(RecorderClockText));
        }
    }

    /// <summary>
    /// Only shown while Saving. For example, 83.5 seconds reads "Duration: 0:01:23.500".
    /// </summary>
    public string RecorderClockText
    {
        get => recordManager.CurrentState.Value != RecordStates.Saving
            ? string.Empty
            : (RecorderClock.HasValue ? $"Duration: {RecorderClock.Value:h\\:mm\\:ss\\.fff}" : "Waiting for data");
    }

    /// <summary>
    /// Lists enabled triggers sorted by name, with "Manual" (null id) first. It stores and saves
    /// the chosen id, then reloads the trigger. The reload also runs when the dialog returns no
    /// answer.
    /// </summary>
    private async Task OnChangeTrigger()
    {
        var options = (await storageManager.ListInputTriggers())
            .Where(x => x.Enabled)
            .OrderBy(x => x.Name)
            .Select(x => new InputOption(x.InputTriggerId, x.Name + " (" + x.DescriptionText + ")"))
            .ToList();
        options.Insert(0, new InputOption(null, "Manual"));

        var inputData = new InputChoiceModel
        {
            Title = "Select input trigger",
            Options = options,
            DefaultOption = storageManager.RecordInputTriggerId
        };
        var answer = await navigator.NavigateRouteForResultAsync<InputOption>(this, "InputChoice", qualifier: "!", data: inputData).AsResult();
        if (answer.IsSome(out var res))
        {
            storageManager.RecordInputTriggerId = (int?)res.Value;
            await storageManager.SaveSystemState();
        }

        await UpdatePortAndMappings();
    }

    /// <summary>
    /// The list and dictionary are cleared before previewing, so universes from an earlier session
    /// do not linger.
    /// </summary>
    private void OnPreview()
    {
        if (recordManager.CurrentState.Value != RecordStates.Idle)
        {
            return;
        }

        log.LogDebug(nameof(OnPreview));
        
        SavedResult = string.Empty;
        displayedUniverseData.Clear();
        UniverseItems.Clear();
        OnPropertyChanged(nameof(UniverseDataTitle));

        // The preview is given the same mapping whose keys UpdatePortAndMappings passed to the
        // output manager.
        recordManager.Preview(BusinessObject.InputMapping.GetInputMapping(inputMappings));
    }

    public Visibility TriggerButtonVisibility => inputTrigger?.HasDmxData == true ? Visibility.Visible : Visibility.Collapsed;

    public Visibility UniverseDataVisibility { get; set; }

    public Visibility ReverseUniverseDataVisibility => UniverseDataVisibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

    /// <summary>
    /// SetProperty returns true only for a new value. Only a real change sets
    /// changedMonitorUniverseId and refreshes the title.
    /// </summary>
    public int? MonitorUniverseId
    {
        get => monitorUniverseId;
        set
        {
            if (SetProperty(ref monitorUniverseId, value))
            {
                changedMonitorUniverseId = true;
                OnPropertyChanged(nameof(MonitorUniverseTitle));
            }
        }
    }

    private void OnStop()
    {
        if (recordManager.CurrentState.Value is not RecordStates.Preview and not RecordStates.Saving and not RecordStates.Recording)
        {
            return;
        }

        log.LogDebug(nameof(OnStop));

        SavedResult = string.Empty;
        recordManager.Stop();
    }

    /// <summary>
    /// Switches the running preview to recording. The state check makes a call in any other state
    /// do nothing.
    /// </summary>
    private void OnRecord()
    {
        if (recordManager.CurrentState.Value is not RecordStates.Preview and not RecordStates.Recording)
        {
            return;
        }

        log.LogDebug(nameof(OnRecord));
        SavedResult = string.Empty;
        recordManager.RecordFromPreview();
    }

    /// <summary>
    /// If SaveRecorderCue yields no cue or no data, the manager is reset. Otherwise the content is
    /// saved as a long-running task. A failure there sets SavedResult, resets the manager and
    /// returns null, which makes the second callback return at once. On success the second callback
    /// writes the audit, reports the result and then resets.
    /// </summary>
    private async Task OnSaveCue()
    {
        log.LogDebug(nameof(OnSaveCue));
        var (newCue, saveCueData) = await storageManager.SaveRecorderCue();
        if (newCue != null && !string.IsNullOrEmpty(saveCueData))
        {
            await menuFocusManager.ExecuteLongRunningTask<object?>(navigator, "Saving cue...", async status =>
            {
                try
                {
                    await storageManager.SaveCueContent(newCue, saveCueData, true, true);
                    return newCue;
                }
                catch (Exception ex)
                {
                    log.LogError(ex, "Failed to save cue: {Message}", ex.Message);
                    SavedResult = "Failed to save cue: " + ex.Message;
                    recordManager.Reset();
                }
                return null;
            }, async saved =>
            {
                if (saved == null) return;
                await storageManager.AddAudit(AuditTypes.RecordSaved, new Recording
                {
                    CueId = newCue.CueId,
                    CueCode = newCue.Code,
                    CueName = newCue.Name
                });

                SavedResult = $"Saved dynamic cue with code {newCue.Code}, name '{newCue.Name}', {newCue.Bytes:N0} bytes and duration of {newCue.DurationText}.";

                recordManager.Reset();
            });
        }
        else
        {
            recordManager.Reset();
        }
    }

    /// <summary>
    /// Only valid in Preview or Recording. A failure is only logged and leaves SavedResult as it
    /// was.
    /// </summary>
    private async Task OnSaveSnapshot()
    {
        if (recordManager.CurrentState.Value is not RecordStates.Preview and not RecordStates.Recording)
        {
            return;
        }

        log.LogDebug(nameof(OnSaveSnapshot));

        try
        {
            var newCue = await storageManager.SaveCueSnapshot(recordManager.GetSnapshotData());
            if (newCue != null)
            {
                await storageManager.AddAudit(AuditTypes.RecordSaved, new Recording
                {
                    CueId = newCue.CueId,
                    CueCode = newCue.Code,
                    CueName = newCue.Name
                });

                SavedResult = "Saved static cue with code " + newCue.Code;
            }
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to save snapshot: {Message}", ex.Message);
        }
    }

    /// <summary>
    /// The first call is skipped because the constructor has already loaded everything. Later calls
    /// re-read the stored input type, reload mappings and trigger on the scheduler, and refresh the
    /// port and mapping text.
    /// </summary>
    public void NavigatingTo(bool wasInDialog)
    {
        if (!initialized)
        {
            initialized = true;
        }
        else
        {
            scheduler.ScheduleAsync(async (s, ct) =>
            {
                portType = inputPorts.FirstOrDefault(x => x == storageManager.RecordInputType);
                recordManager.RecordPortType = portType;

                await UpdatePortAndMappings();

                OnPropertyChanged(nameof(InputPortType));
                OnPropertyChanged(nameof(InputMapping));
            });
        }
    }

    /// <summary>
    /// Loads mappings and passes their universe ids to the output manager for capture. It then
    /// loads the configured trigger or switches to manual, resets the trigger display item so it is
    /// rebuilt for the current trigger, and gives the trigger id to the record manager.
    /// </summary>
    private async Task UpdatePortAndMappings()
    {
        inputMappings = await storageManager.ListInputMappings();

        outputManager.SetRecordInputUniverseIds(BusinessObject.InputMapping.GetInputMapping(inputMappings).Keys);

        if (storageManager.RecordInputTriggerId != null)
        {
            var triggerInfo = await storageManager.GetInputTrigger(storageManager.RecordInputTriggerId.Value);
            inputTrigger = triggerInfo;
            triggerUniverseData = null;
            SelectedTriggerText = triggerInfo.Name + " (" + triggerInfo.DescriptionText + ")";
        }
        else
        {
            SelectedTriggerText = "Manual";
            OnPropertyChanged(nameof(TriggerButtonVisibility));
            triggerUniverseData = null;
            inputTrigger = null;
            triggerUniverseData = null;
        }
        OnPropertyChanged(nameof(SelectedTriggerText));
        OnPropertyChanged(nameof(TriggerButtonVisibility));

        recordManager.MonitorInputTriggerId = storageManager.RecordInputTriggerId;
    }

    /// <summary>
    /// One row of the active-universe list. It holds the universe's protocol, subscribe mode,
    /// address type and mean level, and ages from the last Touch.
    /// </summary>
    public class UniverseData : ObservableObject
    {
        private readonly StreamPortTypes protocolType;
        private int? triggerChannel;
        private IPAddressType addressType;
        private double averageData;

        public DateTime Timestamp { get; set; }

        public int UniverseId { get; }

        public string UniverseIdDisplay => DataFormatting.GetUniverseDisplay(UniverseId, protocolType);

        public string AddressTypeDisplay
        {
            get
            {
                // Unicast, Multicast and Broadcast show as U, M and B. Any other address type
                // shows as "-".
                string ack = AddressType switch
                {
                    IPAddressType.Unicast => "U",
                    IPAddressType.Multicast => "M",
                    IPAddressType.Broadcast => "B",
                    _ => "-"
                };

                if (SubscribeMode.HasFlag(RawDmxData.SubscribeModes.Private))
                {
                    ack += " (TRIGGER)";
                }

                return ack;
            }
        }

        public int ChannelCount { get; set; }

        public RawDmxData.SubscribeModes SubscribeMode { get; set; }

        /// <summary>
        /// Milliseconds since creation or the last Touch. ShowUniverseData drops items whose age
        /// exceeds 5000.
        /// </summary>
        public int AgeMS => (int)(DateTime.UtcNow - Timestamp).TotalMilliseconds;

        public IPAddressType AddressType
        {
            get => addressType;
            set
            {
                if (SetProperty(ref addressType, value))
                {
                    OnPropertyChanged(nameof(AddressTypeDisplay));
                }
            }
        }

        /// <summary>
        /// Raises AverageDataBrush, so the list colour follows each tick's mean value.
        /// </summary>
        public double AverageData
        {
            get => averageData;
            set
            {
                averageData = value;
                OnPropertyChanged(nameof(AverageDataBrush));
            }
        }

        public Brush AverageDataBrush
        {
            get
            {
                // The cast truncates. For example, 0.5 × 255 = 127.5 becomes 127, a mid grey, and
                // 1.0 gives white.
                var colorByte = (byte)(AverageData * 255);
                return new SolidColorBrush(Color.FromArgb(255, colorByte, colorByte, colorByte));
            }
        }

        /// <summary>
        /// The timestamp starts at creation, so a new item counts as fresh before its first Touch.
        /// </summary>
        public UniverseData(int universeId, StreamPortTypes protocolType, RawDmxData.SubscribeModes subscribeMode, int? triggerChannel)
        {
            this.protocolType = protocolType;
            UniverseId = universeId;
            Timestamp = DateTime.UtcNow;
            SubscribeMode = subscribeMode;
            this.triggerChannel = triggerChannel;
        }

        public void Touch()
        {
            Timestamp = DateTime.UtcNow;
        }
    }
}
