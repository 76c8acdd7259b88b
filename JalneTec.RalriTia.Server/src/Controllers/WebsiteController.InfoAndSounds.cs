/*
 * Web API endpoints for saving host settings, reporting product, dashboard and operations info,
 * and managing sounds and their playback. SaveSettings applies each requested value to the live
 * host configuration and checks any port change. Only if something changed does it persist the
 * host and output configs and reapply audio, network, remote-server and MQTT state, based on
 * change flags from GetSettingsList. The info endpoints build ListItem rows from configManager,
 * ioManager and storageManager. The sound endpoints check EditSound or DeleteSound permission
 * before changing stored sounds, and route playback through portOperationManager, falling back to
 * storageManager.PlaySound when nothing is already playing.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using JalneTec.RalriTia.WebModel;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using System.Text.Json;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Controllers
{
    public partial class WebsiteController : ControllerBase
    {
        [HttpPost("/api/[controller]/settings")]
        public async Task<SaveSettingsResponse> SaveSettings([FromBody]SaveSettingsModel model)
        {
            // The validated user is passed to GetSettingsList, whose second tuple item holds
            // groups of settings and whose first item carries the AudioChanged, NetworkChanged,
            // RemoteChanged and MqttChanged flags used after persisting.
            var user = await ValidateUser(false);
            var settingsList = await GetSettingsList(user, true);
            // The settings are flattened into a dictionary keyed by id, so each requested id costs
            // one lookup. ToDictionary throws if two settings share an id.
            var settingsDictionary = settingsList.Item2.SelectMany(x => x.Settings).ToDictionary(x => x.Id);

            // Set only when at least one PopulateFromJsonElement call reports a change. Every
            // later step that saves or reapplies state depends on it.
            bool dirty = false;

            // Kept so the host name can be restored and saved again if applying network settings
            // fails.
            var previousHostName = configManager.CurrentHostConfig.OverrideHostName;

            // Capture the ports that affect a runtime-bound listener so we can
            // detect when a save actually changes one. Validation only runs
            // when a port value differs from its before-save value.
            int previousOscPort = configManager.CurrentHostConfig.OscPort;
            int previousHttpPort = configManager.CurrentHostConfig.LocalHttpPort;
            int previousHttpsPort = configManager.CurrentHostConfig.LocalHttpsPort;

            // Requested settings are applied in the order they are sent. A value that is not a
            // JsonElement is skipped silently.
            foreach (var requestedSetting in model.Settings)
            {
                if (settingsDictionary.TryGetValue(requestedSetting.Id, out var foundSetting))
                {
                    if (requestedSetting.Value is JsonElement jsonElement && foundSetting.PopulateFromJsonElement(jsonElement))
                    {
                        dirty = true;
                        log.LogDebug("Setting with id {SettingId} has been changed, new value = {NewValue}", requestedSetting.Id, requestedSetting.Value);
                    }
                }
                else
                {
                    // Unknown ids are logged and ignored rather than rejected, so the rest of the
                    // request is still applied.
                    log.LogWarning("Unknown setting id {SettingId} = {Value}", requestedSetting.Id, requestedSetting.Value);
                }
            }

            // The port is read again after the loop because populating a setting writes into
            // CurrentHostConfig. For example, an OSC port that was 9000 before the loop and 9001
            // after it counts as changed.
            int newOscPort = configManager.CurrentHostConfig.OscPort;
            // Gated on dirty, so a request that changed nothing never triggers listener
            // validation.
            bool oscPortChanged = dirty && newOscPort != previousOscPort;
            if (oscPortChanged)
            {
                // The control surfaces are passed to the validator so the new OSC port can be
                // checked against the ports they use.
                var surfaces = await storageManager.ListControlSurfaces();
                try
                {
                    Services.UdpPortReservations.ValidateOscListenerPort(newOscPort, surfaces);
                }
                catch
                {
                    // The bad value is already in CurrentHostConfig. Restore the
                    // previous value so subsequent reads don't keep the colliding
                    // port. Nothing is saved below because we rethrow.
                    configManager.CurrentHostConfig.OscPort = previousOscPort;
                    throw;
                }
            }

            int newHttpPort = configManager.CurrentHostConfig.LocalHttpPort;
            int newHttpsPort = configManager.CurrentHostConfig.LocalHttpsPort;
            // For example, HTTP 80 and HTTPS 443 changed to 8080 and 443 counts as a web port
            // change, because one of the two differs.
            bool webPortChanged = dirty && (newHttpPort != previousHttpPort || newHttpsPort != previousHttpsPort);

            if (webPortChanged)
            {
                // Reject identical local HTTP/HTTPS values and revert the
                // running config to the previous ports.
                if (newHttpPort == newHttpsPort)
                {
                    configManager.CurrentHostConfig.LocalHttpPort = previousHttpPort;
                    configManager.CurrentHostConfig.LocalHttpsPort = previousHttpsPort;
                    throw new ArgumentException("Local HTTP and HTTPS ports must be different");
                }
            }

            // Each subsystem step below overwrites this message, so when several change in one
            // save, the step that runs last decides the text returned.
            string? infoMessage = null;
            bool willRestart = false;

            if (dirty)
            {
                var hostConfig = configManager.CurrentHostConfig;

                // Host and output configs are each pushed back through their Update method before
                // being saved, and the host config is handled first.
                configManager.UpdateHostConfig(hostConfig);
                configManager.SaveHostConfig();

                var outputConfig = configManager.CurrentOutputConfig;

                configManager.UpdateOutputConfig(outputConfig);
                configManager.SaveOutputConfig();

                // The VNC password and NTP server are reapplied on every save that changed
                // something, not only when those settings changed.
                storageManager.SetVncPassword();
                storageManager.SetNtpServer();

                if (settingsList.Item1.AudioChanged)
                {
                    storageManager.UpdateAudioManager();
                }

                if (settingsList.Item1.NetworkChanged)
                {
                    try
                    {
                        // The proposed settings come from the settings list, but the override host
                        // name is taken from the saved host config so both carry the same name.
                        ioManager.ProposedNetworkSettings = settingsList.Item1.NetworkSettings!;
                        settingsList.Item1.NetworkSettings!.OverrideHostName = hostConfig.OverrideHostName;

                        // The returned flag tells whether applying the settings will restart the
                        // device. It is passed to the client as WillRestart.
                        willRestart = await ioManager.ApplyProposedNetworkSettings();

                        // Without a restart, the code waits five seconds for the network to
                        // return, then releases the web recorder and reinitialises outputs so they
                        // bind to the new network state.
                        if (willRestart == false)
                        {
                            await Task.Delay(5000);   // wait for network to come up again
                            storageManager.ReleaseWebRecorder(null);
                            configManager.InitializeOutputs();
                        }

                        infoMessage = willRestart ? "Will restart for new settings to be applied" : "Network settings applied";
                    }
                    catch (Exception ex) // there should be no exception! If so, then saving network settings has failed.
                    {
                        log.LogWarning(ex, "Failed to apply network settings: {Message}", ex.Message);
                        // Undoes only the host name part of the save, and saves the host config
                        // again, before the exception reaches the caller.
                        configManager.CurrentHostConfig.OverrideHostName = previousHostName;
                        configManager.SaveHostConfig();
                        throw;
                    }
                }

                // The remote connection is attempted only when its settings changed, the remote
                // client is not disabled, and a remote server address is set.
                if (settingsList.Item1.RemoteChanged && hostConfig.DisableRemoteClient == false && (string.IsNullOrEmpty(hostConfig.RemoteControlServer) == false))
                {
                    try
                    {
                        // Starts as Denied, so when the host is not in remote mode no connection
                        // is attempted and the restart message below is chosen.
                        var authenticationStatus = AuthenticationStatuses.Denied;

                        if (configManager.CurrentHostConfig.IsRemote)
                        {
                            authenticationStatus = await configManager.ConnectToRemoteServer();

                            switch (authenticationStatus)
                            {
                                case AuthenticationStatuses.Denied:
                                    break;
                                case AuthenticationStatuses.Timeout:
                                    throw new TimeoutException("Failed to get a response from the server");
                                case AuthenticationStatuses.Pending:
                                    infoMessage = "Authentication pending, approve this client on server";
                                    break;
                                default:
                                    // Any status other than Denied, Timeout or Pending is reported
                                    // as an exception that names the status.
                                    throw new Exception($"Authentication status: {authenticationStatus}");
                            }
                        }

                        if (authenticationStatus == AuthenticationStatuses.Denied)
                        {
                            // We need to restart
                            infoMessage = "Restart required for the setting to take affect";
                        }
                    }
                    catch (Exception ex)
                    {
                        if (ex is AggregateException)
                        {
                            // Unwrapping changes only the exception that is logged. The bare throw
                            // below rethrows the original exception.
                            ex = ex.InnerException!;
                        }

                        log.LogWarning(ex, "Failed to connect to server: {Message}", ex.Message);
                        throw;
                    }
                }

                if (settingsList.Item1.MqttChanged)
                {
                    try
                    {
                        // A connection is made only when external MQTT is enabled and a server
                        // name is present. Otherwise the client is disconnected, which also covers
                        // an enabled flag with a blank server.
                        if (hostConfig.ExternalMqttEnabled == true && !string.IsNullOrWhiteSpace(hostConfig.ExternalMqttServer))
                        {
                            // The device availability topic is built from the current hardware id
                            // and passed to Connect alongside the server credentials, address and
                            // port.
                            await mqttManager.Connect(hostConfig.ExternalMqttUsername,
                                hostConfig.ExternalMqttPassword,
                                hostConfig.ExternalMqttServer,
                                hostConfig.ExternalMqttPort,
                                Services.MqttDeviceTopics.DeviceAvailability(configManager.CurrentHardwareId));
                            infoMessage = "Connected to external MQTT server";
                        }
                        else
                        {
                            await mqttManager.Disconnect();
                            // On appliance deployments the message adds that a restart restores
                            // the built-in broker. Other deployments get the shorter text.
                            infoMessage = PlatformEnvironment.Current.Deployment == Common.DeploymentEnvironment.Appliance
                                ? "External MQTT disabled; restart to restore the built-in broker"
                                : "External MQTT disabled";
                        }
                    }
                    catch (Exception ex)
                    {
                        log.LogWarning(ex, "Failed to connect to external MQTT server: {Message}", ex.Message);
                        throw;
                    }
                }
            }

            // A port change requires a restart. Surface that even when no
            // other change accompanied the port save.
            if ((webPortChanged || oscPortChanged) && infoMessage == null)
            {
                infoMessage = "Restart required for the new port to take effect";
            }

            return new SaveSettingsResponse()
            {
                Info = infoMessage ?? string.Empty,
                WillRestart = willRestart,
            };
        }

        /// <summary>
        /// Reachable without authentication, so the endpoint reads only configuration and storage
        /// flags and never validates a user.
        /// </summary>
        [AllowAnonymous]
        [HttpGet("/api/[controller]/main-info")]
        public async Task<ItemResponse> GetMainInfo()
        {
            var hostConfig = configManager.CurrentHostConfig;

            // If the key is missing, currentTheme is null, and the check below then replaces it
            // with Dark.
            hostConfig.UnoSettings.TryGetValue("CurrentTheme", out var currentTheme);

            // Any value other than the two supported themes, including null or a differently cased
            // name, falls back to Dark.
            if (currentTheme != "Dark" && currentTheme != "Light")
            {
                currentTheme = "Dark";
            }

            bool hasCustomMenu = await storageManager.HasAnyCustomMenus(); // we do not need to check if the custom menu is valid (i.e. has any menu items assigned), since it is consumed by the WebMenu anyway
            var presetList = await storageManager.ListPresets(false, null, false);
            // The preset list is loaded only to test whether any preset is ambient. The presets
            // themselves are not returned.
            var hasAmbientPresets = presetList.Any(x => x.IsAmbient);
            var hasFavorites = await storageManager.HasAnyFavorites();
            var surfaces = await storageManager.ListControlSurfaces();
            // Control surfaces count only if at least one is enabled. Surfaces that exist but are
            // all disabled report false.
            var showMidiLinkPlugin = surfaces.Any(s => s.Enabled);

            var mainInfo = new MainInfoModel()
            {
                MachineName = Environment.MachineName,
                HasLighting = configManager.HasLightingLicense,
                HideFixtureFeature = hostConfig.HideFixtureFeature,
                HideRemoteControlFeature = hostConfig.HideRemoteControlFeature,
                EnableMultiZonePlayback = hostConfig.EnableMultiZonePlayback,
                InternetPassthroughEnabled = hostConfig.InternetPassthroughEnabled,
                ShowName = hostConfig.ShowName,
                Theme = currentTheme,
                ProductName = "DMX Core 100",
                Copyright = $"© {DateTime.Now.Year} Example Lighting Co",
                ManufacturerName = "Example Lighting Co",
                ProductUrl = "https://product.example",
                ManufacturerUrl = "https://manufacturer.example/collections/product",
                SupportUrl = "https://support.example",
                ShowCustomSampleLinks = true,
                HasCustomMenu = hasCustomMenu,
                HasAmbientPresets = hasAmbientPresets,
                HasFavorites = hasFavorites,
                HasControlSurfaces = showMidiLinkPlugin,
                IsBalena = PlatformEnvironment.Current.IsBalena,
                HasReleasesPage = PlatformEnvironment.Current.HasAvailableReleases,
            };

            // The white-label licence flag is reported whether or not white labelling is active.
            mainInfo.HasWhiteLabelLicense = configManager.HasWhiteLabelLicense;

            // When white labelling is active, every branding field is replaced from the host
            // config and the product name from configManager, overriding the defaults set above.
            if (configManager.IsWhiteLabelActive)
            {
                mainInfo.HasWhiteLabel = true;
                mainInfo.ProductName = configManager.ProductName;
                mainInfo.ProductUrl = hostConfig.ProductUrl;
                mainInfo.Copyright = $"© {DateTime.Now.Year} {hostConfig.Copyright}";
                mainInfo.ManufacturerName = hostConfig.ManufacturerName;
                mainInfo.ManufacturerUrl = hostConfig.ManufacturerUrl;
                mainInfo.ShowCustomSampleLinks = hostConfig.ShowCustomSampleLinks;
                mainInfo.SupportUrl = hostConfig.SupportUrl;
            }

            return new ItemResponse()
            {
                Data = mainInfo,
            };
        }

        [AllowAnonymous]
        [HttpGet("/api/[controller]/dashboard-info")]
        public async Task<GetInfoResponse> GetDashboardInfo()
        {
            // The user is validated with true here, and UserLoggedIn below is set from whether a
            // user came back, so callers without a user still get a response.
            var authenticatedUser = await ValidateUser(true);
            var list = new List<ListItem>();

            var hostConfig = configManager.CurrentHostConfig;

            // The show name row is added only when one is set, so the list may be empty, in which
            // case the count is 0.
            if (!string.IsNullOrEmpty(hostConfig.ShowName))
            {
                list.Add(new ListItem("SHOWNAME", "Show Name", hostConfig.ShowName));
            }

            var webStatusModel = await GetWebStatus();

            // The total count passed in equals the list length, because every row is built here.
            return new GetInfoResponse(list, list.Count, webStatusModel)
            {
                UserLoggedIn = authenticatedUser != null,
            };
        }

        [HttpGet("/api/[controller]/info/util-info")]
        public async Task<GetInfoResponse> GetOperationsInfo()
        {
            // Unlike the dashboard, this call validates with false, and the result is later
            // checked for ChangeSystemSettings and AccessOnlyAdminItems-style permissions.
            var authenticatedUser = await ValidateUser(false);
            var list = new List<ListItem>();

            var hostConfig = configManager.CurrentHostConfig;

            await ioManager.GetDeviceStatus();
            var networkSettings = await ioManager.GetNetworkSettings();

            var ntpStatus = await ioManager.GetNtpStatus();
            // NTP status has three states: true gives Synchronized, false gives Not synchronized,
            // and null gives N/A.
            var ntpStatusText = ntpStatus == true ? "Synchronized" : (ntpStatus == false ? "Not synchronized" : "N/A");

            list.Add(new ListItem("DEVICENAME", "Device/Machine Name", $"{configManager.DeviceName} / {Environment.MachineName} on {ioManager.HardwareModel}"));
            list.Add(new ListItem("HARDWAREID", "Hardware ID", configManager.CurrentHardwareId));
            list.Add(new ListItem("APPVERSION", "App Version", configManager.GetCurrentVersion(true, configManager.CurrentHostConfig.CultureInfo)));
            // Snap deployments get fixed update text. Other non-appliance deployments, and
            // appliances whose user has ChangeSystemSettings, get the update-available flag as a
            // True or False string.
            if (PlatformEnvironment.Current.Deployment == Common.DeploymentEnvironment.Snap)
            {
                list.Add(new ListItem("UPDATES", "Updates", "Managed automatically by the Snap Store"));
            }
            else if (PlatformEnvironment.Current.Deployment != Common.DeploymentEnvironment.Appliance || authenticatedUser.HasPermission(UserPermissions.ChangeSystemSettings))
            {
                list.Add(new ListItem("_UPGRADEAVAILABLE", string.Empty, ioManager.UpdateAvailable.ToString()));
            }
            // When not a demo licence, feature names are sorted and comma-joined. For example,
            // features B and A become "A, B", and an empty feature list gives an empty string.
            var licenseText = configManager.HasDemoLicense
                ? "DEMO"
                : string.Join(", ", configManager.LicenseFeatures.OrderBy(x => x));
            list.Add(new ListItem("LICENSE", "License", licenseText));
            list.Add(new ListItem("AUDIOSYSTEM", "Audio System", audioManager.DeviceDetails));
            // When the time is not confirmed as synchronized, the current date is appended as a
            // short date in the host culture, so the displayed date can be checked by eye.
            list.Add(new ListItem("NTPSTATUS", "Time Sync Status", ntpStatus == true ? ntpStatusText : (ntpStatusText + " - Current Date " + DateTime.Today.ToString("d", configManager.CurrentHostConfig.CultureInfo))));
            // Raw NTP value for this key: "True", "False", or null when the status is unknown.
            list.Add(new ListItem("_NTPSTATUS", string.Empty, ntpStatus?.ToString()));

            // Each count entry awaits its own storage query in turn and is added as a string with
            // an empty label.
            list.Add(new ListItem("_PresetCount", string.Empty, (await storageManager.GetPresetCount()).ToString()));
            list.Add(new ListItem("_CueCount", string.Empty, (await storageManager.GetCueCount()).ToString()));
            list.Add(new ListItem("_SoundCount", string.Empty, (await storageManager.GetSoundCount()).ToString()));
            list.Add(new ListItem("_TimelineCount", string.Empty, (await storageManager.GetTimelineCount()).ToString()));
            list.Add(new ListItem("_FixtureCount", string.Empty, (await storageManager.GetFixtureCount()).ToString()));

            var webStatusModel = await GetWebStatus();

            list.Add(new ListItem("_ISBALENA", string.Empty, PlatformEnvironment.Current.IsBalena.ToString()));

            // The associate link is offered only on that platform and only while the appliance is
            // not yet associated. It is built from the hardware id.
            if (PlatformEnvironment.Current.IsBalena && !configManager.IsApplianceAssociated)
            {
                var associateUrl = Common.ShortlinkUrlHelper.BuildShortlinkUrl("r/claim", configManager.CurrentHardwareId, "web");
                list.Add(new ListItem("ASSOCIATE", "Associate with Account", associateUrl));
            }

            // VNC details, including the stored password and a viewer URI built from the current
            // network address, are listed only for users with ChangeSystemSettings on appliance
            // deployments.
            if (authenticatedUser.HasPermission(UserPermissions.ChangeSystemSettings) && PlatformEnvironment.Current.Deployment == Common.DeploymentEnvironment.Appliance)
            {
                list.Add(new ListItem("VNCLOGIN", "VNC Login", $"Login with username 'vncuser' and password '{storageManager.VncPassword}'"));
                list.Add(new ListItem("_VNCURI", "VNC URI", $"com.realvnc.vncviewer.connect://vncuser@{networkSettings.Address}"));
            }

            return new GetInfoResponse(list, list.Count, webStatusModel)
            {
                UserLoggedIn = authenticatedUser != null,
            };
        }

        [HttpGet("/api/[controller]/sound/defaults")]
        public ItemResponse GetSoundDefaults()
        {
            // Returns the current defaults held by storageManager, which SaveSoundDefaults sets
            // and persists.
            return new ItemResponse(new SoundDefaultsModel()
            {
                SoundLoop = storageManager.DefaultSoundLoop,
                SoundFadeInDurationMS = storageManager.DefaultSoundFadeInDurationMS,
                SoundFadeOutDurationMS = storageManager.DefaultSoundFadeOutDurationMS,
            });
        }

        [HttpPost("/api/[controller]/sound/defaults")]
        public async Task<EmptyResponse> SaveSoundDefaults([FromBody] SoundDefaultsModel model)
        {
            // All three defaults are assigned before SaveSystemState runs, so they are persisted
            // together.
            storageManager.DefaultSoundLoop = model.SoundLoop;
            storageManager.DefaultSoundFadeInDurationMS = model.SoundFadeInDurationMS;
            storageManager.DefaultSoundFadeOutDurationMS = model.SoundFadeOutDurationMS;

            await storageManager.SaveSystemState();

            return new EmptyResponse();
        }

        [HttpGet("/api/[controller]/sound/list")]
        public async Task<ListResponse> ListSounds()
        {
            var user = await ValidateUser(false);
            // Passes true exactly when the user lacks the AccessOnlyAdminItems permission. The
            // result is mapped to web models, and the total is the full list count.
            var list = await storageManager.ListSounds(user.HasPermission(UserPermissions.AccessOnlyAdminItems) == false);
            return new ListResponse(list.Select(x => x.SearchSoundToWeb()).ToList(), list.Count);
        }

        [HttpGet("/api/[controller]/sound/{id}")]
        public async Task<ItemResponse> GetSound([FromRoute] int id)
        {
            // The sound and its usage are loaded separately and combined into the web model, with
            // times shown in the host's display time zone.
            var result = await storageManager.GetSound(id);
            var usage = await storageManager.GetSoundUsage(id);

            return new ItemResponse(Transform.SoundToWeb(configManager.CurrentHostConfig.DisplayTimeZoneInfo, result, usage));
        }

        [HttpPost("/api/[controller]/sound/{id}")]
        public async Task<SaveResponse<int>> SaveSound([FromRoute] int id, [FromBody] SoundModel model)
        {
            var user = await ValidateUser(false);

            if (user.HasPermission(UserPermissions.EditSound) == false)
            {
                throw new UnauthorizedAccessException();
            }

            // The stored sound is loaded by the route id, and the model's values are applied onto
            // that instance before it is saved. The response returns the saved sound's id.
            var result = await storageManager.GetSound(id);
            model.Sound(result);
            await storageManager.SaveSound(result);
            return new SaveResponse<int>(result.SoundId, null, null);
        }

        [HttpPost("/api/[controller]/sound/{id}/clone")]
        public async Task<SaveResponse<int>> CloneSound([FromRoute] int id)
        {
            var user = await ValidateUser(false);

            if (user.HasPermission(UserPermissions.EditSound) == false)
            {
                throw new UnauthorizedAccessException();
            }

            // The clone result is wrapped with the display time zone.
            return new SaveResponse(await storageManager.CloneSound(id), configManager.CurrentHostConfig.DisplayTimeZoneInfo);
        }

        [HttpDelete("/api/[controller]/sound/{id}")]
        public async Task<EmptyResponse> DeleteSound([FromRoute] int id)
        {
            var user = await ValidateUser(false);

            if (user.HasPermission(UserPermissions.DeleteSound) == false)
            {
                throw new UnauthorizedAccessException();
            }

            // The sound is looked up before the delete, and the returned value is not used.
            await storageManager.GetSound(id);

            await storageManager.DeleteSound(id);

            return new EmptyResponse();
        }

        [HttpPut("/api/[controller]/sound/{id}/play")]
        public async Task<EmptyResponse> PlaySound([FromRoute] int id)
        {
            await storageManager.PlaySound(id);

            return new EmptyResponse();
        }

        [HttpPut("/api/[controller]/sound/{id}/jump")]
        public async Task<ItemResponse> JumpSound([FromRoute] int id, double posMS)
        {
            // JumpToPosition returns a pair: whether a playing sound took the seek, and the seek
            // id. posMS is not route-bound, so it comes from other request values such as the
            // query string.
            var jumpData = portOperationManager.JumpToPosition(PlayingDataTypes.Sound, id, new Milliseconds(posMS));

            // If nothing was playing to seek, playback starts at the requested position instead.
            // For example, posMS 12500 starts the sound 12.5 seconds in.
            if (jumpData.Item1 == false)
            {
                await storageManager.PlaySound(id, null, null, null, null, false, new Milliseconds(posMS));
            }

            // Web clients are notified after either path, so they reflect the new position or the
            // new playback.
            storageManager.TriggerWebClientUpdate();

            log.LogDebug("New Sound Seek Id is {SeekId}", jumpData.Item2);

            return new ItemResponse(jumpData.Item2);
        }

        [HttpPut("/api/[controller]/sound/{id}/stop")]
        public EmptyResponse StopSound([FromRoute] int id)
        {
            // Stop and pause act only through portOperationManager, then push an update to web
            // clients.
            portOperationManager.Stop(PlayingDataTypes.Sound, id);
            storageManager.TriggerWebClientUpdate();

            return new EmptyResponse();
        }

        [HttpPut("/api/[controller]/sound/{id}/pause")]
        public EmptyResponse PauseSound([FromRoute] int id)
        {
            portOperationManager.Pause(PlayingDataTypes.Sound, id);
            storageManager.TriggerWebClientUpdate();

            return new EmptyResponse();
        }

        [HttpPut("/api/[controller]/sound/{id}/resume")]
        public async Task<EmptyResponse> ResumeSound([FromRoute] int id)
        {
            // If Resume reports false, the sound is started fresh with PlaySound's default
            // arguments.
            if (portOperationManager.Resume(PlayingDataTypes.Sound, id) == false)
            {
                await storageManager.PlaySound(id);
            }

            storageManager.TriggerWebClientUpdate();
            return new EmptyResponse();
        }
    }
}
