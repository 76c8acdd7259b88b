/*
 * Builds the details model for any peripheral device as a catch-all provider: CanHandle accepts
 * every device and Priority is 0. GetDetailsAsync first fills identity and status fields with
 * BuildBaseModel, then attaches the port layout from BuildPorts, and returns an already completed
 * task because no step awaits. BuildPorts takes one of two paths. If the device has output
 * bindings with a universe, it makes one port per bind index. Otherwise it makes one port per
 * contiguous run of universe ids. Both builders are public static, so other code can reuse them
 * without an instance.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Services;

/// <summary>
/// Fallback provider that handles any peripheral device with the lowest priority.
/// Reports the device's basic details and its port/universe layout.
/// </summary>
public class GenericDeviceDetailsProvider : IDeviceDetailsProvider
{
    public bool CanHandle(PeripheralDevice device) => true;

    public int Priority => 0;

    public Task<DeviceDetailsModel> GetDetailsAsync(PeripheralDevice device, CancellationToken cancellationToken = default)
    {
        DeviceDetailsModel model = BuildBaseModel(device);
        // The device's own port/universe layout.
        model.Ports = BuildPorts(device);
        return Task.FromResult(model);
    }

    /// <summary>
    /// Extracts the device's port/universe layout.
    ///
    /// When the device has output port bindings with a universe, one port is
    /// returned per bind index. Otherwise one port is returned for each
    /// contiguous run of the device's universe ids.
    /// </summary>
    public static DevicePortModel[] BuildPorts(PeripheralDevice device)
    {
        // The first listed protocol, or null when the list is null or empty, is stamped on every
        // port that is built.
        string protocol = device.Protocols is { Length: > 0 } ? device.Protocols[0] : null;

        // Outputs only, one per bind index.
        JalneTec.WelvaLio.Contract.PortBinding[] bindings = (device.PortBindings ?? Array.Empty<JalneTec.WelvaLio.Contract.PortBinding>())
            .Where(b => b.IsOutput && b.Universe > 0)
            .GroupBy(b => b.BindIndex)
            .Select(g => g.First())
            .OrderBy(b => b.BindIndex)
            .ToArray();

        // When any qualifying binding exists, only the bindings are used and UniverseIds is
        // ignored. For example, bindings (BindIndex 2, Universe 5) and (BindIndex 0, Universe 7)
        // give port 0 "bind:0" / "Universe 7" and port 1 "bind:2" / "Universe 5". A repeated bind
        // index keeps its first binding.
        if (bindings.Length != 0)
        {
            return bindings.Select((b, i) => new DevicePortModel
            {
                Index = i,
                Selector = $"bind:{b.BindIndex}",
                Label = $"Universe {b.Universe}",
                PortKind = "Output",
                Mode = null,
                Protocol = protocol,
                StartUniverse = b.Universe,
                Universes = b.Universe.ToString(),
                UniverseCount = 1,
            }).ToArray();
        }

        // Ids of zero or below are dropped, and duplicates are removed, before sorting. The run
        // detection below depends on this strictly ascending order.
        int[] universes = (device.UniverseIds ?? Enumerable.Empty<int>()).Where(u => u > 0).Distinct().OrderBy(u => u).ToArray();
        if (universes.Length == 0)
        {
            return Array.Empty<DevicePortModel>();
        }

        // One port per contiguous run of universes.
        var ports = new List<DevicePortModel>();
        int runStart = universes[0], runEnd = universes[0];
        // The loop runs one step past the last element (i == Length) so that the final open run is
        // flushed. For example, {1,2,3,7,8} yields "universes:1-3" with count 3, then
        // "universes:7-8" with count 2.
        for (int i = 1; i <= universes.Length; i++)
        {
            if (i < universes.Length && universes[i] == runEnd + 1)
            {
                runEnd = universes[i];
                continue;
            }

            int[] run = Enumerable.Range(runStart, runEnd - runStart + 1).ToArray();
            ports.Add(new DevicePortModel
            {
                Index = ports.Count,
                Selector = $"universes:{runStart}-{runEnd}",
                Label = "Universes " + JalneTec.RalriTia.BusinessObject.DataFormatting.FormatUniverseRange(run),
                PortKind = "Device",
                Mode = null,
                Protocol = protocol,
                StartUniverse = runStart,
                Universes = JalneTec.RalriTia.BusinessObject.DataFormatting.FormatUniverseRange(run),
                UniverseCount = run.Length,
            });

            // The value that broke the run starts the next run. On the extra final step there is
            // no such value, so nothing is reset.
            if (i < universes.Length)
            {
                runStart = universes[i];
                runEnd = universes[i];
            }
        }

        return ports.ToArray();
    }

    public static DeviceDetailsModel BuildBaseModel(PeripheralDevice device)
    {
        // Each known device type maps to a lowercase kind string, and any other type falls back to
        // "generic".
        string kind = device.Type switch
        {
            PeripheralDeviceTypes.Advatek => "advatek",
            PeripheralDeviceTypes.ArtNet => "artnet",
            PeripheralDeviceTypes.sACN => "sacn",
            PeripheralDeviceTypes.StreamDeck => "streamdeck",
            PeripheralDeviceTypes.UsbAudio => "usbaudio",
            _ => "generic"
        };

        // Name falls back to Key when DisplayName is null or empty. The IP address is converted to
        // text only when it is present.
        return new DeviceDetailsModel
        {
            Kind = kind,
            DeviceKey = device.Key,
            Name = !string.IsNullOrEmpty(device.DisplayName) ? device.DisplayName : device.Key,
            Manufacturer = device.Manufacturer,
            ModelName = device.ModelName,
            FirmwareVersion = device.FirmwareVersion,
            IPAddress = device.IPAddress?.ToString(),
            MacAddress = device.MacAddress,
            SerialNumber = device.SerialNumber,
            Protocols = device.Protocols,
            UniverseIds = device.UniverseIds,
            Status = device.Status.ToString()
        };
    }
}
