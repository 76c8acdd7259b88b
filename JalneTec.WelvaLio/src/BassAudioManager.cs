/*
 * Wraps the BASS native audio library to list playback and record devices, bring up one output
 * device, control master volume and mute, create sound players, and read, draw or convert sound
 * files. Initialize must run first: it frees any earlier BASS session, picks a device, and sets
 * the available flag and the device facts that the volume members and analysis start read. Players
 * come from the base class factory, and the lazily built analysis service reads their stream ids
 * back through a callback. The file helpers each open their own BASS stream and free it in a
 * finally block, so they do not touch playback state.
 */
using JalneTec.WelvaLio.Contract;
using ManagedBass;
using ManagedBass.Enc;
using ManagedBass.Mix;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace JalneTec.WelvaLio {
    [ExcludeFromCodeCoverage]
    public class BassAudioManager : BaseAudioManager, IAudioManager, IDisposable {

        /// <summary>
        /// Kept so that each player and the analysis service get their own typed logger.
        /// </summary>
        private readonly ILoggerFactory loggerFactory;
        /// <summary>
        /// Handle of the FLAC decoding plugin from Bass.PluginLoad; zero means not loaded, and
        /// Dispose frees it only when nonzero.
        /// </summary>
        private int flacPluginHandle;
        /// <summary>
        /// Set by Initialize and read by GetAudioDevices to decide whether the add-on board's
        /// output is listed.
        /// </summary>
        private bool hasAudioBoard;
        /// <summary>
        /// Master volume on a 0 to 1 scale, applied together with globalMute by SetGlobalVolume.
        /// </summary>
        private double globalVolume;
        private bool globalMute;
        private BassAudioAnalysisService? analysisService;

        public BassAudioManager(ILoggerFactory loggerFactory) : base(loggerFactory.CreateLogger<BassAudioManager>()) {
            this.loggerFactory = loggerFactory;
        }

        /// <summary>
        /// Created on first use only; StopAnalysis and AnalysisRunning read the field directly so
        /// that merely asking does not build a service.
        /// </summary>
        private BassAudioAnalysisService AnalysisService => analysisService
            ??= new BassAudioAnalysisService(loggerFactory.CreateLogger<BassAudioAnalysisService>(), GetActivePlaybackStreamIds);

        // Stream ids of all active BassSoundPlayer instances.
        private IEnumerable<int> GetActivePlaybackStreamIds() {
            // Only players that have a nonzero BASS stream handle are reported, so the analysis
            // service never gets a closed or unopened stream.
            return GetActiveSoundPlayers()
                .OfType<BassSoundPlayer>()
                .Select(p => p.StreamId)
                .Where(id => id != 0);
        }

        public IList<AudioDevice> GetRecordDevices() {
            var recordDevices = new List<AudioDevice>();
            int deviceIdx = 0;
            // BASS reports record devices by index until the call returns false, which ends the
            // loop.
            while (Bass.RecordGetDeviceInfo(deviceIdx, out DeviceInfo deviceInfo)) {
                if (deviceInfo.IsEnabled) {
                    recordDevices.Add(new AudioDevice {
                        Index = deviceIdx,
                        Id = deviceInfo.Name!,
                        Name = deviceInfo.Name!,
                        Driver = deviceInfo.Driver!,
                    });
                }
                // The index advances for disabled devices too, so each AudioDevice.Index stays the
                // real BASS record index.
                deviceIdx++;
            }
            return recordDevices;
        }

        /// <summary>
        /// Resolves a record device id to its BASS index and starts the analysis service; the
        /// result is false when the request cannot be met.
        /// </summary>
        public bool StartAnalysis(AudioAnalysisSources source, string? recordDeviceId = null) {
            // Stays -1 for playback analysis, or when recording is asked for without a device id.
            int recordDeviceIndex = -1;
            if (source == AudioAnalysisSources.Playback && !available) {
                log.LogWarning("Unable to start playback audio analysis, audio subsystem is unavailable");
                return false;
            }
            if (source == AudioAnalysisSources.Record && !string.IsNullOrEmpty(recordDeviceId)) {
                // Record ids are device names, so when two devices share a name the first one
                // found wins.
                var device = GetRecordDevices().FirstOrDefault(d => d.Id == recordDeviceId);
                if (device == null) {
                    log.LogWarning("Recording device {DeviceId} not found", recordDeviceId);
                    return false;
                }
                recordDeviceIndex = device.Index;
            }
            return AnalysisService.Start(source, recordDeviceIndex);
        }

        public void StopAnalysis() {
            analysisService?.Stop();
        }

        public bool AnalysisRunning => analysisService?.Running ?? false;

        public double AnalysisSensitivity { get => AnalysisService.Sensitivity; set => AnalysisService.Sensitivity = value; }

        public IObservable<AudioAnalysisFrame> AnalysisFrames => AnalysisService.Frames;

        /// <summary>
        /// The analysis service is disposed first because it reads player stream ids, then the
        /// players stop, and only then are the plugin and BASS itself freed.
        /// </summary>
        public void Dispose() {
            analysisService?.Dispose();
            StopAllPlayers();
            if (flacPluginHandle != 0) {
                Bass.PluginFree(flacPluginHandle);
            }
            Bass.Free();
        }

        public override ISoundPlayer LoadSound(string fullSoundFilename, int? internalSoundId, string code, string name, double initialVolume, Milliseconds syncItemOffset, double volumeAdjustment = 1, Speakers speakers = Speakers.Front_Channel1and2, int? syncItemLoop = null, Milliseconds? inPoint = null, Milliseconds? outPoint = null, Milliseconds? maxDuration = null, bool restartAtNewInstance = false) {
            // The base class supplies the player id; this factory only builds the BASS-backed
            // player with all the given settings.
            return InternalLoadSound(playerId => new BassSoundPlayer(this, loggerFactory, fullSoundFilename, playerId, internalSoundId, code, name, volumeAdjustment, initialVolume, syncItemLoop, syncItemOffset, speakers, inPoint, outPoint, maxDuration, restartAtNewInstance));
        }

        public override IList<AudioDevice> GetAudioDevices(bool includeDefault) {
            var audioDevices = base.GetAudioDevices(includeDefault);
            // The loop starts at 2 because in BASS index 0 is the no-sound device and 1 the system
            // default, so only real outputs are added after the base list.
            for (int deviceIdx = 2; deviceIdx < Bass.DeviceCount; deviceIdx++) {
                var deviceInfo = Bass.GetDeviceInfo(deviceIdx);
                string name = deviceInfo.Name!;
                // One specific device name is renamed to the audio board's label and is left out
                // entirely unless Initialize was told an audio board is present.
                if (deviceInfo.Name == "snd_rpi_hifiberry_dac: HifiBerry DAC HiFi pcm5102a-hifi-0") {
                    name = "I2S TAD5242 Audio Board";
                    if (!hasAudioBoard) continue;
                }
                audioDevices.Add(new AudioDevice {
                    Index = deviceIdx,
                    Id = name!,
                    Name = name!,
                    Driver = deviceInfo.Driver!,
                });
            }
            return audioDevices;
        }

        /// <summary>
        /// Reads the live ALSA hardware parameters for a driver string of the form hw:card,device;
        /// any other form gives null.
        /// </summary>
        private LinuxProcAsoundHwParams? GetHwParams(string driver) {
            string pattern = @"^hw:(\d+),(\d+)$";
            var deviceMatch = Regex.Match(driver!, pattern);
            if (!deviceMatch.Success) return null;
            int card = int.Parse(deviceMatch.Groups[1].Value);
            int device = int.Parse(deviceMatch.Groups[2].Value);
            LinuxProcAsoundHwParams hwParams = new();

            try {
                // For driver hw:1,0 this reads /proc/asound/card1/pcm0p/sub0/hw_params, the
                // playback substream's current settings.
                string procFile = $"/proc/asound/card{card}/pcm{device}p/sub0/hw_params";
                if (File.Exists(procFile)) {
                    var lines = File.ReadAllLines(procFile);
                    foreach (var line in lines) {
                        if (line.StartsWith("access:")) {
                            // The offsets skip the key plus the colon, for example 8 characters
                            // for "access:" and the following space, 9 for "channels:", 5 for
                            // "rate:".
                            hwParams.Access = line.Substring(8).Trim();
                        } else if (line.StartsWith("format:")) {
                            hwParams.Format = line.Substring(8).Trim();
                        } else if (line.StartsWith("channels:")) {
                            hwParams.Channels = int.Parse(line.Substring(9).Trim());
                        } else if (line.StartsWith("rate:")) {
                            // A line such as "rate: 48000 (48000/1)" keeps only the first token,
                            // giving 48000.
                            hwParams.Rate = int.Parse(line.Substring(5).Trim().Split(' ')[0]);
                        }
                    }
                    return hwParams;
                }
            } catch (Exception ex) {
                // A parse failure on any line lands here and the method returns null rather than
                // partial values.
                log!.LogError(ex, "Error getting asound hw_params: {Error}", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Tears down any earlier session and brings BASS up on the silence device, the requested
        /// device, or the first device that initializes, then records device facts and master
        /// volume; any exception leaves the manager marked unavailable.
        /// </summary>
        public override void Initialize(bool disableAudio, string? deviceId = null, int frequency = 44100, bool hasAudioBoard = false) {
            this.hasAudioBoard = hasAudioBoard;
            log.LogInformation("Initializing BassAudioManager");
            try {
                // Free any previously playing player instances
                // because Mixer might not want to reinit if not
                StopAllPlayers();
                // This may cause Bass.Init to fail if we don't reinit
                Bass.Free();

                // Get a list of devices otherwise
                // reinit hangs on Linux
                var audioDevices = GetAudioDevices(false);

                log.LogDebug("Found {DeviceCount} audio devices", Bass.DeviceCount);
                foreach (var d in audioDevices) {
                    log.LogInformation("Audio device {DeviceIdx}: {DeviceName}  Driver: {Driver}", d.Index, d.Name, d.Driver);
                }

                // Check if there are audio devices available
                bool noDevices = audioDevices.Count == 0 | disableAudio;
                if (noDevices) {
                    log.LogInformation("Audio subsystem is offline, no audio will be played");
                }

                // Sets the network pre-buffer to 50 before any device is initialized.
                Bass.Configure(Configuration.NetPreBuffer, 50);
                // Test if we can use devnonsstop
                if (!Bass.Configure(Configuration.DevNonStop, true)) {
                    log.LogWarning("Unable to set DevNonStop on Bass subsystem");
                }

                // try to init device
                bool initSuccess = false;
                int selectedDeviceIndex = 0;
                string? selectedDriver = null;
                // Pass 0 if no audio wanted, otherwise go thru list of connected audio devices
                if (noDevices) {
                    // Pass 0 - Silence
                    selectedDeviceIndex = 0;
                    // A frequency of zero or less falls back to 44100 Hz here and in the other
                    // Init calls.
                    initSuccess = Bass.Init(selectedDeviceIndex, frequency > 0 ? frequency : 44100, DeviceInitFlags.NoSpeakerAssignment);
                } else if (!string.IsNullOrEmpty(deviceId)) {
                    // Device Id requested
                    var audioDevice = audioDevices.FirstOrDefault(d => d.Id == deviceId);
                    if (audioDevice != null) {
                        selectedDeviceIndex = audioDevice.Index;
                        selectedDriver = audioDevice.Driver;
                        log.LogDebug("Configuring BassAudioManager with requested device {deviceId}, selected index {DeviceIndex}, frequency {Frequency}", deviceId, selectedDeviceIndex, frequency);
                        initSuccess = Bass.Init(selectedDeviceIndex, frequency > 0 ? frequency : 44100, DeviceInitFlags.NoSpeakerAssignment);
                        if (initSuccess) {
                            log.LogInformation("Audio device {DeviceIdx}: {DeviceName}  Driver: {Driver} *selected*", audioDevice.Index, audioDevice.Name, audioDevice.Driver);
                            DeviceName = audioDevice.Name;
                            DriverName = audioDevice.Driver;
                        } else {
                            log.LogWarning("Failed to initialize Bass with device {DeviceName}: {Error}", audioDevice.Name, Bass.LastError);
                        }
                    } else {
                        // A requested id that is not in the list is not retried on other devices,
                        // so initSuccess stays false and the failure branch runs.
                        log.LogWarning("Requested device {DeviceId} not found", deviceId);
                    }
                } else {
                    // Iterate thru all audio devices to find one that works
                    foreach (var audioDevice in audioDevices) {
                        selectedDeviceIndex = audioDevice.Index;
                        selectedDriver = audioDevice.Driver;
                        log.LogDebug("Trying to initialize BassAudioManager with device index {DeviceIndex}, frequency {Frequency}", selectedDeviceIndex, frequency);
                        initSuccess = Bass.Init(selectedDeviceIndex, frequency > 0 ? frequency : 44100, DeviceInitFlags.NoSpeakerAssignment);
                        if (initSuccess) {
                            log.LogInformation("Audio device {DeviceIdx}: {DeviceName}  Driver: {Driver} *selected*", audioDevice.Index, audioDevice.Name, audioDevice.Driver);
                            DeviceName = audioDevice.Name;
                            DriverName = audioDevice.Driver;
                            break;
                        } else {
                            log.LogWarning("Failed to initialize Bass with device {DeviceName}: {Error}, trying next device", audioDevice.Name, Bass.LastError);
                            // The partly set up session is freed before the next device is tried.
                            Bass.Free();
                        }
                    }
                }

                if (initSuccess) {
                    // Latency, sample rate and speaker count are read once the device is up;
                    // SpeakerCount below comes from this info.
                    Bass.GetInfo(out BassInfo info);
                    log.LogDebug("Audio playback buffer length: {PlaybackBufferLength}, latency: {LatencyMS} ms, sample rate {SampleRate:N1} kHz", Bass.GetConfig(Configuration.PlaybackBufferLength), info.Latency, info.SampleRate / 1000.0);

                    // Hardware format and rate are only queried on Linux, and only when a real
                    // device with a driver string was chosen.
                    if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux) && !string.IsNullOrEmpty(selectedDriver)) {
                        // Query hardware for actual sample rate and bits
                        var hwParams = GetHwParams(selectedDriver);
                        if (hwParams != null) {
                            log.LogDebug("Audio hardware parameters - Access {Access}, chn {Channels}, fmt {Format}, rate {SampleRate}",
                                hwParams.Access, hwParams.Channels, hwParams.Format, hwParams.Rate);
                            // Unrecognized sample formats give a resolution of 0; both 24-bit
                            // layouts map to 24.
                            Resolution = hwParams.Format switch {
                                "S16_LE" => 16,
                                "S24_LE" => 24,
                                "S24_3LE" => 24,
                                "S32_LE" => 32,
                                _ => 0
                            };
                            SampleRate = hwParams.Rate;
                        }
                    }
                    // Wav playback is builtin, but flac needs a plugin
                    flacPluginHandle = Bass.PluginLoad("bassflac");
                    // True only when a real device was opened; the silence-device path leaves it
                    // false, which makes the volume members inert.
                    available = !noDevices;

                    if (noDevices) {
                        SpeakerCount = 0;                     
                        log.LogInformation("Audio is offline, no audio will be played");
                    } else {
                        // 10000 is full scale for the global stream volume; the master volume and
                        // mute are reset to match it.
                        Bass.Configure(Configuration.GlobalStreamVolume, 10000);

                        globalMute = false;
                        globalVolume = 1.0;
                        SpeakerCount = info.SpeakerCount;
                    }
                   
                    // BASS output is started in both the real and the silence case.
                    Bass.Start();

                } else {
                    // Failed initialization clears every device fact so callers do not see values
                    // from an earlier session.
                    log.LogWarning("Failed to initialize Bass: no suitable audio device found");
                    DeviceName = null;
                    DriverName = null;
                    Resolution = 0;
                    SampleRate = 0;
                    available = false;
                    SpeakerCount = 0;
                }
            } catch (Exception ex) {
                // Unlike the failure branch above, this path leaves SpeakerCount at its previous
                // value.
                log.LogError(ex, "Error initializing BassAudioManager: {Error}", ex.Message);
                DeviceName = null;
                DriverName = null;
                Resolution = 0;
                SampleRate = 0;
                available = false;
            }
        }

        internal void DeviceDisconnected() {
            // Marks the manager unavailable and stops the players; MasterVolume then reports 1.0
            // and volume changes are held until Initialize runs again.
            available = false;
            StopAllPlayers();
        }

        public override double MasterVolume {
            get {
                // Without a device the getter reports 1.0, whatever value was last stored.
                if (!available) return 1.0;
                return globalVolume;
            }
            set {
                // The value is stored even while unavailable, but a later successful Initialize
                // resets it to 1.0.
                globalVolume = value;
                this.SetGlobalVolume();
            }
        }

        private void SetGlobalVolume() {
            if (!available) return;
            // Mute forces zero without losing the stored volume; for example 0.5 unmuted sends
            // 5000, and the same volume muted sends 0.
            var volume = globalVolume * (globalMute ? 0 : 1);
            Bass.Configure(Configuration.GlobalStreamVolume, (int)(volume * 10000));
        }

        public override bool MasterMute {
            get {
                return globalMute;
            }
            set {
                globalMute = value;
                this.SetGlobalVolume();
            }
        }

        /// <summary>
        /// Opens the file only to read its duration, channel count, rate, bit depth and container
        /// type, then frees the stream; failure to open or to read info throws.
        /// </summary>
        public SoundData GetDataFromSound(string filename) {
            log.LogDebug("Getting data from sound file {SoundFile}", filename);

            // Prescan makes BASS scan the whole file so the length, and so the duration, is exact.
            int stream = Bass.CreateStream(filename, 0, 0, BassFlags.Prescan);
            if (stream == 0) {
                throw new Exception($"Unable to open stream to get sound info: {Bass.LastError}");
            }
            try {
                long length = Bass.ChannelGetLength(stream);
                var dur = Milliseconds.FromS(Bass.ChannelBytes2Seconds(stream, length));

                // Flac is the default, so encoded MP1 to MP4 streams and any unlisted channel type
                // are also reported as Flac.
                SoundFileFormats fileFormat = SoundFileFormats.Flac;
                if (Bass.ChannelGetInfo(stream, out ChannelInfo info)) {
                    log.LogDebug("Sound {Filename} is {Channels} channels, {Frequency} Hz, {Bits} bits, Channel Type {ChannelType}", filename, info.Channels, info.Frequency, info.Resolution, info.ChannelType);

                    bool encoded = false;
                    switch (info.ChannelType) {
                        case ChannelType.MP1:
                        case ChannelType.MP2:
                        case ChannelType.MP3:
                        case ChannelType.MP4:
                            encoded = true;
                            break;
                        case ChannelType.MF:
                        case ChannelType.FLAC:
                            fileFormat = SoundFileFormats.Flac;
                            break;
                        case ChannelType.AIFF:
                            fileFormat = SoundFileFormats.Aiff;
                            break;
                        case ChannelType.OGG:
                            fileFormat = SoundFileFormats.Ogg;
                            break;
                        case ChannelType.Wave:
                        case ChannelType.WavePCM:
                        case ChannelType.WaveFloat:
                            fileFormat = SoundFileFormats.Wav;
                            break;
                    }

                    int bits;
                    // The source's original bit depth is used when BASS knows it; otherwise the
                    // decode sample type gives 8, 16 or 32 bits, or 0.
                    if (info.OriginalResolution != 0) {
                        bits = info.OriginalResolution;
                    } else {
                        bits = info.Resolution switch {
                            ManagedBass.Resolution.Byte => 8,
                            ManagedBass.Resolution.Short => 16,
                            ManagedBass.Resolution.Float => 32,
                            _ => 0
                        };
                    }
                    return new SoundData {
                        Duration = dur,
                        Encoded = encoded,
                        Bits = bits,
                        SampleRate = info.Frequency,
                        FileFormat = fileFormat,
                        Channels = info.Channels,
                    };
                }
                throw new Exception($"Unable to get sound info: {Bass.LastError}");

            } finally {
                // Runs on both the return and the throw paths, so the probe stream is always
                // released.
                Bass.StreamFree(stream);
            }
        }

        /// <summary>
        /// Decodes the whole file to float samples and keeps one min and max per time bucket,
        /// packed as two bytes per bucket for drawing a waveform.
        /// </summary>
        public WaveformPeaks GetWaveformPeaks(string filename, int bucketsPerSecond = 500, int maxBucketCount = 1048576) {
            log.LogInformation("Generating waveform peaks for {SoundFile}", filename);

            var decodeFlags = BassFlags.Float | BassFlags.Decode;
            int stream = Bass.CreateStream(filename, 0, 0, decodeFlags);
            if (stream == 0) {
                throw new Exception($"Unable to open stream to generate waveform peaks: {Bass.LastError}");
            }
            try {
                if (!Bass.ChannelGetInfo(stream, out ChannelInfo info)) {
                    throw new Exception($"Unable to get information from the input file: {Bass.LastError}");
                }
                long length = Bass.ChannelGetLength(stream);
                double durationSeconds = Bass.ChannelBytes2Seconds(stream, length);
                if (durationSeconds <= 0) {
                    throw new Exception($"Unable to get duration of the input file: {Bass.LastError}");
                }

                // Cap resolution so long files do not blow up memory.
                if (durationSeconds * bucketsPerSecond > maxBucketCount) {
                    // For example a 3600 s file at 500 per second needs 1,800,000 buckets, over
                    // the default 1,048,576 cap, so the rate drops to 291 per second, giving
                    // 1,047,600 buckets.
                    bucketsPerSecond = Math.Max(1, (int)(maxBucketCount / durationSeconds));
                }
                // At least one bucket is always made, and the last one may cover a partial time
                // span.
                int bucketCount = Math.Max(1, (int)Math.Ceiling(durationSeconds * bucketsPerSecond));

                // BASS decodes 32-bit float PCM, -1.0 to +1.0 per channel.
                const int floatsPerRead = 16384;

                // Min and max per bucket across all channels in a frame.
                // This favors peak representation of the audio.
                var mins = new float[bucketCount];
                // Each bucket starts with min above max, which later marks buckets that received
                // no samples.
                var maxs = new float[bucketCount];
                Array.Fill(mins, float.MaxValue);
                Array.Fill(maxs, float.MinValue);

                var pcm = new float[floatsPerRead];
                long totalFloats = 0;

                while (true) {
                    int bytesRead = Bass.ChannelGetData(stream, pcm, pcm.Length * sizeof(float));
                    if (bytesRead <= 0) {
                        break; // end of stream (or error - ChannelGetData returns -1 at end)
                    }
                    int floatCount = bytesRead / sizeof(float);
                    for (int i = 0; i < floatCount; i++) {
                        // Integer division of the float count by channels gives the frame index,
                        // then scaling by buckets per second over the sample rate gives the
                        // bucket; at 44100 Hz stereo and 500 per second, float 88200 is frame
                        // 44100 and lands in bucket 500.
                        int bucket = (int)(totalFloats / info.Channels * bucketsPerSecond / info.Frequency);
                        // Integer rounding can push the final frames one past the end, so they are
                        // folded into the last bucket.
                        if (bucket >= bucketCount) {
                            bucket = bucketCount - 1;
                        }
                        float s = pcm[i];
                        if (s < mins[bucket]) mins[bucket] = s;
                        if (s > maxs[bucket]) maxs[bucket] = s;
                        totalFloats++;
                    }
                }

                // Interleaved min/max bytes per bucket.
                var minMax = new byte[bucketCount * 2];
                for (int b = 0; b < bucketCount; b++) {
                    // An empty bucket is set to silence, which the mapping below turns into byte
                    // 128.
                    if (mins[b] > maxs[b]) {
                        mins[b] = 0; // nothing read
                        maxs[b] = 0; // nothing read
                    }
                    minMax[b * 2] = MapSampleToByte(mins[b]);
                    minMax[b * 2 + 1] = MapSampleToByte(maxs[b]);
                }

                log.LogInformation("Generated {BucketCount} waveform peak buckets at {BucketsPerSecond}/s for {SoundFile}", bucketCount, bucketsPerSecond, filename);
                // The returned rate may be lower than requested when the cap applied, so callers
                // must use it to map buckets to time.
                return new WaveformPeaks {
                    BucketsPerSecond = bucketsPerSecond,
                    MinMax = minMax,
                };

            } finally {
                Bass.StreamFree(stream);
            }
        }

        private static byte MapSampleToByte(float sample) {
            // Maps -1 to 0, 0 to 128 and +1 to 255; out-of-range floats are clamped into the byte
            // range.
            return (byte)Math.Clamp((int)Math.Round((sample + 1d) / 2d * 255d), 0, 255);
        }

        /// <summary>
        /// Decodes the input and lets an attached PCM encoder write each decoded block to the
        /// output WAV file.
        /// </summary>
        public void ConvertToWAV(string inputFile, string outputFile) {
            log.LogInformation("Converting {InputFile} to WAV file {OutputFile}", inputFile, outputFile);
            int stream = Bass.CreateStream(inputFile, 0, 0, BassFlags.Float | BassFlags.Decode);
            try {
                if (!Bass.ChannelGetInfo(stream, out ChannelInfo info)) {
                    throw new Exception("Unable to get information from the input file");
                }

                EncodeFlags encodeFlags = EncodeFlags.PCM | EncodeFlags.AutoFree;
                // AutoFree ties the encoder's lifetime to the stream, so freeing the stream in the
                // finally block also ends the encoder.
                if (BassEnc.EncodeStart(stream, outputFile, encodeFlags, null, 0) == 0) {
                    throw new Exception($"Error starting encoding: {Bass.LastError}");
                }

                byte[] buffer = new byte[16384];

                // Pulling data is what drives the encoder; the loop runs until ChannelGetData
                // returns -1 at the end of the stream or on error.
                while (Bass.ChannelGetData(stream, buffer, buffer.Length) > -1) { }
            } finally {
                Bass.StreamFree(stream);
            }
            log.LogInformation("Converting to WAV done");
        }

        /// <summary>
        /// Same decode-and-pull flow as ConvertToWAV, but with the FLAC encoder add-on writing the
        /// output file.
        /// </summary>
        public void ConvertToFLAC(string inputFile, string outputFile) {
            log.LogInformation("Converting {InputFile} to FLAC file {OutputFile}", inputFile, outputFile);
            int stream = Bass.CreateStream(inputFile, 0, 0, BassFlags.Float | BassFlags.Decode);
            try {
                if (!Bass.ChannelGetInfo(stream, out ChannelInfo info)) {
                    throw new Exception("Unable to get information from the input file");
                }

                EncodeFlags encodeFlags = EncodeFlags.Default | EncodeFlags.AutoFree;
                // The encoder is started with default options and writes straight to outputFile.
                if (BassEnc_Flac.Start(stream, null, encodeFlags, outputFile) == 0) {
                    throw new Exception($"Error starting encoding: {Bass.LastError}");
                }

                byte[] buffer = new byte[16384];

                // The empty loop only feeds decoded data to the encoder and stops when
                // ChannelGetData returns -1.
                while (Bass.ChannelGetData(stream, buffer, buffer.Length) > -1) { }
            } finally {
                Bass.StreamFree(stream);
            }
            log.LogInformation("Converting to FLAC done");
        }

    }
}
