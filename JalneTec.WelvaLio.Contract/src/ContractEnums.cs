// Contract enums the engine and its hosts name but the contract lacked (written from their callers).
namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Each member is a distinct bit, so values combine with bitwise OR and are tested by mask. For
    /// example, FirstFrame | Seek is 0x9. None (zero) means no bit is set.
    /// </summary>
    [Flags]
    public enum FrameDataOperations
    {
        None = 0,
        FirstFrame = 0x1,
        LastFrame = 0x2,
        EndOfData = 0x4,
        Seek = 0x8,
        FirstFrameAfterSeek = 0x10,
        Rewind = 0x20,
        LoopBackToStart = 0x40,
        ForceFaderCompletion = 0x80,
        Continuous = 0x100,
    }

    public enum EndOfDataOperations
    {
        Stop = 0,
        Repeat = 1,
        Hold = 2,
        Blackout = 3,
        BlackoutAndStop = 4,
        LoseSource = 5,
    }

    public enum DmxTriggerModes
    {
        Level = 0,
        Edge = 1,
    }

    /// <summary>
    /// The numbering skips 3, so casting the integer 3 to this type gives an unnamed value rather
    /// than an error.
    /// </summary>
    public enum CueTypes
    {
        Unknown = 0,
        File = 1,
        Static = 2,
        DmxJson = 4,
    }

    public enum FileFormats
    {
        Unknown = 0,
        FormatBinary = 1,
        Pcap = 2,
        PipeSync = 3,
        Fseq = 4,
        Csv = 5,
    }

    /// <summary>
    /// There is no [Flags] here and the values run in sequence, so each member is a single choice
    /// rather than a bit. For example, File | OverwriteExisting gives 5, the same value as
    /// ForceSaveFile.
    /// </summary>
    public enum FileOutputOptions
    {
        None = 0,
        File = 1,
        Pcap = 2,
        PipeSync = 3,
        OverwriteExisting = 4,
        ForceSaveFile = 5,
    }

    public enum AudioAnalysisSources
    {
        Playback = 0,
        Record = 1,
        LineIn = 2,
    }

    public enum AudioBands
    {
        Level = 0,
        Bass = 1,
        LowMid = 2,
        Mid = 3,
        HighMid = 4,
        Treble = 5,
        Air = 6,
    }

    public enum DiscoverDeviceTypes
    {
        Unknown = 0,
        sACN = 1,
        ArtNet = 2,
    }
}
