/*
 * Produces a stream of audio analysis frames on a fixed cadence, taken either from live playback
 * channels or from a recording device. Start tears down any earlier run, optionally opens a BASS
 * recording whose callback downmixes interleaved float samples into a mono ring buffer under a
 * lock, then starts a background thread. Each tick that thread fills the shared 1024-bin magnitude
 * array, either from the per-bin maximum of BASS FFT data across playing handles or from a
 * Hann-windowed FFT of the newest 2048 ring samples, and hands it to the analyzer before
 * publishing the frame. Stop cancels and joins the thread, then releases the recording.
 */
using System.Diagnostics;
using System.Numerics;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using JalneTec.WelvaLio.Contract;
using ManagedBass;
using MathNet.Numerics.IntegralTransforms;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio;

internal class BassAudioAnalysisService : IDisposable
{
    private const int TickMs = 25;
    private const int RecordFrequency = 44100;
    private const int RecordChannels = 2;
    private const int RecordPeriodMs = 20;
    private const int RingSize = 16384;  // ~370 ms mono - holds the newest FFT window
    private const int AnalysisWindowSize = 2048;
    /// <summary>
    /// Half the analysis window: a real 2048-point FFT gives 1024 useful bins, matching the 1024
    /// floats BASS returns for FFT2048.
    /// </summary>
    private const int BandCount = 1024;
    private readonly ILogger log;
    private readonly Func<IEnumerable<int>> getActivePlaybackHandles;
    private readonly Subject<AudioAnalysisFrame> frameSubject = new();
    private readonly AudioAnalyzer analyzer = new();
    private readonly object ringLock = new();
    /// <summary>
    /// Filled by whichever gather method runs, then read by analyzer.Process; only the analysis
    /// thread touches it.
    /// </summary>
    private readonly float[] combinedMagnitudes = new float[BandCount];
    private readonly float[] channelMagnitudes = new float[BandCount];
    /// <summary>
    /// The record callback copies native data through this in chunks of at most 8192 floats.
    /// </summary>
    private readonly float[] recordScratch = new float[8192];
    private readonly float[] ringBuffer = new float[RingSize];
    private readonly float[] sampleScratch = new float[AnalysisWindowSize];
    private readonly Complex[] fftBuffer = new Complex[AnalysisWindowSize];
    private readonly double[] hannWindow = new double[AnalysisWindowSize];
    private Thread? analysisThread;
    private CancellationTokenSource? cts;
    private AudioAnalysisSources source;
    private int recordHandle;
    /// <summary>
    /// -1 means no recording device is held.
    /// </summary>
    private int recordDevice = -1;
    /// <summary>
    /// Kept in a field so the delegate handed to native code stays referenced while recording runs.
    /// </summary>
    private RecordProcedure? recordProcedure;
    private int ringWritePos;
    /// <summary>
    /// Counts every sample ever written, so the record path can tell when a full window exists even
    /// after the write position wraps.
    /// </summary>
    private long ringTotalWritten;

    public BassAudioAnalysisService(ILogger log, Func<IEnumerable<int>> getActivePlaybackHandles)
    {
        this.log = log;
        this.getActivePlaybackHandles = getActivePlaybackHandles;
        for (int n = 0; n < AnalysisWindowSize; n++)
        {
            // Hann window: 0 at both ends (n = 0 and n = 2047) and close to 1 in the middle.
            hannWindow[n] = 0.5 * (1 - Math.Cos(2 * Math.PI * n / (AnalysisWindowSize - 1)));
        }
    }

    public IObservable<AudioAnalysisFrame> Frames => frameSubject;

    public bool Running => analysisThread != null;

    public double Sensitivity
    {
        get => analyzer.Sensitivity;
        // Out-of-range values are clamped, so 1.5 is stored as 1.
        set => analyzer.Sensitivity = Math.Clamp(value, 0, 1);
    }

    public bool Start(AudioAnalysisSources analysisSource, int recordDeviceIndex)
    {
        // Restarting first releases any previous thread and recording.
        Stop();
        // A failed recording start returns false before any thread exists, leaving the service
        // stopped.
        if (analysisSource == AudioAnalysisSources.Record && !StartRecording(recordDeviceIndex))
        {
            return false;
        }

        source = analysisSource;
        cts = new CancellationTokenSource();
        analysisThread = new Thread(() => RunAnalysisLoop(cts.Token))
        {
            Name = "AudioAnalysis",
            IsBackground = true
        };
        analysisThread.Start();
        log.LogInformation("Audio analysis started, source {Source}", analysisSource);
        return true;
    }

    public void Stop()
    {
        Thread? thread = analysisThread;
        if (thread == null)
        {
            return;
        }

        cts?.Cancel();
        // Waits at most two seconds for the loop to observe cancellation.
        thread.Join(TimeSpan.FromSeconds(2));
        analysisThread = null;
        cts?.Dispose();
        cts = null;
        // Runs after the thread is joined, so the loop no longer reads the ring.
        StopRecording();
        log.LogInformation("Audio analysis stopped");
    }

    public void Dispose()
    {
        Stop();
        frameSubject.Dispose();
    }

    private bool StartRecording(int deviceIndex)
    {
        if (!Bass.RecordInit(deviceIndex))
        {
            log.LogWarning("Failed to initialize recording device {Device}: {Error}", deviceIndex, Bass.LastError);
            return false;
        }

        recordDevice = Bass.CurrentRecordingDevice;
        recordProcedure = OnRecordData;
        // The high word of the flags carries the recording period
        BassFlags flags = BassFlags.Float | (BassFlags)(RecordPeriodMs << 16);
        // 44.1 kHz stereo float capture, with the callback delivering data roughly every 20 ms.
        recordHandle = Bass.RecordStart(RecordFrequency, RecordChannels, flags, recordProcedure);
        if (recordHandle == 0)
        {
            log.LogWarning("Failed to start recording: {Error}", Bass.LastError);
            Bass.RecordFree();
            recordDevice = -1;
            recordProcedure = null;
            return false;
        }

        // Resets the ring so samples from an earlier run never end up in a new window.
        lock (ringLock)
        {
            Array.Clear(ringBuffer);
            ringWritePos = 0;
            ringTotalWritten = 0;
        }

        return true;
    }

    private void StopRecording()
    {
        if (recordHandle == 0)
        {
            return;
        }

        Bass.ChannelStop(recordHandle);
        recordHandle = 0;
        // RecordFree acts on the current recording device, so the one opened earlier is selected
        // first.
        Bass.CurrentRecordingDevice = recordDevice;
        Bass.RecordFree();
        recordDevice = -1;
        recordProcedure = null;
    }

    // Mono downmix into the ring buffer
    private bool OnRecordData(int handle, nint buffer, int length, nint user)
    {
        // length is in bytes and each float is 4 bytes; 20 ms of stereo at 44100 Hz is 1764 floats
        // (7056 bytes), which fits in one chunk.
        int floatCount = length / 4;
        while (floatCount > 0)
        {
            int chunk = Math.Min(floatCount, recordScratch.Length);
            Marshal.Copy(buffer, recordScratch, 0, chunk);
            lock (ringLock)
            {
                // Steps one interleaved frame at a time; a trailing sample that does not complete
                // a frame is skipped.
                for (int n = 0; n + RecordChannels <= chunk; n += RecordChannels)
                {
                    float sum = 0;
                    for (int ch = 0; ch < RecordChannels; ch++)
                    {
                        sum += recordScratch[n + ch];
                    }

                    ringBuffer[ringWritePos] = sum / RecordChannels;
                    ringWritePos = (ringWritePos + 1) % RingSize;
                    ringTotalWritten++;
                }
            }

            buffer += chunk * 4;
            floatCount -= chunk;
        }

        // Returning true tells BASS to keep recording.
        return true;
    }

    private void RunAnalysisLoop(CancellationToken cancellationToken)
    {
        Stopwatch watch = Stopwatch.StartNew();
        double prevMs = 0;
        long tick = 0;
        while (!cancellationToken.IsCancellationRequested)
        {
            try
            {
                double nowMs = watch.Elapsed.TotalMilliseconds;
                // Clamped to at least 1 ms so the analyzer never receives a zero or negative
                // delta.
                double deltaMs = Math.Max(nowMs - prevMs, 1);
                prevMs = nowMs;

                int sampleRate = source == AudioAnalysisSources.Playback ? GatherPlaybackMagnitudes() : GatherRecordMagnitudes();
                AudioAnalysisFrame frame = analyzer.Process(combinedMagnitudes, sampleRate, deltaMs);
                frameSubject.OnNext(frame);
            }
            catch (Exception ex)
            {
                // A failing tick is logged and the loop carries on with the next tick.
                log.LogWarning(ex, "Audio analysis tick failed: {Message}", ex.Message);
            }

            tick++;
            // Sleeps until an absolute deadline of tick × 25 ms, so timing does not drift: if tick
            // 4 ends at 93 ms it sleeps 7 ms, and a late tick gets no sleep.
            double sleepMs = tick * TickMs - watch.Elapsed.TotalMilliseconds;
            if (sleepMs > 1)
            {
                Thread.Sleep((int)sleepMs);
            }
        }
    }

    // Combines per-channel FFT magnitudes with a max across channels
    private int GatherPlaybackMagnitudes()
    {
        // Bins start at zero so the per-bin maximum works; with no playing handle the result is
        // all zeros at 44100 Hz.
        Array.Clear(combinedMagnitudes);
        int sampleRate = RecordFrequency;
        bool sampleRateKnown = false;
        foreach (int handle in getActivePlaybackHandles())
        {
            if (Bass.ChannelIsActive(handle) != PlaybackState.Playing)
            {
                continue;
            }

            if (Bass.ChannelGetData(handle, channelMagnitudes, (int)DataFlags.FFT2048) < 0)
            {
                continue;
            }

            if (!sampleRateKnown)
            {
                // The rate of the first handle that returns data is used for all bins.
                sampleRate = Bass.ChannelGetInfo(handle).Frequency;
                sampleRateKnown = true;
            }

            for (int n = 0; n < BandCount; n++)
            {
                if (channelMagnitudes[n] > combinedMagnitudes[n])
                {
                    combinedMagnitudes[n] = channelMagnitudes[n];
                }
            }
        }

        return sampleRate;
    }

    // Windowed FFT over the newest AnalysisWindowSize samples of the record ring
    private int GatherRecordMagnitudes()
    {
        lock (ringLock)
        {
            // Until 2048 samples have arrived, the frame sees silence.
            if (ringTotalWritten < AnalysisWindowSize)
            {
                Array.Clear(combinedMagnitudes);
                return RecordFrequency;
            }

            // With ringWritePos 100 the start is (100 − 2048 + 16384) % 16384 = 14436, so it reads
            // 1948 samples to the end of the ring and then wraps to read 100 more.
            int start = (ringWritePos - AnalysisWindowSize + RingSize) % RingSize;
            for (int n = 0; n < AnalysisWindowSize; n++)
            {
                sampleScratch[n] = ringBuffer[(start + n) % RingSize];
            }
        }

        // Windowing and the FFT run outside the lock so the record callback is not held up.
        for (int n = 0; n < AnalysisWindowSize; n++)
        {
            fftBuffer[n] = new Complex(sampleScratch[n] * hannWindow[n], 0);
        }

        Fourier.Forward(fftBuffer, FourierOptions.NoScaling);
        for (int n = 0; n < BandCount; n++)
        {
            // Scaling by 2/N gives a single-sided amplitude; with the Hann window a sine of
            // amplitude A centred on a bin reads about 0.5·A.
            combinedMagnitudes[n] = (float)(2 * fftBuffer[n].Magnitude / AnalysisWindowSize);
        }

        return RecordFrequency;
    }
}
