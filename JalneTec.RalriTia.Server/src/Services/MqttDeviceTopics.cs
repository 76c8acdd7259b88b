namespace JalneTec.RalriTia.Services;

/// <summary>
/// MQTT availability topic helpers for dashboard device and tunnel matching.
/// Serial-shaped first segments are wildcard-free for exact topic filters.
/// </summary>
public static class MqttDeviceTopics
{
    /// <summary>
    /// Retained payloads compared exactly against these strings.
    /// </summary>
    public const string OnlinePayload = "online";
    public const string OfflinePayload = "offline";

    /// <summary>
    /// Example: serial "ABC" gives "jalnetec/abc/availability".
    /// </summary>
    public static string DeviceAvailability(string serial) =>
        $"jalnetec/{Normalize(serial)}/availability";

    public static string PluginAvailability(string serial, string pluginId) =>
        $"jalnetec/{Normalize(serial)}/plugin/{Normalize(pluginId)}/availability";

    /// <summary>
    /// Throws on null, empty or whitespace. "Dev #1/A" becomes "dev--1-a", so distinct inputs can
    /// share a topic.
    /// </summary>
    public static string Normalize(string value)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(value);
        // '#' and '+' are MQTT wildcards and '/' separates levels, so replacing them keeps each
        // value within one literal topic level.
        return new string(value.Trim().ToLowerInvariant().Select(c =>
            c is '#' or '+' or '/' || char.IsWhiteSpace(c) ? '-' : c).ToArray());
    }
}
