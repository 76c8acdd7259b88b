// Stand-in for ManagedBass (BASS audio wrapper, + ManagedBass.Mix and ManagedBass.Enc): the native BASS library
// and an audio device are absent, so initialisation fails and every channel call reports an error, as BASS does.
namespace ManagedBass
{
    public enum Errors { OK = 0, Init = 8, Handle = 5, NotAvailable = 37, Device = 23, FileOpen = 2 }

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
        private static Errors lastError;
        private static bool Fail(Errors error) { lastError = error; return false; }
        private static int FailInt(Errors error) { lastError = error; return 0; }

        public static Errors LastError => lastError;
        // Device 0 is BASS's "no sound" device; no real output device exists here.
        public static int DeviceCount => 1;
        public static int CurrentRecordingDevice { get => -1; set => lastError = Errors.Device; }

        public static bool Init(int device = -1, int frequency = 44100, DeviceInitFlags flags = DeviceInitFlags.Default) => Fail(Errors.Device);
        public static bool Free() => Fail(Errors.Init);
        public static bool Start() => Fail(Errors.Init);
        public static bool Configure(Configuration option, int value) => Fail(Errors.Init);
        public static bool Configure(Configuration option, bool value) => Fail(Errors.Init);
        public static int GetConfig(Configuration option) => FailInt(Errors.Init);
        public static bool GetInfo(out BassInfo info) { info = default; return Fail(Errors.Init); }
        public static DeviceInfo GetDeviceInfo(int device) { lastError = device == 0 ? Errors.OK : Errors.Device; return device == 0 ? new DeviceInfo { Name = "No sound", Driver = string.Empty, IsEnabled = true } : default; }
        public static bool RecordGetDeviceInfo(int device, out DeviceInfo info) { info = default; return Fail(Errors.Device); }
        public static int PluginLoad(string fileName) => FailInt(Errors.FileOpen);
        public static bool PluginFree(int handle) => Fail(Errors.Handle);
        public static bool RecordInit(int device = -1) => Fail(Errors.Device);
        public static bool RecordFree() => Fail(Errors.Init);
        public static int RecordStart(int frequency, int channels, BassFlags flags, RecordProcedure procedure, IntPtr user = default) => FailInt(Errors.Init);

        public static int CreateStream(string file, long offset, long length, BassFlags flags) => FailInt(Errors.Init);
        public static bool StreamFree(int handle) => Fail(Errors.Handle);
        public static bool ChannelGetInfo(int handle, out ChannelInfo info) { info = default; return Fail(Errors.Handle); }
        public static ChannelInfo ChannelGetInfo(int handle) { lastError = Errors.Handle; return default; }
        public static long ChannelGetLength(int handle, PositionFlags mode = PositionFlags.Bytes) { lastError = Errors.Handle; return -1; }
        public static double ChannelBytes2Seconds(int handle, long position) { lastError = Errors.Handle; return -1; }
        public static long ChannelSeconds2Bytes(int handle, double position) { lastError = Errors.Handle; return -1; }
        public static long ChannelGetPosition(int handle, PositionFlags mode = PositionFlags.Bytes) { lastError = Errors.Handle; return -1; }
        public static bool ChannelSetPosition(int handle, long position, PositionFlags mode = PositionFlags.Bytes) => Fail(Errors.Handle);
        public static int ChannelGetData(int handle, float[] buffer, int length) { lastError = Errors.Handle; return -1; }
        public static int ChannelGetData(int handle, byte[] buffer, int length) { lastError = Errors.Handle; return -1; }
        public static bool ChannelSetAttribute(int handle, ChannelAttribute attribute, float value) => Fail(Errors.Handle);
        public static bool ChannelSetAttribute(int handle, ChannelAttribute attribute, double value) => Fail(Errors.Handle);
        public static bool ChannelSlideAttribute(int handle, ChannelAttribute attribute, float value, int time, bool logarithmic = false) => Fail(Errors.Handle);
        public static int ChannelSetSync(int handle, SyncFlags type, long parameter, SyncProcedure procedure, IntPtr user = default) => FailInt(Errors.Handle);
        public static bool ChannelPlay(int handle, bool restart = false) => Fail(Errors.Handle);
        public static bool ChannelPause(int handle) => Fail(Errors.Handle);
        public static bool ChannelStop(int handle) => Fail(Errors.Handle);
        public static bool ChannelUpdate(int handle, int length) => Fail(Errors.Handle);
        public static PlaybackState ChannelIsActive(int handle) { lastError = Errors.Handle; return PlaybackState.Stopped; }
    }
}

namespace ManagedBass.Mix
{
    public static class BassMix
    {
        public static int CreateMixerStream(int frequency, int channels, BassFlags flags) => 0;
        public static bool MixerAddChannel(int handle, int channel, BassFlags flags) => false;
    }
}

namespace ManagedBass.Enc
{
    [Flags] public enum EncodeFlags { Default = 0, PCM = 0x40, AutoFree = 0x40000 }

    public delegate void EncodeProcedure(int handle, int channel, IntPtr buffer, int length, IntPtr user);

    public static class BassEnc
    {
        public static int EncodeStart(int handle, string commandLine, EncodeFlags flags, EncodeProcedure procedure, IntPtr user) => 0;
    }

    public static class BassEnc_Flac
    {
        public static int Start(int handle, string options, EncodeFlags flags, string fileName) => 0;
    }
}
