/*
 * Controls script runs and serves runtime settings. Each script handler resolves IScriptManager
 * from the request's service provider and works with a script id from the route. Deleting a script
 * cancels its run before the stored script is removed. The settings endpoint loads the list the
 * current user may see and optionally narrows it to one section.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.Extensions.DependencyInjection;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;

namespace JalneTec.RalriTia.Controllers
{
    public partial class WebsiteController : ControllerBase
    {
        #region script

        [HttpDelete("/api/[controller]/script/{id}")]
        public async Task<EmptyResponse> DeleteScript(
            [FromRoute] int id)
        {
            // The argument false passed to ValidateUser differs from the parameterless call used
            // elsewhere in this controller. DeleteScript permission is then required.
            var user = await ValidateUser(false);
            if (!user.HasPermission(UserPermissions.DeleteScript))
                throw new UnauthorizedAccessException();

            var scriptManager = HttpContext.RequestServices.GetRequiredService<IScriptManager>();
            // CancelRun is called before DeleteScript, so any run of the script is cancelled
            // before the stored script is deleted.
            scriptManager.CancelRun(id);
            await storageManager.DeleteScript(id);
            return new EmptyResponse();
        }

        [HttpPost("/api/[controller]/script/{id}/run")]
        public async Task<ItemResponse> RunScript(
            [FromRoute] int id,
            [FromBody(EmptyBodyBehavior = EmptyBodyBehavior.Allow)] ScriptRunRequest? request = null)
        {
            var user = await ValidateUser(false);
            if (!user.HasPermission(UserPermissions.ManipulatePlayback))
                throw new UnauthorizedAccessException();

            // The request body is optional, so request itself may be null. An empty or missing
            // payload becomes null, and the run is tagged with the source "MANUAL".
            var scriptManager = HttpContext.RequestServices.GetRequiredService<IScriptManager>();
            var invocation = new JalneTec.RalriTia.BusinessObject.ScriptInvocation
            {
                Source = "MANUAL",
                Payload = string.IsNullOrEmpty(request?.Payload) ? null : request!.Payload
            };
            // The run is queued by id, and whatever QueueRunById returns is sent back unchanged.
            var result = await scriptManager.QueueRunById(id, invocation);
            return new ItemResponse(result);
        }

        [HttpGet("/api/[controller]/script/{id}/status")]
        public ItemResponse GetScriptStatus(
            [FromRoute] int id)
        {
            var scriptManager = HttpContext.RequestServices.GetRequiredService<IScriptManager>();
            // Returns whatever status the script manager holds for this id.
            return new ItemResponse(scriptManager.GetStatus(id));
        }

        [HttpPost("/api/[controller]/script/{id}/cancel")]
        public async Task<EmptyResponse> CancelScript(
            [FromRoute] int id)
        {
            var user = await ValidateUser(false);
            if (!user.HasPermission(UserPermissions.ManipulatePlayback))
                throw new UnauthorizedAccessException();

            var scriptManager = HttpContext.RequestServices.GetRequiredService<IScriptManager>();
            // Cancels the run for this id and returns an empty response.
            scriptManager.CancelRun(id);
            return new EmptyResponse();
        }
        #endregion

        #region settings
        // gets the runtime settings
        [HttpGet("/api/[controller]/settings/{section}")]
        public async Task<ListResponse> GetSettings(string? section = null)
        {
            // GetSettingsList is called with the validated user and false, and builds the list of
            // setting headers this response starts from.
            var user = await ValidateUser();
            (SettingsHandler sh, List<SettingHeaderModel> sml) = await GetSettingsList(user, false);

            if (!string.IsNullOrEmpty(section))
            {
                // The section name is matched case-insensitively. An unknown name leaves the list
                // unfiltered, so "foo" returns every header.
                if (System.Enum.TryParse<SettingHeaderModel.Sections>(section, true, out var sectionEnum))
                    sml = sml.Where(x => x.Section == sectionEnum).ToList();
            }

            return new ListResponse(sml, sml.Count);
        }





        #endregion
    }
}
