/*
 * Publishes this host's OSC, MIDI and Network MIDI 2 services over mDNS and browses the network
 * for services of a given type. Each advertised kind keeps its advertiser plus the name and port
 * it was started with. Re-advertising with the same pair does nothing, while a change stops the
 * old advertiser in the background before starting a new one. A failed start is logged and
 * recorded as a warning config issue, leaving that kind unadvertised. Browsers are created on
 * first use per service type and shared under one lock, and their start times let discovery calls
 * wait out a warm-up before reading results.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using Haukcode.Mdns;
using Haukcode.Network;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

public class MdnsService : IDisposable
{
    private readonly IConfigManager configManager;
    private readonly ILogger<MdnsService> log;

    private MdnsAdvertiser? oscAdvertiser;
    /// <summary>
    /// Name and port of the running OSC advertisement. It is null when none is running, so the next
    /// AdvertiseOsc call always starts a new one.
    /// </summary>
    private (string InstanceName, ushort Port)? oscAdvertisement;

    private MdnsAdvertiser? midiAdvertiser;
    private (string InstanceName, ushort Port)? midiAdvertisement;

    private MdnsAdvertiser? networkMidi2Advertiser;
    private (string InstanceName, ushort Port)? networkMidi2Advertisement;

    /// <summary>
    /// Keys ignore case, so "_OSC._udp" and "_osc._udp" share one browser. Start times use the same
    /// keys and are added and removed together with the browsers.
    /// </summary>
    private readonly Dictionary<string, MdnsBrowser> browsers = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, DateTime> browserStartTimesUtc = new(StringComparer.OrdinalIgnoreCase);
    private readonly object browserLock = new();

    /// <summary>
    /// How long a browser must have run before GetDiscoveredServicesAsync reads its results, giving
    /// replies to its queries time to arrive.
    /// </summary>
    public static readonly TimeSpan DefaultDiscoveryWarmup = TimeSpan.FromSeconds(2);

    public MdnsService(IConfigManager configManager, ILogger<MdnsService> logger)
    {
        this.configManager = configManager;
        this.log = logger;
    }

    /// <summary>
    /// Returns the started advertiser, or null after logging the exception and adding a warning
    /// issue under issueCode. Callers treat null as not advertising.
    /// </summary>
    private MdnsAdvertiser? StartAdvertiser(string instanceName, string serviceType, ushort port, string issueCode, string issueName)
    {
        try
        {
            var serviceProfile = new ServiceProfile(instanceName, serviceType, port, null);
            var advertiser = new MdnsAdvertiser(serviceProfile, null);
            advertiser.Start();
            log.LogInformation("Advertising {ServiceType} as {InstanceName} on port {Port} ({Hostname}); host addresses {Addresses}",
                serviceType,
                instanceName,
                port,
                serviceProfile.Hostname,
                string.Join(", ", Haukcode.Network.Utils.GetCommonInterfaces(true).Select(x => x.Item3)));
            return advertiser;
        }
        catch (Exception ex)
        {
            log.LogWarning(ex, "Failed to advertise {ServiceType} as {InstanceName} on port {Port}: {Message}",
                serviceType,
                instanceName,
                port,
                ex.Message);
            configManager.AddConfigIssue(new ConfigIssue(
                issueCode,
                issueName,
                $"Failed to start {issueName}: {ex.Message}",
                IssueSeverities.Warning));
            return null;
        }
    }

    private MdnsBrowser EnsureBrowser(string serviceType)
    {
        // The lock is reentrant, so GetDiscoveredServicesAsync can call in while already holding
        // browserLock.
        lock (browserLock)
        {
            if (!browsers.TryGetValue(serviceType, out var browser))
            {
                browser = new MdnsBrowser(serviceType);
                browser.Start();
                browsers[serviceType] = browser;
                browserStartTimesUtc[serviceType] = DateTime.UtcNow;
            }
            return browser;
        }
    }

    /// <summary>
    /// Returns whatever the browser holds at call time. A browser created by this very call has had
    /// no time to hear replies.
    /// </summary>
    public IReadOnlyList<ServiceProfile> GetDiscoveredServices(string serviceType) => EnsureBrowser(serviceType).CurrentServices();

    public async Task<IReadOnlyList<ServiceProfile>> GetDiscoveredServicesAsync(string serviceType, TimeSpan? warmup = null)
    {
        MdnsBrowser browser;
        DateTime startedUtc;
        // Reading the browser and its start time under one lock keeps the pair consistent while a
        // concurrent refresh removes entries.
        lock (browserLock)
        {
            browser = EnsureBrowser(serviceType);
            startedUtc = browserStartTimesUtc[serviceType];
        }

        var waitTime = DateTime.UtcNow - startedUtc;
        // Only the unelapsed part of the warm-up is awaited. With the 2 s default and a browser
        // started 0.5 s ago, this delays 1.5 s; an older browser returns at once.
        var missingWarmup = (warmup ?? DefaultDiscoveryWarmup) - waitTime;
        if (missingWarmup > TimeSpan.Zero)
        {
            await Task.Delay(missingWarmup);
        }

        return browser.CurrentServices();
    }

    public async Task<IReadOnlyList<ServiceProfile>> RefreshDiscoveredServicesAsync(string serviceType, TimeSpan? warmup = null)
    {
        MdnsBrowser? oldBrowser = null;
        lock (browserLock)
        {
            // Removing the entry before disposing makes the next lookup create a fresh browser
            // with a new start time, so the full warm-up applies again.
            browsers.Remove(serviceType, out oldBrowser);
            browserStartTimesUtc.Remove(serviceType);
        }

        if (oldBrowser != null)
        {
            try
            {
                // Disposal errors are ignored so a refresh always goes on to restart browsing.
                await oldBrowser.DisposeAsync();
            }
            catch
            {
            }
        }

        return await GetDiscoveredServicesAsync(serviceType, warmup);
    }

    private static void DisposeInBackground(MdnsAdvertiser? advertiser)
    {
        if (advertiser == null)
        {
            return;
        }

        // Disposal runs on the thread pool so callers do not wait for it. Exceptions are swallowed
        // because nothing observes the task.
        _ = Task.Run(() =>
        {
            try
            {
                advertiser.Dispose();
            }
            catch
            {
            }
        });
    }

    public void AdvertiseOsc(string instanceName, ushort port)
    {
        // Same name and port as the running advertisement, so there is nothing to change.
        if (oscAdvertisement is { InstanceName: var currentName, Port: var currentPort } && currentName == instanceName && currentPort == port)
        {
            return;
        }

        // The old advertiser is dropped before the new one starts, so a failed start leaves
        // nothing advertised for OSC.
        DisposeInBackground(oscAdvertiser);
        oscAdvertiser = null;
        oscAdvertisement = null;

        var advertiser = StartAdvertiser(instanceName, "_osc._udp", port, "MDNS_OSC_FAILED", "mDNS OSC advertiser");
        if (advertiser != null)
        {
            oscAdvertiser = advertiser;
            oscAdvertisement = (instanceName, port);
        }
    }

    public void AdvertiseMidi(string instanceName, ushort port)
    {
        if (midiAdvertisement is { InstanceName: var currentName, Port: var currentPort } && currentName == instanceName && currentPort == port)
        {
            return;
        }

        DisposeInBackground(midiAdvertiser);
        midiAdvertiser = null;
        midiAdvertisement = null;

        var advertiser = StartAdvertiser(instanceName, "_apple-midi._udp", port, "MDNS_MIDI_FAILED", "mDNS MIDI advertiser");
        if (advertiser != null)
        {
            midiAdvertiser = advertiser;
            midiAdvertisement = (instanceName, port);
        }
    }

    /// <summary>
    /// With nothing advertised this only clears fields that are already null.
    /// </summary>
    public void UnadvertiseMidi()
    {
        DisposeInBackground(midiAdvertiser);
        midiAdvertiser = null;
        midiAdvertisement = null;
    }

    public void AdvertiseNetworkMidi2(string instanceName, ushort port)
    {
        if (networkMidi2Advertisement is { InstanceName: var currentName, Port: var currentPort } && currentName == instanceName && currentPort == port)
        {
            return;
        }

        DisposeInBackground(networkMidi2Advertiser);
        networkMidi2Advertiser = null;
        networkMidi2Advertisement = null;

        var advertiser = StartAdvertiser(instanceName, "_midi2._udp", port, "MDNS_NM2_FAILED", "mDNS Network MIDI 2 advertiser");
        if (advertiser != null)
        {
            networkMidi2Advertiser = advertiser;
            networkMidi2Advertisement = (instanceName, port);
        }
    }

    public void UnadvertiseNetworkMidi2()
    {
        DisposeInBackground(networkMidi2Advertiser);
        networkMidi2Advertiser = null;
        networkMidi2Advertisement = null;
    }

    public void Dispose()
    {
        DisposeInBackground(oscAdvertiser);
        oscAdvertiser = null;
        oscAdvertisement = null;

        DisposeInBackground(midiAdvertiser);
        midiAdvertiser = null;
        midiAdvertisement = null;

        DisposeInBackground(networkMidi2Advertiser);
        networkMidi2Advertiser = null;
        networkMidi2Advertisement = null;

        // Unlike advertisers, browsers are disposed synchronously under the lock. An error from
        // one browser does not stop the rest from being disposed.
        lock (browserLock)
        {
            foreach (var browser in browsers.Values)
            {
                try
                {
                    browser.Dispose();
                }
                catch
                {
                }
            }
            browsers.Clear();
            browserStartTimesUtc.Clear();
        }
    }
}
