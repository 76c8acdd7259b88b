/*
 * Serves web API endpoints for OSC outbound clients, external control values and the cue
 * directory, and holds the controller's constructor and its JWT user check. Most endpoints that
 * change data call ValidateUser, check one permission, then load the item (or create one when the
 * id is 0), copy the posted model onto it with Transform and save it through storageManager. OSC
 * client changes are followed by a control-surface rescan and then an OSC server refresh, so both
 * pick up the stored list. Cue playback endpoints act through portOperationManager or
 * storageManager, then call TriggerWebClientUpdate.
 */
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Controllers
{
    /// <summary>
    /// Website endpoints for OSC clients, control values and the cue directory.
    /// </summary>
    public partial class WebsiteController
    {
        #region OSC OUTBOUND CLIENTS ------------------------------------------------------------

        /// <summary>Saves an OSC outbound client (create when id == 0) and refreshes the live host.</summary>
        [HttpPost("/api/[controller]/oscclient/{id}")]
        public async Task<SaveResponse<int>> SaveOscClient([FromRoute] int id, [FromBody] OscClientModel model)
        {
            // With guestIsOk left false, ValidateUser throws UnauthorizedAccessException instead
            // of returning null, so user is non-null on the next line.
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.EditRemoteControl))
                throw new System.UnauthorizedAccessException();
            //
            var c = id == 0 ? new BusinessObject.OscClient() { IsSaved = false } : await storageManager.GetOscClient(id);
            // Transform copies the posted fields onto c, which is either the stored client or, for
            // id 0, a fresh object marked IsSaved = false.
            Transform.OscClient(model, c);
            // The id sent back comes from the object SaveOscClient returns, so a newly created
            // client reports its stored id.
            var result = await storageManager.SaveOscClient(c);
            //
            // Re-scan so ControlSurfaceManager.OscClients reflects the new address immediately.
            await HttpContext.RequestServices.GetRequiredService<IControlSurfaceManager>().ScanDevices();
            //
            // The OSC server holds its own copy of the outbound clients, so it must be refreshed too.
            await HttpContext.RequestServices.GetRequiredService<OscServer>().RefreshClientConfigAsync();
            // Both refreshes run after the save has been awaited, so the scan and the OSC server
            // read the updated client list.
            return new SaveResponse<int>(result.Id);
        }

        /// <summary>Deletes an OSC outbound client and refreshes the control-surface scan.</summary>
        [HttpDelete("/api/[controller]/oscclient/{id}")]
        public async Task<EmptyResponse> DeleteOscClient([FromRoute] int id)
        {
            // Only a user with EditRemoteControl may delete; everyone else gets
            // UnauthorizedAccessException before storage is touched.
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.EditRemoteControl))
                throw new System.UnauthorizedAccessException();
            //
            await storageManager.DeleteOscClient(id);
            // The rescan follows the delete, so the removed client no longer appears in the
            // control-surface manager's list.
            await HttpContext.RequestServices.GetRequiredService<IControlSurfaceManager>().ScanDevices();
            //
            // Stop sending to the deleted client too (the OSC server holds its own copy of the list).
            await HttpContext.RequestServices.GetRequiredService<OscServer>().RefreshClientConfigAsync();
            return new EmptyResponse();
        }

        /// <summary>
        /// Sources seen sending inbound OSC that are not configured as a client, so the
        /// panel can offer "add" shortcuts.
        /// </summary>
        [HttpGet("/api/[controller]/oscclient/discovery")]
        public async Task<ListResponse> ListOscDiscovery()
        {
            // The discovery entries come from the control-surface manager's runtime state, not
            // from storage, and this endpoint performs no user check.
            var controlSurfaceManager = HttpContext.RequestServices.GetRequiredService<IControlSurfaceManager>();
            var entries = controlSurfaceManager.GetOscDiscoveryEntries();
            var clients = await storageManager.ListOscClients();
            // Blank source IPs are skipped, and matching ignores case, so an entry "Host-A" is
            // hidden by a configured "host-a".
            var configuredIps = clients
                .Select(c => c.SourceIp)
                .Where(ip => !string.IsNullOrWhiteSpace(ip))
                .ToHashSet(StringComparer.OrdinalIgnoreCase);
            //
            var discovery = entries
                .Where(e => !configuredIps.Contains(e.SourceIp))
                .Select(e => new OscDiscoveryEntryModel()
                {
                    SourceIp = e.SourceIp,
                    FirstSeen = e.FirstSeen,
                    LastSeen = e.LastSeen,
                    MessageCount = e.MessageCount,
                    LastAddress = e.LastAddress
                })
                .ToList();
            // The count is taken after filtering, so it equals the number of unconfigured sources
            // actually returned.
            return new ListResponse(discovery, discovery.Count);
        }

        #endregion

        #region EXTERNAL CONTROL VALUES ---------------------------------------------------------

        /// <summary>Returns all external control values.</summary>
        [HttpGet("/api/[controller]/controlvalue/list")]
        public async Task<ListResponse> ListControlValues()
        {
            var controlValues = await storageManager.ListControlValues();
            // Each stored value is mapped to its search web shape; the count passed is the
            // unfiltered storage count, which matches the list length because nothing is filtered.
            return new ListResponse(controlValues.Select(x => Transform.SearchControlValueToWeb(x)).ToList(), controlValues.Count);
        }

        /// <summary>
        /// Current runtime state of every control value, for the UI status indicators.
        /// </summary>
        [HttpGet("/api/[controller]/controlvalue/statuses")]
        public ListResponse GetControlValueStatuses()
        {
            // Statuses come live from IControlValueManager rather than storage; Cast<object>
            // produces the list of object that goes into the response.
            var statuses = HttpContext.RequestServices.GetRequiredService<IControlValueManager>().GetStatuses();
            return new ListResponse(statuses.Cast<object>().ToList(), statuses.Count);
        }

        /// <summary>
        /// Loaded hardware plugin names, for populating the control value backend
        /// selector.
        /// </summary>
        [HttpGet("/api/[controller]/controlvalue/backends")]
        public ListResponse ListControlValueBackends()
        {
            // The names come from the plugin registry at request time, so the list reflects the
            // plugins loaded now.
            var backends = HttpContext.RequestServices.GetRequiredService<JalneTec.RalriTia.Services.PluginControlValueRegistry>().GetNames();
            return new ListResponse(backends.Cast<object>().ToList(), backends.Count);
        }

        /// <summary>Returns one control value; id == 0 yields a new unsaved instance.</summary>
        [HttpGet("/api/[controller]/controlvalue/{id}")]
        public async Task<ItemResponse> GetControlValue([FromRoute] int id)
        {
            ControlValue result;
            // Id 0 builds an unsaved template without touching stored control values, apart from
            // reserving the next code.
            if (id == 0)
            {
                // Backend-agnostic defaults: the first loaded hardware plugin's name when
                // exactly one is loaded, otherwise blank for the user to pick.
                var backends = HttpContext.RequestServices.GetRequiredService<JalneTec.RalriTia.Services.PluginControlValueRegistry>().GetNames();
                // With exactly one backend, e.g. ["Alpha"], PluginName becomes "Alpha"; with zero
                // or two or more, it stays empty for the user to choose.
                result = new ControlValue()
                {
                    IsSaved = false,
                    Code = await storageManager.GetNextControlValueCode(),
                    Name = "New Control Value",
                    Kind = ControlValueKinds.Press,
                    PluginName = backends.Count == 1 ? backends[0] : string.Empty,
                    ControlId = string.Empty
                };
            }
            else
                result = await storageManager.GetControlValue(id);
            // Transform gets the host's display time zone along with the value, whether it was
            // loaded or freshly built.
            return new ItemResponse(Transform.ControlValueToWeb(configManager.CurrentHostConfig.DisplayTimeZoneInfo, result));
        }

        /// <summary>Saves a control value (create when id == 0).</summary>
        [HttpPost("/api/[controller]/controlvalue/{id}")]
        public async Task<SaveResponse<int>> SaveControlValue([FromRoute] int id, [FromBody] ControlValueModel model)
        {
            // Saving needs EditControlValue; deleting checks the separate DeleteControlValue
            // permission.
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.EditControlValue))
                throw new System.UnauthorizedAccessException();
            //
            var controlValue = id == 0 ? new ControlValue() { IsSaved = false } : await storageManager.GetControlValue(id);
            // For id 0 the model is applied to a fresh ControlValue marked IsSaved = false;
            // otherwise to the stored one.
            Transform.ControlValue(model, controlValue);
            await storageManager.SaveControlValue(controlValue);
            // The id is read from the object after SaveControlValue completes, not from a return
            // value, so a newly created value reports the id it holds after saving.
            return new SaveResponse<int>(controlValue.ControlValueId);
        }

        /// <summary>Deletes a control value.</summary>
        [HttpDelete("/api/[controller]/controlvalue/{id}")]
        public async Task<EmptyResponse> DeleteControlValue([FromRoute] int id)
        {
            var user = await ValidateUser();
            // The permission check comes before the lookup and the delete, so an unauthorised
            // caller never reaches storage.
            if (!user.HasPermission(UserPermissions.DeleteControlValue))
                throw new System.UnauthorizedAccessException();
            await storageManager.GetControlValue(id); // existence check
            await storageManager.DeleteControlValue(id);
            return new EmptyResponse();
        }

        #endregion

        #region CONSTRUCTOR ---------------------------------------------------------------------

        /// <summary>
        /// Some dependencies are injected directly and the rest are resolved from serviceProvider;
        /// the resolution order below does not matter because each call is independent.
        /// </summary>
        public WebsiteController(ILogger<WebsiteController> logger, IJWTManagerRepository jwtManager, IIoManager ioManager, IConfigManager configManager, IStorageManager storageManager, PortOperationManager portOperationManager, IAudioManager audioManager, IOutputManager outputManager, IScheduler scheduler, IRecordManager recordManager, IBackupManager backupManager, WebServiceClient webServiceClient, IFixtureManager fixtureManager, IServiceProvider serviceProvider)
        {
            // Enums are written as strings using the upper-case naming strategy; the true argument
            // lets integer enum values be accepted when reading. Replace makes deserialisation
            // build new collections instead of adding to existing ones.
            jsonSettings = new JsonSerializerSettings()
            {
                Converters = new List<JsonConverter>() { new StringEnumConverter(new UpperCaseNamingStrategy(), true) },
                ObjectCreationHandling = ObjectCreationHandling.Replace
            };
            log = logger;
            this.jwtManager = jwtManager;
            this.ioManager = ioManager;
            this.configManager = configManager;
            this.storageManager = storageManager;
            this.scheduler = scheduler;
            this.portOperationManager = portOperationManager;
            this.audioManager = audioManager;
            this.outputManager = outputManager;
            this.backupManager = backupManager;
            this.recordManager = recordManager;
            this.webServiceClient = webServiceClient;
            this.fixtureManager = fixtureManager;
            // GetRequiredService throws InvalidOperationException when the service is not
            // registered, so a missing required service makes construction fail.
            lifetimeControl = serviceProvider.GetRequiredService<ILifetimeControl>();
            velopack = serviceProvider.GetRequiredService<IVelopackUpdateService>();
            recoveryManager = serviceProvider.GetRequiredService<IRecoveryManager>();
            mqttManager = serviceProvider.GetRequiredService<IMqttManager>();
            timelineHoldCoordinator = serviceProvider.GetRequiredService<ITimelineHoldCoordinator>();
            pluginOutputRegistry = serviceProvider.GetRequiredService<PluginOutputRegistry>();
            // GetService returns null when the service is not registered, so screenshotProvider
            // and sessionManager may be null and callers must allow for that.
            screenshotProvider = serviceProvider.GetService<IScreenshotProvider>();
            sessionManager = serviceProvider.GetService<ISessionManager>();
        }

        #endregion

        #region HELPERS -------------------------------------------------------------------------

        /// <summary>
        /// Validates the JWT and returns the current user (or null when <paramref name="guestIsOk"/>).
        /// </summary>
        private async Task<User> ValidateUser(bool guestIsOk = false)
        {
            // A missing Identity and an unauthenticated one both take this branch; guests get null
            // only when the caller allows it.
            if (HttpContext.User.Identity?.IsAuthenticated != true)
            {
                if (guestIsOk) return null;
                throw new System.UnauthorizedAccessException();
            }
            //
            string userName = this.HttpContext.User.Identity.Name;
            // Only names of the form "USR" followed by a number map to a stored user, e.g. "USR42"
            // gives user id 42; any other name is rejected even when guestIsOk is true.
            if (userName.StartsWith("USR"))
            {
                // int.Parse throws FormatException when the text after "USR" is not a number,
                // rather than UnauthorizedAccessException.
                int userId = int.Parse(userName.Substring(3));
                var user = await storageManager.GetUser(userId);
                // An unknown user or a token that fails the check against user.CredentialsChanged
                // is handled like a missing login: null for guest-allowed callers, otherwise an
                // exception.
                if (user == null || !HttpContext.User.HasValidCredentialTimestamp(user.CredentialsChanged))
                {
                    if (guestIsOk) return null;
                    throw new System.UnauthorizedAccessException();
                }
                else
                    return user;
            }
            else
                throw new System.UnauthorizedAccessException();
        }

        #endregion

        #region CUES ----------------------------------------------------------------------------

        /// <summary>Returns all cue directory entries (optionally restricted to enabled ones).</summary>
        [HttpGet("/api/[controller]/cue/list")]
        public async Task<ListResponse> ListCues()
        {
            var user = await ValidateUser();
            // The flag passed to ListCues is the inverse of the AccessOnlyAdminItems permission,
            // so a user who holds that permission passes false.
            var cues = await storageManager.ListCues(!user.HasPermission(UserPermissions.AccessOnlyAdminItems));
            return new ListResponse(cues.Select(x => Transform.SearchCueToWeb(x)).ToList(), cues.Count);
        }

        /// <summary>Returns the current global cue defaults that seed newly created cues.</summary>
        [HttpGet("/api/[controller]/cue/defaults")]
        public ItemResponse GetCueDefaults()
        {
            // The values are read straight from storageManager's in-memory properties; nothing is
            // loaded from disk here.
            return new ItemResponse(new CueDefaultsModel()
            {
                CueLoop = storageManager.DefaultCueLoop,
                CueFadeInDurationMS = storageManager.DefaultCueFadeInDurationMS,
                CueFadeOutDurationMS = storageManager.DefaultCueFadeOutDurationMS
            });
        }

        /// <summary>Persists the global cue defaults used when adding a new cue.</summary>
        [HttpPost("/api/[controller]/cue/defaults")]
        public async Task<EmptyResponse> SaveCueDefaults([FromBody] CueDefaultsModel model)
        {
            // The three defaults are assigned before SaveSystemState is awaited, so the persisted
            // state includes all of them.
            storageManager.DefaultCueLoop = model.CueLoop;
            storageManager.DefaultCueFadeInDurationMS = model.CueFadeInDurationMS;
            storageManager.DefaultCueFadeOutDurationMS = model.CueFadeOutDurationMS;
            await storageManager.SaveSystemState();
            return new EmptyResponse();
        }

        /// <summary>Returns one cue (full details).</summary>
        [HttpGet("/api/[controller]/cue/{id}")]
        public async Task<ItemResponse> GetCue([FromRoute] int id)
        {
            var result = await storageManager.GetCue(id);
            Sound? soundInfo = null;
            // The sound is fetched only when the cue references one; otherwise null goes to
            // Transform along with the null third argument.
            if (result.SoundId.HasValue)
                soundInfo = await storageManager.GetSound(result.SoundId.Value);
            return new ItemResponse(Transform.CueToWeb(configManager.CurrentHostConfig.DisplayTimeZoneInfo, result, null, soundInfo));
        }

        /// <summary>Saves a cue directory entry.</summary>
        [HttpPost("/api/[controller]/cue/{id}")]
        public async Task<SaveResponse<int>> SaveCue([FromRoute] int id, [FromBody] CueModel model)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.EditCue))
                throw new System.UnauthorizedAccessException();
            // Unlike the other save endpoints there is no id 0 branch: the cue is always loaded by
            // id and then overwritten with the model.
            var result = await storageManager.GetCue(id);
            Transform.Cue(model, result);
            // The saved cue and the host display time zone are passed to SaveResponse to build the
            // reply.
            return new SaveResponse(await storageManager.SaveCue(result), configManager.CurrentHostConfig.DisplayTimeZoneInfo);
        }

        /// <summary>Clones a cue and returns the saved copy.</summary>
        [HttpPost("/api/[controller]/cue/{id}/clone")]
        public async Task<SaveResponse<int>> CloneCue([FromRoute] int id)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.EditCue))
                throw new System.UnauthorizedAccessException();
            // Cloning needs the same EditCue permission as saving; storageManager both copies and
            // stores the new cue.
            return new SaveResponse(await storageManager.CloneCue(id), configManager.CurrentHostConfig.DisplayTimeZoneInfo);
        }

        /// <summary>Deletes a cue.</summary>
        [HttpDelete("/api/[controller]/cue/{id}")]
        public async Task<EmptyResponse> DeleteCue([FromRoute] int id)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.DeleteCue))
                throw new System.UnauthorizedAccessException();
            await storageManager.GetCue(id); // existence check
            await storageManager.DeleteCue(id);
            return new EmptyResponse();
        }

        /// <summary>Starts playback of a cue.</summary>
        [HttpPut("/api/[controller]/cue/{id}/play")]
        public async Task<EmptyResponse> PlayCue([FromRoute] int id)
        {
            // Playback starts through storageManager, not portOperationManager, and no web client
            // update is triggered here.
            await storageManager.PlayCue(id);
            return new EmptyResponse();
        }

        /// <summary>Seeks an existing cue engine node to a cue-relative millisecond position.</summary>
        [HttpPut("/api/[controller]/cue/{id}/jump")]
        public async Task<ItemResponse> JumpCue([FromRoute] int id, double posMS)
        {
            // JumpToPosition returns a success flag and a seek id. If no engine node accepted the
            // seek, the cue is started fresh at the same position, e.g. posMS 1500 starts playback
            // at 1500 ms.
            var jumpData = portOperationManager.JumpToPosition(PlayingDataTypes.Cue, id, new Milliseconds(posMS));
            if (!jumpData.res)
                await storageManager.PlayCue(id, null, null, null, 0, false, new Milliseconds(posMS));
            // The update runs after either path, so web clients see the new position. The seek id
            // from the jump attempt is returned even when the fallback play was used.
            storageManager.TriggerWebClientUpdate();
            log.LogDebug("New Cue Seek Id is {SeekId}", jumpData.seekId);
            return new ItemResponse(jumpData.seekId);
        }

        /// <summary>Stops playback of a cue.</summary>
        [HttpPut("/api/[controller]/cue/{id}/stop")]
        public EmptyResponse StopCue([FromRoute] int id)
        {
            // Stop acts synchronously on the port operation manager, and clients are then
            // notified.
            portOperationManager.Stop(PlayingDataTypes.Cue, id);
            storageManager.TriggerWebClientUpdate();
            return new EmptyResponse();
        }

        /// <summary>Pauses playback of a cue.</summary>
        [HttpPut("/api/[controller]/cue/{id}/pause")]
        public EmptyResponse PauseCue([FromRoute] int id)
        {
            // Pause, like stop, is synchronous and is followed by a web client update.
            portOperationManager.Pause(PlayingDataTypes.Cue, id);
            storageManager.TriggerWebClientUpdate();
            return new EmptyResponse();
        }

        /// <summary>Resumes a paused cue; if it is not currently paused, plays it instead.</summary>
        [HttpPut("/api/[controller]/cue/{id}/resume")]
        public async Task<EmptyResponse> ResumeCue([FromRoute] int id)
        {
            // Resume reports whether it did anything; a false result means the cue was not paused,
            // so the next line starts it instead.
            bool resumed = portOperationManager.Resume(PlayingDataTypes.Cue, id);
            if (!resumed) // resume was a no-op: fall back to playing from the start
                await storageManager.PlayCue(id);
            storageManager.TriggerWebClientUpdate();
            return new EmptyResponse();
        }

        /// <summary>Streams a cue's waveform peaks file.</summary>
        [HttpGet("/api/[controller]/cue/{id}/waveform")]
        public async Task<IActionResult> GetCueWaveform([FromRoute] int id)
        {
            var cue = await storageManager.GetCue(id);
            // Returns 404 for a missing cue and 204 when no peaks file path is produced.
            if (cue == null) return new NotFoundResult();
            string filePath = await storageManager.EnsureCueWaveformPeaks(id);
            if (filePath == null) return new NoContentResult();
            Microsoft.Net.Http.Headers.EntityTagHeaderValue? eTag = null;
            // The ETag is the quoted content hash, so the same content always yields the same tag
            // and PhysicalFile can answer a matching If-None-Match with 304; no ETag is sent when
            // the hash is empty.
            if (!string.IsNullOrEmpty(cue.ContentHash)) // content-derived ETag
                eTag = new Microsoft.Net.Http.Headers.EntityTagHeaderValue($"\"{cue.ContentHash}\"");
            // The default argument leaves the last-modified value unset, so only the ETag drives
            // conditional responses.
            return PhysicalFile(filePath, "application/octet-stream", default, eTag);
        }

        /// <summary>Creates a ZIP backup of one cue and streams it as a download.</summary>
        [HttpGet("/api/[controller]/cue/{id}/backup")]
        public async Task<IActionResult> GetCueBackup([FromRoute] int id)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.CreateLocalBackup))
                throw new System.UnauthorizedAccessException();
            if (await storageManager.GetCue(id) == null) // fail fast before doing any work
                return new NotFoundResult();
            // The backup is built on disk first, then streamed from the returned path.
            string zipPath = await storageManager.CreateCueBackup(id);
            // The download name is the product file name, a hyphen and the zip's file name, e.g.
            // "Prod" and "cue.zip" give "Prod-cue.zip".
            return PhysicalFile(zipPath, "application/octet-stream", configManager.GetProductFileName() + "-" + System.IO.Path.GetFileName(zipPath));
        }

        /// <summary>Creates a ZIP backup of the whole cue library and streams it as a download.</summary>
        [HttpGet("/api/[controller]/cue/backup")]
        public async Task<IActionResult> GetAllCueBackup()
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.CreateLocalBackup))
                throw new System.UnauthorizedAccessException();
            // A null cue id asks CreateCueBackup for the whole library instead of a single cue,
            // and there is no existence check because no single cue is named.
            string zipPath = await storageManager.CreateCueBackup(null);
            return PhysicalFile(zipPath, "application/octet-stream", configManager.GetProductFileName() + "-" + System.IO.Path.GetFileName(zipPath));
        }

    #endregion

        #region CUE CONTROL -----------------------------------------------------------------------

        /// <summary>Stops the running cue file playback.</summary>
        [HttpPut("/api/[controller]/cuecontrol/stop")]
        public async Task<EmptyResponse> StopCuePlayback()
        {
            // This stops file playback as a whole through storageManager rather than a single cue
            // by id.
            await storageManager.StopFilePlayback(false);
            return new EmptyResponse();
    }

    #endregion
}
}
