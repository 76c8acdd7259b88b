/*
 * Plain mutable data classes describe one monitor event: an id, a kind string and a timestamp,
 * plus a single item and an item list carrying per-peripheral status fields.
 */
namespace JalneTec.RalriTia.Services;

public class MonitorEventPayload
{
    public Guid EventId { get; set; }

    public string Kind { get; set; }

    public DateTimeOffset At { get; set; }

    public MonitorEventItem Item { get; set; }

    public List<MonitorEventItem> Items { get; set; }
}

public class MonitorEventItem
{
    public string Type { get; set; }
    public string PeripheralKey { get; set; }
    public string Name { get; set; }
    public string Selector { get; set; }
    public string AttributeKind { get; set; }
    public string Status { get; set; }
    public string Detail { get; set; }
    /// <summary>
    /// Nullable, so an item can be sent with no check time.
    /// </summary>
    public DateTimeOffset? LastCheckUtc { get; set; }
    public string TunnelToken { get; set; }
}
