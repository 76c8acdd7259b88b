// Current state of one control value (plug-in backed level, on/off or choice), pushed over SignalR as "ControlValueStatus".
namespace JalneTec.RalriTia.Models;

public class ControlValueStatus
{
    public string Code { get; set; }
    public string Kind { get; set; }
    public bool HasValue { get; set; }
    public double Value { get; set; }
    public bool? Muted { get; set; }
    public int? ChoiceIndex { get; set; }
    public string? ChoiceName { get; set; }
    /// <summary>True when the change was reported by the device rather than written by this program.</summary>
    public bool External { get; set; }

    /// <summary>Whether the current state equals a configured state: a choice name (or index), on/off, or a number; no value means "on".</summary>
    public bool Matches(string? stateValue)
    {
        if (!HasValue) return false;
        if (string.IsNullOrWhiteSpace(stateValue)) return Value != 0;
        var v = stateValue.Trim();
        if (ChoiceName != null && string.Equals(ChoiceName, v, StringComparison.OrdinalIgnoreCase)) return true;
        if (ChoiceIndex != null && int.TryParse(v, out var index) && ChoiceIndex == index) return true;
        if (v.Equals("on", StringComparison.OrdinalIgnoreCase) || v.Equals("true", StringComparison.OrdinalIgnoreCase)) return Value != 0;
        if (v.Equals("off", StringComparison.OrdinalIgnoreCase) || v.Equals("false", StringComparison.OrdinalIgnoreCase)) return Value == 0;
        return double.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) && Math.Abs(d - Value) < 0.0005;
    }
}
