/*
 * Exposes HTTP endpoints for the plugin subsystem and for presets. The plugin registry settings
 * are read from and written to the current host config. BuildCatalogModel joins a fetched registry
 * catalog with the stored install rows to show compatible, latest and update-available versions
 * against the host SDK. The plugin endpoints stage, reload, enable and delete packages through the
 * request-scoped IPluginManager, and merge its live statuses with the stored rows. The preset
 * endpoints read and write presets through the storage manager, and play or stop them through the
 * storage and fixture managers.
 */
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.WebModel;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System.Reactive.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;
using JalneTec.WelvaLio.Contract;
using JalneTec.PluginSdk;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JalneTec.WelvaLio;

namespace JalneTec.RalriTia.Controllers
{
    public partial class WebsiteController : ControllerBase
    {
        /// <summary>
        ///     The plugin registry settings: the ordered NuGet V3 feed list (empty = the public feed) plus the take-every-update
        ///     policy and the include-prerelease flag.
        /// </summary>
        [HttpGet("/api/[controller]/plugins/registry/settings")]
        public async Task<ItemResponse> GetPluginRegistrySettings()
        {
            var authenticatedUser = await ValidateUser();
            // The permission check runs before any config is read, so a caller without
            // ChangePluginSettings gets UnauthorizedAccessException and sees no feeds.
            if (!authenticatedUser.HasPermission(UserPermissions.ChangePluginSettings)) throw new UnauthorizedAccessException();
            var config = configManager.CurrentHostConfig;
            // Feeds is returned as a new list, and the fixed public service index URL is sent
            // alongside it so the client can show what an empty list falls back to.
            return new ItemResponse(new PluginRegistrySettingsModel
            {
                Feeds = config.PluginFeeds.ToList(), DefaultFeed = "https://api.nuget.org/v3/index.json",
                UpdatePolicy = config.PluginUpdatePolicy, IncludePrerelease = config.IncludePrereleasePlugins
            });
        }

        /// <summary>
        ///     Replaces the plugin registry settings — the feed list (order = fetch precedence; empty clears it back to the public
        ///     feed), the update policy and the include-prerelease flag.
        /// </summary>
        [HttpPost("/api/[controller]/plugins/registry/settings")]
        public async Task<ItemResponse> SavePluginRegistrySettings([FromBody] PluginRegistrySettingsModel request)
        {
            var authenticatedUser = await ValidateUser();
            if (!authenticatedUser.HasPermission(UserPermissions.ChangePluginSettings)) throw new UnauthorizedAccessException();
            ArgumentNullException.ThrowIfNull(request);

            // A null policy becomes an empty string, then it is trimmed and upper-cased before the
            // membership test. For example, " x " is tested as "X". A value not in
            // PluginUpdatePolicies.All is rejected before anything is stored.
            var policy = (request.UpdatePolicy ?? string.Empty).Trim().ToUpperInvariant();
            if (!PluginUpdatePolicies.All.Contains(policy))
                throw new ArgumentException($"updatePolicy must be one of {string.Join(", ", PluginUpdatePolicies.All)}");

            var feeds = (request.Feeds ?? new List<string>()).Select(x => (x ?? string.Empty).Trim())
                .Where(x => x.Length > 0).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            foreach (var feed in feeds)
            {
                // Every feed is checked before the config is touched, so one feed that is not an
                // absolute http or https URI rejects the whole request and nothing is saved.
                if (!Uri.TryCreate(feed, UriKind.Absolute, out var uri) ||
                    (uri.Scheme != Uri.UriSchemeHttps && uri.Scheme != Uri.UriSchemeHttp))
                    throw new ArgumentException($"'{feed}' is not an http(s) NuGet V3 service index URL");
            }

            // The current host config object is changed in place, and SaveHostConfig then persists
            // all three values together.
            var config = configManager.CurrentHostConfig;
            config.PluginFeeds = feeds;
            config.PluginUpdatePolicy = policy;
            config.IncludePrereleasePlugins = request.IncludePrerelease;
            configManager.SaveHostConfig();
            // An empty feed list is logged as "(default)" instead of an empty string.
            log.LogInformation("User {User} saved plugin registry settings: policy {Policy}, prerelease {Prerelease}, feeds {Feeds}",
                authenticatedUser.Name, policy, request.IncludePrerelease, feeds.Count == 0 ? "(default)" : string.Join(" ", feeds));

            // The response echoes the normalised policy and feed list, not the raw request values.
            return new ItemResponse(new PluginRegistrySettingsModel
                { Feeds = feeds, DefaultFeed = "https://api.nuget.org/v3/index.json", UpdatePolicy = policy, IncludePrerelease = request.IncludePrerelease });
        }

        /// <summary>
        ///     Projects a fetched catalog (or null when the registry is unreachable) onto the UI model, joining the registry
        ///     versions with what is installed so the card can show install / update / up-to-date against this host's SDK version.
        /// </summary>
        private async Task<PluginCatalogModel> BuildCatalogModel(PluginCatalog catalog, bool stale, string error)
        {
            var config = configManager.CurrentHostConfig;
            var hostSdk = PluginManager.HostSdkVersion;
            // Only the major and minor parts of the host SDK are kept, with the patch forced to 0.
            // For example, a host SDK of 2.3.7 is parsed as "2.3.0". This value drives the
            // per-version Compatible flags below.
            var hostSdkParsed = PluginPackageVersion.Parse($"{hostSdk.Major}.{hostSdk.Minor}.0");
            var includePrerelease = config.IncludePrereleasePlugins;
            // When the catalog is null, Feeds falls back to PluginFeedClient.Feeds and FeedErrors
            // to an empty collection, so the client still sees which feeds were tried.
            var model = new PluginCatalogModel
            {
                FetchedAt = catalog?.FetchedAt, Stale = stale, Feeds = catalog?.Feeds ?? PluginFeedClient.Feeds.ToList(),
                FeedErrors = catalog?.FeedErrors ?? new(), Error = error, Packages = new(),
                HostSdkVersion = $"{hostSdk.Major}.{hostSdk.Minor}",
                IncludePrerelease = includePrerelease, UpdatePolicy = config.PluginUpdatePolicy,
                LastUpdateCheck = PluginUpdateService.LastCheck,
                LastUpdateCheckError = PluginUpdateService.LastError, UpdateCheckInProgress = PluginUpdateService.CheckInProgress,
            };
            // With no catalog, the model returns with an empty package list and carries only the
            // error, the stale flag and the update-check state.
            if (catalog == null) return model;

            // The install rows are read once and then matched against every catalog package.
            var installed = await storageManager.ListInstalledPlugins();
            foreach (var package in catalog.Packages)
            {
                // latest ignores the host SDK, while latestCompatible takes the newest version
                // this host's SDK accepts. Both honour the prerelease setting.
                var latest = package.Latest(includePrerelease);
                var latestCompatible = package.LatestCompatible(hostSdk, includePrerelease);
                // The install row is matched by package id, ignoring case. A package that is not
                // installed leaves row null, so the installed fields and UpdateAvailable stay
                // empty or false.
                var row = installed.FirstOrDefault(x => string.Equals(x.PackageId, package.PackageId, StringComparison.OrdinalIgnoreCase));
                string incompatibleReason = null;
                // The reason is set only when nothing is compatible. If a latest version exists,
                // its SDK range is shown, or "?" when that range is null. Otherwise the text is
                // "No listed versions".
                if (latestCompatible == null)
                    incompatibleReason = latest != null ? $"Requires plugin SDK {latest.SdkRange ?? "?"}; this device has " +
                                                          $"{model.HostSdkVersion} — update the device software" : "No listed versions";
                // An update is flagged only when the package is installed, a compatible version
                // exists, the installed version string parses, and the compatible version is
                // strictly newer. For example, installed 1.2.0 with compatible 1.3.0 gives true.
                // An unparseable installed version gives false.
                var updateAvailable = row != null && latestCompatible != null &&
                    PluginPackageVersion.TryParse(row.Version, out var current) && latestCompatible.ParsedVersion > current;
                // FirstParty is decided by the package id prefix alone. Versions lists only listed
                // entries, plus prereleases when they are enabled, each flagged against the
                // truncated host SDK version.
                model.Packages.Add(new PluginCatalogPackageModel
                {
                    PackageId = package.PackageId, Title = package.Title, Description = package.Description, Authors = package.Authors,
                    ProjectUrl = package.ProjectUrl, IconUrl = package.IconUrl, LicenseUrl = package.LicenseUrl, Verified = package.Verified,
                    FirstParty = package.PackageId.StartsWith("JalneTec.", StringComparison.OrdinalIgnoreCase),
                    TotalDownloads = package.TotalDownloads, FeedUrl = package.FeedUrl,
                    LatestVersion = latest?.Version, LatestCompatibleVersion = latestCompatible?.Version,
                    IncompatibleReason = incompatibleReason, InstalledCode = row?.Code, InstalledVersion = row?.Version,
                    UpdateAvailable = updateAvailable,
                    Versions = package.Versions.Where(x => x.Listed && (includePrerelease || !x.IsPrerelease))
                        .Select(x => new PluginCatalogVersionModel { Version = x.Version, SdkRange = x.SdkRange, Published = x.Published, Compatible = x.IsCompatibleWith(hostSdkParsed), Prerelease = x.IsPrerelease }).ToList()
                });
            }
            return model;
        }

        /// <summary>
        /// The plugin manager is resolved from the current request's services on each access.
        /// </summary>
        private IPluginManager PluginManager => HttpContext.RequestServices.GetRequiredService<IPluginManager>();

        /// <summary>
        ///     Lists the installed plugins (enabled or not) joined with their live runtime status.
        /// </summary>
        [HttpGet("/api/[controller]/plugins")]
        public async Task<ListResponse> ListPlugins()
        {
            // Stored install rows are the primary list. The live statuses are read once and joined
            // to them by code.
            var rows = await storageManager.ListInstalledPlugins();
            var statuses = PluginManager.GetStatuses();
            var result = new List<PluginModel>();
            foreach (var row in rows)
            {
                // A row with no live status shows State "MISSING", and its name and version fall
                // back to the stored values.
                var status = statuses.FirstOrDefault(x => string.Equals(x.Code, row.Code, StringComparison.OrdinalIgnoreCase));
                var model = new PluginModel
                {
                    Code = row.Code, Name = status?.Name ?? row.Name, Version = status?.Version ?? row.Version,
                    Enabled = row.Enabled, State = status?.State ?? "MISSING", Error = status?.Error,
                    FaultCount = status?.FaultCount ?? 0, PackageHash = row.PackageHash,
                    Settings = (status?.Settings ?? Array.Empty<PluginSettingDescriptor>()).Select(x => new PluginSettingDescriptorModel
                    {
                        Key = x.Key, Label = x.Label, Type = x.Type.ToString().ToUpper(), Description = x.Description,
                        DefaultValue = x.DefaultValue, Secret = x.Secret
                    }).ToList(),
                    Triggers = (status?.Triggers ?? Array.Empty<PluginTriggerDescriptor>()).Select(x => new PluginTriggerDescriptorModel
                    {
                        Code = x.Code, Label = x.Label, Description = x.Description
                    }).ToList(),
                    BuiltIn = status?.BuiltIn ?? false, Connected = status?.Connected, ConnectionDetail = status?.ConnectionDetail,
                    PackageId = row.PackageId, Source = row.Source, AvailableVersion = row.AvailableVersion, AutoUpdate = row.AutoUpdate
                };
                // Any exception while reading or parsing the stored settings JSON is caught and
                // ignored, so a single plugin's settings cannot fail the whole list. A null
                // deserialisation result becomes an empty dictionary.
                try
                {
                    var json = await storageManager.GetInstalledPluginSettingsJson(row.Code);
                    if (!string.IsNullOrEmpty(json))
                        model.SettingsValues = JsonConvert.DeserializeObject<Dictionary<string, string>>(json) ?? new Dictionary<string, string>();
                }
                catch
                {
                }
                // Only non-empty values whose keys the plugin declares as Secret are replaced with
                // a fixed mask, so secret values are not returned. Empty values stay as they are.
                foreach (var secret in model.Settings.Where(x => x.Secret).Select(x => x.Key))
                    if (model.SettingsValues?.TryGetValue(secret, out var value) == true && !string.IsNullOrEmpty(value))
                        model.SettingsValues[secret] = "••••••••";
                result.Add(model);
            }

            // A live status with no stored row is appended as enabled with Source "UPLOAD". Codes
            // that already appear in the result are skipped, ignoring case.
            foreach (var status in statuses)
            {
                if (result.Any(x => string.Equals(x.Code, status.Code, StringComparison.OrdinalIgnoreCase))) continue;
                result.Add(new PluginModel { Code = status.Code, Name = status.Name, Version = status.Version, Enabled = true, State = status.State, Error = status.Error, Source = "UPLOAD" });
            }
            // The list is sorted by Name, or by Code when Name is null, and the count is the full
            // list size.
            var sorted = result.OrderBy(x => x.Name ?? x.Code).ToList();
            return new ListResponse(sorted, sorted.Count);
        }

        /// <summary>
        ///     Multipart upload of a .dmxplugin package; installs it and hot-loads it.
        /// </summary>
        [HttpPost("/api/[controller]/plugins/upload")]
        public async Task<ItemResponse> UploadPlugin()
        {
            var authenticatedUser = await ValidateUser();
            if (!authenticatedUser.HasPermission(UserPermissions.ChangePluginSettings)) throw new UnauthorizedAccessException();
            var files = Request.Form.Files;
            // A request with zero files, or with more than one, is rejected before any stream is
            // opened.
            if (files.Count != 1) throw new ArgumentException("Exactly one .dmxplugin file is expected");
            await using var stream = files[0].OpenReadStream();
            // The uploaded stream is staged with the source "UPLOAD". The using declaration keeps
            // the stream open until the method returns.
            var staged = await PluginManager.StageUploadAsync(stream, "UPLOAD");
            // While plugins are disabled host-wide, no reload runs and status stays null. The log
            // then reports PENDING_INSTALL, and the response reports Loaded false with a null
            // State.
            var status = Services.PluginManager.DisablePlugins ? null : await PluginManager.ReloadPluginAsync(staged.Code);
            log.LogInformation("User {User} uploaded plugin {PluginCode} {Version} (state {State})", authenticatedUser.Name, staged.Code, staged.Version, status?.State ?? "PENDING_INSTALL");
            return new ItemResponse(new { staged.Code, staged.Name, staged.Version, staged.PackageHash, Loaded = status != null, State = status?.State, status?.Error });
        }

        /// <summary>
        ///     Unloads the plugin's isolated load context and re-loads the installed package from disk.
        /// </summary>
        [HttpPost("/api/[controller]/plugins/{code}/reload")]
        public async Task<ItemResponse> ReloadPlugin([FromRoute] string code)
        {
            var authenticatedUser = await ValidateUser();
            if (!authenticatedUser.HasPermission(UserPermissions.ChangePluginSettings)) throw new UnauthorizedAccessException();
            // The returned status is used directly for the log and the response.
            var status = await PluginManager.ReloadPluginAsync(code);
            log.LogInformation("User {User} reloaded plugin {PluginCode} (state {State})", authenticatedUser.Name, code, status.State);
            return new ItemResponse(new { status.Code, status.State, status.Error });
        }

        /// <summary>
        ///     Enables/disables a plugin, starting/stopping it immediately.
        /// </summary>
        [HttpPost("/api/[controller]/plugins/{code}/enabled/{enabled}")]
        public async Task<ItemResponse> SetPluginEnabled([FromRoute] string code, [FromRoute] bool enabled)
        {
            var authenticatedUser = await ValidateUser();
            if (!authenticatedUser.HasPermission(UserPermissions.ChangePluginSettings)) throw new UnauthorizedAccessException();
            // The route's enabled flag is passed straight through, and the response only echoes
            // the route values.
            await PluginManager.SetPluginEnabledAsync(code, enabled);
            return new ItemResponse(new { Code = code, Enabled = enabled });
        }

        /// <summary>
        ///     Uninstalls a plugin: stops it, unloads it and deletes its package directory.
        /// </summary>
        [HttpDelete("/api/[controller]/plugins/{code}")]
        public async Task<ItemResponse> DeletePlugin([FromRoute] string code)
        {
            var authenticatedUser = await ValidateUser();
            if (!authenticatedUser.HasPermission(UserPermissions.ChangePluginSettings)) throw new UnauthorizedAccessException();
            // The returned flag says whether the removal took effect at once. The response exposes
            // it inverted as Restart.
            var immediate = await PluginManager.DeletePluginAsync(code);
            log.LogInformation("User {User} deleted plugin {PluginCode} (immediate: {Immediate})", authenticatedUser.Name, code, immediate);
            return new ItemResponse(new { Code = code, Restart = !immediate });
        }

        /// <summary>
        ///     Gets preset default values: preset-to-preset fade duration and effect transition duration
        /// </summary>
        [HttpGet("/api/[controller]/preset/defaults")]
        public ItemResponse GetPresetDefaults()
        {
            // Both durations come from storage-manager properties, and no user validation happens
            // here.
            return new ItemResponse(new PresetDefaultsModel()
            {
                PresetFadeDurationMS = storageManager.DefaultFadeDurationMS,
                EffectFadeDurationMS = storageManager.DefaultEffectFadeDurationMS
            });
        }

        /// <summary>
        ///     Saves preset default values: preset-to-preset fade duration and effect transition duration
        /// </summary>
        [HttpPost("/api/[controller]/preset/defaults")]
        public async Task<EmptyResponse> SavePresetDefaults([FromBody] PresetDefaultsModel model)
        {
            // Both defaults are assigned before a single SaveSystemState call, which persists them
            // together.
            storageManager.DefaultFadeDurationMS = model.PresetFadeDurationMS;
            storageManager.DefaultEffectFadeDurationMS = model.EffectFadeDurationMS;
            await storageManager.SaveSystemState();
            return new EmptyResponse();
        }

        /// <summary>
        ///     Gets the list of all Presets
        /// </summary>
        [HttpGet("/api/[controller]/preset/list")]
        public async Task<ListResponse> ListPresets()
        {
            var authenticatedUser = await ValidateUser();

            // The argument is true exactly when the user lacks AccessOnlyAdminItems. The returned
            // count is the length of the storage list.
            var presetList = await storageManager.ListPresets(!authenticatedUser.HasPermission(UserPermissions.AccessOnlyAdminItems));
            return new ListResponse(presetList.Select(x => WebModel.Transform.SearchPresetToWeb(x)).ToList(), presetList.Count);
        }

        /// <summary>
        ///     Gets the definition of the specified Preset by ID.  Use ID==0 to get a new, empty Preset.
        /// </summary>
        /// <param name="id">record ID or zero(0) for a new record.</param>
        [HttpGet("/api/[controller]/preset/{id}")]
        public async Task<ItemResponse> GetPreset([FromRoute] int id)
        {
            Preset preset;
            // An id of 0 builds an unsaved preset with the next free code and the name "New
            // Preset". Nothing is stored until SavePreset is called.
            if (id == 0)
            {
                preset = new Preset
                {
                    Code = await storageManager.GetNextPresetCode(),
                    Name = "New Preset",
                    IsSaved = false,
                };
            }
            else { preset = await storageManager.GetPreset(id); }

            // Times in the model are converted using the host's display time zone.
            var presetModel = WebModel.Transform.PresetToWeb(configManager.CurrentHostConfig.DisplayTimeZoneInfo, preset);

            return new ItemResponse(presetModel);
        }

        /// <summary>
        ///     Saves a Preset, inserting or updating as required
        /// </summary>
        /// <param name="id">record ID or zero(0) for a new record.</param>
        /// <param name="model">populated Preset model</param>
        [HttpPost("/api/[controller]/preset/{id}")]
        public async Task<SaveResponse<int>> SavePreset([FromRoute] int id, [FromBody] PresetModel model)
        {
            var authenticatedUser = await ValidateUser();
            if (!authenticatedUser.HasPermission(UserPermissions.EditPreset))
                throw new UnauthorizedAccessException();

            Preset preset;
            // An id of 0 starts from a new Preset. Any other id loads the stored preset, and
            // Transform.Preset then copies the model onto it.
            if (id == 0)
            {
                preset = new Preset();
            }
            else { preset = await storageManager.GetPreset(id); }
            WebModel.Transform.Preset(model, preset);

            // Entries with a null or empty effect code are skipped, and each distinct code is
            // looked up once. The first unknown code throws before SavePreset runs, so nothing is
            // stored.
            var effectCodes = preset.Entries.Where(e => !string.IsNullOrEmpty(e.EffectCode)).Select(e => e.EffectCode).Distinct();
            foreach (var effectCode in effectCodes)
            {
                var effect = await storageManager.GetEffectByCode(effectCode);
                if (effect == null)
                    throw new ArgumentException($"Effect with code '{effectCode}' does not exist");
            }

            // The id that storage returns is sent back, which gives a new preset its assigned id.
            var presetId = await storageManager.SavePreset(preset);

            return new SaveResponse(presetId, this.configManager.CurrentHostConfig.DisplayTimeZoneInfo);
        }

        /// <summary>
        ///     Delete a Preset
        /// </summary>
        /// <param name="id">record ID</param>
        [HttpDelete("/api/[controller]/preset/{id}")]
        public async Task<EmptyResponse> DeletePreset([FromRoute] int id)
        {
            var authenticatedUser = await ValidateUser();
            if (!authenticatedUser.HasPermission(UserPermissions.DeletePreset)) throw new UnauthorizedAccessException();

            await storageManager.GetPreset(id);
            await storageManager.DeletePreset(id);
            return new EmptyResponse();
        }

        /// <summary>
        ///     Runs the specified Preset
        /// </summary>
        /// <param name="id">record ID</param>
        [HttpPut("/api/[controller]/preset/{id}/play")]
        public async Task<EmptyResponse> GoToPreset([FromRoute] int id)
        {
            await storageManager.FadeToPreset(id, null, false, 1);
            return new EmptyResponse();
        }

        /// <summary>
        ///     Stops the specified Preset.
        /// </summary>
        /// <param name="id">record ID</param>
        [HttpPut("/api/[controller]/preset/{id}/stop")]
        public async Task<EmptyResponse> StopPreset([FromRoute] int id)
        {
            // The preset is loaded by id only to get its code, because the fixture manager stops
            // presets by code.
            var preset = await storageManager.GetPreset(id);
            fixtureManager.StopPreset(preset.Code);
            return new EmptyResponse();
        }
    }
}
