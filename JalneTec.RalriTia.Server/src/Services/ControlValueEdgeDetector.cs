// Turns a stream of control-value statuses into Start/Stop edges for a TRIGGER-mode input trigger bound to a control value.
using System.Globalization;
using JalneTec.RalriTia.Models;

namespace JalneTec.RalriTia.Services;

/// <summary>
/// The trigger is on while the value is at or above the threshold (percent 0..255 scaled to 0..1), or, when a start payload is
/// given, while the value's text (choice name or number) equals it; a stop payload, when given, is the only value that turns it off.
/// </summary>
public class ControlValueEdgeDetector(byte threshold, string? startPayload, string? stopPayload)
{
    public enum EdgeResults { None, Start, Stop }

    public bool IsTriggered { get; private set; }

    public EdgeResults Evaluate(ControlValueStatus status)
    {
        if (!status.HasValue) return EdgeResults.None;
        var text = status.ChoiceName ?? status.Value.ToString("0.###", CultureInfo.InvariantCulture);
        bool on;
        if (!string.IsNullOrEmpty(startPayload) || !string.IsNullOrEmpty(stopPayload))
        {
            if (Matches(startPayload, text)) on = true;
            else if (!string.IsNullOrEmpty(stopPayload)) { if (!Matches(stopPayload, text)) return EdgeResults.None; on = false; }
            else on = false;
        }
        else on = status.Value >= Math.Max(threshold, (byte)1) / 255.0;

        if (on == IsTriggered) return EdgeResults.None;
        IsTriggered = on;
        return on ? EdgeResults.Start : EdgeResults.Stop;
    }

    private static bool Matches(string? payload, string text) =>
        !string.IsNullOrEmpty(payload) && string.Equals(payload.Trim(), text, StringComparison.OrdinalIgnoreCase);
}
