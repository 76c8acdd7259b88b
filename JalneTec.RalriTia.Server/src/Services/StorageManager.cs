/*
 * Keeps server state, fixture modifiers, recorder and output-monitor status, and a small external
 * display in step with connected clients by running long-lived sender loops that share one
 * cancellation source. Other code signals the stateChanged and modifierChanged events and writes
 * to fields such as webRecorder and webOutputMonitor. Each loop then reads that shared state and
 * pushes it through SignalR, the remote transport or the display driver. The lockObject guards
 * lists that callers and loops both touch, such as the background jobs and the modified-fixture
 * map. Loops log and swallow their own exceptions, so one failed pass does not end the loop.
 */
#pragma warning disable IDE0060, S107

using Haukcode.Reactive.Linq;
using Haukcode.Reactive.Subjects;
using Humanizer;
using Meadow.Foundation.Graphics;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;
using Microsoft.VisualStudio.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections;
using System.Collections.Concurrent;
using System.Data;
using System.Diagnostics;
using System.IO.Compression;
using System.Net.Http.Json;
using System.Net.Sockets;
using System.Reactive.Concurrency;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Web;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Interfaces;
using JalneTec.WelvaLio;

namespace JalneTec.RalriTia.Services
{
    public partial class StorageManager : IStorageManager, IAsyncDisposable
    {
        /// <summary>
        /// Public upper limit on universes, exposed as a constant so other code can check against
        /// it.
        /// </summary>
        public const int MaxUniverseCount = 1000;
        private readonly JsonSerializerSettings jsonSettings;

        /// <summary>
        /// Guards backgroundJobs and modifiedFixtures, which callers and the sender loops reach
        /// from different threads.
        /// </summary>
        private readonly object lockObject;

        private readonly Semaphore lockSemaphore;
        private readonly ILogger log;
        private readonly ILoggerFactory loggerFactory;
        private readonly BusinessObject.Interfaces.IConfigManager configManager;

        private readonly PortOperationManager portOperationManager;

        private readonly IScheduler scheduler;

        private readonly ISubjectWithValue<string> scheduleInfoSubject;
        private readonly ISubject<bool> customMenuUpdatedSubject;

        private readonly ISubject<bool> controlValuesUpdatedSubject;
        private readonly ISubject<bool> scriptsUpdatedSubject;
        private readonly ISubject<bool> entityCatalogUpdatedSubject;
        private readonly ISubject<string> installedPluginSettingsUpdatedSubject;
        private readonly BusinessLogic.ScheduleManager scheduleManager;
        private readonly MagnusEngine.Contract.IOutputManager outputManager;
        private readonly IEnumerable<IPeripheralDeviceScanner> peripheralDeviceScanners;
        private readonly IFixtureManager fixtureManager;
        private readonly MagnusEngine.Contract.IAudioManager audioManager;
        /// <summary>
        /// A single-slot gate, so at most one holder can be inside the section it protects at a
        /// time.
        /// </summary>
        private readonly SemaphoreSlim waveformGenerationLock = new(1,1);
        private readonly IMessageServer messageServer;
        private readonly IExtConnManager extConnManager;
        private readonly BusinessObject.Interfaces.IIoManager ioManager;
        private readonly ISubject<BusinessObject.FixtureInstance> fixtureInstanceUpdated;
        private readonly ISubjectWithValue<(BusinessObject.TriggerTypes type, object data, DateTime? dataReceived)>
            subjectInputTriggerDebugData;

        private bool schedulesStarted;

        private readonly IDictionary<string, BusinessObject.Zone> zoneCache;
        private readonly IDictionary<string, BusinessObject.FixtureInstance> fixtureInstanceCache;
        private readonly IServerOperations serverOperations;
        private readonly ILocalOperations localOperations;
        private readonly IRemoteClientTransport connectionTransport;


        private readonly BusinessObject.CurrentServerState currentServerState;
        private readonly ISubjectWithValue<BusinessObject.CurrentServerState> currentStateChangedSubject;
        /// <summary>
        /// Manual-reset events stay signalled until the loop that waits on them calls Reset, so
        /// several signals sent before a pass collapse into one pass.
        /// </summary>
        private readonly ManualResetEvent stateChanged;
        private readonly ManualResetEvent modifierChanged;
        private readonly AutoResetEvent playerStatusForcedUpdate;
        private readonly Task stateSender;
        private readonly Task modifierSender;
        private readonly Task playerStatusSender;
        private readonly Task recorderStatusSender;
        private readonly Task fixtureControlStatusSender;
        private bool forceWebClientUpdate;
        private long? lastFixtureControlHash;
        private Task externalDisplayUpdater;
        /// <summary>
        /// Cancelling this source ends every sender loop, because each loop checks
        /// IsCancellationRequested and waits on its token's WaitHandle.
        /// </summary>
        private readonly CancellationTokenSource cts;

        /// <summary>
        /// Latest modifier per fixture id. ModifierSenderCallback copies it under lockObject and
        /// resends every entry on each pass.
        /// </summary>
        private readonly Dictionary<int, BusinessObject.FixtureModifier> modifiedFixtures;

        public IReadOnlyList<BusinessObject.Storage.OscConnectedClient> LastPersistedConnectedOscClients { get; private set; } = [];

        private readonly IHubContext<ConnectionHub> hubContext;
        private readonly HttpClient httpClient;
        private string generatedVncPassword;
        private readonly WebModel.WebStatusModel webStatusModel;
        private System.Drawing.Color lastFrontPanelLedColor;
        public bool UpdateExternalDisplay { get; set; }

        public string GenerateNewVncPassword()
        {
            // GetInt32 excludes its upper bound, so the password is always eight digits, from
            // 10000000 to 99999998.
            generatedVncPassword = RandomNumberGenerator.GetInt32(10000000, 99999999).ToString();
            SetVncPassword();
            // Returns the VncPassword property, not the new number. If the host config sets a
            // fixed password, that fixed value is returned and applied even though a new one was
            // just generated.
            return VncPassword;
        }

        public void SetVncPassword()
        {
            ioManager.SetVncPassword(VncPassword);
        }
        public void SetNtpServer()
        {
            ioManager.UpdateNtpSource(configManager.CurrentHostConfig.CustomNtpServer);
        }

        public void ReportInputTriggerDebugData(BusinessObject.TriggerTypes type,object data)
        {
            // The timestamp is taken in UTC when the report arrives, not when the trigger fired.
            subjectInputTriggerDebugData.OnNext((type,data,DateTime.UtcNow));
        }

        public IObservableWithValue<(BusinessObject.TriggerTypes type, object data, DateTime? dataReceived)>
            InputTriggerDebugData => subjectInputTriggerDebugData.AsObservableWithValue();

        public string VncPassword
        {
            get
            {
                // A non-empty fixed password from the host config always wins. The generated one
                // is used only when no fixed password is set, and it stays null until
                // GenerateNewVncPassword runs.
                if (!string.IsNullOrEmpty(configManager.CurrentHostConfig.FixedVncPassword))
                {
                    return configManager.CurrentHostConfig.FixedVncPassword;
                }
                return generatedVncPassword;
            }
        }
        
        private async Task StateSenderCallback()
        {
            while (!cts.IsCancellationRequested)
            {
                try
                {
                    // Blocks this thread until a state change is signalled or shutdown is
                    // requested. The signal is a manual-reset event, so a Set that arrives before
                    // the wait is not lost.
                    WaitHandle.WaitAny(new [] { stateChanged, cts.Token.WaitHandle });
                    if (cts.IsCancellationRequested) break;
                    // Reset comes before the state is read, so a change signalled while this pass
                    // runs sets the event again and causes one more pass.
                    stateChanged.Reset();
                    // The send flag is read and cleared before the awaits, so a send request made
                    // while this pass is pushing stays set for the next pass.
                    var sendToServer = currentServerState.SendToServer;
                    currentServerState.ResetSendFlag();
                    // Local subscribers are told of every change, whether or not it is forwarded
                    // to a remote server.
                    currentStateChangedSubject.OnNext(currentServerState);
                    if (configManager.CurrentHostConfig.IsRemote && sendToServer)
                    {
                        // Only a remote host with the send flag set pushes its state upstream.
                        // Other changes go only to local subscribers and web clients.
                        await connectionTransport.PushClientState(currentServerState);
                    }
                    // Every connected web client receives the full state object on each pass.
                    await hubContext.Clients.All.SendAsync("CurrentServerState", currentServerState);

                    // The 100 ms pause caps the loop at about ten pushes a second. Changes made
                    // during the pause are sent together on the next pass.
                    cts.Token.WaitHandle.WaitOne(100);
                }
                catch (Exception ex)
                {
                    log.LogError(ex,"Error in StateSenderCallback: {Message}",ex.Message);
                }
            }
        }

        /// <summary>
        /// A missing value in the cache counts as no custom menus.
        /// </summary>
        public bool HasCustomMenus => databaseCache.HasCustomMenus.GetValueOrDefault();

        private readonly List<Models.BackgroundJob> backgroundJobs;
        private readonly IBackupManager backupManager;
        private readonly MagnusEngine.Contract.IRecordManager recordManager;
        private readonly IMetronomeManager metronomeManager;
        private readonly IAudioTriggerManager audioTriggerManager;
        private readonly IServiceProvider serviceProvider;
        private Models.WebRecorderInfo webRecorder;
        private Models.WebOutputMonitorInfo webOutputMonitor;
        private MicroGraphics externalGraphics;
        private int externalDisplayReportCounter;
        private readonly DatabaseCache databaseCache;
        /// <summary>
        /// Each user is stored with the time it was cached, so readers can tell how old an entry
        /// is.
        /// </summary>
        private readonly ConcurrentDictionary<int, (BusinessObject.User User, DateTime CachedAt)> userCache;
        /// <summary>
        /// The 64-bit FNV prime and offset basis. The offset basis is written as a signed long so
        /// it fits the long type.
        /// </summary>
        private const long FnvPrime = 1099511628211L;
        private const long FnvOffsetBasis = -3750763034362895579L;
        private MagnusEngine.Contract.StreamPortTypes recordInputType;
        private readonly Dictionary<int, int> controlSurfaceActiveBanks;
        private readonly object outputMappingRebuildLock;

        public string ExecuteBackgroundJob(Models.JobTypes jobType, string signalConnectionId, Func<CancellationToken, Task> task, string? completedResult = null)
        {
            var job = new Models.BackgroundJob
                      {
                          JobId = Guid.NewGuid().ToString("n"), 
                          Type = jobType,
                          SignalConnectionId = signalConnectionId
                      };
            // StartNew with an async lambda returns a Task of Task. Unwrap makes job.Task finish
            // when the awaited work finishes, not at its first await. LongRunning asks the
            // scheduler for a dedicated thread to start on.
            job.Task = Task.Factory.StartNew(async () =>
                          {

                              try
                              {
                                  
                                  // The job gets CancellationToken.None, so nothing started here
                                  // can cancel it.
                                  await task(CancellationToken.None);

                                  if (!string.IsNullOrEmpty(signalConnectionId))
                                  {
                                      // Only the caller's SignalR connection is told of success,
                                      // with completedResult as the payload. With no connection
                                      // id, success is silent.
                                      await hubContext.Clients.Client(signalConnectionId)
                                                         .SendAsync("DataJobComplete", completedResult);
                                  }

                              }
                              catch (Exception ex)
                              {
                                  log.LogError(ex,"Error in background job {JobId} {JobType}",job.JobId, jobType);
                                  // On failure the exception message becomes the job result and no
                                  // client message is sent, so callers must read the job's status
                                  // to see the error.
                                  job.Result = ex.Message;
                                  job.Status = Models.JobStatuses.Error;
                              }

                          },CancellationToken.None,TaskCreationOptions.LongRunning,TaskScheduler.Default).Unwrap();

            // The job is added after it has been started, so it may already be running or finished
            // when it appears in the list.
            lock (lockObject)
            {
                backgroundJobs.Add(job);
            }

            // The id is a GUID in "n" format, which is 32 hex digits with no dashes.
            return job.JobId;
        }

        private async Task RecorderStatusSenderCallback()
        {

            while (!cts.IsCancellationRequested)

            {
                try
                {
                    // The field is copied to a local so that a release or replacement during this
                    // pass cannot swap the recorder out halfway through.
                    var recorder = webRecorder;
                    if (recorder != null && !string.IsNullOrEmpty(recorder.ConnectionId))
                    {
                        var rm = recordManager;
                        var recordingDuration = rm.RecorderClock;

                        var recordingActive = rm.CurrentState.Value == MagnusEngine.Contract.RecordStates.Recording;


                        if (recordingActive)
                        {
                            if (!recorder.MonitorUniverseId.HasValue)
                            {
                                // With no monitored universe chosen, the lowest active universe id
                                // is picked. For example, active keys {7, 3, 12} give 3. With no
                                // active universes, DefaultIfEmpty yields null, so Min returns
                                // null and the next pass tries again.
                                recorder.MonitorUniverseId = rm.ActiveUniverseData.Keys
                                                               .Select(x => (int?)x)
                                                               .DefaultIfEmpty()
                                                               .Min();

                            }
                            else if (recorder.MonitorUniverseId != -1 &&
                                     !rm.ActiveUniverseData.ContainsKey(recorder.MonitorUniverseId!.Value))
                            {
                                // The chosen universe is no longer active, so the selection is
                                // cleared and the lowest active one is picked on the next pass.
                                // The value -1 is kept, because it means the input trigger is the
                                // monitor source.
                                recorder.MonitorUniverseId = null;
                            }
                        }

                        // The clock text is filled only while saving, showing the duration or
                        // "Waiting for data". In all other states it is empty.
                        var recorderStatus = new Models.RecorderStatusModel
                                             {
                                                 State = rm.CurrentState.Value.ToString().ToUpper(),
                                                 TimestampMS = recordingDuration?.InternalValue,
                                                 RecorderClockText = rm.CurrentState.Value == MagnusEngine.Contract.RecordStates.Saving ? recordingDuration != null ? $"Duration: {recordingDuration.Value.TimeSpan:h\\:mm\\:ss\\.fff}" : "Waiting for data" : string.Empty,
                                                 SequenceErrors = rm.SequenceErrors,
                                                 SamplesReceived = rm.SamplesReceived,
                                                 UniverseCount = rm.UniverseCount,
                                                 RecordedBytes = rm.RecordedBytes,
                                                 RecorderFreeSpaceBytes = rm.RecorderFreeSpaceBytes,
                                                 MonitorUniverseId = recorder.MonitorUniverseId,
                                                 MonitorTitle = RecorderMonitorTitle
                                             };

                        if (rm.CurrentState.Value == MagnusEngine.Contract.RecordStates.Recording)
                        {
                            recorderStatus.PopulateUniverseData(rm.ActiveUniverseData);
                        }

                        if (recorder.MonitorUniverseId.HasValue &&
                            rm.CurrentState.Value == MagnusEngine.Contract.RecordStates.Recording)
                        {
                            if (recorder.MonitorUniverseId == -1)
                            {
                                // Monitor id -1 takes its data from the recorder's input trigger,
                                // but only when that trigger carries DMX data and its current
                                // value is a UniverseInfo.
                                if (recorder.InputTrigger?.HasDmxData ?? false)
                                {
                                    if (extConnManager.GetInputTriggerState(recorder.InputTrigger.InputTriggerId).triggerValue is MagnusEngine.Contract.IOutputProcessor.UniverseInfo universeInfo)
                                    {
                                        if (universeInfo.Data != null)
                                            recorderStatus.PopulateMonitorData(universeInfo.Data);
                                        recorderStatus.MonitorSource = universeInfo.SourceName;
                                        recorderStatus.MonitorIP = universeInfo.SourceIP?.ToString();
                                    }
                                }
                            }
                            else if (rm.ActiveUniverseData
                                       .TryGetValue(recorder.MonitorUniverseId.Value,
                                           out var inputUniverseData))
                            {
                                // An active universe with no data leaves the monitor fields empty
                                // for this pass instead of sending an empty frame.
                                if (inputUniverseData.Data?.Length > 0)
                                {
                                    recorderStatus.PopulateMonitorData(inputUniverseData.Data);
                                    recorderStatus.MonitorSource = inputUniverseData.SourceName;
                                    recorderStatus.MonitorIP = inputUniverseData.SourceIP?.ToString();
                                }
                            }
                        }

                        // An inactive recorder times out after 15 minutes. Any recorder times out
                        // after 60 minutes. The status still goes out once, with its state
                        // overridden to IDLE, so the client learns of the release.
                        if ((rm.CurrentState.Value == MagnusEngine.Contract.RecordStates.Inactive && recorder.Age.TotalMinutes > 15) ||
                            recorder.Age.TotalMinutes > 60)
                        {
                            log.LogInformation("Timeout web recorder for token {WebRecorderToken}",[recorder.Token]);
                            ReleaseWebRecorder(recorder.Token);
                            recorderStatus.State = MagnusEngine.Contract.RecordStates.Idle.ToString().ToUpper();
                        }

                        await hubContext.Clients.Client(recorder.ConnectionId)
                                        .SendAsync("RecorderStatus",recorderStatus);

                    } 
                    var outputMonitor = webOutputMonitor;
                    if (outputMonitor != null && !string.IsNullOrEmpty(outputMonitor.ConnectionId))
                    {
                        if (outputMonitor.NeedsOutputRefresh)
                        {
                            // The slot-to-output mapping is rebuilt only when the monitor asks for
                            // it, and then cached on the monitor for later passes.
                            var outputs = await ListOutputs();
                            var cosmosIds = new SortedSet<int>();
                            var cosmosOutputs = new Dictionary<int, List<Models.OutputMonitorOutputInfo>>();
                            // Outputs that are disabled, or whose first cosmos id is below 1, are
                            // left out of the monitor.
                            foreach (var output in outputs.Where(o => o.Enabled && o.StartCosmosId >= 1))
                            {
                                for (var i = 0; i < output.UniverseCount; i++)
                                {
                                    // Universe i of an output maps cosmos slot StartCosmosId + i
                                    // to device universe StartUniverseId + i. For example, start
                                    // cosmos 5, start universe 1 and three universes give "5 =>
                                    // 1", "6 => 2" and "7 => 3".
                                    var cosmosId = output.StartCosmosId + i;
                                    var universeDevice = output.StartUniverseId + i;
                                    cosmosIds.Add(cosmosId);
                                    // Several outputs can feed the same cosmos slot, so each slot
                                    // keeps a list. The SortedSet keeps the slot ids unique and in
                                    // ascending order.
                                    if (!cosmosOutputs.TryGetValue(cosmosId, out var outputsForSlot))
                                    {
                                        outputsForSlot = [];
                                        cosmosOutputs[cosmosId] = outputsForSlot;
                                    }
                                    outputsForSlot.Add(new Models.OutputMonitorOutputInfo
                                    {
                                        Code = output.Code,
                                        OutputType = output.PluginPortType ?? output.OutputType.ToString(),
                                        SlotToUniverse = $"{cosmosId} => {universeDevice}"
                                    });
                                }
                            }

                            outputMonitor.CachedCosmosSlots = cosmosIds.Select(id => new Models.OutputMonitorCosmosSlot { CosmosId = id }).ToList();
                            outputMonitor.CachedCosmosOutputs = cosmosOutputs;
                            outputMonitor.MarkOutputRefreshed();
                        }

                        // With nothing selected, the lowest slot id is chosen by default, since
                        // the cached list is in ascending order.
                        if (!outputMonitor.SelectedCosmosId.HasValue && outputMonitor.CachedCosmosSlots.Count > 0)
                            outputMonitor.SelectedCosmosId = outputMonitor.CachedCosmosSlots[0].CosmosId;

                        var outputMonitorStatus = new Models.OutputMonitorStatusModel
                                                   {
                                                       CosmosSlots = outputMonitor.CachedCosmosSlots,
                                                       SelectedCosmosId = outputMonitor.SelectedCosmosId
                                                   };

                        if (outputMonitor.SelectedCosmosId.HasValue)
                        {
                            if (outputMonitor.CachedCosmosOutputs.TryGetValue(outputMonitor.SelectedCosmosId.Value, out var outputsForSlot))
                                outputMonitorStatus.SelectedOutputs = outputsForSlot;
                            // Frame data is sent only when the output manager has data for the
                            // selected slot. The slot's output list is attached even when no data
                            // exists yet.
                            var data = outputManager.GetOutputData(outputMonitor.SelectedCosmosId.Value);
                            if (data != null)
                                outputMonitorStatus.PopulateMonitorData(data);
                        }

                        // After 60 minutes the monitor is released, but this pass still sends its
                        // last status to the client.
                        if (outputMonitor.Age.TotalMinutes > 60)
                        {
                            log.LogInformation("Timeout output monitor for token {Token}", [outputMonitor.Token]);
                            ReleaseOutputMonitor(outputMonitor.Token);
                        }

                        await hubContext.Clients.Client(outputMonitor.ConnectionId)
                                        .SendAsync("OutputMonitorStatus", outputMonitorStatus);
                    }
                    // Pauses 200 ms between passes; after an exception the catch below waits the
                    // same 200 ms before retrying.
                    cts.Token.WaitHandle.WaitOne(200);
                }
                catch (Exception ex)
                {
                    log.LogError(ex,"Error in RecorderStatusSenderCallback: {Message}",ex.Message);
                    cts.Token.WaitHandle.WaitOne(200);
                }
            }

        }

        private void DisplayLogoExternalDisplay()
        {
            // Does nothing when no external graphics device is set. If the logo file is missing,
            // the display is still cleared and shown, so it ends up blank.
            if (externalGraphics != null)
            {
                externalGraphics.Clear();
                var logoFile = Path.Combine(ApplicationPaths.BaseApplicationFolder, "Assets", "Images",
                            "jalnetec_logo_240x135.bmp");
                log.LogDebug("External display logo: {LogoFile}", logoFile);
                if (File.Exists(logoFile))
                {
                    var image = Meadow.Foundation.Graphics.Image.LoadFromFile(logoFile);
                    log.LogTrace("Loaded image, size: {ImageWidth}x{ImageHeight} bpp: {Bpp}", image.Width, image.Height, image.BitsPerPixel);
                    externalGraphics.DrawImage(image);
                }
                externalGraphics.Show();
            }
        }
        private async Task ExternalDisplayUpdater()
        {
            DateTime? lastDeviceStatus = null;
            BusinessObject.DeviceStatus? deviceStatus = null;
            var font8x8=new Font8x8();
            var font12x16=new Font12x16();
            string lastRenderedKey = null;
            while (!cts.IsCancellationRequested)
            {

                if (UpdateExternalDisplay)
                {
                    try
                    {
                        // Device status is fetched on the first pass and then at most once every
                        // 10 seconds. Passes in between reuse the cached value.
                        if (deviceStatus == null || lastDeviceStatus==null || (DateTime.UtcNow - lastDeviceStatus.Value).TotalSeconds > 10)
                        {
                            deviceStatus = await ioManager.GetDeviceStatus();
                            lastDeviceStatus = DateTime.UtcNow;
                        }
                        
                        var outputType=portOperationManager.OutputType.Value;
                        var operationStatus = portOperationManager.OperationStatus.Value;
                        var productName = configManager.ProductName;
                        // A null host name from the device status falls back to the local machine
                        // name.
                        var hostName = deviceStatus.HostName ?? Environment.MachineName;

                        // The key combines every value that is drawn, so the display is redrawn
                        // only when the product, host, status or output type changes. Passes with
                        // no change skip the slow Show call.
                        var renderKey = $"{productName}|{hostName}|{(int)operationStatus.Status}|{(int)outputType}";
                        if (renderKey != lastRenderedKey)
                        {
                            var gfx = externalGraphics;
                            gfx.Clear();
                            gfx.CurrentFont = font8x8;
                            // Product name is centred on x = 120 at the top. The host name below
                            // is centred on the same x and bottom-aligned at y = 134.
                            gfx.DrawText(120,0,productName,Meadow.Color.Blue,ScaleFactor.X1,HorizontalAlignment.Center,VerticalAlignment.Top);
                            gfx.DrawText(120, 134, hostName, Meadow.Color.Green, ScaleFactor.X1, HorizontalAlignment.Center,
                                         VerticalAlignment.Bottom);
                            gfx.CurrentFont = font12x16;
                            gfx.DrawText(0, 25, $"S: {operationStatus.Status.Humanize()}");
                            gfx.DrawText(0,45 , $"O: {outputType.Humanize()}");
                            var sw = Stopwatch.StartNew();
                            gfx.Show();
                            sw.Stop();
                            // Only the first ten redraws log their timing, so trace output stays
                            // limited over a long run.
                            if (externalDisplayReportCounter++ < 10)
                            {
                                log.LogTrace("Drawing and updating the external display took {Elapsed:N1} ms", sw.Elapsed.TotalMilliseconds);
                            }
                            // The key is saved only after Show succeeds. If the draw throws, the
                            // key stays the same and the display is redrawn on the next pass.
                            lastRenderedKey = renderKey;
                        }
                    }
                    catch (Exception ex)
                    {
                        log.LogError(ex, "Error in ExternalDisplayUpdater: {Message}", ex.Message);
                    }
                }
                
                // This 200 ms wait runs even while display updates are off, so the loop polls the
                // UpdateExternalDisplay flag at that rate.
                cts.Token.WaitHandle.WaitOne(200);
            }
        }
        
        private async Task ModifierSenderCallback()
        {

            while (!cts.IsCancellationRequested)
            {
                
                try
                {
                    // Waits for a modifier change or for shutdown. The event is reset before the
                    // copy is taken, so a change made during the sends triggers another pass.
                    WaitHandle.WaitAny(new [] { modifierChanged, cts.Token.WaitHandle });
                    if (cts.IsCancellationRequested) break;
                    modifierChanged.Reset();
                    IList<KeyValuePair<int, BusinessObject.FixtureModifier>> modificationList;
                    lock (lockObject)
                    {

                        // The snapshot is taken under the lock so the awaited sends below run
                        // without holding it, and callers can keep changing modifiers meanwhile.
                        modificationList = modifiedFixtures.ToList();

                    }

                    foreach (var mod in modificationList)
                    {
                        // Every stored modifier is sent again on each pass, not only those changed
                        // since the last pass. This loop never removes entries.
                        await serverOperations.UpdateFixtureControl(mod.Key, mod.Value);
                    }
                    
                    // The 100 ms pause lets several modifier changes collect and go out as one
                    // resend pass.
                    cts.Token.WaitHandle.WaitOne(100);
                }
                catch (Exception ex)
                {
                    log.LogError(ex, "Error in ModifierSenderCallback: {Message}", ex.Message);
                }
            }

        }
    }
}
