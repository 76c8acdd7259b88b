// The recorder front end (IRecordManager) that no part implemented: enter/leave record mode, preview input,
// record, finish and snapshot, over PortOperationManager and the output manager's DMX recorders (written from
// the contract and its callers in the UI and the host).
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Haukcode.Reactive.Linq;
using Haukcode.Reactive.Subjects;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio
{
    /// <summary>
    /// States run Inactive, then Idle on Enter, then Preview. The first input moves a preview to
    /// Recording. Recording from the preview gives Saving, and the trigger ending it gives
    /// TriggerFinished. FinishRecord returns to Idle, and disposing the Enter handle returns to
    /// Inactive.
    /// </summary>
    public class RecordManager : IRecordManager
    {
        private readonly ILogger log;
        private readonly PortOperationManager portOperationManager;
        private readonly IOutputManager outputManager;
        /// <summary>
        /// Its Value is read synchronously in the input and trigger handlers to decide each
        /// transition.
        /// </summary>
        private readonly SubjectWithValue<RecordStates> currentState = new(RecordStates.Inactive, true);
        private readonly Subject<bool> recorderFinished = new();
        private readonly object lockObject = new();
        /// <summary>
        /// Non-null exactly while record mode is held; it supplies the options that
        /// RecordFromPreview passes on.
        /// </summary>
        private (FileOutputOptions option, Guid acnSourceId, string acnSourceName)? session;

        public RecordManager(ILogger<RecordManager> logger, PortOperationManager portOperationManager, IOutputManager outputManager)
        {
            log = logger;
            this.portOperationManager = portOperationManager;
            this.outputManager = outputManager;
            portOperationManager.InputProgress.Subscribe(p =>
            {
                // Counters follow every progress message, even outside record mode.
                SamplesReceived = p.dataCount;
                SequenceErrors = p.sequenceErrors;
                // A preview waits for input; once input arrives it is active and can be recorded.
                if (p.dataCount > 0 && currentState.Value == RecordStates.Preview)
                    currentState.OnNext(RecordStates.Recording);
            });
            // The recorder's input trigger starts a recording from the preview and ends it; the ended recording is then saved (RecorderFinished).
            portOperationManager.RecordTrigger.Subscribe(on =>
            {
                // The `is` pattern binds before &&. RecordFromPreview throws when there is no
                // session or output processor.
                if (on && currentState.Value is RecordStates.Preview or RecordStates.Recording)
                    RecordFromPreview();
                else if (!on && currentState.Value == RecordStates.Saving)
                {
                    // The state is set before the notification, so subscribers to RecorderFinished
                    // already see TriggerFinished.
                    currentState.OnNext(RecordStates.TriggerFinished);
                    recorderFinished.OnNext(true);
                }
            });
        }

        public IObservableWithValue<RecordStates> CurrentState => currentState.AsObservableWithValue();
        public string RecordedFilename { get; private set; }
        public Milliseconds? RecordedDurationMS { get; private set; }
        public long SamplesReceived { get; private set; }
        public int SequenceErrors { get; private set; }
        /// <summary>
        /// A new empty dictionary is returned when there is no output processor.
        /// </summary>
        public IReadOnlyDictionary<int, InputUniverseData> ActiveUniverseData => portOperationManager.OutputProcessor?.ActiveUniverseData ?? new Dictionary<int, InputUniverseData>();
        public int UniverseCount => ActiveUniverseData.Count;
        public Milliseconds? RecorderClock => portOperationManager.DmxRecorder?.ReceiveClockMS;
        public long? RecordedBytes => portOperationManager.GetRecordingUncompressedBytes();
        public long? RecorderFreeSpaceBytes => portOperationManager.GetRecordingLocationFreeSpace();
        public IObservable<(Milliseconds? timestampMS, long samplesReceived, int sequenceErrors)> InputProgress => portOperationManager.InputProgress;
        public IObservable<bool> RecorderFinished => recorderFinished.AsObservable();
        public bool IsPlayerBusy => portOperationManager.OperationStatus.Value.Status == OperationStatuses.PlayingCue;
        public bool IsRecorderAvailable => FindRecorder() != null;
        /// <summary>
        /// True once record mode is entered, whether or not anything is recording.
        /// </summary>
        public bool IsRecorderActive => session != null;
        public StreamPortTypes? RecordPortType { get; set; }
        public int? MonitorInputTriggerId { get; set; }

        public bool LivePreview
        {
            get => portOperationManager.LivePreview;
            set => portOperationManager.LivePreview = value;
        }

        /// <summary>
        /// The first IDmxRecorder output of the chosen port type is used.
        /// </summary>
        private IDmxRecorder FindRecorder() => outputManager.GetOutputs(RecordPortType ?? StreamPortTypes.sACN).OfType<IDmxRecorder>().FirstOrDefault();

        /// <summary>Records from the input of RecordPortType (sACN when none is set), as chosen when record mode or a preview starts.</summary>
        private void UseRecorder()
        {
            // Throws when no recorder exists, before any recorder state is changed.
            var recorder = FindRecorder() ?? throw new InvalidOperationException($"No {RecordPortType ?? StreamPortTypes.sACN} input available for recording");
            outputManager.SetRecordInputType(recorder.PortType);
            portOperationManager.SetDmxRecorder(recorder);
        }

        /// <summary>Only one user can hold the recorder; a second Enter is refused until the first handle is disposed.</summary>
        public IDisposable Enter(bool isLocal, FileOutputOptions fileOutputOption, Guid acnSourceId, string acnSourceName, Action releaseAction)
        {
            // The check and the set happen under one lock, so two concurrent Enter calls cannot
            // both succeed. A throw from UseRecorder leaves session null.
            lock (lockObject)
            {
                if (session != null)
                    throw new InvalidOperationException("The recorder is already in use");
                UseRecorder();
                session = (fileOutputOption, acnSourceId, acnSourceName);
                portOperationManager.SetRecorderActive(true, isLocal);
            }
            log.LogInformation("Entered record mode (local {IsLocal})", isLocal);
            currentState.OnNext(RecordStates.Idle);
            // Disposable.Create runs this at most once. Stop runs while the session is still set,
            // so the state passes through Idle before Inactive.
            return Disposable.Create(() =>
            {
                Stop();
                lock (lockObject)
                    session = null;
                portOperationManager.SetRecorderActive(false, isLocal);
                currentState.OnNext(RecordStates.Inactive);
                releaseAction?.Invoke();
            });
        }

        public void Preview(IDictionary<int, int> universeToCosmosMapping)
        {
            if (session == null)
                throw new InvalidOperationException("Not in record mode");
            // Any running preview or recording is stopped before the recorder and input universes,
            // the mapping's keys, are set again.
            portOperationManager.StopRecord();
            UseRecorder();
            outputManager.SetRecordInputUniverseIds(universeToCosmosMapping.Keys);
            portOperationManager.StartPreview(universeToCosmosMapping, MonitorInputTriggerId);
            currentState.OnNext(RecordStates.Preview);
        }

        public void RecordFromPreview()
        {
            if (session is not var (option, acnSourceId, acnSourceName) || portOperationManager.OutputProcessor == null)
                throw new InvalidOperationException("Record needs a running preview");
            portOperationManager.RecordFromPreview(option, acnSourceId, acnSourceName);
            // Saving: the input is being written to the recording until it is finished.
            currentState.OnNext(RecordStates.Saving);
        }

        /// <summary>Ends the recording (state Saving, or TriggerFinished when its trigger ended it) and the preview; RecordedFilename is the file recorded, null when nothing was.</summary>
        public void FinishRecord()
        {
            // A null filename means nothing was recorded, and the duration is then dropped. The
            // state returns to Idle either way.
            portOperationManager.FinishRecord(out var filename, out var durationMS);
            RecordedFilename = filename;
            RecordedDurationMS = filename != null ? durationMS : null;
            log.LogInformation("Recording finished: {Filename} ({DurationMS} ms)", filename, durationMS?.InternalValue);
            currentState.OnNext(RecordStates.Idle);
        }

        public void Stop()
        {
            // The recorded filename and duration are kept. Only in record mode does the state go
            // back to Idle.
            portOperationManager.StopRecord();
            if (session != null)
                currentState.OnNext(RecordStates.Idle);
        }

        public void Reset()
        {
            RecordedFilename = null;
            RecordedDurationMS = null;
            // The counters are overwritten again by the next progress message.
            SamplesReceived = 0;
            SequenceErrors = 0;
            currentState.OnNext(session != null ? RecordStates.Idle : RecordStates.Inactive);
        }

        public IDictionary<int, IOutputProcessor.UniverseInfo> CaptureSnapshot() =>
            portOperationManager.OutputProcessor?.CaptureSnapshot() ?? new Dictionary<int, IOutputProcessor.UniverseInfo>();

        /// <summary>
        /// Captures a fresh snapshot on each call. Both snapshot methods return empty dictionaries
        /// when there is no output processor.
        /// </summary>
        public IDictionary<int, byte[]> GetSnapshotData() =>
            portOperationManager.OutputProcessor?.GetSnapshotData(CaptureSnapshot()) ?? new Dictionary<int, byte[]>();
    }
}
