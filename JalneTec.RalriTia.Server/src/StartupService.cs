/*
 * Runs the one-time boot sequence for the server when the host starts it. It first logs process,
 * platform and resource stats, then uses two marker files in the data folder's _system directory
 * to detect whether the previous run exited without shutting down cleanly. Next it resolves
 * managers from the service provider and brings them up in a fixed order: config and optional
 * backup restore, IO, outputs, config checks, database, cache, device types, audio, remote
 * networking, lighting and OSC, device monitor, control surfaces, MQTT, scheduler, scripts and
 * plugins. It also builds a local shutdown routine, hands it to the lifetime control, and wires
 * SIGTERM and configuration reload to trigger shutdown. Static fields created once by the static
 * constructor hold release data and log enrichers shared with other code.
 */
using System.Reactive.Linq;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.DataAccess;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Serilog;
using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace JalneTec.RalriTia;

/// <summary>
/// Registered as a hosted service, so the host calls StartAsync once at startup; teardown goes
/// through the routine registered with ILifetimeControl, not through StopAsync.
/// </summary>
public class StartupService : IHostedService
{
    private readonly ILogger log;
    private readonly IServiceProvider serviceProvider;
    private static JsonSerializerSettings jsonSettings;
    /// <summary>
    /// Shared across the process; the background host-info job in StartAsync fills in its
    /// AppCommitId.
    /// </summary>
    public static BusinessObject.ReleaseData ReleaseData;
    public static Common.BalenaInfoEnricher BalenaInfoEnricherInstance;
    public static DebugLogEnricher DebugLogEnricherInstance;
    public static Release SavedRelease;

    /// <summary>
    /// Held in a field so the signal registration stays referenced for as long as this service
    /// lives, keeping the SIGTERM callback registered.
    /// </summary>
    private PosixSignalRegistration sigTermRegistration;

    /// <summary>
    /// Stores only the typed logger and the service provider; every manager is resolved later,
    /// inside StartAsync, in the order that method needs.
    /// </summary>
    public StartupService(ILogger<StartupService> logger, IServiceProvider serviceProvider)
    {
        log = logger;
        this.serviceProvider = serviceProvider;
    }

    /// <summary>
    /// Runs once per process before the type is first used, so the enrichers and ReleaseData exist
    /// before any instance or log enricher reads them.
    /// </summary>
    static StartupService()
    {
        // Enums are written as upper-case names, and the true flag still accepts integer values
        // when reading; Replace makes deserializing into an existing object overwrite collections
        // instead of appending to their default contents.
        jsonSettings = new JsonSerializerSettings
        {
            Converters = new List<JsonConverter> { new StringEnumConverter(new UpperCaseNamingStrategy(), true) },
            ObjectCreationHandling = ObjectCreationHandling.Replace
        };

        ReleaseData = new ReleaseData();
        BalenaInfoEnricherInstance = new Common.BalenaInfoEnricher();
        DebugLogEnricherInstance = new DebugLogEnricher();
    }

    /// <summary>
    /// The host waits on this method, so it returns only once the awaited part of the sequence is
    /// done; the host-info and MQTT jobs keep running on the thread pool after it returns.
    /// </summary>
    public async Task StartAsync(CancellationToken cancellationToken)
    {
        Startup.FlushDeferredLogs(log);
        // Logs two separate ids: the one the enricher attaches to log events and the
        // operating-system pid, so log lines can be matched to the running process.
        log.LogInformation("Process Id: {ProcessId}   Pid: {OsPid}", BalenaInfoEnricherInstance.ProcessId, Process.GetCurrentProcess().Id);

        var platformEnv = PlatformEnvironment.Current;
        log.LogInformation("Platform Environment: {Environment} (Platform: {Platform}, Deployment: {Deployment}, Production: {IsProduction})",
            platformEnv.Description, platformEnv.Platform, platformEnv.Deployment, platformEnv.IsProduction);

        LogSystemStartupStats();

        // Creates the _system folder if it is missing and does nothing if it exists; it must run
        // before the marker files below are read or written.
        Directory.CreateDirectory(Path.Combine(ConfigManager.DataFolder, "_system"));

        string initialLaunchFile = Path.Combine(ConfigManager.DataFolder, "_system", "InitialLaunch.txt");
        string cleanShutdownFile = Path.Combine(ConfigManager.DataFolder, "_system", "CleanShutdown.txt");
        // Traced cases: on the very first boot neither file exists, so InitialLaunch.txt is
        // written and no warning is logged. After a clean exit both files exist, and the clean
        // marker is deleted. After a crash the initial file exists but the clean marker does not,
        // so the warning is logged.
        if (File.Exists(initialLaunchFile))
        {
            // A previous run exited without writing the clean-shutdown marker.
            if (!File.Exists(cleanShutdownFile))
            {
                log.LogWarning("Previous shutdown was not clean");
            }
            else
            {
                // Deleting the marker arms detection for this run, because only doShutdown writes
                // it again; a crash before that leaves it missing at the next boot.
                File.Delete(cleanShutdownFile);
            }
        }
        else
        {
            // Only the file's existence is ever checked; the "u" universal timestamp inside is
            // informational.
            await File.WriteAllTextAsync(initialLaunchFile, DateTime.UtcNow.ToString("u"));
        }

        // Any exception escaping this block stops every remaining startup step and is logged as
        // critical; it is not rethrown, so the host still treats startup as finished.
        try
        {
            // Start background service

            var configManager = serviceProvider.GetRequiredService<IConfigManager>();

            // Increment startup count
            configManager.IncrementStartupCount();

            // The lifetime control is the hub for shutdown: it receives doShutdown and exposes the
            // running state that the scheduler subscription waits on.
            var mainApp = serviceProvider.GetRequiredService<ILifetimeControl>();

            // Each teardown step runs through RunShutdownStep, so one failing step is logged and
            // the rest still run. Plugins and storage stop first, and the clean-shutdown marker is
            // written after them even if they failed. Port operations and timers follow, then the
            // shutting-down flag is set, then control surfaces and IO are disposed. The logger is
            // flushed and closed before the shutdown event and Exit, so nothing is logged after
            // the sinks close.
            void doShutdown()
            {
                // One stopwatch is shared by every step: RunShutdownStep subtracts the elapsed
                // time at step start to get each step's duration, and the total is logged at the
                // end.
                var shutdownWatch = Stopwatch.StartNew();
                if (PlatformEnvironment.Current.Deployment == DeploymentEnvironment.Balena)
                {
                    log.LogInformation("Shutdown token triggered");
                }

                // Runs the async Shutdown on a thread-pool thread and blocks until it finishes,
                // because doShutdown is a synchronous callback.
                RunShutdownStep("PluginManager", shutdownWatch, () =>
                    Task.Run(serviceProvider.GetRequiredService<IPluginManager>().Shutdown).Wait());

                RunShutdownStep("StorageManager", shutdownWatch, () =>
                    Task.Run(serviceProvider.GetRequiredService<IStorageManager>().Shutdown).Wait());

                // Mark this as a clean run so the next startup doesn't warn about an unclean shutdown.
                RunShutdownStep("Clean shutdown marker", shutdownWatch, () =>
                    File.WriteAllText(cleanShutdownFile, DateTime.UtcNow.ToString("u")));

                // Resolved by its concrete type and disposed directly rather than through an
                // interface.
                RunShutdownStep("PortOperationManager", shutdownWatch, () =>
                    serviceProvider.GetRequiredService<PortOperationManager>().Dispose());

                RunShutdownStep("Master timers", shutdownWatch, () =>
                {
                    // Every registered IHighAccuracyTimer is resolved; only those that also
                    // implement IDisposable are disposed, and the rest are passed over by the
                    // null-conditional call.
                    var timers = serviceProvider.GetRequiredService<IEnumerable<IHighAccuracyTimer>>();
                    foreach (var timer in timers)
                    {
                        (timer as IDisposable)?.Dispose();
                    }
                });

                // Set after the timers stop and before control surfaces and IO are disposed; this
                // call is not wrapped in RunShutdownStep, so an exception here would skip the
                // remaining steps.
                mainApp.SetSystemShuttingDown();

                RunShutdownStep("ControlSurfaceManager", shutdownWatch, () =>
                {
                    var controlSurfaceManager = serviceProvider.GetRequiredService<IControlSurfaceManager>();
                    // DisposeAsync is awaited inside Task.Run and blocked on, in the same way as
                    // the Shutdown calls above.
                    Task.Run(async () => await controlSurfaceManager.DisposeAsync()).Wait();
                });

                RunShutdownStep("IoManager", shutdownWatch, () =>
                    serviceProvider.GetRequiredService<IIoManager>().Dispose());

                log.LogInformation("Shutdown sequence completed in {TotalDuration:N0} ms", shutdownWatch.ElapsedMilliseconds);

                // Application-level uptime, from host process start to application exit.
                var appUptime = DateTime.UtcNow - Process.GetCurrentProcess().StartTime.ToUniversalTime();
                // Example: an uptime of 1 day, 2 h, 3 min and 4 s prints as "1.02:03:04", with
                // TotalSeconds shown as 93,784 under N0 formatting.
                log.LogInformation("Application uptime at shutdown: {AppUptime} ({AppUptimeSeconds:N0} s)", appUptime.ToString(@"d\.hh\:mm\:ss"), appUptime.TotalSeconds);

                // Flush and close the logger before the process exits.
                Log.CloseAndFlush();

                // These calls come last: after Exit, no further shutdown work is expected to run.
                mainApp.SetSystemShutdownEvent();
                mainApp.Exit();
            }

            // The SIGTERM handler and the reload callback below both call mainApp.Shutdown rather
            // than doShutdown directly; the lifetime control invokes the registered routine.
            mainApp.RegisterShutdownEvent(doShutdown);

            // Graceful shutdown on SIGTERM: run the shutdown sequence instead of exiting immediately.
            try
            {
                // Create throws on platforms without POSIX signal support; the catch logs a
                // warning and startup continues without the handler.
                sigTermRegistration = PosixSignalRegistration.Create(PosixSignal.SIGTERM, _ =>
                {
                    log.LogInformation("SIGTERM received, running graceful shutdown");
                    mainApp.Shutdown();
                });
            }
            catch (Exception sigEx)
            {
                // SIGTERM is not supported on every platform (e.g. Windows).
                log.LogWarning(sigEx, "Failed to register SIGTERM handler: {Message}", sigEx.Message);
            }

            var configuration = serviceProvider.GetRequiredService<IConfiguration>();

            // The producer lambda fetches a fresh reload token after each change, so every
            // configuration reload, not just the first, calls Shutdown.
            ChangeToken.OnChange(
                () => configuration.GetReloadToken(),
                () =>
                {
                    log.LogWarning("Change token, shutting down");
                    mainApp.Shutdown();
                });
            
            // Resolved here because the first-start restore below needs it before the rest of
            // startup.
            var storageManager = serviceProvider.GetRequiredService<IStorageManager>();

            // Restore first start backup
            if (configManager.FirstStart)
            {
                log.LogWarning("First start, attempting to restore backup");
                try
                {
                    string filename = null;
                    // The newest FullBackup-*.zip by creation time wins; for example, with zips
                    // created on Monday and Tuesday, Tuesday's is restored. A missing folder or no
                    // matches leaves filename null, so the "no backup" branch runs.
                    if (Directory.Exists(configManager.CurrentHostConfig.RestoreFolder))
                    {
                        var zips = Directory.GetFiles(configManager.CurrentHostConfig.RestoreFolder, "FullBackup-*.zip");
                        filename = zips.OrderByDescending(x => new FileInfo(x).CreationTimeUtc).FirstOrDefault();
                    }

                    if (!string.IsNullOrEmpty(filename))
                    {
                        log.LogWarning("Restoring backup from {BackupFilename}", filename);
                        await storageManager.RestoreBackup(filename);

                        // Deletes the whole folder that held the zip, recursively, including any
                        // other files in it, so the same backup cannot be picked up again on a
                        // later first start.
                        Directory.Delete(Path.GetDirectoryName(filename), true);

                        // Reload just restored config
                        configManager.LoadHostConfig(updateManagers: false);
                        // Both loads pass updateManagers: false because the managers are updated
                        // once later, in UpdateManagers, after IO and the device name are set.
                        configManager.LoadOutputConfig(updateManagers: false);

                        // Clear image caches
                        IconHelper.ClearImageCache(null);

                        log.LogWarning("Backup restored");
                    }
                    else
                    {
                        log.LogWarning("No backup available for this device");
                    }
                }
                catch (Exception ex)
                {
                    // A failed restore is only logged; startup carries on with whatever config is
                    // currently on disk.
                    log.LogError(ex, "Failed to restore backup: {Message}", ex.Message);
                }
            }

            // Save Config
            log.LogInformation("Re-save config");
            // The config is written back here, including any just restored, before IO and outputs
            // are set up from it.
            configManager.SaveHostConfig();
            configManager.SaveOutputConfig();

            // IsRemote steers much of what follows: a remote device skips the remote-server
            // listener, waveform pre-generation, fixtures and OSC, the scheduler, scripts and
            // plugins, and instead connects to a remote server.
            if (configManager.CurrentHostConfig.IsRemote)
            {
                log.LogWarning("Running as remote, outputs disabled");
            }

            // Setup IO
            log.LogDebug("Initialize IO Manager");

            var ioManager = serviceProvider.GetRequiredService<IIoManager>();
            ioManager.SetupExternalDisplay(configManager.CurrentHostConfig.ExternalDisplay);

            // GetService, unlike GetRequiredService, returns null when no ISessionManager is
            // registered, so the property may be left null.
            configManager.SessionManager = serviceProvider.GetService<ISessionManager>();
            
            configManager.IoManager = ioManager;
            // The machine name is the fallback; if GetDeviceName throws, the catch logs a warning
            // and this value stays.
            configManager.DeviceName = System.Environment.MachineName;

            try
            {
                configManager.DeviceName = await ioManager.GetDeviceName();
                log.LogDebug("Got device name {DeviceName}", configManager.DeviceName);
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "Failed to get device name: {Message}", ex.Message);
            }

            log.LogDebug("Update Managers");
            // Runs after SessionManager, IoManager and DeviceName are assigned, so all three are
            // in place when the managers are updated.
            configManager.UpdateManagers();

            // Log current culture
            log.LogInformation("Current culture {CurrentCulture}", System.Globalization.CultureInfo.DefaultThreadCurrentCulture);

            // Setup Outputs
            log.LogDebug("Initialize Outputs");
            configManager.InitializeOutputs();

            // Check config
            try
            {
                // The issues are handed to the config manager before they are logged. Severity
                // maps to log level: Error becomes an error; Notice and Warning become warnings;
                // Advisory and Info become information; any other value becomes a warning. A
                // failed verification is logged and startup continues.
                var issues = await ioManager.VerifyGlobalConfig();

                await configManager.SetConfigIssues(issues);

                foreach (var issue in issues)
                {
                    switch (issue.Severity)
                    {
                        case IssueSeverities.Error:
                            log.LogError("Global config issue {IssueCode}: {IssueDescription}", issue.Code, issue.ErrorDescription);
                            break;
                        case IssueSeverities.Notice:
                        case IssueSeverities.Warning:
                            log.LogWarning("Global config issue {IssueCode}: {IssueDescription}", issue.Code, issue.ErrorDescription);
                            break;
                        case IssueSeverities.Advisory:
                            log.LogInformation("Global config issue {IssueCode}: {IssueDescription}", issue.Code, issue.ErrorDescription);
                            break;                            
                        case IssueSeverities.Info:
                            // Info issues log the issue's Name instead of its ErrorDescription.
                            log.LogInformation("Global config issue {IssueCode}: {IssueName}", issue.Code, issue.Name);
                            break;
                        default:
                            log.LogWarning("Global config issue {IssueCode}: {IssueDescription}", issue.Code, issue.ErrorDescription);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Failed to verify global config: {Message}", ex.Message);
            }

            // The license issue is added separately, after SetConfigIssues(issues), and its URL is
            // built from the device's hardware id.
            if (!configManager.ValidateLicense().isValid)
            {
                configManager.AddConfigIssue(new ConfigIssue(
                    "NO_LICENSE",
                    "No active license",
                    "This device is not licensed.",
                    IssueSeverities.Warning)
                {
                    Url = ShortlinkUrlHelper.BuildShortlinkUrl("r/register", configManager.CurrentHardwareId)
                });
            }

            // Save config again in case ids changed
            configManager.SaveOutputConfig();

            // Initialize database

            var magnus = serviceProvider.GetRequiredService<IOutputManager>();

            // The database stage prunes and backs up first, then initializes the schema and data
            // with the detected external outputs.
            log.LogInformation("Initialize database");

            var dataManager = serviceProvider.GetRequiredService<IDataManager>();
            var webServiceClient = serviceProvider.GetRequiredService<WebServiceClient>();
            var backupManager = serviceProvider.GetRequiredService<IBackupManager>();

            try
            {
                // Removes auto backups dated before one month ago, in local time; AddMonths clamps
                // to the month's end, so on 31 March the cutoff is the last day of February.
                backupManager.DeleteOldAutoBackups(DateTime.Today.AddMonths(-1));

                // A null path skips the backup. Otherwise the file is wrapped as a single database
                // part in a new auto backup, and its containing folder is then deleted
                // recursively. Any failure is logged, and database initialization below still
                // runs.
                var filename = dataManager.BackupDatabase();
                if (filename != null)
                {
                    backupManager.CreateBackup(new BackupInfo(), BackupTypes.Database, BackupSources.AutoDbBackup, new[] { new BackupFile(BackupParts.Database, filename, string.Empty, null, null) });

                    Directory.Delete(Path.GetDirectoryName(filename), true);
                }
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Failed to backup and purge old backups: {Message}", ex.Message);
            }

            // Keeps outputs whose DeviceId has the fixed prefix, then an optional colon and
            // digits, then " @ " and a non-empty remainder; for example, the prefix followed by
            // ":2 @ host" matches, while the bare prefix with no " @ " part does not.
            var extDevices = magnus.ListOutputs().Where(x => System.Text.RegularExpressions.Regex.IsMatch(x.DeviceId, "^DMX Core 100(?::\\d+)? @ .+")).ToList();

            // Only the ":2" variant marks the host as having an audio board.
            if (extDevices.Any(x => x.DeviceId.StartsWith("DMX Core 100:2 @")))
            {
                configManager.CurrentHostConfig.HasAudioBoard = true;
            }

            // The database receives the (DeviceId, PortId) pair of every matched output, along
            // with the host config.
            await dataManager.InitializeDatabase(extDevices.Select(x => (x.DeviceId, x.PortId)), configManager.CurrentHostConfig);

            log.LogInformation("Initialize database...done");

            // Check for admin login reset marker file
            var markerFile = Path.Combine(ConfigManager.DataFolder, "reset-admin-login.txt");
            // The marker is deleted before the reset is attempted, so a reset that fails or
            // returns false is not retried on the next boot.
            if (File.Exists(markerFile))
            {
                try
                {
                    File.Delete(markerFile);

                    if (await dataManager.ResetAdminLogin("1111", AuditSources.System))
                    {
                        log.LogWarning("Admin login reset to factory default PIN via reset-admin-login.txt marker file");
                    }
                    else
                    {
                        log.LogError("Admin login reset via marker file failed: no enabled admin user found");
                    }
                }
                catch (Exception ex)
                {
                    log.LogError(ex, "Failed to process reset-admin-login.txt marker file: {Message}", ex.Message);
                }
            }

            // Cache data

            await storageManager.InitializeCache();
            // Runs only after the storage cache is initialized.
            await StreamDeckSnapConfigIssueHelper.RefreshAsync(storageManager, configManager, log);

            // Setup device types
            if (ioManager.OneWireDeviceIds != null)
            {
                // Each id is looked up in the database first. A missing or Unknown record is
                // replaced by asking the web service: an "AUDIO" answer becomes AudioBoard, any
                // other non-empty answer is logged and saved with the new record's default type,
                // and an empty answer changes nothing.
                foreach (var deviceId in ioManager.OneWireDeviceIds)
                {
                    DeviceDetails details = await dataManager.GetDeviceDetails(deviceId);

                    if (details == null || details.Type == DeviceDetailTypes.Unknown)
                    {
                        // try get from API
                        try
                        {
                            string deviceType = await webServiceClient.GetDeviceDetails(deviceId);
                            if (!string.IsNullOrEmpty(deviceType))
                            {
                                // A fresh record replaces whatever the database returned, so only
                                // DeviceId and, for audio, Type are set before saving.
                                details = new DeviceDetails { DeviceId = deviceId };

                                if (deviceType == "AUDIO")
                                {
                                    details.Type = DeviceDetailTypes.AudioBoard;
                                }
                                else
                                {
                                    log.LogWarning("Unknown device type for id {DeviceId}: {DeviceType}", deviceId, deviceType);
                                }

                                await dataManager.UpdateDeviceDetails(details);
                            }
                        }
                        catch (Exception ex)
                        {
                            // An API failure leaves details as the database returned it, which may
                            // be null or Unknown.
                            log.LogError(ex, "Failed to get device details from API: {Message}", ex.Message);
                        }
                    }

                    // Null here means neither the database nor the API produced a record, so
                    // nothing is logged for that device.
                    if (details != null)
                    {
                        if (details.Type == DeviceDetailTypes.AudioBoard)
                        {
                            // HasAudioBoard can be set either by the output check above or here;
                            // the audio manager reads it at initialization below, so both checks
                            // must run first.
                            configManager.CurrentHostConfig.HasAudioBoard = true;
                        }

                        log.LogInformation("Device id {DeviceId} type {DeviceType}", deviceId, details.Type);
                    }
                }
            }

            // Initialize audio sampling
            serviceProvider.GetRequiredService<IAudioManager>().Initialize(configManager.CurrentHostConfig.DisableAudio, configManager.CurrentHostConfig.AudioDeviceId, configManager.CurrentHostConfig.GetAudioFrequency(), configManager.CurrentHostConfig.HasAudioBoard);

            // Have x day limit on deleted files cache
            await storageManager.CheckDatabase();

            // The startup audit is recorded only after audio and the database check are done.
            await dataManager.AddAudit(AuditTypes.DeviceStartup, AuditSources.System, null, null, null);

            // Start remote server listener unless we are ourselves a remote client
            if (!configManager.CurrentHostConfig.IsRemote)
            {
                var remoteServer = serviceProvider.GetRequiredService<IRemoteServerHost>();
                // A false result does not stop startup; it becomes a warning config issue so the
                // failure can be reported as a config issue instead.
                if (!await remoteServer.StartServer())
                {
                    configManager.AddConfigIssue(new ConfigIssue(
                        "REMOTE_SERVER_PORT_IN_USE",
                        "Remote server listener",
                        "Unable to bind the remote server TCP port (63223). Remote client devices will not be able to connect. The port may be in use by another application.",
                        IssueSeverities.Warning));
                }
            }

            // Deleted files older than three days and deleted records older than one month are
            // purged; both cutoffs count from local midnight, so on the 10th the file cutoff is
            // the 7th.
            storageManager.DeleteOldDeletedFiles(DateTime.Today.AddDays(-3));
            await storageManager.DeleteOldDeletedRecords(DateTime.Today.AddMonths(-1));

            if (!configManager.CurrentHostConfig.IsRemote)
            {
                storageManager.StartWaveformPeaksPreGeneration(TimeSpan.FromSeconds(30));
            }

            // Connect as remote client

            if (configManager.CurrentHostConfig.IsRemote)
            {
                try
                {
                    // A failed connection to the remote server is only a warning, and startup
                    // continues.
                    await configManager.ConnectToRemoteServer();
                }
                catch (Exception ex)
                {
                    log.LogWarning(ex, "Failed to connect to remote server: {Message}", ex.Message);
                }
            }

            // Start the OSC service even when not licensed.
            if (!configManager.CurrentHostConfig.IsRemote)
            {
                // Initialize fixtures

                if (configManager.HasLightingLicense)
                {
                    log.LogDebug("Initialize Server");

                    // Fixtures are set up only with a lighting license; the state returned by
                    // InitializeServer seeds the fixture manager, while OSC below starts
                    // regardless.
                    FixtureState fixtureState = await storageManager.InitializeServer();

                    log.LogDebug("Initialize Fixture Manager");

                    await serviceProvider.GetRequiredService<IFixtureManager>().InitializeFixtures(fixtureState);
                }

                // Start OSC

                log.LogDebug("Initialize OSC");

                // Start internal OSC server
                var osc = serviceProvider.GetRequiredService<JalneTec.RalriTia.Services.OscServer>();

                int oscPort = configManager.CurrentHostConfig.OscPort;
                // Start returns false when the UDP port cannot be bound; that becomes a warning
                // issue, and status routing is set up only when the server did start.
                if (!osc.Start(oscPort))
                {
                    configManager.AddConfigIssue(new ConfigIssue(
                        "OSC_PORT_IN_USE",
                        "OSC listener",
                        $"Unable to bind UDP port {oscPort} for OSC. The port may already be in use by another application. You can change the OSC port in System Settings.",
                        IssueSeverities.Warning));
                }
                else
                {
                    await osc.InitializeStatusRoutingAsync();
                }
            }

            try
            {
                log.LogDebug("Initialize Device Monitor");

                // The resolved service is cast to its concrete type to reach its StartAsync; a
                // different registered implementation would raise an InvalidCastException, which
                // the catch below logs.
                await ((JalneTec.RalriTia.Services.DeviceMonitorService)serviceProvider.GetRequiredService<IDeviceMonitorService>()).StartAsync();
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Failed to start device monitor service: {Message}", ex.Message);
            }

            // Register unobserved Task exception handler to suppress WebSocket errors
            TaskScheduler.UnobservedTaskException += (s, e) =>
            {
                // Only the first inner exception is examined: WebSocket, socket and
                // task-cancellation errors return silently, and anything else is logged. An
                // aggregate whose first inner exception is a socket error is therefore ignored as
                // a whole.
                var innerException = e.Exception.InnerException;

                // Suppress WebSocket-related errors that are common during client disconnections
                if (innerException is System.Net.WebSockets.WebSocketException)
                {
                    // WebSocket forcibly closed - this is normal when clients disconnect
                    return;
                }

                if (innerException is System.Net.Sockets.SocketException)
                {
                    // Socket errors are also common during disconnections
                    return;
                }

                if (innerException is TaskCanceledException)
                {
                    // Task cancellation is expected during shutdown
                    return;
                }

                // Log other unexpected exceptions
                log.LogError(innerException, "Unhandled Task exception: {Message}", innerException.Message);
            };

            // Fire-and-forget job so startup does not wait on host info or online license checks.
            // Failures in the try are logged, and the mDNS step after it still runs, advertising
            // OSC only on a non-remote device whose OSC server is running.
            _ = Task.Run(async () =>
            {
                try
                {
                    log.LogDebug("Get host info");
                    var hostInfo = await ioManager.GetHostInfo();

                    ReleaseData.AppCommitId = hostInfo.AppCommitId;

                    configManager.DeviceTags = hostInfo.Tags;

                    try
                    {
                        await configManager.UpdateLicenseOnline();
                    }
                    catch (Exception ex)
                    {
                        log.LogWarning(ex, "Failed to refresh license on startup: {Message}", ex.Message);
                    }

                    // Evaluated whether or not the online refresh succeeded, using whatever
                    // license data is current.
                    configManager.EvaluateLicenseNag();

                    // The output manager's demo flag follows the license state just evaluated.
                    magnus.DemoLicense = configManager.HasDemoLicense;

                    // Set managed hardware tags
                    var outputs = magnus.GetOutputs(StreamPortTypes.DmxSerial);

                    // Hardware tags are built from the DMX serial outputs as (PortId,
                    // Manufacturer, Model) triples.
                    await ioManager.SetHardwareTags(outputs.Select(x => (x.PortId, x.Manufacturer, x.Model)));
                }
                catch (Exception ex)
                {
                    log.LogError(ex, "Failed to run background startup job: {Message}", ex.Message);
                }

                if (!configManager.CurrentHostConfig.IsRemote && serviceProvider.GetRequiredService<JalneTec.RalriTia.Services.OscServer>().IsRunning)
                {
                    var mdnsService = serviceProvider.GetRequiredService<MdnsService>();
                    mdnsService.AdvertiseOsc(configManager.DeviceName, (ushort)configManager.CurrentHostConfig.OscPort);
                }
            }, CancellationToken.None);

            // Generate a new VNC password and set the NTP server on startup
            storageManager.GenerateNewVncPassword();
            storageManager.SetNtpServer();

            // Start Control Surface manager after storage manager has been initialized and starts a device scan
            try
            {
                var controlSurfaceManager = serviceProvider.GetRequiredService<IControlSurfaceManager>();
                // Scanning is enabled before the first scan is requested.
                controlSurfaceManager.EnableScanning();
                await controlSurfaceManager.ScanDevices();
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Failed to start Control Surface manager: {Message}", ex.Message);
            }

            // Resolved on the startup path and captured by the background MQTT job below.
            var mqttManager = serviceProvider.GetRequiredService<IMqttManager>();

            _ = Task.Run(async () =>
            {
                try
                {
                    var cfg = configManager.CurrentHostConfig;

                    var availabilityTopic = MqttDeviceTopics.DeviceAvailability(configManager.CurrentHardwareId);

                    // An enabled external broker with a non-blank server takes priority.
                    // Otherwise, only on the Balena deployment, the local broker's passwords are
                    // rewritten and it is connected to; in every other case no MQTT connection is
                    // made.
                    if (cfg.ExternalMqttEnabled && !string.IsNullOrWhiteSpace(cfg.ExternalMqttServer))
                    {
                        await mqttManager.Connect(cfg.ExternalMqttUsername, cfg.ExternalMqttPassword, cfg.ExternalMqttServer, cfg.ExternalMqttPort, availabilityTopic);
                    }
                    else if (PlatformEnvironment.Current.Deployment == DeploymentEnvironment.Balena)
                    {
                        // Generate a random password for the "internal" user, used only for the internal connection to the local MQTT broker.
                        // All passwords are updated on every start.

                        var password = RandomNumberGenerator.GetInt32(10000000, 99999999).ToString();

                        // Update internal password in password file
                        mqttManager.UpdateMosquittoPassword("admin", "mqtt_" + configManager.DeviceName);
                        // The internal password is freshly drawn each start; GetInt32's upper
                        // bound is exclusive, so it always has eight digits, between 10000000 and
                        // 99999998. All passwords are written to the file before the broker is
                        // signalled and before connecting with the new one.
                        mqttManager.UpdateMosquittoPassword("internal", password);
                        mqttManager.UpdateMosquittoPassword("client", "123456");
                        mqttManager.SendSIGHUPToMosquitto();

                        await mqttManager.Connect("internal", password, "localhost", 1883, availabilityTopic);
                    }
                }
                catch (Exception ex)
                {
                    // An MQTT failure is only logged; the rest of the device keeps running without
                    // the connection.
                    log.LogError(ex, "Failed to set up MQTT connection: {Message}", ex.Message);
                }
            }, CancellationToken.None);

            ioManager.UserActivity();

            storageManager.UpdateExternalDisplay = true;

            if (!configManager.CurrentHostConfig.IsRemote)
            {
                if (configManager.HasLightingLicense)
                {
                    // The subscription calls InitializeScheduler each time RunningState emits
                    // Running, and discards its return value. The subscription handle is not kept.
                    mainApp.RunningState.Where(x => x == ILifetimeControl.RunningStates.Running).Select(x =>
                    {
                        // Start scheduler

                        log.LogInformation("Initialize scheduler");

                        return storageManager.InitializeScheduler();
                    }).Subscribe();
                }

                // Initialize script manager

                var scriptManager = serviceProvider.GetRequiredService<IScriptManager>();
                // Awaited before the Startup event is fired, so the event reaches an initialized
                // script manager; plugins are initialized last.
                await scriptManager.Initialize();

                // Add item for start script
                scriptManager.FireEvent(ScriptEventTypes.Startup);

                // Initialize plugins

                await serviceProvider.GetRequiredService<IPluginManager>().Initialize();
            }
        }
        catch (Exception ex)
        {
            // Besides the critical log entry, the full exception text is also written to the
            // console.
            log.LogCritical(ex, "Failed to start: {Message}", ex.Message);
            Console.WriteLine($"Failed to start: {ex}");
        }
    }

    // Times a single shutdown step and logs an error if it throws, so a failed
    // step is attributed correctly instead of disappearing into a generic error log.
    private void RunShutdownStep(string stepName, Stopwatch shutdownWatch, Action step)
    {
        // Worked example: if the stopwatch reads 1200 ms at step start and 1450 ms after the step,
        // the logged duration is 250 ms. Exceptions are caught and logged, never rethrown, so the
        // caller moves on to the next step.
        var stepStart = shutdownWatch.ElapsedMilliseconds;
        try
        {
            step();
            log.LogInformation("Shutdown step {ShutdownStep} completed in {StepDuration:N0} ms", stepName, shutdownWatch.ElapsedMilliseconds - stepStart);
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Shutdown step {ShutdownStep} failed after {StepDuration:N0} ms: {Message}", stepName, shutdownWatch.ElapsedMilliseconds - stepStart, ex.Message);
        }
    }

    private void LogSystemStartupStats()
    {
        // The stats are collected against the data folder, so the drive figures describe that
        // drive.
        var stats = SystemStartupStats.Collect(ConfigManager.DataFolder);

        log.LogInformation("System stats: OS {OsDescription} ({OsArchitecture}), CPU {CpuModel} x{ProcessorCount}, memory {AvailableMemoryMb:N0}/{TotalMemoryMb:N0} MB available, swap used {SwapUsedMb:N0}/{SwapTotalMb:N0} MB, data drive {DataDriveFreeMb:N0}/{DataDriveTotalMb:N0} MB free, OS uptime {SystemUptime}",
            stats.OsDescription, stats.OsArchitecture, stats.CpuModel ?? "unknown", stats.ProcessorCount,
            stats.AvailableMemoryMb, stats.TotalMemoryMb, stats.SwapUsedMb, stats.SwapTotalMb,
            stats.DataDriveFreeMb, stats.DataDriveTotalMb, stats.SystemUptime);

        // Resource warnings in the startup log help explain later out-of-memory crashes.
        if (stats.TotalMemoryMb > 0 && stats.AvailableMemoryMb < 400)
        {
            log.LogWarning("Low available memory at startup: {AvailableMemoryMb:N0} MB of {TotalMemoryMb:N0} MB — expect severe slowdowns and process stalls", stats.AvailableMemoryMb, stats.TotalMemoryMb);
        }

        // Warns only when used swap exceeds 512 MB.
        if (stats.SwapUsedMb is > 512)
        {
            log.LogWarning("Heavy swap usage at startup: {SwapUsedMb:N0} MB of {SwapTotalMb:N0} MB in use — the system is likely memory-starved", stats.SwapUsedMb, stats.SwapTotalMb);
        }

        // Warns when the data drive has under 500 MB free.
        if (stats.DataDriveTotalMb > 0 && stats.DataDriveFreeMb < 500)
        {
            log.LogWarning("Low free space on data drive at startup: {DataDriveFreeMb:N0} MB free of {DataDriveTotalMb:N0} MB", stats.DataDriveFreeMb, stats.DataDriveTotalMb);
        }
    }

    /// <summary>
    /// Returns at once; all teardown runs through doShutdown, registered in StartAsync.
    /// </summary>
    public Task StopAsync(CancellationToken cancellationToken)
    {
        return Task.CompletedTask;
    }
}
