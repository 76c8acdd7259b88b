/*
 * Serves anonymous branding endpoints, including the web app manifest, logo and favicon images,
 * and the config issue list. It also handles timeline editing and playback control, users, roles,
 * permissions and the audit log. Editing endpoints call ValidateUser() and throw
 * UnauthorizedAccessException when the needed UserPermissions flag is missing. For timelines,
 * users and roles, id 0 means a new unsaved item, and any other id loads the stored item before
 * the web model is copied onto it through Transform. Playback changes are followed by
 * TriggerWebClientUpdate so connected clients refresh. User and role saves are pushed to
 * sessionManager so active sessions see the change.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Humanizer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Net.Http.Headers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Timeline = JalneTec.RalriTia.BusinessObject.Timeline;

namespace JalneTec.RalriTia.Controllers
{
    public partial class WebsiteController : ControllerBase
    {
        /// <summary>
        /// Anonymous so browsers can fetch it without a session. Its icon entries point at the
        /// favicon routes that GetLogo serves.
        /// </summary>
        [AllowAnonymous]
        [HttpGet]
        [Route("/manifest.json")]
        public IActionResult GetWebManifest()
        {
            return new JsonResult(
                new
                {
                    name = configManager.ProductName,
                    icons = new[] {
                        new {
                            src = "/favicon-192x192.png",
                            sizes = "192x192",
                            type = "image/png"
                        },
                        new {
                            src = "/favicon-512x512.png",
                            sizes = "512x512",
                            type = "image/png"
                        }
                    },
                    theme_color = "#ffffff",
                    background_color = "#ffffff",
                    display = "standalone"
                })
            {
                ContentType = "application/manifest+json"
            };
        }

        /// <summary>
        /// A single handler serves the legacy logo route and all favicon and touch-icon routes.
        /// Query w and h take precedence over the sizes in the route. For example,
        /// /favicon-192x192.png gives 192 by 192 PNG, /favicon.ico gives 256 by 256, and
        /// /apple-touch-icon.png gives 180 by 180.
        /// </summary>
        [AllowAnonymous]
        [HttpGet]
        [Route("/api/[controller]/logo.{format}")] //backwards compatible
        [Route("/favicon-{rw}x{rh}.{format}")]
        [Route("/favicon.{format}")]
        [Route("/apple-touch-icon.{format}")]
        public IActionResult GetLogo([FromQuery] int? w, [FromQuery] int? h, [FromRoute] int? rw, [FromRoute] int? rh, [FromRoute] string format)
        {
            if (w == null)
                w = rw;
            if (h == null)
                h = rh;
            if (w == null && h == null)
            {
                if (Request.Path.Value.StartsWith("/apple-touch-icon.", StringComparison.OrdinalIgnoreCase))
                {
                    w = 180;
                    h = 180;
                }
                else if (format == "ico")
                {
                    w = 256;
                    h = 256;
                }
                else
                {
                    w = 32;
                    h = 32;
                }
            }

            string? logoFileUri;
            // With white-labelling active, the web-logo image is tried first and then home-logo,
            // which falls back to the default logo file. Otherwise the default logo file is looked
            // up directly.
            if (configManager.IsWhiteLabelActive)
            {
                logoFileUri = IconHelper.GetIconName(log, "web-logo", configManager.CurrentHostConfig.ImageFolder, w.GetValueOrDefault(), h.GetValueOrDefault());
                logoFileUri ??= IconHelper.GetIconName(log, "home-logo", configManager.CurrentHostConfig.ImageFolder, w.GetValueOrDefault(), h.GetValueOrDefault(), "jalnetec_logo_large.png");
            }
            else
            {
                logoFileUri = IconHelper.GetIconName(log, null, configManager.CurrentHostConfig.ImageFolder, w.GetValueOrDefault(), h.GetValueOrDefault(), "jalnetec_logo_large.png");
            }

            if (logoFileUri == null)
            {
                return NotFound();
            }

            // A missing or png format streams the resolved image inline as PNG.
            if (format == null || string.Equals(format, "png"))
            {
                var stream = IconHelper.GetFileStreamFromUri(logoFileUri);
                Response.Headers.Append(HeaderNames.ContentDisposition, "inline");
                return File(stream, "image/png");
            }
            if (format == "ico")
            {
                // The ico file is cached under img_cache in the temp folder. Once it exists it is
                // returned for every later ico request, whatever size was asked for.
                string icoFile = Path.Combine(Path.Combine(Path.GetTempPath(), "img_cache"), "favicon.ico");
                if (System.IO.File.Exists(icoFile))
                    return File(System.IO.File.OpenRead(icoFile), "image/x-icon");

                IconGenerator.ConvertToIco(IconHelper.GetFileStreamFromUri(logoFileUri), icoFile);
                if (System.IO.File.Exists(icoFile))
                    return File(System.IO.File.OpenRead(icoFile), "image/x-icon");

                return NotFound();
            }

            // Any format other than png or ico throws.
            throw new ArgumentOutOfRangeException("Unsupported file format");
        }

        /// <summary>
        /// Anonymous. It refreshes the StreamDeck snap issues first so the list reflects the
        /// current configuration, then returns every issue from configManager.
        /// </summary>
        [AllowAnonymous]
        [HttpGet("/api/[controller]/configissues")]
        public async Task<ListResponse> ListConfigIssues()
        {
            await StreamDeckSnapConfigIssueHelper.RefreshAsync(storageManager, configManager, log);

            var issues = configManager.ConfigIssues;
            return new ListResponse(
                issues.Select(x => Transform.ConfigIssueToWeb(x, null)).ToList(),
                issues.Count);
        }

        [HttpGet("/api/[controller]/timeline/list")]
        public async Task<ListResponse> ListTimelines()
        {
            var user = await ValidateUser();
            // Passes true when the user lacks AccessOnlyAdminItems, which tells storage how to
            // treat admin-only timelines.
            var list = await storageManager.ListTimelines(!user.HasPermission(UserPermissions.AccessOnlyAdminItems));
            return new ListResponse(
                list.Select(x => Transform.SearchTimelineToWeb(x, null)).ToList(),
                list.Count);
        }

        [HttpGet("/api/[controller]/timeline/{id}")]
        public async Task<ItemResponse> GetTimeline([FromRoute] int id)
        {
            Timeline item;
            // Id 0 returns an unsaved template rather than a stored timeline. It has the next free
            // code, a 10000 ms (10 second) duration, no events, loop 1 and priority 100.
            if (id == 0)
            {
                item = new Timeline
                {
                    IsSaved = false,
                    Code = await storageManager.GetNextTimelineCode(),
                    Name = "New Timeline",
                    DurationMS = 10000,
                    Events = [],
                    Loop = 1,
                    Priority = 100,
                };
            }
            else
            {
                item = await storageManager.GetTimeline(id);
            }

            return new ItemResponse(Transform.TimelineToWeb(configManager.CurrentHostConfig.DisplayTimeZoneInfo, item, null));
        }

        [HttpPost("/api/[controller]/timeline/{id}")]
        public async Task<SaveResponse<int>> SaveTimeline([FromRoute] int id, [FromBody] TimelineModel model)
        {
            var authenticatedUser = await ValidateUser();

            if (!authenticatedUser.HasPermission(UserPermissions.EditTimeline))
            {
                throw new UnauthorizedAccessException();
            }

            Timeline item;
            // Id 0 starts from an empty Timeline; otherwise the stored one is loaded so Transform
            // can update it in place.
            if (id == 0)
            {
                item = new Timeline();
            }
            else
            {
                item = await storageManager.GetTimeline(id);
            }

            Transform.Timeline(model, item);
            await storageManager.SaveTimeline(item);
            // The returned id is read after saving, so a new timeline reports the id it was given
            // on save.
            return new SaveResponse<int>(item.TimelineId, null, null);
        }

        [HttpPost("/api/[controller]/timeline/{id}/clone")]
        public async Task<SaveResponse<int>> CloneTimeline([FromRoute] int id)
        {
            var authenticatedUser = await ValidateUser();

            if (!authenticatedUser.HasPermission(UserPermissions.EditTimeline))
            {
                throw new UnauthorizedAccessException();
            }

            // The clone is made in storage, and the response carries the new timeline's id with
            // the display time zone.
            var savedId = await storageManager.CloneTimeline(id);
            return new SaveResponse(savedId, configManager.CurrentHostConfig.DisplayTimeZoneInfo);
        }

        [HttpPost("/api/[controller]/timeline/{id}/events")]
        public async Task<EmptyResponse> SaveTimelineEvents([FromRoute] int id, [FromBody] List<TimelineEventModel> events)
        {
            var authenticatedUser = await ValidateUser();

            if (!authenticatedUser.HasPermission(UserPermissions.EditTimeline))
            {
                throw new UnauthorizedAccessException();
            }

            // Throws ArgumentException for an unknown id. The incoming list replaces every
            // existing event rather than merging with them.
            var item = await storageManager.GetTimeline(id) ?? throw new ArgumentException($"Timeline with id {id} not found");
            item.Events = events.Select(e => Transform.TimelineEvent(e, null)).ToList();
            await storageManager.SaveTimeline(item);

            return new EmptyResponse();
        }

        [HttpDelete("/api/[controller]/timeline/{id}")]
        public async Task<EmptyResponse> DeleteTimeline([FromRoute] int id)
        {
            var authenticatedUser = await ValidateUser();

            if (!authenticatedUser.HasPermission(UserPermissions.DeleteTimeline))
            {
                throw new UnauthorizedAccessException();
            }

            // Loads the timeline before it is deleted; the loaded value is not used.
            await storageManager.GetTimeline(id);

            await storageManager.DeleteTimeline(id);
            return new EmptyResponse();
        }

        /// <summary>
        /// Starts the timeline through storageManager and returns an empty success response.
        /// </summary>
        [HttpPut("/api/[controller]/timeline/{id}/play")]
        public async Task<EmptyResponse> PlayTimeline([FromRoute] int id)
        {
            await storageManager.PlayTimeline(id);
            return new EmptyResponse();
        }

        [HttpPut("/api/[controller]/timeline/{id}/jump")]
        public async Task<ItemResponse> JumpTimeline([FromRoute] int id, double posMS)
        {
            // posMS is wrapped as Milliseconds to start playback at that offset. The returned seek
            // id is logged and sent back to the caller.
            var result = await storageManager.PlayTimeline(id, new Milliseconds(posMS));
            storageManager.TriggerWebClientUpdate();
            log.LogDebug("New Timeline Seek Id is {SeekId}", result);
            return new ItemResponse(result);
        }

        /// <summary>
        /// Stop and pause act on the running port operation for this timeline id, then notify web
        /// clients.
        /// </summary>
        [HttpPut("/api/[controller]/timeline/{id}/stop")]
        public EmptyResponse StopTimeline([FromRoute] int id)
        {
            portOperationManager.Stop(PlayingDataTypes.Timeline, id);
            storageManager.TriggerWebClientUpdate();
            return new EmptyResponse();
        }

        [HttpPut("/api/[controller]/timeline/{id}/pause")]
        public EmptyResponse PauseTimeline([FromRoute] int id)
        {
            portOperationManager.Pause(PlayingDataTypes.Timeline, id);
            storageManager.TriggerWebClientUpdate();
            return new EmptyResponse();
        }

        [HttpPut("/api/[controller]/timeline/{id}/resume")]
        public async Task<EmptyResponse> ResumeTimeline([FromRoute] int id)
        {
            // A held timeline is resumed by releasing its hold only. It is not also resumed or
            // restarted.
            if (timelineHoldCoordinator.IsHolding(id))
            {
                timelineHoldCoordinator.Release(id);
                storageManager.TriggerWebClientUpdate();
                return new EmptyResponse();
            }

            // When Resume reports that there was nothing to resume, the timeline is started again
            // through PlayTimeline.
            var resume = portOperationManager.Resume(PlayingDataTypes.Timeline, id);
            if (!resume)
            {
                await storageManager.PlayTimeline(id);
            }
            storageManager.TriggerWebClientUpdate();
            return new EmptyResponse();
        }

        [HttpPut("/api/[controller]/timeline/{id}/release")]
        public EmptyResponse ReleaseTimelineHold([FromRoute] int id)
        {
            // Releases the hold for this timeline id and notifies web clients of the change.
            timelineHoldCoordinator.Release(id);
            storageManager.TriggerWebClientUpdate();
            return new EmptyResponse();
        }

        [HttpPut("/api/[controller]/timelinecontrol/stop")]
        public async Task<EmptyResponse> StopTimelinePlayback()
        {
            // Stops every running timeline through storageManager, not a single id.
            await storageManager.StopAllTimelines();
            return new EmptyResponse();
        }


        [HttpGet("/api/[controller]/permission/list")]
        public async Task<ListResponse> ListPermissions()
        {
            var authenticatedUser = await ValidateUser();

            if (!authenticatedUser.HasPermission(UserPermissions.UserManagement))
            {
                throw new UnauthorizedAccessException();
            }

            // Every UserPermissions value except Unknown is listed, sorted by label. The value is
            // the upper-cased name and the label is the humanised name, so CreateLocalBackup
            // becomes value CREATELOCALBACKUP with label "Create local backup".
            var list = Enum.GetValues<UserPermissions>()
                    .Where(x => x != UserPermissions.Unknown)
                    .Select(x => new InputOptionModel<string>(x.ToString().ToUpper(), x.Humanize()))
                    .OrderBy(x => x.Label)
                    .ToList();

            return new ListResponse(
                list,
                list.Count);
        }

        /// <summary>
        /// Requires UserManagement and returns every stored user in search form together with the
        /// count.
        /// </summary>
        [HttpGet("/api/[controller]/user/list")]
        public async Task<ListResponse> ListUsers()
        {
            var authenticatedUser = await ValidateUser();

            if (!authenticatedUser.HasPermission(UserPermissions.UserManagement))
            {
                throw new UnauthorizedAccessException();
            }

            var list = await storageManager.ListUsers();
            return new ListResponse(
                list.Select(x => Transform.SearchUserToWeb(x, null)).ToList(),
                list.Count);
        }

        [HttpGet("/api/[controller]/user/{id}")]
        public async Task<ItemResponse> GetUser([FromRoute] int id)
        {
            var authenticatedUser = await ValidateUser();

            if (!authenticatedUser.HasPermission(UserPermissions.UserManagement))
            {
                throw new UnauthorizedAccessException();
            }

            // Loads the full user record so that the converted model includes all of its details.
            var item = await storageManager.GetFullUser(id);
            return new ItemResponse(Transform.UserToWeb(configManager.CurrentHostConfig.DisplayTimeZoneInfo, item, null));
        }

        [HttpPost("/api/[controller]/user/{id}")]
        public async Task<SaveResponse<int>> SaveUser([FromRoute] int id, [FromBody] UserModel model)
        {
            var authenticatedUser = await ValidateUser();

            if (!authenticatedUser.HasPermission(UserPermissions.UserManagement))
            {
                throw new UnauthorizedAccessException();
            }

            User item;
            if (id == 0)
            {
                item = new User { IsSaved = false };
            }
            else
            {
                item = await storageManager.GetFullUser(id);
            }

            // A null pin passes this check, because the null-conditional length comparison is
            // false. Only pins longer than 4 characters are rejected.
            if (model.Pin?.Length > 4)
            {
                throw new ArgumentOutOfRangeException("Pin too long, max 4 digits");
            }

            // Transform is told whether the user is editing their own account.
            Transform.User(model, authenticatedUser.UserId == item.UserId, item);
            // An empty NewPassword keeps the existing hash. A shorter password such as 7
            // characters is rejected, and otherwise the new password is hashed.
            if (!string.IsNullOrEmpty(model.NewPassword))
            {
                if (model.NewPassword.Length < 8)
                {
                    throw new ArgumentException("Password must be at least 8 characters");
                }
                item.PasswordHash = PasswordHasher.Hash(model.NewPassword);
            }
            // Checked after the transform and any new password. A user switched to password login
            // who has no stored password and gave no new one is rejected before anything is saved.
            if (item.WebAuthMethod == WebAuthMethods.Password && !item.HasPassword)
            {
                throw new ArgumentException("A password must be set when the web login method is password");
            }
            await storageManager.SaveUser(item);
            // The saved user is pushed to sessionManager so active sessions see the changes.
            sessionManager.UpdateUser(item);
            return new SaveResponse<int>(item.UserId, null, null);
        }

        [HttpDelete("/api/[controller]/user/{id}")]
        public async Task<EmptyResponse> DeleteUser([FromRoute] int id)
        {
            var authenticatedUser = await ValidateUser();

            if (!authenticatedUser.HasPermission(UserPermissions.UserManagement))
            {
                throw new UnauthorizedAccessException();
            }

            var user = await storageManager.GetFullUser(id);
            // Comparing user ids prevents an account from deleting itself.
            if (authenticatedUser.UserId == user.UserId)
            {
                throw new UnauthorizedAccessException("Cannot delete the currently logged in user");
            }

            await storageManager.DeleteUser(id);
            return new EmptyResponse();
        }

        [HttpGet("/api/[controller]/role/list")]
        public async Task<ListResponse> ListRoles()
        {
            var authenticatedUser = await ValidateUser();

            if (!authenticatedUser.HasPermission(UserPermissions.UserManagement))
            {
                throw new UnauthorizedAccessException();
            }
            // Requires UserManagement and returns every stored role in search form together with
            // the count.
            var list = await storageManager.ListRoles();
            return new ListResponse(
                list.Select(x => Transform.SearchRoleToWeb(x, null)).ToList(),
                list.Count);
        }

        [HttpGet("/api/[controller]/role/{id}")]
        public async Task<ItemResponse> GetRole([FromRoute] int id)
        {
            var authenticatedUser = await ValidateUser();

            if (!authenticatedUser.HasPermission(UserPermissions.UserManagement))
            {
                throw new UnauthorizedAccessException();
            }
            var item = await storageManager.GetRole(id);
            return new ItemResponse(Transform.RoleToWeb(configManager.CurrentHostConfig.DisplayTimeZoneInfo, item, null));
        }

        [HttpPost("/api/[controller]/role/{id}")]
        public async Task<SaveResponse<int>> SaveRole([FromRoute] int id, [FromBody] RoleModel model)
        {
            var authenticatedUser = await ValidateUser();

            if (!authenticatedUser.HasPermission(UserPermissions.UserManagement))
            {
                throw new UnauthorizedAccessException();
            }

            Role item;
            if (id == 0)
            {
                item = new Role { IsSaved = false };
            }
            else
            {
                // Id 0 creates an unsaved role; otherwise the stored role is loaded and updated in
                // place by Transform.
                item = await storageManager.GetRole(id);
            }

            Transform.Role(model, item);
            await storageManager.SaveRole(item);
            // As with users, the saved role is pushed to sessionManager so existing sessions pick
            // up the change.
            sessionManager.UpdateRole(item);
            return new SaveResponse<int>(item.RoleId, null, null);
        }

        [HttpDelete("/api/[controller]/role/{id}")]
        public async Task<EmptyResponse> DeleteRole([FromRoute] int id)
        {
            var authenticatedUser = await ValidateUser();

            if (!authenticatedUser.HasPermission(UserPermissions.UserManagement))
            {
                throw new UnauthorizedAccessException();
            }
            // Requires UserManagement and deletes the role by id through storageManager.
            await storageManager.DeleteRole(id);
            return new EmptyResponse();
        }

        [HttpGet("/api/[controller]/audit/list")]
        public async Task<ListResponse> ListAudit(int take = 100)
        {
            var authenticatedUser = await ValidateUser();

            if (!authenticatedUser.HasPermission(UserPermissions.ViewAuditLog))
            {
                throw new UnauthorizedAccessException();
            }
            // Only the requested number of entries is returned, 100 by default, while the count is
            // the total number of audits. The response total can therefore exceed the list length.
            var list = await this.storageManager.ListAudits(take);
            var count = await this.storageManager.GetAuditCount();

            return new ListResponse(
                list.Select(x => Transform.AuditToWeb(x, null)).ToList(),
                count);
        }
    }
}
