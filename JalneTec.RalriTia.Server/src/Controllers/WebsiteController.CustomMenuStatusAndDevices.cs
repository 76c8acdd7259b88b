/*
 * Serves the custom-menu item status lookup, the favorites list and the monitored-device
 * endpoints, along with helpers that the custom-menu endpoints also call. ResolveMenuItem walks an
 * index path through the stored menus. AuthorizeCustomMenuInteraction applies different rules to
 * signed-in users and guests, and the anonymous endpoints call both before they read or act on an
 * item. ParseItemsJson turns posted item JSON into an item list and sends older-shaped JSON
 * through the menu upgrader. Monitored-device reads load stored records and then overlay live
 * status from the device monitor service when one is registered; saves reload that service after
 * writing.
 */
using JalneTec.RalriTia;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;

namespace JalneTec.RalriTia.Controllers
{
    public partial class WebsiteController : ControllerBase
    {
        /// <summary>
        /// Produces the Info text returned by ExecuteCustomMenu after an action runs. Any action
        /// type not handled below returns null, so the response then carries no message.
        /// </summary>
        private static string BuildActionInfoText(TriggerActionBase action)
        {
            switch (action.Type)
            {
                case TriggerActionTypes.Cue:
                    return "Playing cue " + action.PlayCode;
                case TriggerActionTypes.Preset:
                    return "Playing preset " + action.PlayCode;
                case TriggerActionTypes.Sound:
                    return "Playing sound " + action.PlayCode;
                case TriggerActionTypes.Timeline:
                    return "Playing timeline " + action.PlayCode;
                case TriggerActionTypes.ScheduleToggle:
                    return "Toggled schedule " + action.PlayCode;
                case TriggerActionTypes.AmbientPreset:
                    return "Applied ambient preset " + action.PlayCode;
                case TriggerActionTypes.OutputEvent:
                    return "Fired output event " + action.PlayCode;
                case TriggerActionTypes.StopPlayback:
                    return "Stopped playback";
                case TriggerActionTypes.FadeOut:
                    return "Faded out";
                case TriggerActionTypes.Mute:
                    // For Mute, On means audio becomes muted and Off means it is unmuted. Any
                    // other target state is reported as a toggle. OutputToggle below follows the
                    // same three-way pattern.
                    switch (action.TargetState)
                    {
                        case ToggleTargetState.On:
                            return "Muted audio";
                        case ToggleTargetState.Off:
                            return "Unmuted audio";
                        default:
                            return "Toggled mute";
                    }
                case TriggerActionTypes.OutputToggle:
                    switch (action.TargetState)
                    {
                        case ToggleTargetState.On:
                            return "Output on";
                        case ToggleTargetState.Off:
                            return "Output off";
                        default:
                            return "Toggled output";
                    }
                default:
                    return null;
            }
        }

        /// <summary>
        /// An empty or whitespace input gives an empty list. JSON in the current shape is
        /// deserialized directly. Legacy-shaped JSON, or current-shaped JSON that fails to
        /// deserialize, is upgraded first.
        /// </summary>
        private List<CustomMenuItem> ParseItemsJson(String itemsJson)
        {
            if (String.IsNullOrWhiteSpace(itemsJson))
                return new List<CustomMenuItem>();

            // The exception from a failed direct parse is swallowed on purpose, so that the
            // upgrade path below gets a second attempt. An exception thrown on that path is not
            // caught and reaches the caller.
            if (!HasLegacyItemShape(itemsJson))
            {
                try
                {
                    // DeserializeObject returns null for a literal "null" payload, which becomes
                    // an empty list here.
                    return JsonConvert.DeserializeObject<List<CustomMenuItem>>(itemsJson, jsonSettings) ?? new List<CustomMenuItem>();
                }
                catch { }
            }

            // The upgrader works on whole menus, so the bare items array is wrapped in a one-menu
            // list with Version 0 and a placeholder name. For example, [{"DestinationCode":"A1"}]
            // becomes [{"Version":0,"Name":"_","Items":[{"DestinationCode":"A1"}]}].
            var upgradedItemsJson = "[{\"Version\":0,\"Name\":\"_\",\"Items\":" + itemsJson + "}]";
            var upgradedMenus = JsonConvert.DeserializeObject<List<CustomMenu>>(CustomMenuJsonUpgrader.UpgradeJson(upgradedItemsJson, jsonSettings), jsonSettings);
            // Only the Items of the wrapper menu are kept. Its placeholder name and version are
            // discarded.
            return upgradedMenus?.FirstOrDefault()?.Items ?? new List<CustomMenuItem>();
        }

        private static Boolean HasLegacyItemShape(String json)
        {
            if (String.IsNullOrWhiteSpace(json))
                return false;

            // This is an ordinal, case-sensitive substring test for the quoted property names. A
            // single hit anywhere in the text marks the whole payload as legacy.
            return json.Contains("\"DestinationCode\"", StringComparison.Ordinal) ||
                json.Contains("\"FadeDurationMS\"", StringComparison.Ordinal) ||
                json.Contains("\"FadeOutDurationMS\"", StringComparison.Ordinal);
        }

        #region Custom Menu methods

        /// <summary>
        /// Anonymous endpoint that reports whether a cue item is currently active. Failures are
        /// returned as ErrorMessage with Success left false. Only an authorization failure also
        /// changes the HTTP status.
        /// </summary>
        [HttpPost("/api/[controller]/custommenu/status")]
        [AllowAnonymous]
        public async Task<ItemResponse> GetCustomMenuStatus([FromBody] GetCustomMenuStatusRequest request)
        {
            var result = new CustomMenuStatusModel();
            try
            {
                // A User object is passed only when the identity is authenticated. Otherwise null
                // is passed and the guest rules of AuthorizeCustomMenuInteraction apply.
                await this.AuthorizeCustomMenuInteraction(HttpContext.User?.Identity?.IsAuthenticated == true ? HttpContext.GetUserContext().user : null, request.MenuId);

                // The path is checked here, so that an empty path gets its own message rather than
                // the generic "not found" that ResolveMenuItem's null would produce.
                if (request.ItemPath == null || request.ItemPath.Length == 0)
                {
                    result.ErrorMessage = "Item path is required.";
                    return new ItemResponse(result);
                }

                var item = await this.ResolveMenuItem(request.MenuId, request.ItemPath);
                if (item == null)
                {
                    result.ErrorMessage = "Menu item not found.";
                    return new ItemResponse(result);
                }

                // Only Cues items have a status. Submenus, actions and the other item types are
                // rejected.
                if (item.Type != CustomMenuItemTypes.Cues)
                {
                    result.ErrorMessage = "Unsupported menu item type.";
                    return new ItemResponse(result);
                }

                // A DestinationId of 0 is reported as inactive without querying the port operation
                // manager.
                result.IsActive = (item.DestinationId != 0) && this.portOperationManager.IsCuePlaying(item.DestinationId, 0, null, 0);
                result.Success = true;
            }
            catch (UnauthorizedAccessException)
            {
                // The status code is set to 401 while still returning the normal response body
                // with its message.
                Response.StatusCode = 401;
                result.ErrorMessage = "Unauthorized.";
                return new ItemResponse(result);
            }
            catch (Exception e)
            {
                // Any other failure is logged with the menu id, and the caller sees only a generic
                // message.
                log.LogWarning(e, "Failed to resolve custom menu item status for menu {MenuId}", request.MenuId);
                result.ErrorMessage = "Unable to retrieve menu item status.";
            }

            return new ItemResponse(result);
        }

        /// <summary>
        /// Throws UnauthorizedAccessException to deny access. A signed-in user needs only the
        /// ManipulatePlayback permission, and the menu itself is not examined. A guest passes only
        /// when the menu exists, is Enabled and is AvailableToGuests.
        /// </summary>
        private async Task AuthorizeCustomMenuInteraction(User user, Int32 menuId)
        {
            if (user != null)
            {
                if (!user.HasPermission(UserPermissions.ManipulatePlayback))
                    throw new UnauthorizedAccessException();
                return;
            }

            var menu = (await this.storageManager.GetCustomMenus()).FirstOrDefault(x => x.CustomMenuId == menuId);
            if (menu == null || !menu.Enabled || !menu.AvailableToGuests)
                throw new UnauthorizedAccessException();
        }

        /// <summary>
        /// Each path entry is an index into the current level's item list, and each step except the
        /// last must land on a SubMenu. For example, the path [2,0] takes menu.Items[2], which must
        /// be a submenu, and returns its SubMenu.Items[0]. Any invalid step returns null.
        /// </summary>
        private async Task<CustomMenuItem> ResolveMenuItem(Int32 menuId, Int32[] itemPath)
        {
            if (itemPath == null || itemPath.Length == 0)
                return null;

            var menu = (await this.storageManager.GetCustomMenus()).FirstOrDefault(x => x.CustomMenuId == menuId);
            if (menu == null)
                return null;

            IList<CustomMenuItem> items = menu.Items;
            for (Int32 i = 0; i < itemPath.Length; i++)
            {
                var index = itemPath[i];
                // A submenu with null Items, or a negative or too-large index, ends the walk with
                // null instead of throwing.
                if (items == null || index < 0 || index >= items.Count)
                    return null;

                var current = items[index];
                // The last index returns the item whatever its type, including a SubMenu. Callers
                // check the type themselves.
                if (i == itemPath.Length - 1)
                    return current;

                if (current.Type != CustomMenuItemTypes.SubMenu || current.SubMenu == null)
                    return null;

                items = current.SubMenu.Items;
            }

            return null;
        }

        #endregion

        #region Favorite endpoints

        /// <summary>
        /// Collects the favorite cues, sounds, timelines, presets and schedules into a single list,
        /// sorted by type and then by name.
        /// </summary>
        [HttpGet("/api/[controller]/favorites")]
        public async Task<ListResponse> ListFavorites()
        {
            var authenticatedUser = await this.ValidateUser(false);
            List<FavoriteModel> favorites = new List<FavoriteModel>();

            // The first argument is true when the user lacks AccessOnlyAdminItems. The same flag
            // is passed for each item kind except schedules, which are listed without it.
            var cueList = await this.storageManager.ListCues(!authenticatedUser.HasPermission(UserPermissions.AccessOnlyAdminItems), null);
            favorites.AddRange(cueList.Where(x => x.Favorite).Select(x => Transform.FavoriteToWeb(x)));

            var soundList = await this.storageManager.ListSounds(!authenticatedUser.HasPermission(UserPermissions.AccessOnlyAdminItems), null);
            favorites.AddRange(soundList.Where(x => x.Favorite).Select(x => Transform.FavoriteToWeb(x)));

            var timelineList = await this.storageManager.ListTimelines(!authenticatedUser.HasPermission(UserPermissions.AccessOnlyAdminItems), null);
            favorites.AddRange(timelineList.Where(x => x.Favorite).Select(x => Transform.FavoriteToWeb(x)));

            var presetList = await this.storageManager.ListPresets(!authenticatedUser.HasPermission(UserPermissions.AccessOnlyAdminItems), null, false);
            favorites.AddRange(presetList.Where(x => x.Favorite).Select(x => Transform.FavoriteToWeb(x)));

            var scheduleList = await this.storageManager.ListSchedules();
            foreach (var schedule in scheduleList.Where(x => x.Favorite))
            {
                // A favorite schedule is included only when the live operation status has an entry
                // for its id, because its web model is built from that runtime data.
                if (portOperationManager.OperationStatus.Value.Schedules.TryGetValue(schedule.ScheduleId, out var scheduleStatus))
                {
                    favorites.Add(Transform.FavoriteToWeb(schedule, scheduleStatus));
                }
            }

            // Sort by type, then name
            favorites = favorites.OrderBy(x => x.Type).ThenBy(x => x.Name).ToList();
            return new ListResponse(favorites, favorites.Count);
        }

        #endregion

        #region Device Details and Monitored Devices endpoints

        /// <summary>
        /// Returns 500 when no IDeviceDetailsResolver is registered and 404 when the resolver has
        /// no details for the key.
        /// </summary>
        [HttpGet("/api/[controller]/device/{key}/details")]
        public async Task<ActionResult<DeviceDetailsModel>> GetDeviceDetails([FromRoute] String key, [FromQuery] Boolean refresh, CancellationToken cancellationToken)
        {
            await this.ValidateUser(false);
            var resolver = HttpContext.RequestServices.GetService<IDeviceDetailsResolver>();
            if (resolver == null)
                return StatusCode(StatusCodes.Status500InternalServerError, "Device details resolver unavailable.");
            // With refresh=true the resolver is asked to refresh. Otherwise GetAsync may return
            // data up to DetailsMaxAge old.
            var details = refresh
                ? await resolver.RefreshAsync(key, cancellationToken)
                : await resolver.GetAsync(key, DetailsMaxAge, cancellationToken);
            if (details == null)
                return NotFound();
            // Only freshly refreshed details from a reachable device are passed to the monitor for
            // attribute evaluation. Cached results and unreachable ones never are.
            if (refresh && details.Reachable)
            {
                var monitorService = HttpContext.RequestServices.GetService<IDeviceMonitorService>();
                if (monitorService != null)
                    await monitorService.EvaluateAttributesAsync(key, details, cancellationToken);
            }
            return Ok(details);
        }

        [HttpGet("/api/[controller]/monitoreddevices")]
        public async Task<ListResponse> ListMonitoredDevices()
        {
            // The stored device records are modified in place with live values before they are
            // converted. Nothing is written back to storage.
            var devices = await this.storageManager.ListMonitoredDevices();
            var monitorService = HttpContext.RequestServices.GetService<IDeviceMonitorService>();
            if (monitorService != null)
            {
                // ToDictionary throws if the monitor service reports the same MonitoredDeviceId
                // twice.
                var runtimeDict = monitorService.MonitoredDevices.ToDictionary(d => d.MonitoredDeviceId);
                var attrRuntime = monitorService.MonitoredAttributeRuntime;
                foreach (var device in devices)
                {
                    // A stored device that the monitor service does not know keeps the status
                    // fields it was loaded with.
                    if (runtimeDict.TryGetValue(device.MonitoredDeviceId, out var runtimeDevice))
                    {
                        device.Status = runtimeDevice.Status;
                        device.LastSeenUtc = runtimeDevice.LastSeenUtc;
                        device.LastCheckUtc = runtimeDevice.LastCheckUtc;
                        device.LastError = runtimeDevice.LastError;
                        device.ConsecutiveFailures = runtimeDevice.ConsecutiveFailures;
                    }
                }
                var models = devices.Select(x =>
                {
                    var model = Transform.MonitoredDeviceToWeb(x, null);
                    if (!x.Enabled)
                        model.OverallStatus = "DISABLED";
                    else
                    {
                        // Attributes are matched to the device by DeviceKey, not by
                        // MonitoredDeviceId.
                        var childAttrs = attrRuntime.Where(a => a.DeviceKey == x.DeviceKey);
                        model.OverallStatus = ComputeOverallStatus(x.Status, childAttrs);
                    }
                    return model;
                }).ToList();
                return new ListResponse(models, models.Count);
            }

            // Without a monitor service, the records are converted as stored and no OverallStatus
            // is assigned here.
            var plainModels = devices.Select(x => Transform.MonitoredDeviceToWeb(x, null)).ToList();
            return new ListResponse(plainModels, plainModels.Count);
        }

        /// <summary>
        /// Folds device and attribute states into a single label. Missing and AuthError at device
        /// level win outright. Otherwise the worst attribute state decides, and only with no usable
        /// attribute state does the device state decide. Example: device Connected with attributes
        /// [Healthy, Drifted] gives "DRIFTED". Device Healthy with no attributes gives "HEALTHY".
        /// Device Connected whose attributes are all in a state not listed below gives "CONNECTED".
        /// </summary>
        private static String ComputeOverallStatus(PeripheralDeviceStatuses deviceStatus, IEnumerable<MonitoredAttributeInfo> attrs)
        {
            // Device-level terminal states
            if (deviceStatus == PeripheralDeviceStatuses.Missing)
                return "DISCONNECTED";
            if (deviceStatus == PeripheralDeviceStatuses.AuthError)
                return "AUTHERROR";

            // The statuses are materialized once, because the lazy sequence is tested up to five
            // times below.
            var attrList = attrs.Select(a => a.Status).ToList();

            // Attribute-level priority, highest first
            if (attrList.Any(s => s == MonitoredAttributeStatuses.Disconnected))
                return "RDMOFFLINE";
            if (attrList.Any(s => s == MonitoredAttributeStatuses.OutOfRange))
                return "OUTOFRANGE";
            if (attrList.Any(s => s == MonitoredAttributeStatuses.Missing))
                return "DISCONNECTED";
            if (attrList.Any(s => s == MonitoredAttributeStatuses.Drifted))
                return "DRIFTED";
            if (attrList.Any(s => s == MonitoredAttributeStatuses.Healthy))
                return "HEALTHY";

            // Device-level fallback
            return deviceStatus switch
            {
                PeripheralDeviceStatuses.Connected => "CONNECTED",
                PeripheralDeviceStatuses.Healthy => "HEALTHY",
                _ => "UNKNOWN"
            };
        }

        /// <summary>
        /// Applies the same live-status overlay as ListMonitoredDevices but computes no
        /// OverallStatus.
        /// </summary>
        [HttpGet("/api/[controller]/monitoreddevice/{id}")]
        public async Task<ItemResponse> GetMonitoredDevice([FromRoute] Int32 id)
        {
            var device = await this.storageManager.GetMonitoredDevice(id);
            var monitorService = HttpContext.RequestServices.GetService<IDeviceMonitorService>();
            if (monitorService != null)
            {
                var runtimeDevice = monitorService.MonitoredDevices.FirstOrDefault(d => d.MonitoredDeviceId == id);
                if (runtimeDevice != null)
                {
                    device.Status = runtimeDevice.Status;
                    device.LastSeenUtc = runtimeDevice.LastSeenUtc;
                    device.LastCheckUtc = runtimeDevice.LastCheckUtc;
                    device.LastError = runtimeDevice.LastError;
                    device.ConsecutiveFailures = runtimeDevice.ConsecutiveFailures;
                }
            }
            return new ItemResponse(Transform.MonitoredDeviceToWeb(device, null));
        }

        [HttpPost("/api/[controller]/monitoreddevice/{id}")]
        public async Task<SaveResponse<Int32>> SaveMonitoredDevice([FromRoute] Int32 id, [FromBody] MonitoredDeviceModel model)
        {
            MonitoredDeviceInfo device;
            // An id of 0 creates a new record marked unsaved. Any other id loads the existing
            // record, so that fields the model does not carry are kept.
            if (id == 0)
                device = new MonitoredDeviceInfo { IsSaved = false };
            else
                device = await this.storageManager.GetMonitoredDevice(id);

            // The posted model is copied onto the record before it is saved.
            Transform.MonitoredDevice(model, device);
            await this.storageManager.SaveMonitoredDevice(device);
            var monitorService = HttpContext.RequestServices.GetService<IDeviceMonitorService>();
            // The monitor service is reloaded after the save, so that its runtime device list
            // follows the stored settings.
            if (monitorService != null)
                await monitorService.ReloadAsync();
            // The id is read after the save, so a newly created device returns the id it was saved
            // under.
            return new SaveResponse<Int32>(device.MonitoredDeviceId, null, null);
        }

        #endregion
    }
}
