// Contract interfaces the engine and its hosts name but the contract lacked (written from their callers).
using System.Buffers;
using System.Net;
using Haukcode.Reactive.Linq;
using JalneTec.WelvaLio.Contract.Rdm;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio.Contract
{
    public interface IHighAccuracyTimer
    {
        string Name { get; }
        Milliseconds PeriodMS { get; set; }
        void WaitForTrigger();
    }

    public interface IFader
    {
        string FadeKey { get; }
        int FadeId { get; }
        bool Completed { get; set; }
        void AddLinkedFader(ILinkedFader fader);
    }

    public interface IBaseTransform
    {
    }

    public interface IProcessCommand
    {
    }

    /// <summary>The loaded state of one preloadable timeline event for one pass of the timeline.</summary>
    public interface ITimelinePreloadInstance
    {
        Milliseconds? MaxDurationMS { get; set; }
        WaitHandle PreloadWaitHandle { get; }
        Milliseconds? MasterClockOffset { get; }
        void SetMasterClockOffset(Milliseconds masterClockOffset);
    }

    /// <summary>An event instance that keeps running after its trigger (a sound or cue) and follows the timeline's pause and stop.</summary>
    public interface ITimelineEventBackground
    {
        ManualResetEvent Finished { get; }
        bool SustainsThroughHold { get; }
        void Pause();
        void Resume();
        void Stop();
        void StopSustained(Milliseconds? fadeOutDuration);
    }

    public interface IPlayer
    {
        string Id { get; }
        /// <summary>
        /// ChannelRuleSet is defined in OperationStatus.cs and is produced by
        /// ChannelRuleSetBuilder.Build.
        /// </summary>
        ChannelRuleSet ChannelRules { get; }
        bool RequiresDimmer { get; }
        /// <summary>
        /// ChannelRuleSet.ExpandExpectedCosmosIds takes a set of this kind and returns it with the
        /// copy destinations added.
        /// </summary>
        IReadOnlySet<int> ExpectedCosmosIds { get; }
        /// <summary>
        /// The input is read-only memory keyed by cosmos id. Each output entry carries an
        /// IMemoryOwner&lt;byte&gt;, which is IDisposable, so whoever receives the dictionary owns
        /// each buffer and disposes it to release the memory. A bool mask travels with each buffer.
        /// </summary>
        IDictionary<int, (IMemoryOwner<byte> Data, bool[] FadeMasking)> ApplyDimmer(IDictionary<int, ReadOnlyMemory<byte>> playerData);
        void SetLastUsedLoopCount(int loopCount);
        /// <summary>Lets the current pass finish, then stops instead of looping again.</summary>
        void StopAtCompletion();
        void StopPlayback();
    }

    public interface IInputReader : IDisposable
    {
        Task<InputFrame> GetFrame();
        bool HasSyncFrames { get; }
        int Loop { get; }
        Milliseconds PlayDurationMS { get; }
        void StopAtCompletion();
        /// <summary>
        /// Optional values are bound at the call site from this declaration. A call through the
        /// interface therefore gets resetCount false, bounce false, loop 0 and a null startPos
        /// unless they are passed, whatever defaults an implementing class declares.
        /// </summary>
        void Rewind(bool resetCount = false, bool bounce = false, int loop = 0, Milliseconds? startPos = null);
        bool JumpToPosition(Milliseconds positionMS);
        void SetLastUsedLoopCount(int loopCount);
    }

    public interface IFileReader : IDisposable
    {
        string FileFormatName { get; }
        FileFormats FileFormat { get; }
        bool SupportsSyncAddress { get; }
        DmxDataOutputPacket ReadFrame(int? maxToRead = null);
        /// <summary>
        /// Position and Seek share the long type, which is separate from the Milliseconds type used
        /// for times elsewhere in the contract.
        /// </summary>
        long Position { get; }
        void Seek(long position);
        void Rewind();
    }

    public interface IFileWriter : IDisposable
    {
        void Header(int universeId);
        void Footer(int universeId);
        void Output(DmxDataOutputPacket dmxData);
    }

    public interface IOutputProcessor
    {
        /// <summary>
        /// An interface may hold nested types, so this class is named
        /// IOutputProcessor.UniverseInfo. The interface itself declares no members.
        /// </summary>
        public class UniverseInfo
        {
            public string SourceName { get; set; }
            public System.Net.IPAddress SourceIP { get; set; }
            public int UniverseId { get; set; }
            /// <summary>
            /// Data is a settable array reference. Assigning it shares the array with the assigner
            /// rather than copying it.
            /// </summary>
            public byte[] Data { get; set; }
            public Milliseconds TimestampMS { get; set; }
            public RawDmxData.SubscribeModes SubscribeMode { get; set; }
            public IPAddressType AddressType { get; set; }
        }
    }

    public interface IDmxCommunication : IDisposable
    {
        StreamPortTypes PortType { get; }
        string Name { get; }
        string PortId { get; }
        string DeviceId { get; }
        string Manufacturer { get; }
        string Model { get; }
        bool Operational { get; }
        bool SupportsUniverseId { get; }
        bool SupportsSendPriority { get; }
        int? SubPortCount { get; }
        byte DefaultSendPriority { get; set; }
        /// <summary>
        /// For the nullable OutputProtocols? parameter, default is null and not the enum's zero
        /// member. The priority default is also null, and syncAddress defaults to 0.
        /// </summary>
        Task SendDmx(Milliseconds timestampMS, IPAddress destination, int universeIdOrSubPort, ReadOnlyMemory<byte> dmxData, OutputFrameTypes outputFrameType, DmxDebugData debugData = null, byte? priority = null, int syncAddress = 0, OutputProtocols? protocol = default);
        SendStatistics GetOutputStatistics(bool reset);
        string GetOutputKey(StreamOutputKeyParameters portConfig);
        Task TestPort();
        void StopOutput();
    }

    /// <summary>
    /// Because this extends IDmxCommunication, a sync-capable port can be passed anywhere a plain
    /// port is expected. SendSync takes the same kind of syncAddress int as SendDmx.
    /// </summary>
    public interface IDmxCommunicationSync : IDmxCommunication
    {
        bool AlwaysSendSync { get; }
        Task SendSync(Milliseconds timestampMS, IPAddress destination, int syncAddress, OutputProtocols? protocol = default);
    }

    /// <summary>
    /// Both this and IDmxInputTrigger declare MonitorInputTriggerId. A class implementing both
    /// satisfies both with one public property unless it implements them explicitly.
    /// </summary>
    public interface IDmxRecorder : IDmxCommunication
    {
        bool InputActive { get; set; }
        bool RecordWritingSuspended { get; set; }
        int? MonitorInputTriggerId { get; set; }
        Milliseconds? ReceiveClockMS { get; }
        void SetInputUniverseIds(IEnumerable<int> universeIds);
        void StartRecord(IStreamOutputProcessor writer);
        void StopRecord();
        void ResetClockOffset();
        ReceiveStatistics GetInputStatistics();
    }

    public interface IDmxInputTrigger : IDmxCommunication
    {
        int? MonitorInputTriggerId { get; set; }
        /// <summary>
        /// The mode uses DmxTriggerModes from ContractEnums.cs. The threshold is a byte, so it
        /// ranges from 0 to 255.
        /// </summary>
        void AddTrigger(ITriggerInstance instance, int universeId, int channel, byte threshold, DmxTriggerModes mode);
        void ClearTriggers();
    }

    /// <summary>
    /// This and the other IHas interfaces below do not extend IDmxCommunication. A port class adds
    /// each capability on its own, and code holding an IDmxCommunication must type-test it to reach
    /// these members.
    /// </summary>
    public interface IHasPassthru
    {
        bool ReceivingSignal { get; }
        SerialPassthruFunctions SerialPassthruFunction { get; set; }
    }

    public interface IHasDigitalInput
    {
        /// <summary>
        /// There are four separate boolean observables, one per input, each subscribed to on its
        /// own.
        /// </summary>
        IObservable<bool> DigitalInput1 { get; }
        IObservable<bool> DigitalInput2 { get; }
        IObservable<bool> DigitalInput3 { get; }
        IObservable<bool> DigitalInput4 { get; }
        /// <summary>
        /// Unlike AddTrigger on IDmxInputTrigger, this takes a sub-port instead of a universe and
        /// channel, and it takes no DmxTriggerModes value.
        /// </summary>
        void AddTriggerDigitalInput(ITriggerInstance instance, int subPort, byte threshold);
    }

    public interface IHasDigitalOutput
    {
        /// <summary>
        /// The port index is a byte, so values above 255 cannot be expressed through this
        /// signature.
        /// </summary>
        void SetDigitalOutput(byte port, bool value);
    }

    public interface IHasScanDevices
    {
        /// <summary>
        /// Results arrive as an observable sequence instead of a completed list. The token is
        /// supplied when the scan is requested.
        /// </summary>
        IObservable<DiscoverDevice> ScanDevices(CancellationToken cancellationToken = default);
        Task<bool> PollDeviceAsync(IPAddress deviceIP, TimeSpan timeout, CancellationToken cancellationToken = default);
    }

    public interface IHasRdm
    {
        /// <summary>
        /// A single universe yields a flat list of UIDs.
        /// </summary>
        Task<IReadOnlyList<RdmUid>> DiscoverRdmAsync(IPAddress nodeIp, int universe, bool flush, TimeSpan timeout, CancellationToken cancellationToken = default);
        /// <summary>
        /// This overload takes a collection of universes and returns the UIDs grouped in a
        /// dictionary keyed by universe. An int argument resolves to the overload above and a
        /// collection resolves to this one.
        /// </summary>
        Task<IReadOnlyDictionary<int, IReadOnlyList<RdmUid>>> DiscoverRdmAsync(IPAddress nodeIp, IReadOnlyCollection<int> universes, bool flush, TimeSpan timeout, CancellationToken cancellationToken = default);
        Task<RdmDeviceInfo> ReadRdmDeviceAsync(IPAddress nodeIp, int universe, RdmUid uid, TimeSpan timeout, CancellationToken cancellationToken = default);
        Task<IReadOnlyList<RdmSensorReading>> ReadRdmSensorsAsync(IPAddress nodeIp, int universe, RdmUid uid, TimeSpan timeout, CancellationToken cancellationToken = default);
        Task<bool> SetRdmIdentifyAsync(IPAddress nodeIp, int universe, RdmUid uid, bool on, TimeSpan timeout, CancellationToken cancellationToken = default);
    }

    public interface IHasArtNetVendorQuery
    {
        /// <summary>
        /// The caller states both the request opcode and the reply opcode it expects, and the reply
        /// comes back as raw bytes.
        /// </summary>
        Task<byte[]> ArtNetVendorRequestAsync(IPAddress nodeIp, ushort requestOpCode, byte[] requestPayload, ushort replyOpCode, TimeSpan timeout, CancellationToken cancellationToken = default);
    }

    public interface IAudioManager
    {
        string DeviceName { get; }
        string DriverName { get; }
        int SampleRate { get; }
        int Resolution { get; }
        int SpeakerCount { get; }
        IList<Speakers> SpeakerOptions { get; }
        string DeviceDetails { get; }
        bool Available { get; }
        IObservableWithValue<bool> OutputActive { get; }
        double MasterVolume { get; set; }
        bool MasterMute { get; set; }
        double AnalysisSensitivity { get; set; }
        bool AnalysisRunning { get; }
        IObservable<AudioAnalysisFrame> AnalysisFrames { get; }
        void Initialize(bool disableAudio, string deviceId, int frequency, bool hasAudioBoard);
        ISoundPlayer GetLastActiveSoundPlayer();
        ISoundPlayer GetSoundPlayer(int internalId);
        /// <summary>
        /// Only the first six parameters are required. internalSoundId is nullable, and the
        /// trailing options all have defaults; speakers defaults to Speakers.Default and
        /// volumeAdjustment to 1.0.
        /// </summary>
        ISoundPlayer LoadSound(string fullSoundFilename, int? internalSoundId, string code, string name, double initialVolume, Milliseconds syncItemOffset, double volumeAdjustment = 1.0, Speakers speakers = Speakers.Default, int? syncItemLoop = null, Milliseconds? inPoint = null, Milliseconds? outPoint = null, Milliseconds? maxDuration = null, bool restartAtNewInstance = false);
        IList<AudioDevice> GetAudioDevices(bool includeDefault);
        IList<AudioDevice> GetRecordDevices();
        void StopConflictingPlayers(ISoundPlayer newPlayer, Milliseconds? fadeOutDuration);
        /// <summary>
        /// Both exceptPlayerId and onlyForSpeakers are nullable, and each defaults to null.
        /// </summary>
        void FadeOutAllPlayers(Milliseconds? fadeOutDuration, int? exceptPlayerId = null, Speakers? onlyForSpeakers = null);
        void StopAllPlayers(int? internalSoundId = null);
        bool IsPlaying(int soundId, Speakers? speakers = null);
        SoundData GetDataFromSound(string filename);
        /// <summary>
        /// 1_048_576 is 2^20, the default for maxBucketCount. bucketsPerSecond defaults to 500.
        /// </summary>
        WaveformPeaks GetWaveformPeaks(string filename, int bucketsPerSecond = 500, int maxBucketCount = 1_048_576);
        void ConvertToWAV(string inputFile, string outputFile);
        void ConvertToFLAC(string inputFile, string outputFile);
        bool StartAnalysis(AudioAnalysisSources source, string recordDeviceId = null);
        void StopAnalysis();
    }
}
