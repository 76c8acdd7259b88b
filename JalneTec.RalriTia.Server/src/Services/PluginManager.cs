// The plug-in host: installs plug-in packages (.dmxplugin / .nupkg zips holding the plug-in assembly), loads each enabled plug-in into its
// own collectible load context, gives it an IPluginHost (settings, control-value backends, timers, connection state) and unloads it again.
using System.Collections.Concurrent;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.Loader;
using System.Security.Cryptography;
using JalneTec.PluginSdk;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Interfaces;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;

namespace JalneTec.RalriTia.Services;

public class PluginManager(ILoggerFactory loggerFactory, IStorageManager storageManager, PluginControlValueRegistry controlValueRegistry, PluginFeedClient feedClient) : IPluginManager
{
    /// <summary>
    /// Exposes the constructor's storage manager so the nested PluginHost can reach it through its
    /// owner, for settings reads and settings-change subscriptions.
    /// </summary>
    private IStorageManager Storage => storageManager;
    /// <summary>
    /// Exposes the registry so PluginHost.RegisterBackend can reach it through its owner.
    /// </summary>
    private PluginControlValueRegistry ControlValueRegistry => controlValueRegistry;

    /// <summary>RALRITIA_DISABLE_PLUGINS=1 keeps plug-ins from loading (they can still be installed).</summary>
    public static bool DisablePlugins { get; } = Environment.GetEnvironmentVariable("RALRITIA_DISABLE_PLUGINS") is "1" or "true";

    private readonly ILogger log = loggerFactory.CreateLogger<PluginManager>();
    /// <summary>
    /// Keyed by plug-in code, ignoring case. An entry is added only after a plug-in's
    /// InitializeAsync has succeeded, and Unload removes it.
    /// </summary>
    private readonly ConcurrentDictionary<string, LoadedPlugin> loaded = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Also keyed by code, ignoring case. Unlike loaded, this keeps entries for disabled, pending,
    /// faulted and missing plug-ins, so GetStatuses reports all of them.
    /// </summary>
    private readonly ConcurrentDictionary<string, PluginRuntimeStatus> statuses = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>The data folder's plugins folder, fixed when the manager is created.</summary>
    public string PluginFolder { get; } = Path.Combine(ApplicationPaths.DataFolder, "plugins");

    /// <summary>
    /// Falls back to 1.0 when the SDK assembly carries no version. InstallFromRegistryAsync passes
    /// this to LatestCompatible when it picks a version.
    /// </summary>
    public Version HostSdkVersion => typeof(IPlugin).Assembly.GetName().Version ?? new Version(1, 0);

    public async Task Initialize()
    {
        // With plug-ins disabled, Initialize returns here, before stale folders are removed or any
        // status entry is made.
        if (DisablePlugins) { log.LogWarning("Plugins are disabled"); return; }
        var rows = await storageManager.ListInstalledPlugins();
        // Folders of deleted plug-ins that were still mapped, and unfinished uploads, go at the start.
        foreach (var stale in Directory.Exists(PluginFolder) ? Directory.GetDirectories(PluginFolder) : [])
            if (!rows.Any(r => string.Equals(r.Code, Path.GetFileName(stale), StringComparison.OrdinalIgnoreCase)))
                try { Directory.Delete(stale, true); }
                catch (Exception ex) when (ex is IOException or UnauthorizedAccessException) { log.LogWarning("Plugin folder {Folder} not removed: {Message}", stale, ex.Message); }
        // Each enabled row goes through ReloadPluginAsync, which records RUNNING, FAULTED or
        // MISSING. Exceptions thrown while a plug-in is instantiated or initialized are caught
        // there, so the rows after it still load.
        foreach (var row in rows)
        {
            if (!row.Enabled) { statuses[row.Code] = new PluginRuntimeStatus { Code = row.Code, Name = row.Name, Version = row.Version, State = "DISABLED" }; continue; }
            await ReloadPluginAsync(row.Code);
        }
    }

    public async Task Shutdown()
    {
        // Takes a snapshot of the keys, because Unload removes entries from loaded while this loop
        // runs.
        foreach (var code in loaded.Keys.ToList()) await Unload(code);
    }

    public IReadOnlyList<PluginRuntimeStatus> GetStatuses() => statuses.Values.OrderBy(s => s.Code).ToList();

    /// <summary>Unpacks the package into the plug-in folder, reads the plug-in's info and records it as installed (not loaded yet).</summary>
    public async Task<StagedPlugin> StageUploadAsync(Stream package, string source)
    {
        // The package is buffered in memory because its bytes are needed twice: once for the
        // SHA-256 hash and once as a zip archive.
        var buffer = new MemoryStream();
        await package.CopyToAsync(buffer);
        var hash = Convert.ToHexString(SHA256.HashData(buffer.ToArray()));
        // Each upload gets its own folder under .staging, so uploads running at the same time do
        // not share files. A leftover .staging folder matches no installed code, so Initialize
        // deletes it.
        var staging = Path.Combine(PluginFolder, ".staging", Guid.NewGuid().ToString("N"));
        // CopyToAsync left the position at the end, and ZipArchive must read from the start.
        buffer.Position = 0;
        string? packageId = null;
        using (var zip = new ZipArchive(buffer, ZipArchiveMode.Read))
        {
            // A NuGet package keeps its assemblies under lib/<framework>/; a .dmxplugin may hold them at its root.
            var entries = zip.Entries.Where(e => e.FullName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase)).ToList();
            // If any DLL lies under lib/, only those are extracted. Otherwise every DLL in the
            // archive is extracted.
            var lib = entries.Where(e => e.FullName.StartsWith("lib/", StringComparison.OrdinalIgnoreCase)).ToList();
            Directory.CreateDirectory(staging);
            // Only the entry's file name is kept, so folders are flattened. For example,
            // lib/net8.0/X.dll and lib/netstandard2.0/X.dll both become X.dll, and the one
            // extracted last overwrites the other.
            foreach (var e in lib.Count > 0 ? lib : entries) e.ExtractToFile(Path.Combine(staging, e.Name), true);
            // A feed finds the package by the .nuspec id, which differs from the plug-in's code.
            if (zip.Entries.FirstOrDefault(e => !e.FullName.Contains('/') && e.FullName.EndsWith(".nuspec", StringComparison.OrdinalIgnoreCase)) is { } nuspec)
                using (var s = nuspec.Open()) packageId = System.Xml.Linq.XDocument.Load(s).Descendants().FirstOrDefault(x => x.Name.LocalName == "id")?.Value;
        }
        PluginInfo info;
        // The staged plug-in is instantiated only to read its Info, and its load context is
        // unloaded right away. InitializeAsync is not called, but the plug-in's constructor has
        // run. On failure the staging folder is deleted and the exception is passed on.
        try { (info, var context) = LoadPlugin(staging); context.Unload(); }
        catch { Directory.Delete(staging, true); throw; }
        // The installed folder is named after the Id that the plug-in reports, not after the
        // package file.
        var target = Path.Combine(PluginFolder, info.Id);
        // A running copy is unloaded before its folder is deleted and replaced. ReloadPluginAsync,
        // not this method, starts the new copy.
        if (loaded.ContainsKey(info.Id)) await Unload(info.Id);
        if (Directory.Exists(target)) Directory.Delete(target, true);
        // Both paths lie under PluginFolder, so the staging folder is moved whole into place.
        Directory.Move(staging, target);
        // An update keeps the plug-in's own auto-update choice.
        var existing = (await storageManager.ListInstalledPlugins()).FirstOrDefault(r => string.Equals(r.Code, info.Id, StringComparison.OrdinalIgnoreCase));
        await storageManager.RegisterInstalledPlugin(new InstalledPlugin
        {
            Code = info.Id, Name = info.Name, Version = info.Version, PackageHash = hash, Source = source, Enabled = true, AutoUpdate = existing?.AutoUpdate,
            PackageId = source == InstalledPluginSources.Registry ? packageId ?? info.Id : null,
        });
        // The new status has FaultCount 0, so staging a plug-in again resets the fault count that
        // ReloadPluginAsync carries forward.
        statuses[info.Id] = new PluginRuntimeStatus { Code = info.Id, Name = info.Name, Version = info.Version, State = "PENDING_INSTALL", Settings = info.Settings, Triggers = info.Triggers };
        log.LogInformation("Plugin {Code} {Version} staged from {Source}", info.Id, info.Version, source);
        return new StagedPlugin(info.Id, info.Name, info.Version, hash);
    }

    public async Task<PluginRuntimeStatus> ReloadPluginAsync(string code)
    {
        // Any running copy is stopped first, so one code never has two live instances.
        await Unload(code);
        var folder = Path.Combine(PluginFolder, code);
        // The fault count survives reloads. For example, a plug-in that has faulted twice reads 2
        // here, and a third failure stores 3.
        var faults = statuses.TryGetValue(code, out var previous) ? previous.FaultCount : 0;
        var status = new PluginRuntimeStatus { Code = code, State = "MISSING", FaultCount = faults };
        // A missing folder gives a MISSING status with no name or version.
        if (!Directory.Exists(folder)) return statuses[code] = status;
        PluginHost? host = null;
        PluginLoadContext? context = null;
        try
        {
            (var info, context, var plugin) = Instantiate(folder);
            // This one status object is stored in statuses and handed to the host.
            // ReportConnectionState and the later State changes therefore show up directly in
            // GetStatuses.
            status = new PluginRuntimeStatus { Code = code, Name = info.Name, Version = info.Version, Settings = info.Settings, Triggers = info.Triggers, State = "STARTING", FaultCount = faults };
            // Stored before InitializeAsync, so GetStatuses shows STARTING while the plug-in
            // initializes.
            statuses[code] = status;
            host = new PluginHost(this, code, loggerFactory.CreateLogger($"Plugin.{code}"), status);
            await plugin.InitializeAsync(host, CancellationToken.None);
            // A plug-in is added to loaded only after InitializeAsync succeeds. A failed one never
            // reaches Unload, so the catch block cleans up after it.
            loaded[code] = new LoadedPlugin(plugin, context, host);
            status.State = "RUNNING";
            log.LogInformation("Plugin {Code} {Version} running", code, info.Version);
        }
        catch (Exception ex)
        {
            // If Instantiate threw, this is still the MISSING status object, now marked FAULTED
            // and without name or version. context is then null, because the assignment never
            // completed.
            status.State = "FAULTED";
            status.Error = ex.Message;
            status.FaultCount = faults + 1;
            // What the plug-in registered before it failed goes with it.
            host?.Dispose();
            context?.Unload();
            log.LogError(ex, "Plugin {Code} failed to load: {Message}", code, ex.Message);
        }
        return statuses[code] = status;
    }

    public async Task SetPluginEnabledAsync(string code, bool enabled)
    {
        await storageManager.SetInstalledPluginEnabled(code, enabled);
        // While DisablePlugins is set, enabling only stores the flag and then takes the else
        // branch.
        if (enabled && !DisablePlugins) await ReloadPluginAsync(code);
        else
        {
            await Unload(code);
            // Only an existing status entry is updated. A code that has no entry gets none here.
            if (statuses.TryGetValue(code, out var s)) s.State = "DISABLED";
        }
    }

    public async Task<bool> DeletePluginAsync(string code)
    {
        // The plug-in is unloaded before its folder is deleted, so its assembly files are released
        // as far as unloading allows.
        await Unload(code);
        // Removing the status makes the plug-in vanish from GetStatuses, even if its folder stays
        // behind.
        statuses.TryRemove(code, out _);
        await storageManager.DeleteInstalledPlugin(code);
        var folder = Path.Combine(PluginFolder, code);
        // Returns true when the folder is gone or never existed. False means the row is deleted
        // but the folder remains, and Initialize removes it at the next start because no row
        // matches it.
        try { if (Directory.Exists(folder)) Directory.Delete(folder, true); return true; }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
        {
            // The unloaded assembly may still be mapped until the next start.
            log.LogWarning("Plugin folder {Folder} is removed at the next start: {Message}", folder, ex.Message);
            return false;
        }
    }

    public async Task<PluginRuntimeStatus> InstallFromRegistryAsync(string packageId, string? version)
    {
        var catalog = await feedClient.GetCatalogAsync(TimeSpan.FromHours(1), CancellationToken.None);
        var package = catalog.Packages.FirstOrDefault(p => string.Equals(p.PackageId, packageId, StringComparison.OrdinalIgnoreCase))
                      ?? throw new ArgumentException($"Package {packageId} is not in the plugin feeds");
        // When no version is given, the latest version compatible with HostSdkVersion is taken. If
        // there is none, the method throws before anything is downloaded.
        version ??= package.LatestCompatible(HostSdkVersion, false)?.Version ?? throw new InvalidOperationException($"No version of {packageId} fits this device");
        await using var stream = await feedClient.DownloadAsync(packageId, version, CancellationToken.None);
        var staged = await StageUploadAsync(stream, InstalledPluginSources.Registry);
        // While DisablePlugins is set, the package is only staged, so the caller gets the
        // PENDING_INSTALL status.
        return DisablePlugins ? statuses[staged.Code] : await ReloadPluginAsync(staged.Code);
    }

    public async Task<PluginRuntimeStatus> UpdateFromRegistryAsync(string code)
    {
        var row = (await storageManager.ListInstalledPlugins()).FirstOrDefault(r => string.Equals(r.Code, code, StringComparison.OrdinalIgnoreCase))
                  ?? throw new ArgumentException($"Plugin {code} is not installed");
        if (string.IsNullOrEmpty(row.PackageId)) throw new InvalidOperationException($"Plugin {code} was not installed from a feed");
        // A null AvailableVersion makes InstallFromRegistryAsync pick the latest compatible
        // version.
        return await InstallFromRegistryAsync(row.PackageId, row.AvailableVersion);
    }

    private async Task Unload(string code)
    {
        // TryRemove lets only one caller go on to shut down a given instance. A code that is not
        // loaded is a no-op.
        if (!loaded.TryRemove(code, out var p)) return;
        // A shutdown failure is logged only, and the host and load context are still released
        // after it.
        try { await p.Plugin.ShutdownAsync(CancellationToken.None); }
        catch (Exception ex) { log.LogWarning(ex, "Plugin {Code} shutdown failed: {Message}", code, ex.Message); }
        p.Host.Dispose();
        p.Context.Unload();
    }

    private static (PluginInfo Info, PluginLoadContext Context) LoadPlugin(string folder)
    {
        // The plug-in instance is discarded once its Info has been read.
        var (info, context, _) = Instantiate(folder);
        return (info, context);
    }

    /// <summary>Loads the folder's assemblies and creates the first public IPlugin with a parameterless constructor.</summary>
    private static (PluginInfo Info, PluginLoadContext Context, IPlugin Plugin) Instantiate(string folder)
    {
        var context = new PluginLoadContext(folder);
        // SDK and Microsoft.Extensions.* DLLs are skipped, so the types in them come from the
        // host. Otherwise the plug-in's IPlugin would be a separate type, and IsAssignableFrom
        // would not match it. DLLs are tried in the order GetFiles returns them, and the first
        // match wins.
        foreach (var dll in Directory.GetFiles(folder, "*.dll").Where(d => !PluginLoadContext.Shared(Path.GetFileNameWithoutExtension(d))))
        {
            var asm = context.LoadFromAssemblyPath(Path.GetFullPath(dll));
            // GetExportedTypes returns public types only. The IsAbstract check also excludes
            // interfaces.
            var type = asm.GetExportedTypes().FirstOrDefault(t => typeof(IPlugin).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
            if (type != null)
            {
                var plugin = (IPlugin)Activator.CreateInstance(type)!;
                return (plugin.Info, context, plugin);
            }
        }
        // When no assembly in the folder holds a plug-in, the context is unloaded before the
        // throw.
        context.Unload();
        throw new InvalidOperationException("The package holds no plug-in (no class implementing IPlugin)");
    }

    private sealed record LoadedPlugin(IPlugin Plugin, PluginLoadContext Context, PluginHost Host);

    /// <summary>Loads a plug-in's own assemblies from its folder and shares the SDK and framework assemblies with the host.</summary>
    private sealed class PluginLoadContext(string folder) : AssemblyLoadContext(isCollectible: true)
    {
        /// <summary>
        /// Matches by name prefix, ignoring case.
        /// </summary>
        public static bool Shared(string name) => name.StartsWith("JalneTec.PluginSdk", StringComparison.OrdinalIgnoreCase)
                                                  || name.StartsWith("Microsoft.Extensions.", StringComparison.OrdinalIgnoreCase);

        protected override Assembly? Load(AssemblyName name)
        {
            // Returning null hands resolution to the default context, so shared assemblies resolve
            // to the host's copies.
            if (Shared(name.Name!)) return null;
            var path = Path.Combine(folder, name.Name + ".dll");
            // A dependency not present in the folder also falls back to the default context, where
            // framework assemblies resolve.
            return File.Exists(path) ? LoadFromAssemblyPath(path) : null;
        }
    }

    private sealed class PluginHost(PluginManager owner, string code, ILogger logger, PluginRuntimeStatus status)
        : IPluginHost, IPluginSettings, IPluginControlValues, IDisposable
    {
        /// <summary>
        /// Every subscription, backend handle and timer registered through this host. Dispose
        /// releases them together, and they are locked because plug-ins may register from several
        /// threads.
        /// </summary>
        private readonly List<IDisposable> resources = [];
        /// <summary>
        /// Cancelled by Dispose. This stops settings handlers and all periodic timers, which use
        /// linked tokens.
        /// </summary>
        private readonly CancellationTokenSource cts = new();
        private JObject settings = new();
        private bool settingsLoaded;

        public ILogger Logger => logger;
        public IPluginSettings Settings => this;
        public IPluginControlValues ControlValues => this;

        /// <summary>
        /// Settings JSON is loaded on first read and cached. It is read again after OnChanged
        /// clears settingsLoaded. The storage call is blocked on synchronously.
        /// </summary>
        private JObject Values()
        {
            if (!settingsLoaded)
            {
                var json = owner.Storage.GetInstalledPluginSettingsJson(code).GetAwaiter().GetResult();
                // Empty or whitespace JSON counts as no settings.
                settings = string.IsNullOrWhiteSpace(json) ? new JObject() : JObject.Parse(json);
                settingsLoaded = true;
            }
            return settings;
        }

        /// <summary>
        /// Key lookup ignores case, and a JSON null gives null. A non-string token is returned as
        /// its text, so the number 5 reads as "5".
        /// </summary>
        public string? GetString(string key) => Values().TryGetValue(key, StringComparison.OrdinalIgnoreCase, out var v) && v.Type != JTokenType.Null ? v.ToString() : null;

        /// <summary>
        /// "42" gives 42, while "4.2" or a missing key gives null.
        /// </summary>
        public int? GetInteger(string key) => int.TryParse(GetString(key), out var i) ? i : null;

        /// <summary>Calls the handler when the plug-in's settings are saved.</summary>
        public IDisposable OnChanged(Func<CancellationToken, Task> handler)
        {
            var sub = owner.Storage.InstalledPluginSettingsUpdated.Subscribe(changed =>
            {
                // The storage event fires for every plug-in, so only saves for this plug-in's code
                // are handled.
                if (!string.Equals(changed, code, StringComparison.OrdinalIgnoreCase)) return;
                // The cache is cleared before the handler runs, so the handler's reads see the
                // saved values.
                settingsLoaded = false;
                // The handler runs without being awaited, and its failures are only logged.
                _ = handler(cts.Token).ContinueWith(t => logger.LogWarning(t.Exception, "Settings change handler failed"), TaskContinuationOptions.OnlyOnFaulted);
            });
            lock (resources) resources.Add(sub);
            return sub;
        }

        public IPluginControlValueBackendHandle RegisterBackend(string name, IPluginControlValueBackend backend)
        {
            var handle = owner.ControlValueRegistry.Register(name, backend);
            lock (resources) resources.Add(handle);
            return handle;
        }

        public IDisposable SchedulePeriodic(TimeSpan interval, Func<CancellationToken, Task> callback)
        {
            // The timer's token is linked to the host's token, so disposing the host stops every
            // timer, while the returned handle stops just this one.
            var timerCts = CancellationTokenSource.CreateLinkedTokenSource(cts.Token);
            _ = Task.Run(async () =>
            {
                using var timer = new PeriodicTimer(interval);
                // The first callback runs one interval after scheduling. Ticks do not overlap,
                // because the next wait begins only after the callback finishes. Cancellation ends
                // the loop with an exception, and the continuation observes that.
                while (await timer.WaitForNextTickAsync(timerCts.Token).ConfigureAwait(false))
                {
                    // A callback failure is logged and the loop goes on. Once cancellation is
                    // requested, the exception ends the loop instead.
                    try { await callback(timerCts.Token); }
                    catch (Exception ex) when (!timerCts.IsCancellationRequested) { logger.LogWarning(ex, "Periodic task failed: {Message}", ex.Message); }
                }
            }).ContinueWith(_ => { }, TaskContinuationOptions.OnlyOnCanceled);
            var handle = System.Reactive.Disposables.Disposable.Create(timerCts.Cancel);
            lock (resources) resources.Add(handle);
            return handle;
        }

        public void ReportConnectionState(bool connected, string detail)
        {
            // Writes straight into the shared status object shown by GetStatuses.
            status.Connected = connected;
            status.ConnectionDetail = detail;
        }

        public void Dispose()
        {
            // Cancels first, so running handlers and timers see cancellation before their
            // registrations are disposed.
            cts.Cancel();
            // A plug-in that is no longer running reports no connection, as one not started.
            (status.Connected, status.ConnectionDetail) = (null, null);
            // The list is cleared, so a second Dispose releases nothing again.
            lock (resources) { foreach (var r in resources) r.Dispose(); resources.Clear(); }
        }
    }
}
