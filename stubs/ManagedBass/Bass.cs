// Stand-in for ManagedBass (BASS audio wrapper, + ManagedBass.Mix and ManagedBass.Enc): the native BASS library
// and an audio device are absent, so only BASS's "no sound" device 0 initialises and playback and recording report
// an error, as BASS does. Streams decode sound files for real: WAV and AIFF through NAudio.Core, MP3 through NLayer,
// OGG Vorbis through NVorbis, FLAC through SoundFlow.Codecs.FFMpeg, which also encodes FLAC (BassEnc_Flac).
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using NAudio.Wave;
using SoundFlow.Codecs.FFMpeg;
using SoundFlow.Interfaces;
using SoundFlow.Structs;

namespace ManagedBass
{
    public enum Errors { OK = 0, Init = 8, Handle = 5, NotAvailable = 37, Device = 23, FileOpen = 2, Already = 14, Create = 33, FileFormat = 41, Ended = 45 }

    [Flags]
    public enum BassFlags
    {
        Default = 0, Byte = 0x1, Mono = 0x2, Loop = 0x4, Float = 0x100, Decode = 0x200000, Prescan = 0x20000, AsyncFile = 0x40000000,
        MixerEnd = 0x10000, MixerChanDownMix = 0x400000,
        SpeakerFront = 0x1000000, SpeakerRear = 0x2000000, SpeakerCenterLFE = 0x3000000, SpeakerRearCenter = 0x4000000,
        SpeakerLeft = 0x10000000, SpeakerRight = 0x20000000,
        SpeakerFrontLeft = SpeakerFront | SpeakerLeft, SpeakerFrontRight = SpeakerFront | SpeakerRight,
        SpeakerRearLeft = SpeakerRear | SpeakerLeft, SpeakerRearRight = SpeakerRear | SpeakerRight,
        SpeakerCenter = SpeakerCenterLFE | SpeakerLeft, SpeakerLFE = SpeakerCenterLFE | SpeakerRight,
        SpeakerRearCenterLeft = SpeakerRearCenter | SpeakerLeft, SpeakerRearCenterRight = SpeakerRearCenter | SpeakerRight,
    }

    public enum ChannelType { Unknown = 0, MP1 = 0x10003, MP2 = 0x10004, MP3 = 0x10005, OGG = 0x10002, MF = 0x10300, MP4 = 0x10b01, FLAC = 0x10900, AIFF = 0x10006, Wave = 0x40000, WavePCM = 0x50001, WaveFloat = 0x50003 }
    public enum Configuration { PlaybackBufferLength = 0, NetPreBuffer = 15, GlobalStreamVolume = 5, DevNonStop = 50 }
    [Flags] public enum SyncFlags { Position = 0, Slided = 5, DeviceFail = 14, Mixtime = 0x40000000 }
    [Flags] public enum DataFlags { Available = 0, FFT2048 = -2147483645 }
    public enum PositionFlags { Bytes = 0 }
    public enum PlaybackState { Stopped = 0, Playing = 1, Stalled = 2, Paused = 3 }
    [Flags] public enum DeviceInitFlags { Default = 0, NoSpeakerAssignment = 0x80000 }
    public enum Resolution { Short = 0, Byte = 1, Float = 2 }
    public enum ChannelAttribute { Frequency = 1, Volume = 2, Pan = 3 }

    public struct DeviceInfo
    {
        public string Name { get; set; }
        public string Driver { get; set; }
        public bool IsEnabled { get; set; }
    }

    public struct BassInfo
    {
        public int Latency { get; set; }
        public int SampleRate { get; set; }
        public int SpeakerCount { get; set; }
    }

    public struct ChannelInfo
    {
        public int Channels { get; set; }
        public int Frequency { get; set; }
        public Resolution Resolution { get; set; }
        public int OriginalResolution { get; set; }
        public ChannelType ChannelType { get; set; }
        public BassFlags Flags { get; set; }
    }

    public delegate void SyncProcedure(int handle, int channel, int data, IntPtr user);
    public delegate bool RecordProcedure(int handle, IntPtr buffer, int length, IntPtr user);

    public static class Bass
    {
        [ThreadStatic] private static Errors lastError;
        private static bool initialized;
        private static int lastHandle;
        private static readonly ConcurrentDictionary<int, Stream> streams = new();
        private static bool Fail(Errors error) { lastError = error; return false; }
        private static int FailInt(Errors error) { lastError = error; return 0; }
        private static bool Ok() { lastError = Errors.OK; return true; }

        /// <summary>An open stream: its info, length in sample frames, a reader of interleaved float samples and its closer.</summary>
        private sealed record Stream(ChannelInfo Info, long Frames, Func<float[], int, int, int> Read, Action Close)
        {
            // A FLAC encoder fed with all that is read (BassEnc_Flac), closed with the stream.
            public (ISoundEncoder Encoder, FileStream File)? Flac { get; set; }
            // Bytes of one sample as the caller reads it: float, 8-bit or (by default) 16-bit.
            public int Width => Info.Flags.HasFlag(BassFlags.Float) ? 4 : Info.Flags.HasFlag(BassFlags.Byte) ? 1 : 2;
            public int FrameBytes => Info.Channels * Width;
        }

        public static Errors LastError => lastError;
        // Device 0 is BASS's "no sound" device; no real output device exists here.
        public static int DeviceCount => 1;
        public static int CurrentRecordingDevice { get => -1; set => lastError = Errors.Device; }

        // Only the "no sound" device initialises: streams can be created and decoded, nothing is heard.
        public static bool Init(int device = -1, int frequency = 44100, DeviceInitFlags flags = DeviceInitFlags.Default)
            => device != 0 ? Fail(Errors.Device) : initialized ? Fail(Errors.Already) : initialized = Ok();
        public static bool Free()
        {
            if (!initialized) return Fail(Errors.Init);
            foreach (var handle in streams.Keys) StreamFree(handle);
            initialized = false;
            return Ok();
        }
        public static bool Start() => initialized ? Ok() : Fail(Errors.Init);
        /// <summary>
        /// Every option fails with Init in this stub, even after Init, while BASS sets most
        /// configuration options whether or not a device is initialised.
        /// </summary>
        public static bool Configure(Configuration option, int value) => Fail(Errors.Init);
        public static bool Configure(Configuration option, bool value) => Fail(Errors.Init);
        public static int GetConfig(Configuration option) => FailInt(Errors.Init);
        /// <summary>
        /// Fails with Init even once initialised, unlike BASS, which fills the info after a
        /// successful Init.
        /// </summary>
        public static bool GetInfo(out BassInfo info) { info = default; return Fail(Errors.Init); }
        public static DeviceInfo GetDeviceInfo(int device) { lastError = device == 0 ? Errors.OK : Errors.Device; return device == 0 ? new DeviceInfo { Name = "No sound", Driver = string.Empty, IsEnabled = true } : default; }
        public static bool RecordGetDeviceInfo(int device, out DeviceInfo info) { info = default; return Fail(Errors.Device); }
        /// <summary>
        /// No plugin ever loads in this stub (FileOpen), whereas BASS loads an add-on file and
        /// returns its handle.
        /// </summary>
        public static int PluginLoad(string fileName) => FailInt(Errors.FileOpen);
        public static bool PluginFree(int handle) => Fail(Errors.Handle);
        public static bool RecordInit(int device = -1) => Fail(Errors.Device);
        public static bool RecordFree() => Fail(Errors.Init);
        public static int RecordStart(int frequency, int channels, BassFlags flags, RecordProcedure procedure, IntPtr user = default) => FailInt(Errors.Init);

        /// <summary>Opens a whole sound file (callers pass offset and length 0), its format told by its first bytes as BASS does.</summary>
        public static int CreateStream(string file, long offset, long length, BassFlags flags)
        {
            // Offset and length are ignored here and the whole file is always opened, while BASS
            // reads only that part of the file when they are non-zero.
            if (!initialized) return FailInt(Errors.Init);
            var head = new byte[26];
            try
            {
                using var f = File.OpenRead(file);
                f.ReadAtLeast(head, head.Length, false);
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException) { return FailInt(Errors.FileOpen); }
            string tag = System.Text.Encoding.ASCII.GetString(head, 0, 4), kind = System.Text.Encoding.ASCII.GetString(head, 8, 4);
            Stream stream;
            Action? close = null;
            try
            {
                if (tag == "RIFF" && kind == "WAVE" || tag == "FORM" && kind is "AIFF" or "AIFC")
                {
                    WaveStream reader = tag == "RIFF" ? new WaveFileReader(file) : new AiffFileReader(file);
                    close = reader.Dispose;
                    var samples = reader.ToSampleProvider();
                    var type = tag == "FORM" ? ChannelType.AIFF : reader.WaveFormat.AsStandardWaveFormat().Encoding switch
                    {
                        WaveFormatEncoding.Pcm => ChannelType.WavePCM,
                        WaveFormatEncoding.IeeeFloat => ChannelType.WaveFloat,
                        _ => ChannelType.Wave,
                    };
                    stream = new(Info(reader.WaveFormat.Channels, reader.WaveFormat.SampleRate, reader.WaveFormat.BitsPerSample, type, flags),
                        reader.Length / reader.WaveFormat.BlockAlign, (b, o, n) => samples.Read(b.AsSpan(o, n)), close);
                }
                else if (tag == "OggS")
                {
                    var reader = new NVorbis.VorbisReader(file);
                    close = reader.Dispose;
                    stream = new(Info(reader.Channels, reader.SampleRate, 0, ChannelType.OGG, flags), reader.TotalSamples, reader.ReadSamples, close);
                }
                else if (tag.StartsWith("ID3") || head[0] == 0xFF && (head[1] & 0xE0) == 0xE0 && (head[1] & 0x06) != 0)
                {
                    var reader = new NLayer.MpegFile(file);
                    close = reader.Dispose;
                    stream = new(Info(reader.Channels, reader.SampleRate, 0, ChannelType.MP3, flags), reader.Length / sizeof(float) / reader.Channels, reader.ReadSamples, close);
                }
                else if (tag == "fLaC")
                {
                    // A STREAMINFO without the sample count (0) is counted by decoding the file once.
                    ISoundDecoder Open() { var input = File.OpenRead(file); close = input.Dispose; return new FFmpegCodecFactory().TryCreateDecoder(input, out _) ?? throw new InvalidDataException(); }
                    var decoder = Open();
                    long count = decoder.Length, read;
                    if (count == 0)
                    {
                        var buffer = new float[16384];
                        while ((read = decoder.Decode(buffer)) > 0) count += read;
                        decoder.Dispose();
                        close();
                        decoder = Open();
                    }
                    var closeFile = close;
                    close = () => { decoder.Dispose(); closeFile(); };
                    // Bits per sample: 5 bits across STREAMINFO's bytes 12 and 13.
                    stream = new(Info(decoder.Channels, decoder.SampleRate, ((head[20] & 1) << 4 | head[21] >> 4) + 1, ChannelType.FLAC, flags),
                        count / decoder.Channels, (b, o, n) => decoder.Decode(b.AsSpan(o, n)), close);
                }
                else return FailInt(Errors.FileFormat);
            }
            catch (Exception)
            {
                close?.Invoke();
                return FailInt(Errors.FileFormat);
            }
            int handle = Interlocked.Increment(ref lastHandle);
            streams[handle] = stream;
            lastError = Errors.OK;
            return handle;
        }

        private static ChannelInfo Info(int channels, int frequency, int bits, ChannelType type, BassFlags flags) => new()
        {
            Channels = channels, Frequency = frequency, OriginalResolution = bits, ChannelType = type, Flags = flags,
            Resolution = flags.HasFlag(BassFlags.Float) ? Resolution.Float : flags.HasFlag(BassFlags.Byte) ? Resolution.Byte : Resolution.Short,
        };

        private static Stream? Find(int handle)
        {
            if (streams.TryGetValue(handle, out var stream)) { lastError = Errors.OK; return stream; }
            lastError = Errors.Handle;
            return null;
        }

        /// <summary>Starts a FLAC file (16-bit) that receives all the channel's data read from now on, handed over as float; returns the encoder's handle.</summary>
        internal static int EncodeFlac(int handle, string fileName)
        {
            if (Find(handle) is not { } s) return 0;
            var file = File.Create(fileName);
            try
            {
                var format = new AudioFormat { Format = SoundFlow.Enums.SampleFormat.F32, Channels = s.Info.Channels, SampleRate = s.Info.Frequency, Layout = AudioFormat.GetLayoutFromChannels(s.Info.Channels) };
                s.Flac = (new FFmpegCodecFactory().CreateEncoder(file, "flac", format), file);
                return handle;
            }
            catch (Exception)
            {
                file.Dispose();
                return FailInt(Errors.Create);
            }
        }

        public static bool StreamFree(int handle)
        {
            if (!streams.TryRemove(handle, out var stream)) return Fail(Errors.Handle);
            if (stream.Flac is { } flac) { flac.Encoder.Dispose(); flac.File.Dispose(); }
            stream.Close();
            return Ok();
        }
        public static bool ChannelGetInfo(int handle, out ChannelInfo info) { info = Find(handle)?.Info ?? default; return lastError == Errors.OK; }
        public static ChannelInfo ChannelGetInfo(int handle) => Find(handle)?.Info ?? default;
        public static long ChannelGetLength(int handle, PositionFlags mode = PositionFlags.Bytes) => Find(handle) is { } s ? s.Frames * s.FrameBytes : -1;
        public static double ChannelBytes2Seconds(int handle, long position) => Find(handle) is { } s ? (double)position / s.FrameBytes / s.Info.Frequency : -1;
        public static long ChannelSeconds2Bytes(int handle, double position) => Find(handle) is { } s ? (long)(position * s.Info.Frequency) * s.FrameBytes : -1;
        /// <summary>
        /// Fails with Handle for every handle, open streams included, where BASS returns the
        /// stream's current position.
        /// </summary>
        public static long ChannelGetPosition(int handle, PositionFlags mode = PositionFlags.Bytes) { lastError = Errors.Handle; return -1; }
        /// <summary>
        /// Seeking never happens in this stub, whereas BASS moves an open stream to the given byte
        /// position.
        /// </summary>
        public static bool ChannelSetPosition(int handle, long position, PositionFlags mode = PositionFlags.Bytes) => Fail(Errors.Handle);
        public static int ChannelGetData(int handle, float[] buffer, int length) => GetData(handle, MemoryMarshal.AsBytes(buffer.AsSpan()), length);
        public static int ChannelGetData(int handle, byte[] buffer, int length) => GetData(handle, buffer, length);

        /// <summary>Decodes up to length bytes of whole frames in the stream's sample format; -1 (Ended) once the stream is done.
        /// A length carrying data flags (FFT, ...) is not served.</summary>
        private static int GetData(int handle, Span<byte> buffer, int length)
        {
            if (Find(handle) is not { } s) return -1;
            if (length < 0) { lastError = Errors.NotAvailable; return -1; }
            var samples = new float[Math.Min(length, buffer.Length) / s.FrameBytes * s.Info.Channels];
            int count = 0, read;
            while (count < samples.Length && (read = s.Read(samples, count, samples.Length - count)) > 0) count += read;
            if (count == 0) { lastError = Errors.Ended; return -1; }
            s.Flac?.Encoder.Encode(samples.AsSpan(0, count));
            for (int i = 0; i < count; i++)
            {
                float v = samples[i];
                if (s.Width == 4) MemoryMarshal.Write(buffer[(i * 4)..], v);
                else if (s.Width == 2) MemoryMarshal.Write(buffer[(i * 2)..], (short)Math.Clamp(MathF.Round(v * 32768), short.MinValue, short.MaxValue));
                else buffer[i] = (byte)Math.Clamp(MathF.Round(v * 128) + 128, 0, 255);
            }
            return count * s.Width;
        }
        /// <summary>
        /// Attribute changes fail with Handle even on an open stream, while BASS applies them to
        /// any valid channel.
        /// </summary>
        public static bool ChannelSetAttribute(int handle, ChannelAttribute attribute, float value) => Fail(Errors.Handle);
        public static bool ChannelSetAttribute(int handle, ChannelAttribute attribute, double value) => Fail(Errors.Handle);
        public static bool ChannelSlideAttribute(int handle, ChannelAttribute attribute, float value, int time, bool logarithmic = false) => Fail(Errors.Handle);
        /// <summary>
        /// No sync is ever set, so callbacks such as end-of-stream are never raised, whereas BASS
        /// returns a sync handle for a valid channel.
        /// </summary>
        public static int ChannelSetSync(int handle, SyncFlags type, long parameter, SyncProcedure procedure, IntPtr user = default) => FailInt(Errors.Handle);
        public static bool ChannelRemoveSync(int handle, int sync) => Fail(Errors.Handle);
        public static bool ChannelPlay(int handle, bool restart = false) => Fail(Errors.Handle);
        public static bool ChannelPause(int handle) => Fail(Errors.Handle);
        public static bool ChannelStop(int handle) => Fail(Errors.Handle);
        public static bool ChannelUpdate(int handle, int length) => Fail(Errors.Handle);
        /// <summary>
        /// Reports Stopped with a Handle error for every handle, where BASS reports a decoding
        /// stream as playing until it ends.
        /// </summary>
        public static PlaybackState ChannelIsActive(int handle) { lastError = Errors.Handle; return PlaybackState.Stopped; }
    }
}

namespace ManagedBass.Mix
{
    public static class BassMix
    {
        /// <summary>
        /// Always 0 and leaves LastError as it was, unlike BassMix, which creates a mixer stream
        /// and returns its handle.
        /// </summary>
        public static int CreateMixerStream(int frequency, int channels, BassFlags flags) => 0;
        /// <summary>
        /// Never adds a channel and leaves LastError unchanged.
        /// </summary>
        public static bool MixerAddChannel(int handle, int channel, BassFlags flags) => false;
    }
}

namespace ManagedBass.Enc
{
    [Flags] public enum EncodeFlags { Default = 0, PCM = 0x40, AutoFree = 0x40000 }

    public delegate void EncodeProcedure(int handle, int channel, IntPtr buffer, int length, IntPtr user);

    public static class BassEnc
    {
        /// <summary>
        /// Always 0 and starts nothing, whereas BassEnc runs the command line as an encoder fed
        /// with the channel's data.
        /// </summary>
        public static int EncodeStart(int handle, string commandLine, EncodeFlags flags, EncodeProcedure procedure, IntPtr user) => 0;
    }

    public static class BassEnc_Flac
    {
        // The encoder is freed with its channel, as with AutoFree, which the callers pass.
        public static int Start(int handle, string options, EncodeFlags flags, string fileName) => Bass.EncodeFlac(handle, fileName);
    }
}
