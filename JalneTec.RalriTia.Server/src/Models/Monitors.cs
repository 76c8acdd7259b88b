// State of the web recorder and the web output monitor (one browser client each) and the status models StorageManager pushes to it over SignalR.
using JalneTec.WelvaLio.Contract;

namespace JalneTec.RalriTia.Models;

/// <summary>
/// Tracks when a browser client was last active: Age counts from construction until the first
/// Touch, then from the latest Touch.
/// </summary>
public abstract class WebClientSession
{
    private DateTime lastTouch = DateTime.UtcNow;
    public string Token { get; set; }
    public string? ConnectionId { get; set; }
    public TimeSpan Age => DateTime.UtcNow - lastTouch;
    public void Touch() => lastTouch = DateTime.UtcNow;
}

public class WebRecorderInfo : WebClientSession
{
    public IDisposable? Instance { get; set; }
    public int? MonitorUniverseId { get; set; }
    public JalneTec.RalriTia.BusinessObject.InputTrigger? InputTrigger { get; set; }
}

public class WebOutputMonitorInfo : WebClientSession
{
    /// <summary>
    /// Starts false, so a new output monitor reports NeedsOutputRefresh until MarkOutputRefreshed
    /// is called; InvalidateOutputs sets it back to false.
    /// </summary>
    private bool refreshed;
    public int? SelectedCosmosId { get; set; }
    public List<OutputMonitorCosmosSlot> CachedCosmosSlots { get; set; } = [];
    /// <summary>
    /// Cached output lists keyed by an int; the collection expression makes an empty dictionary, so
    /// lookups start on an empty cache rather than on null.
    /// </summary>
    public Dictionary<int, List<OutputMonitorOutputInfo>> CachedCosmosOutputs { get; set; } = [];
    public bool NeedsOutputRefresh => !refreshed;
    public void MarkOutputRefreshed() => refreshed = true;
    public void InvalidateOutputs() => refreshed = false;
}

public class OutputMonitorCosmosSlot
{
    public int CosmosId { get; set; }
}

public class OutputMonitorOutputInfo
{
    public string Code { get; set; }
    public string OutputType { get; set; }
    public string SlotToUniverse { get; set; }
}

public abstract class MonitorDataModel
{
    /// <summary>The 512 channel values of the monitored universe.</summary>
    public int[]? MonitorData { get; set; }
    /// <summary>
    /// Widens each byte to an int and keeps its 0–255 value, e.g. {0, 128, 255} becomes [0, 128,
    /// 255]; with null data the ?. leaves MonitorData null instead of throwing.
    /// </summary>
    public void PopulateMonitorData(byte[] data) => MonitorData = data?.Select(b => (int)b).ToArray();
}

public class RecorderUniverseModel
{
    public int UniverseId { get; set; }
    public long Samples { get; set; }
    public long TimestampMS { get; set; }
}

public class RecorderStatusModel : MonitorDataModel
{
    public string State { get; set; }
    public double? TimestampMS { get; set; }
    public string RecorderClockText { get; set; }
    public int SequenceErrors { get; set; }
    public long SamplesReceived { get; set; }
    public int UniverseCount { get; set; }
    public long? RecordedBytes { get; set; }
    public long? RecorderFreeSpaceBytes { get; set; }
    public int? MonitorUniverseId { get; set; }
    public string? MonitorTitle { get; set; }
    public string? MonitorSource { get; set; }
    public string? MonitorIP { get; set; }
    public List<RecorderUniverseModel> Universes { get; set; } = [];

    /// <summary>
    /// Replaces Universes with one entry per universe, sorted by UniverseId so the order does not
    /// depend on the dictionary's; TimestampMS is taken from InternalValue through a cast to long.
    /// </summary>
    public void PopulateUniverseData(IReadOnlyDictionary<int, InputUniverseData> data) =>
        Universes = data.Values.OrderBy(u => u.UniverseId)
            .Select(u => new RecorderUniverseModel { UniverseId = u.UniverseId, Samples = u.Samples, TimestampMS = (long)u.TimestampMS.InternalValue }).ToList();
}

/// <summary>
/// Snapshot for the output monitor client: the available slots, the selected one and the outputs of
/// the selection, which may be null.
/// </summary>
public class OutputMonitorStatusModel : MonitorDataModel
{
    public List<OutputMonitorCosmosSlot> CosmosSlots { get; set; } = [];
    public int? SelectedCosmosId { get; set; }
    public List<OutputMonitorOutputInfo>? SelectedOutputs { get; set; }
}
