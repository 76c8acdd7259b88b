// The constructor of StorageManager (absent from its parts): takes the services it uses, creates its caches and subjects,
// wires the managers that need it back, and starts its background senders.
using System.Collections.Concurrent;
using System.Reactive.Concurrency;
using System.Reactive.Subjects;
using Haukcode.Reactive.Subjects;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Meadow.Foundation.Graphics;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

public partial class StorageManager
{
    /// <summary>
    /// Dependencies are stored first and the background tasks are started last, so every field is
    /// assigned before any sender callback or subscription can run.
    /// </summary>
    public StorageManager(
        ILogger<StorageManager> logger,
        ILoggerFactory loggerFactory,
        IConfigManager configManager,
        PortOperationManager portOperationManager,
        IScheduler scheduler,
        IOutputManager outputManager,
        IEnumerable<IPeripheralDeviceScanner> peripheralDeviceScanners,
        IFixtureManager fixtureManager,
        IAudioManager audioManager,
        IMessageServer messageServer,
        IServerOperations serverOperations,
        ILocalOperations localOperations,
        IExtConnManager extConnManager,
        IIoManager ioManager,
        IRemoteClientTransport connectionTransport,
        IHubContext<ConnectionHub> hubContext,
        IBackupManager backupManager,
        IRecordManager recordManager,
        IMetronomeManager metronomeManager,
        IAudioTriggerManager audioTriggerManager,
        IServiceProvider serviceProvider)
    {
        this.log = logger;
        this.loggerFactory = loggerFactory;
        this.configManager = configManager;
        this.portOperationManager = portOperationManager;
        this.scheduler = scheduler;
        this.outputManager = outputManager;
        this.peripheralDeviceScanners = peripheralDeviceScanners;
        this.fixtureManager = fixtureManager;
        this.audioManager = audioManager;
        this.messageServer = messageServer;
        this.serverOperations = serverOperations;
        this.localOperations = localOperations;
        this.extConnManager = extConnManager;
        this.ioManager = ioManager;
        this.connectionTransport = connectionTransport;
        this.hubContext = hubContext;
        this.backupManager = backupManager;
        this.recordManager = recordManager;
        this.metronomeManager = metronomeManager;
        this.audioTriggerManager = audioTriggerManager;
        this.serviceProvider = serviceProvider;

        lockObject = new object();
        // A semaphore with initial and maximum count 1 admits one holder at a time, and unlike a
        // lock it is not tied to the thread that acquired it.
        lockSemaphore = new Semaphore(1, 1);
        outputMappingRebuildLock = new object();
        cts = new CancellationTokenSource();
        httpClient = new HttpClient();
        scheduleInfoSubject = new SubjectWithValue<string>(string.Empty);
        customMenuUpdatedSubject = new Subject<bool>();
        controlValuesUpdatedSubject = new Subject<bool>();
        scriptsUpdatedSubject = new Subject<bool>();
        entityCatalogUpdatedSubject = new Subject<bool>();
        installedPluginSettingsUpdatedSubject = new Subject<string>();
        fixtureInstanceUpdated = new Subject<FixtureInstance>();
        // Until a trigger arrives, readers of the current value see the default trigger type with
        // null data and no receive time; null! only silences the nullable warning.
        subjectInputTriggerDebugData = new SubjectWithValue<(TriggerTypes type, object data, DateTime? dataReceived)>((default, null!, null));
        // Keys are compared without case, so "Stage" and "stage" reach the same cached zone; the
        // fixture instance cache below follows the same rule.
        zoneCache = new ConcurrentDictionary<string, Zone>(StringComparer.OrdinalIgnoreCase);
        fixtureInstanceCache = new ConcurrentDictionary<string, FixtureInstance>(StringComparer.OrdinalIgnoreCase);
        currentServerState = new CurrentServerState();
        // The subject is seeded with the same state object whose dimmer is subscribed to below, so
        // new subscribers get that instance at once.
        currentStateChangedSubject = new SubjectWithValue<CurrentServerState>(currentServerState);
        // A manual-reset event stays signalled after Set until it is reset explicitly, so several
        // dimmer changes before a reset still count as one signal.
        stateChanged = new ManualResetEvent(false);
        // The master dimmer dims the engine's fixture output (and its cues when the output config applies it to them),
        // and every change goes out to the clients.
        currentServerState.MasterDimmerObservable.Subscribe(v =>
        {
            portOperationManager.FixturePlayerMasterDimmer = v;
            // Because the check is == true, a missing output config counts as false. For example,
            // a dimmer value of 0.5 with no config dims only the fixture player.
            if (configManager.CurrentOutputConfig?.MasterDimmerAppliedToCues == true)
                portOperationManager.FilePlayerMasterDimmer = v;
            stateChanged.Set();
        });
        modifierChanged = new ManualResetEvent(false);
        // An auto-reset event releases a single waiter and then resets itself, unlike the
        // manual-reset events above.
        playerStatusForcedUpdate = new AutoResetEvent(false);
        modifiedFixtures = new Dictionary<int, FixtureModifier>();
        webStatusModel = new WebModel.WebStatusModel();
        backgroundJobs = new List<Models.BackgroundJob>();
        databaseCache = new DatabaseCache();
        userCache = new ConcurrentDictionary<int, (User, DateTime)>();
        controlSurfaceActiveBanks = new Dictionary<int, int>();

        // Schedules run through RunSchedule; sunrise/sunset times come from the configured location.
        scheduleManager = new BusinessLogic.ScheduleManager(loggerFactory.CreateLogger<BusinessLogic.ScheduleManager>(), RunSchedule, day =>
        {
            var config = configManager.CurrentHostConfig;
            // The property pattern matches only when coordinates are set; without them no sun
            // times are returned, and a missing display time zone falls back to UTC.
            return config.LocationCoordinates is { } c
                ? SunTimeCalculator.CalculateLocal(day, c.Latitude, c.Longitude, config.DisplayTimeZoneInfo ?? TimeZoneInfo.Utc)
                : null;
        });

        // The fixture manager reaches storage, metronome and audio triggers through setters, because they depend on it.
        fixtureManager.StorageManager = this;
        fixtureManager.MetronomeManager = metronomeManager;
        fixtureManager.AudioTriggerManager = audioTriggerManager;

        // Display work happens only when the IO manager reports an external display; otherwise the
        // graphics object and the updater task stay unset.
        if (ioManager.ExternalDisplay != null)
        {
            externalGraphics = new MicroGraphics(ioManager.ExternalDisplay);
            // The logo is drawn synchronously before the updater task starts, so it is the first
            // content shown on the display.
            DisplayLogoExternalDisplay();
            externalDisplayUpdater = Task.Run(ExternalDisplayUpdater);
        }

        // StartNew with an async callback returns a task wrapped in a task; Unwrap gives one that
        // completes when the callback finishes, not at its first await. LongRunning only hints at
        // a dedicated thread until that first await. CancellationToken.None means the start itself
        // cannot be cancelled, and the same pattern is used for each sender below.
        stateSender = Task.Factory.StartNew(StateSenderCallback, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default).Unwrap();
        modifierSender = Task.Factory.StartNew(ModifierSenderCallback, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default).Unwrap();
        playerStatusSender = Task.Factory.StartNew(PlayerStatusSenderCallback, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default).Unwrap();
        recorderStatusSender = Task.Factory.StartNew(RecorderStatusSenderCallback, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default).Unwrap();
        fixtureControlStatusSender = Task.Factory.StartNew(FixtureControlStatusSenderCallback, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default).Unwrap();
    }
}
