/*
 * Supplies an audio manager that plays, analyses and converts nothing. Initialize only logs and
 * clears the inherited available flag. LoadSound returns null despite its non-nullable return
 * type. Master volume always reads 1 and mute always reads false, and their setters are ignored.
 * The file-based data, waveform and conversion methods throw NotImplementedException. Device
 * enumeration defers to the base class, while record devices come back as an empty list.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio;

public class NullAudioManager : BaseAudioManager, IAudioManager
{
    public double AnalysisSensitivity { get; set; } = 0.5;
    private readonly ILoggerFactory loggerFactory;

    /// <summary>
    /// The base class receives a logger whose category is NullAudioManager, and the factory itself
    /// is kept in a field.
    /// </summary>
    public NullAudioManager(ILoggerFactory loggerFactory) : base(loggerFactory.CreateLogger<NullAudioManager>()) {
        this.loggerFactory = loggerFactory;
    }

    public override ISoundPlayer LoadSound(string fullSoundFilename, int? internalSoundId, string code, string name, double initialVolume, Milliseconds syncItemOffset, double volumeAdjustment = 1d, Speakers speakers = Speakers.Default, int? syncItemLoop = null, Milliseconds? inPoint = null, Milliseconds? outPoint = null, Milliseconds? maxDuration = null, bool restartAtNewInstance = false)
    {
        return null!;
    }

    public override void Initialize(bool disableAudio, string deviceId, int frequency, bool hasAudioBoard)
    {
        log.LogInformation("Initializing NullAudioManager");
        available = false;
    }

    public JalneTec.WelvaLio.Contract.SoundData GetDataFromSound(string filename)
    {
        throw new System.NotImplementedException();
    }

    public WaveformPeaks GetWaveformPeaks(string filename, int bucketsPerSecond = 500, int maxBucketCount = 1_048_576)
    {
        throw new System.NotImplementedException();
    }

    public void ConvertToWAV(string inputFile, string outputFile)
    {
        throw new System.NotImplementedException();
    }

    public void ConvertToFLAC(string inputFile, string outputFile)
    {
        throw new System.NotImplementedException();
    }

    public override IList<AudioDevice> GetAudioDevices(bool includeDefault)
    {
        return base.GetAudioDevices(includeDefault);
    }

    public override double MasterVolume { get => 1; set { } }
    public override bool MasterMute { get => false; set { } }

    public IList<AudioDevice> GetRecordDevices() => new List<AudioDevice>();
    /// <summary>
    /// Returning false reports that analysis did not start, which matches AnalysisRunning always
    /// being false and AnalysisFrames completing without emitting any frame.
    /// </summary>
    public bool StartAnalysis(AudioAnalysisSources source, string? recordDeviceId = null) => false;
    public void StopAnalysis() {}
    public bool AnalysisRunning => false;
    public IObservable<AudioAnalysisFrame> AnalysisFrames => Observable.Empty<AudioAnalysisFrame>();
}
