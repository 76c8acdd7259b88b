/*
 * Serves the website's JSON endpoints for fixture settings, zones, input mappings, input triggers
 * and output events, as one part of the partial WebsiteController. Read endpoints load records
 * through storageManager and reshape them with Transform into web models. Write endpoints first
 * call ValidateUser and check one UserPermissions flag, throwing UnauthorizedAccessException when
 * it is missing, before any storage call. The save endpoints share one pattern: id 0 builds a new
 * entity, any other id loads the stored one, Transform copies the posted model onto it, and the
 * entity's id after saving is returned. Output event endpoints also resolve PluginActionRegistry
 * per request to label plugin events and to list plugin targets.
 */
namespace JalneTec.RalriTia.Controllers
{
    using BusinessObject;
    using Extensions;
    using Services;
    using BusinessObject.Interfaces;
    using Interfaces;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.Extensions.DependencyInjection;
    using MagnusEngine.Contract;
    using WebModel;
    using System.Threading.Tasks;
    using System.Linq;
    using System.Collections.Generic;

    public partial class WebsiteController : ControllerBase
    {
        /// <summary>
        /// Returns the functions of one personality of a fixture profile as id/name/type items,
        /// tagged "single" or "multi". When GetPersonality finds no match, the response is an empty
        /// Items array rather than an error.
        /// </summary>
        [HttpGet("/api/[controller]/fixturesettings/functions")]
        public async Task<ItemResponse> GetFixtureFunctions([FromQuery] int fixtureProfileId, [FromQuery] string personality = null)
        {
            var profile = await this.storageManager.GetFixtureProfile(fixtureProfileId);
            var p = profile.GetPersonality(personality);
            if (p == null)
            {
                return new ItemResponse(new { Items = System.Array.Empty<object>() });
            }
            p.PopulateFunctions();
            // Filter out functions that are handled by group controls (single fixture)
            var groupControlledFunctions = new System.Collections.Generic.HashSet<FixtureFunctions>
            {
                FixtureFunctions.ColorWheel,
                FixtureFunctions.Red,
                FixtureFunctions.Green,
                FixtureFunctions.Blue,
                FixtureFunctions.White,
                FixtureFunctions.Amber,
                FixtureFunctions.Focus,
                FixtureFunctions.Pan
            };
            var functions = new System.Collections.Generic.List<object>();
            // Only single functions are filtered against the set above; for example, a single
            // function whose Function is Pan is left out, while every multi function is listed.
            foreach (var function in p.GetSingleFunctions())
            {
                if (!groupControlledFunctions.Contains(function.Function))
                {
                    // Name falls back to Id when it is null, so each item carries a display name.
                    functions.Add(new { id = function.Id, name = function.Name ?? function.Id, type = "single" });
                }
            }
            foreach (var function in p.GetMultiFunctions())
            {
                functions.Add(new { id = function.Id, name = function.Name ?? function.Id, type = "multi" });
            }
            return new ItemResponse(new { Items = functions });
        }
        /// <summary>
        /// Requires EditFixtures; the split itself is done entirely by storageManager.SplitFixture
        /// on the given fixture instance id.
        /// </summary>
        [HttpPost("/api/[controller]/fixturesettings/{id}/split")]
        public async Task<EmptyResponse> SplitFixtureSettings([FromRoute] int id)
        {
            var userIdentity = await this.ValidateUser(false);
            if (!userIdentity.HasPermission(UserPermissions.EditFixtures))
            {
                throw new System.UnauthorizedAccessException();
            }
            await this.storageManager.SplitFixture(id);
            return new EmptyResponse();
        }

        /// <summary>
        /// Reverses a split: collects every fixture instance that shares this one's profile,
        /// personality and split base code and has Copies equal to 1, then hands all their ids to
        /// CombineFixtures. This instance is included only when its own Copies is 1.
        /// </summary>
        [HttpPost("/api/[controller]/fixturesettings/{id}/combine")]
        public async Task<EmptyResponse> CombineFixtureSettings([FromRoute] int id)
        {
            var userIdentity = await this.ValidateUser(false);
            if (!userIdentity.HasPermission(UserPermissions.EditFixtures))
            {
                throw new System.UnauthorizedAccessException();
            }
            var fixture = await this.storageManager.GetFixtureInstance(id);
            // GetSplitBaseCode yields null for a code that does not fit the split pattern; such a
            // fixture cannot be combined, and the request fails with ArgumentException before
            // anything is changed.
            var baseCode = GetSplitBaseCode(fixture.Code);
            if (baseCode == null)
            {
                throw new System.ArgumentException("Fixture code does not match split pattern");
            }
            // All instances are listed and filtered in memory, with the base code recomputed for
            // each one. Because baseCode is non-null here, an instance whose code yields null
            // never matches.
            var instances = await this.storageManager.ListFixtureInstances();
            var idsToCombine = instances
                .Where(f => f.FixtureProfileId == fixture.FixtureProfileId && f.Personality == fixture.Personality && f.Copies == 1 && GetSplitBaseCode(f.Code) == baseCode)
                .Select(f => f.FixtureInstanceId)
                .ToArray();
            await this.storageManager.CombineFixtures(idsToCombine);
            return new EmptyResponse();
        }

        /// <summary>
        /// Lists all fixture profiles; the total passed to ListResponse is the full list count,
        /// since no paging happens here.
        /// </summary>
        [HttpGet("/api/[controller]/fixtureprofile/list")]
        public async Task<ListResponse> ListFixtureProfilesForSettings()
        {
            var data = await this.storageManager.ListFixtureProfiles();
            return new ListResponse(
                data.Select(x => Transform.FixtureProfileToWeb(x)).ToList(),
                data.Count
            );
        }

        /// <summary>
        /// Requires EditFixtures and returns the id of the copy made by CloneFixture; unlike the
        /// other save endpoints, its response is built with the host's display time zone.
        /// </summary>
        [HttpPost("/api/[controller]/fixture/{id}/clone")]
        public async Task<SaveResponse<int>> CloneFixture([FromRoute] int id)
        {
            var userIdentity = await this.ValidateUser(false);
            if (!userIdentity.HasPermission(UserPermissions.EditFixtures))
            {
                throw new System.UnauthorizedAccessException();
            }
            var newId = await this.storageManager.CloneFixture(id);
            return new SaveResponse(newId, this.configManager.CurrentHostConfig.DisplayTimeZoneInfo);
        }

        [HttpGet("/api/[controller]/zone/list")]
        public async Task<ListResponse> ListZones()
        {
            var data = await this.storageManager.ListZones();
            return new ListResponse(
                data.Select(x => Transform.SearchZoneToWeb(x)).ToList(),
                data.Count
            );
        }

        /// <summary>
        /// Id 0 acts as the create form: it returns an unsaved Zone named "New Zone" carrying the
        /// next zone code from storage, so no record exists until SaveZone is posted.
        /// </summary>
        [HttpGet("/api/[controller]/zone/{id}")]
        public async Task<ItemResponse> GetZone([FromRoute] int id)
        {
            Zone data;
            if (id == 0)
            {
                data = new Zone { Name = "New Zone", Code = await this.storageManager.GetNextZoneCode() };
            }
            else
            {
                data = await this.storageManager.GetZone(id);
            }
            return new ItemResponse(Transform.ZoneToWeb(this.configManager.CurrentHostConfig.DisplayTimeZoneInfo, data));
        }

        /// <summary>
        /// Requires EditZones. Id 0 starts from a new Zone; any other id loads the stored zone, so
        /// Transform.Zone applies the posted values onto the existing record.
        /// </summary>
        [HttpPost("/api/[controller]/zone/{id}")]
        public async Task<SaveResponse<int>> SaveZone([FromRoute] int id, [FromBody] ZoneModel model)
        {
            var userIdentity = await this.ValidateUser(false);
            if (!userIdentity.HasPermission(UserPermissions.EditZones))
            {
                throw new System.UnauthorizedAccessException();
            }
            Zone zone;
            if (id == 0)
            {
                zone = new Zone();
            }
            else
            {
                zone = await this.storageManager.GetZone(id);
            }
            Transform.Zone(model, zone);
            await this.storageManager.SaveZone(zone);
            // ZoneId is read after SaveZone, so for id 0 it reflects whatever SaveZone set on the
            // new zone.
            return new SaveResponse<int>(zone.ZoneId);
        }

        /// <summary>
        /// Requires EditZones; the zone is fetched by id before DeleteZone runs.
        /// </summary>
        [HttpDelete("/api/[controller]/zone/{id}")]
        public async Task<EmptyResponse> DeleteZone([FromRoute] int id)
        {
            var userIdentity = await this.ValidateUser(false);
            if (!userIdentity.HasPermission(UserPermissions.EditZones))
            {
                throw new System.UnauthorizedAccessException();
            }
            var zone = await this.storageManager.GetZone(id);
            await this.storageManager.DeleteZone(id);
            return new EmptyResponse();
        }

        /// <summary>
        /// Makes a value fit one CSV field: when it contains a comma, double quote, CR or LF, it is
        /// wrapped in quotes and each inner quote is doubled, so a"b,c becomes "a""b,c". Null and
        /// empty both give an empty string, and other values pass through unchanged.
        /// </summary>
        private static string CsvEscape(string value)
        {
            if (string.IsNullOrEmpty(value)) return "";
            if (value.Contains(',') || value.Contains('"') || value.Contains('\n') || value.Contains('\r'))
            {
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            }
            return value;
        }

        [HttpGet("/api/[controller]/inputmapping/list")]
        public async Task<ListResponse> ListInputMappings()
        {
            var data = await this.storageManager.ListInputMappings();
            // Each mapping is converted together with storageManager.RecordInputType, which
            // Transform receives alongside the record.
            return new ListResponse(
                data.Select(x => Transform.SearchInputMappingToWeb(this.storageManager.RecordInputType, x)).ToList(),
                data.Count
            );
        }

        [HttpGet("/api/[controller]/inputmapping/{id}")]
        public async Task<ItemResponse> GetInputMapping([FromRoute] int id)
        {
            var data = await this.storageManager.GetInputMapping(id);
            return new ItemResponse(Transform.InputMappingToWeb(this.storageManager.RecordInputType, data));
        }

        /// <summary>
        /// Input mappings are guarded by EditInputTrigger, the same flag that guards saving
        /// triggers, for both save and delete. Id 0 starts from a new InputMapping; otherwise the
        /// stored mapping is loaded and the model is applied onto it.
        /// </summary>
        [HttpPost("/api/[controller]/inputmapping/{id}")]
        public async Task<SaveResponse<int>> SaveInputMapping([FromRoute] int id, [FromBody] InputMappingModel model)
        {
            var userIdentity = await this.ValidateUser(false);
            if (!userIdentity.HasPermission(UserPermissions.EditInputTrigger))
            {
                throw new System.UnauthorizedAccessException();
            }
            InputMapping inputMapping;
            if (id == 0)
            {
                inputMapping = new InputMapping();
            }
            else
            {
                inputMapping = await this.storageManager.GetInputMapping(id);
            }
            Transform.InputMapping(model, inputMapping);
            await this.storageManager.SaveInputMapping(inputMapping);
            // InputMappingId is read after SaveInputMapping, so a new mapping returns the id as it
            // stands after saving.
            return new SaveResponse<int>(inputMapping.InputMappingId);
        }

        [HttpDelete("/api/[controller]/inputmapping/{id}")]
        public async Task<EmptyResponse> DeleteInputMapping([FromRoute] int id)
        {
            var userIdentity = await this.ValidateUser(false);
            if (!userIdentity.HasPermission(UserPermissions.EditInputTrigger))
            {
                throw new System.UnauthorizedAccessException();
            }
            var inputMapping = await this.storageManager.GetInputMapping(id);
            await this.storageManager.DeleteInputMapping(id);
            return new EmptyResponse();
        }

        [HttpGet("/api/[controller]/inputtrigger/list")]
        public async Task<ListResponse> ListInputTriggers()
        {
            var data = await this.storageManager.ListInputTriggers();
            return new ListResponse(
                data.Select(x => Transform.SearchInputTriggerToWeb(x)).ToList(),
                data.Count
            );
        }

        /// <summary>
        /// Id 0 returns an unsaved template trigger with the next trigger code: a Cue action, port
        /// 9999, channel 1, address /trigger, universe 1, threshold 1 and Edge DMX mode. These
        /// values are only defaults shown to the client; nothing is stored until SaveInputTrigger
        /// runs.
        /// </summary>
        [HttpGet("/api/[controller]/inputtrigger/{id}")]
        public async Task<ItemResponse> GetInputTrigger([FromRoute] int id)
        {
            InputTrigger data;
            if (id == 0)
            {
                data = new InputTrigger { IsSaved = false, Code = await storageManager.GetNextInputTriggerCode(), Name = "New Trigger", Action = new TriggerActionBase { Type = TriggerActionTypes.Cue }, Port = 9999, Channel = 1, Address = "/trigger", UniverseId = 1, Threshold = 1, DmxTriggerMode = DmxTriggerModes.Edge };
            }
            else
            {
                data = await this.storageManager.GetInputTrigger(id);
            }
            return new ItemResponse(Transform.InputTriggerToWeb(this.configManager.CurrentHostConfig.DisplayTimeZoneInfo, data));
        }

        [HttpPost("/api/[controller]/inputtrigger/{id}")]
        public async Task<SaveResponse<int>> SaveInputTrigger([FromRoute] int id, [FromBody] InputTriggerModel model)
        {
            var userIdentity = await this.ValidateUser(false);
            if (!userIdentity.HasPermission(UserPermissions.EditInputTrigger))
            {
                throw new System.UnauthorizedAccessException();
            }
            InputTrigger inputTrigger;
            if (id == 0)
            {
                // A new trigger starts with IsSaved false, matching the template handed out by
                // GetInputTrigger, before the posted model is applied.
                inputTrigger = new InputTrigger { IsSaved = false };
            }
            else
            {
                inputTrigger = await this.storageManager.GetInputTrigger(id);
            }
            Transform.InputTrigger(model, inputTrigger);
            await this.storageManager.SaveInputTrigger(inputTrigger);
            return new SaveResponse<int>(inputTrigger.InputTriggerId);
        }

        /// <summary>
        /// Deleting needs DeleteInputTrigger, a flag separate from EditInputTrigger, so a user may
        /// be able to edit triggers without being able to delete them.
        /// </summary>
        [HttpDelete("/api/[controller]/inputtrigger/{id}")]
        public async Task<EmptyResponse> DeleteInputTrigger([FromRoute] int id)
        {
            var userIdentity = await this.ValidateUser(false);
            if (!userIdentity.HasPermission(UserPermissions.DeleteInputTrigger))
            {
                throw new System.UnauthorizedAccessException();
            }
            var inputTrigger = await this.storageManager.GetInputTrigger(id);
            await this.storageManager.DeleteInputTrigger(id);
            return new EmptyResponse();
        }

        /// <summary>
        /// Plugin events that name a plugin get their Type replaced by the provider's DisplayName,
        /// or by the raw plugin name when no provider is registered for it, and their description
        /// set to Address or an empty string. All other event types keep the text from Transform.
        /// </summary>
        [HttpGet("/api/[controller]/outputevent/list")]
        public async Task<ListResponse> ListOutputEvents()
        {
            var data = await this.storageManager.ListOutputEvents();
            // GetRequiredService throws when PluginActionRegistry is not registered, so the
            // listing fails rather than showing unlabeled plugin events.
            var actionRegistry = this.HttpContext.RequestServices.GetRequiredService<PluginActionRegistry>();
            var models = data.Select(x =>
            {
                var model = Transform.SearchOutputEventToWeb(x);
                if (x.Type == OutputEventTypes.Plugin && !string.IsNullOrEmpty(x.PluginName))
                {
                    var provider = actionRegistry.Get(x.PluginName);
                    model.Type = provider?.DisplayName ?? x.PluginName;
                    model.DescriptionText = x.Address ?? string.Empty;
                }
                return model;
            }).ToList();
            return new ListResponse(models, models.Count);
        }

        /// <summary>
        /// Id 0 returns an unsaved template event with the next event code, port 9999, channel 1,
        /// address /event and universe 1; it is not stored until SaveOutputEvent is posted.
        /// </summary>
        [HttpGet("/api/[controller]/outputevent/{id}")]
        public async Task<ItemResponse> GetOutputEvent([FromRoute] int id)
        {
            OutputEvent data;
            if (id == 0)
            {
                data = new OutputEvent { IsSaved = false, Code = await storageManager.GetNextOutputEventCode(), Name = "New Event", Port = 9999, Channel = 1, Address = "/event", UniverseId = 1 };
            }
            else
            {
                data = await this.storageManager.GetOutputEvent(id);
            }
            return new ItemResponse(Transform.OutputEventToWeb(this.configManager.CurrentHostConfig.DisplayTimeZoneInfo, data));
        }

        /// <summary>
        /// Requires EditOutputEvent. Id 0 starts from a new OutputEvent with IsSaved false;
        /// otherwise the stored event is loaded and the posted model is applied onto it.
        /// </summary>
        [HttpPost("/api/[controller]/outputevent/{id}")]
        public async Task<SaveResponse<int>> SaveOutputEvent([FromRoute] int id, [FromBody] OutputEventModel model)
        {
            var userIdentity = await this.ValidateUser(false);
            if (!userIdentity.HasPermission(UserPermissions.EditOutputEvent))
            {
                throw new System.UnauthorizedAccessException();
            }
            OutputEvent outputEvent;
            if (id == 0)
            {
                outputEvent = new OutputEvent { IsSaved = false };
            }
            else
            {
                outputEvent = await this.storageManager.GetOutputEvent(id);
            }
            Transform.OutputEvent(model, outputEvent);
            await this.storageManager.SaveOutputEvent(outputEvent);
            return new SaveResponse<int>(outputEvent.OutputEventId);
        }

        /// <summary>
        /// Deleting needs DeleteOutputEvent, a flag separate from EditOutputEvent used for saving
        /// and testing.
        /// </summary>
        [HttpDelete("/api/[controller]/outputevent/{id}")]
        public async Task<EmptyResponse> DeleteOutputEvent([FromRoute] int id)
        {
            var userIdentity = await this.ValidateUser(false);
            if (!userIdentity.HasPermission(UserPermissions.DeleteOutputEvent))
            {
                throw new System.UnauthorizedAccessException();
            }
            var outputEvent = await this.storageManager.GetOutputEvent(id);
            await this.storageManager.DeleteOutputEvent(id);
            return new EmptyResponse();
        }

        /// <summary>
        /// Runs the stored event through storageManager.TestOutputEvent. A non-null result is
        /// treated as an error message and returned in an ErrorResponse built with 200, while null
        /// means success and yields an EmptyResponse.
        /// </summary>
        [HttpPut("/api/[controller]/outputevent/{id}/test")]
        public async Task<BaseResponse> TestOutputEvent([FromRoute] int id)
        {
            var userIdentity = await this.ValidateUser(false);
            if (!userIdentity.HasPermission(UserPermissions.EditOutputEvent))
            {
                throw new System.UnauthorizedAccessException();
            }
            var result = await this.storageManager.TestOutputEvent(id);
            if (result != null) return new ErrorResponse(200, result);
            return new EmptyResponse();
        }

        /// <summary>
        /// Synchronous, with no user validation: lists the plugin name and display name of each
        /// provider the registry returns, for choosing a plugin on an output event.
        /// </summary>
        [HttpGet("/api/[controller]/outputevent/actionproviders")]
        public ListResponse ListOutputEventActionProviders()
        {
            var registry = this.HttpContext.RequestServices.GetRequiredService<PluginActionRegistry>();
            var models = registry.GetProviders().Select(x => new PluginActionProviderModel
            {
                PluginName = x.PluginName,
                DisplayName = x.DisplayName
            }).ToList();
            return new ListResponse(models, models.Count);
        }

        /// <summary>
        /// A missing provider and any exception from GetTargetsAsync both end as an ErrorResponse
        /// built with 200 instead of propagating, so the client always receives a response object.
        /// </summary>
        [HttpGet("/api/[controller]/outputevent/actiontargets/{pluginName}")]
        public async Task<BaseResponse> ListOutputEventActionTargets([FromRoute] string pluginName)
        {
            var registry = this.HttpContext.RequestServices.GetRequiredService<PluginActionRegistry>();
            var provider = registry.Get(pluginName);
            if (provider == null)
            {
                return new ErrorResponse(200, $"Plugin {pluginName} is not running or has no action provider registered");
            }
            try
            {
                // RequestAborted is passed so that a client disconnect can cancel the target
                // lookup; a cancellation exception raised this way is caught below like any other.
                var targets = await provider.GetTargetsAsync(this.HttpContext.RequestAborted);
                var models = targets.Select(x => new PluginActionTargetModel
                {
                    Id = x.Id,
                    Label = x.Label,
                    Group = x.Group
                }).ToList();
                return new ListResponse(models, models.Count);
            }
            catch (System.Exception ex)
            {
                // The message is prefixed with the provider's display name, for example "Name:
                // message", so the client can tell which plugin failed.
                return new ErrorResponse(200, $"{provider.DisplayName}: {ex.Message}");
            }
        }
    }
}
