/*
 * Stored check of one attribute on a monitored device, chosen by kind and selector, holding an
 * expected value as JSON, an enabled flag, and the latest status, check time and detail.
 */
namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// One asserted attribute on a supervised device.
/// </summary>
public class MonitoredAttributeInfo : DataEntity
{
    public int MonitoredAttributeId { get; set; }
    public string DeviceKey { get; set; }
    public MonitoredAttributeKinds Kind { get; set; }
    public string Selector { get; set; }
    public string ExpectedJson { get; set; }
    public bool Enabled { get; set; } = true;
    public MonitoredAttributeStatuses Status { get; set; }
    public DateTimeOffset? LastCheckUtc { get; set; }
    public string LastDetail { get; set; }
}
