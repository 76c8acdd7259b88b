// Resolves a detected device (by its code) to its details through the registered IDeviceDetailsProvider with the highest priority that
// handles it, keeping each answer for the caller's maximum age.
using System.Collections.Concurrent;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

public class DeviceDetailsResolver(ILogger<DeviceDetailsResolver> log, IDeviceMonitorService monitor, IEnumerable<IDeviceDetailsProvider> providers) : IDeviceDetailsResolver
{
    private readonly ConcurrentDictionary<string, (DeviceDetailsModel Model, DateTime At)> cache = new(StringComparer.OrdinalIgnoreCase);

    public async Task<DeviceDetailsModel?> GetAsync(string key, TimeSpan maxAge, CancellationToken cancellationToken = default)
    {
        if (cache.TryGetValue(key, out var hit) && DateTime.UtcNow - hit.At <= maxAge) return hit.Model;
        return await RefreshAsync(key, cancellationToken);
    }

    /// <summary>Null when no detected device has this code.</summary>
    public async Task<DeviceDetailsModel?> RefreshAsync(string key, CancellationToken cancellationToken = default)
    {
        var device = monitor.DetectedDevices.FirstOrDefault(d => string.Equals(d.Code, key, StringComparison.OrdinalIgnoreCase));
        if (device == null)
        {
            cache.TryRemove(key, out _);
            return null;
        }
        var provider = providers.Where(p => p.CanHandle(device)).OrderByDescending(p => p.Priority).First();
        log.LogDebug("Device details for {Key} from {Provider}", key, provider.GetType().Name);
        var model = await provider.GetDetailsAsync(device, cancellationToken);
        cache[key] = (model, DateTime.UtcNow);
        return model;
    }
}
