/*
 * Turns a device's detail model into comparable snapshots of monitored attributes and judges them
 * against a stored expectation. Capture serializes the current firmware version, port settings or
 * a rounded electrical or RDM sensor reading to compact JSON. For firmware and port kinds,
 * Evaluate compares such a capture to the expected text; for electrical and RDM sensor kinds it
 * reads the live value and checks it against min/max thresholds held in the expected JSON; for RDM
 * presence it only looks for a UID under the ports. Selectors are colon-separated strings parsed
 * by the private readers, which return null when the selector or the measurement cannot be
 * resolved.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.WebModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace JalneTec.RalriTia.Services;

public static class AttributeSnapshot
{
    /// <summary>
    /// Returns null when the attribute cannot be read now or the kind has no snapshot form
    /// (RdmPresence and other kinds fall to default); Evaluate turns that null into Missing.
    /// </summary>
    public static string? Capture(MonitoredAttributeKinds kind, string selector, DeviceDetailsModel model)
    {
        switch (kind)
        {
            case MonitoredAttributeKinds.FirmwareVersion:
                // A null firmware string is captured as an empty string, so this case never
                // returns null.
                return JsonConvert.SerializeObject(new { v = model.FirmwareVersion ?? string.Empty });
            case MonitoredAttributeKinds.PortConfig:
                {
                    // Ports are matched by exact, case-sensitive selector; with no Ports list or
                    // no match the result is null.
                    var port = model.Ports?.FirstOrDefault(p => p.Selector == selector);
                    if (port is null)
                        return null;
                    // Property order and names fix the JSON text, and Evaluate compares snapshots
                    // as ordinal strings, so changing them makes every previously stored snapshot
                    // read as Drifted.
                    return JsonConvert.SerializeObject(new
                    {
                        portKind = port.PortKind,
                        mode = port.Mode,
                        protocol = port.Protocol,
                        startUniverse = port.StartUniverse,
                        universes = port.Universes,
                        pixelCount = port.Extras != null && port.Extras.TryGetValue("pixelCount", out var pixelCount) ? pixelCount : null
                    });
                }
            case MonitoredAttributeKinds.ElectricalRange:
                {
                    var value = ReadElectricalValue(selector, model.ElectricalDetails);
                    if (value is null)
                        return null;
                    // Rounding to three decimals means a reading of 12.34567 is stored as 12.346.
                    return JsonConvert.SerializeObject(new { v = (float)Math.Round(value.Value, 3) });
                }
            case MonitoredAttributeKinds.RdmSensor:
                {
                    var value = ReadRdmSensorValue(selector, model);
                    if (value is null)
                        return null;
                    return JsonConvert.SerializeObject(new { v = Math.Round(value.Value, 3) });
                }
            default:
                return null;
        }
    }

    public static (MonitoredAttributeStatuses Status, string? FaultReason) Evaluate(MonitoredAttributeKinds kind,
        string selector, string expectedJson, DeviceDetailsModel model)
    {
        // Only this entry point guards against a null model; Capture and the RDM readers
        // dereference it directly.
        if (model is null)
            return (MonitoredAttributeStatuses.Missing, "device not detected");

        // For these three kinds expectedJson is not a snapshot: the sensor kinds hold min/max
        // thresholds and presence ignores it entirely.
        if (kind == MonitoredAttributeKinds.ElectricalRange)
            return EvaluateElectricalRange(selector, expectedJson, model);
        if (kind == MonitoredAttributeKinds.RdmSensor)
            return EvaluateRdmSensor(selector, expectedJson, model);
        if (kind == MonitoredAttributeKinds.RdmPresence)
            return EvaluateRdmPresence(selector, model);

        var current = Capture(kind, selector, model);
        // FirmwareVersion never yields null, so null here means the port selector matched nothing
        // or the kind has no snapshot form.
        if (current is null)
            return (MonitoredAttributeStatuses.Missing, "port no longer present");
        // expectedJson must have been produced by Capture with the same shape; any textual
        // difference reports Drifted with both texts in the reason.
        return string.Equals(current, expectedJson, StringComparison.Ordinal)
            ? (MonitoredAttributeStatuses.Healthy, null)
            : (MonitoredAttributeStatuses.Drifted, $"expected {expectedJson}, got {current}");
    }

    private static (MonitoredAttributeStatuses Status, string? FaultReason) EvaluateElectricalRange(
        string selector, string expectedJson, DeviceDetailsModel model)
    {
        // Unsupported by this device (no telemetry bus / probe) - not a fault.
        if (model.ElectricalDetails is null)
            return (MonitoredAttributeStatuses.Missing, "electrical data unavailable");
        var value = ReadElectricalValue(selector, model.ElectricalDetails);
        if (value is null)
            return (MonitoredAttributeStatuses.Missing, "measurement no longer available");

        if (string.IsNullOrEmpty(expectedJson))
            return (MonitoredAttributeStatuses.Unknown, "no thresholds configured");
        JObject thresholds;
        try
        {
            thresholds = JObject.Parse(expectedJson);
        }
        catch
        {
            return (MonitoredAttributeStatuses.Unknown, "invalid threshold data");
        }
        // An absent bound falls back to the type's extreme, so thresholds holding only max check
        // just the upper limit.
        var min = thresholds["min"]?.Value<float>() ?? float.MinValue;
        var max = thresholds["max"]?.Value<float>() ?? float.MaxValue;

        // Bounds are inclusive. Example: min 11.5, max 12.5 and a reading of 12.8 give OutOfRange
        // with "12.800 outside [11.500, 12.500]".
        return value.Value >= min && value.Value <= max
            ? (MonitoredAttributeStatuses.Healthy, null)
            : (MonitoredAttributeStatuses.OutOfRange, $"{value.Value:F3} outside [{min:F3}, {max:F3}]");
    }

    private static (MonitoredAttributeStatuses Status, string? FaultReason) EvaluateRdmSensor(
        string selector, string expectedJson, DeviceDetailsModel model)
    {
        var value = ReadRdmSensorValue(selector, model);
        if (value is null)
            return (MonitoredAttributeStatuses.Missing, "sensor no longer available");

        if (string.IsNullOrEmpty(expectedJson))
            return (MonitoredAttributeStatuses.Unknown, "no thresholds configured");
        JObject thresholds;
        try
        {
            thresholds = JObject.Parse(expectedJson);
        }
        catch
        {
            return (MonitoredAttributeStatuses.Unknown, "invalid threshold data");
        }
        // Same threshold rules as the electrical check, but in double precision, and the reason
        // prints one decimal instead of three.
        var min = thresholds["min"]?.Value<double>() ?? double.MinValue;
        var max = thresholds["max"]?.Value<double>() ?? double.MaxValue;

        return value.Value >= min && value.Value <= max
            ? (MonitoredAttributeStatuses.Healthy, null)
            : (MonitoredAttributeStatuses.OutOfRange, $"{value.Value:F1} outside [{min:F1}, {max:F1}]");
    }

    private static (MonitoredAttributeStatuses Status, string? FaultReason) EvaluateRdmPresence(
        string selector, DeviceDetailsModel model)
    {
        // "rdmdevice:<uid>" - the UID contains colons, so split with a max of two parts.
        if (string.IsNullOrEmpty(selector))
            return (MonitoredAttributeStatuses.Unknown, "invalid selector");
        var parts = selector.Split(':', 2);
        if (parts.Length != 2 || parts[0] != "rdmdevice")
            return (MonitoredAttributeStatuses.Unknown, "invalid selector");

        var uid = parts[1];
        // Searches every RDM device under every port with case-insensitive UIDs; a null Ports list
        // makes the comparison with true yield false.
        var found = model.Ports?.SelectMany(p => p.RdmDevices).Any(d => string.Equals(d.Uid, uid, StringComparison.OrdinalIgnoreCase)) == true;
        return found
            ? (MonitoredAttributeStatuses.Healthy, null)
            : (MonitoredAttributeStatuses.Missing, $"RDM device {uid} not seen");
    }

    private static double? ReadRdmSensorValue(string selector, DeviceDetailsModel model)
    {
        // "rdmsensor:<sensorIndex>:<uid>" - the UID contains colons, so split with a max of three parts.
        if (string.IsNullOrEmpty(selector))
            return null;
        var parts = selector.Split(':', 3);
        if (parts.Length != 3 || parts[0] != "rdmsensor")
            return null;
        if (!int.TryParse(parts[1], out var index))
            return null;

        var uid = parts[2];
        // Takes the first sensor with the parsed index across all devices whose UID matches;
        // selector "rdmsensor:2:<uid>" reads sensor index 2. Null comes back if Ports is null, no
        // device matches or no sensor has that index.
        return model.Ports?
            .SelectMany(p => p.RdmDevices)
            .Where(d => string.Equals(d.Uid, uid, StringComparison.OrdinalIgnoreCase))
            .SelectMany(d => d.Sensors)
            .FirstOrDefault(s => s.Index == index)?.Value;
    }

    /// <summary>
    /// Accepted selectors are "temp:&lt;n&gt;", "bank:&lt;n&gt;" and "pwr:&lt;n&gt;"; the number
    /// after the colon must parse even for temp, where it is not used.
    /// </summary>
    private static float? ReadElectricalValue(string selector, ElectricalDetailsModel details)
    {
        if (details is null || string.IsNullOrEmpty(selector))
            return null;
        var colonIndex = selector.IndexOf(':');
        if (colonIndex < 0 || !int.TryParse(selector.AsSpan(colonIndex + 1), out var index))
            return null;

        var kind = selector[..colonIndex];
        if (kind == "temp")
            return details.TemperatureC;
        if (kind == "bank")
        {
            if (index < details.Banks.Length)
                return details.Banks[index].VoltageV;
        }
        else if (kind == "pwr")
        {
            // "pwr" indexes outputs flat across banks in order: with two banks of 4 outputs,
            // "pwr:5" passes the first bank (index becomes 1) and returns the current of the
            // second bank's output 1.
            foreach (var bank in details.Banks)
            {
                if (index < bank.Outputs.Length)
                    return bank.Outputs[index].CurrentA;
                index -= bank.Outputs.Length;
            }
        }
        // Unknown kinds and bank or output indexes past the end arrive here as null.
        return null;
    }
}
