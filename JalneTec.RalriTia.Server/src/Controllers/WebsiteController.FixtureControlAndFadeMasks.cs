/*
 * Serves fixture lists, modifier capabilities, manual modifier changes, intensity trims, snapshot
 * presets and cue fade masks for the website API controller. Capability requests gather fixture
 * instances by scope or code and pass them to BuildFixtureCapabilities, which merges the enabled
 * fixtures' personality functions into one de-duplicated set. PopulateModifier is shared by the
 * control save and CreatePreset: both load stored control data, populate the personality's
 * functions, then route each posted value to intensity, a single function or a multi function.
 * ValidateChannelRule throws ArgumentException on the first range a channel rule breaks.
 */
#region Using Directives

using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;

using Humanizer;

using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

#endregion

namespace JalneTec.RalriTia.Controllers;

public partial class WebsiteController : ControllerBase
{
    /// <summary>
    /// Checks run in order and stop at the first failure. Channels are 1-512 with End not before
    /// Start. A Copy rule also needs a destination slot of at least 1 and a destination block of
    /// the same length that ends by channel 512, and it skips the Limit check. Every other rule
    /// type needs a Limit of 0-255.
    /// </summary>
    private static void ValidateChannelRule(ChannelRule channelRule)
    {
        if (channelRule.RuleType == ChannelRuleTypes.Unknown)
        {
            throw new ArgumentException("Unknown rule type");
        }

        if (channelRule.CosmosId < 1)
        {
            throw new ArgumentException("Slot id must be 1 or higher");
        }

        if (channelRule.ChannelStart is < 1 or > 512)
        {
            throw new ArgumentException("Start channel must be within 1-512");
        }

        if (channelRule.ChannelEnd < channelRule.ChannelStart || channelRule.ChannelEnd > 512)
        {
            throw new ArgumentException($"End channel must be within {channelRule.ChannelStart}-512");
        }

        if (channelRule.RuleType == ChannelRuleTypes.Copy)
        {
            if (!channelRule.DestinationCosmosId.HasValue || channelRule.DestinationCosmosId.Value < 1)
            {
                throw new ArgumentException("Destination slot id must be 1 or higher");
            }

            // Example: channels 10-19 give channelCount 10, so destination start 503 ends at 512
            // and passes, while 504 would end at 513 and fail.
            var channelCount = channelRule.ChannelEnd - channelRule.ChannelStart + 1;
            if (!channelRule.DestinationChannelStart.HasValue ||
                channelRule.DestinationChannelStart.Value < 1 ||
                channelRule.DestinationChannelStart.Value + channelCount - 1 > 512)
            {
                throw new ArgumentException("Destination range must fit within channels 1-512");
            }

            return;
        }

        if (!channelRule.Limit.HasValue || channelRule.Limit.Value is < 0 or > 255)
        {
            throw new ArgumentException("Limit must be within 0-255");
        }
    }

    /// <summary>
    /// Lists all fixture instances with each one's zone code; a fixture with no ZoneId, or one
    /// whose zone is not among the listed zones, gets a null zone code.
    /// </summary>
    [HttpGet("/api/[controller]/fixture/list")]
    public async Task<ListResponse> ListFixtures()
    {
        var instances = await storageManager.ListFixtureInstances();
        var zones = await storageManager.ListZones();

        var zoneIdToCode = zones.ToDictionary(z => z.ZoneId, z => z.Code);

        var result = instances.Select(x =>
        {
            var zoneCode = x.ZoneId.HasValue && zoneIdToCode.TryGetValue(x.ZoneId!.Value, out var c) ? c : (string?)null;
            return Transform.SearchLightFixtureToWeb(x, zoneCode);
        }).ToList();
        return new ListResponse(result, instances.Count); 
    }

    /// <summary>
    /// Lists live control data from fixtureManager rather than storage, populating each
    /// personality's functions before FixtureControlToWeb converts it.
    /// </summary>
    [HttpGet("/api/[controller]/fixturemod/list")]
    public ListResponse ListFixtureModifiers()
    {
        var data = fixtureManager.GetAllFixtureControlDataWithInstances();

        var responses = new List<FixtureControlModel>(data.Count);
        foreach (var (fixture, controlData) in data)
        {
            controlData.Personality.PopulateFunctions();
            responses.Add(Transform.FixtureControlToWeb(fixture, controlData));
        }

        return new ListResponse(responses, responses.Count);
    }

    /// <summary>
    /// Returns merged capabilities for a scope matched ignoring case. ZONE lists fixtures in
    /// zoneId, which is passed on even when null. FIXTURE with a code gives that one fixture or
    /// none, and FIXTURE without a code gives none. Any other or missing scope uses every fixture.
    /// </summary>
    [HttpGet("/api/[controller]/fixturemod/capabilities")]
    public async Task<ItemResponse> GetModifierCapabilities([FromQuery] string? scope, [FromQuery] int? zoneId = null, [FromQuery] string? code = null)
    {
        IList<FixtureInstance> fixtures;

        switch (scope?.ToUpperInvariant())
        {
            case "ZONE":
                fixtures = await storageManager.ListFixtureInstancesInZone(zoneId);
                break;
            case "FIXTURE" when !string.IsNullOrEmpty(code):
                var fixtureInstance = storageManager.GetFixtureInstanceFromCode(code);
                fixtures = fixtureInstance != null ? new List<FixtureInstance> { fixtureInstance } : new List<FixtureInstance>();
                break;
            case "FIXTURE":
                fixtures = new List<FixtureInstance>();
                break;
            default:
                fixtures = await storageManager.ListFixtureInstances();
                break;
        }

        var profileCache = new Dictionary<int, FixtureProfile>();
        return new ItemResponse(await BuildFixtureCapabilities(fixtures, profileCache));
    }

    /// <summary>
    /// Returns one capability object per comma-separated code, trimmed with blanks dropped, so "A,
    /// ,B" gives A and B. Codes with no fixture are left out, and a repeated code overwrites its
    /// earlier entry. One profile cache serves all codes, so a shared profile is loaded once.
    /// </summary>
    [HttpGet("/api/[controller]/fixturemod/capabilities/batch")]
    public async Task<ItemResponse> GetModifierCapabilitiesBatch([FromQuery] string? codes)
    {
        var codeList = (codes ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        var profileCache = new Dictionary<int, FixtureProfile>();
        var results = new Dictionary<string, object>();

        foreach (var c in codeList)
        {
            var fixture = storageManager.GetFixtureInstanceFromCode(c);
            if (fixture != null)
            {
                results[c] = await BuildFixtureCapabilities(new[] { fixture }, profileCache);
            }
        }

        return new ItemResponse(results);
    }

    /// <summary>
    /// Merges capabilities over enabled fixtures only. Profiles are looked up in profileCache first
    /// and added after a successful load; a missing profile skips the fixture and is not cached, so
    /// it is tried again for the next fixture that uses it. hasColor and canBeDimmed are true when
    /// any included personality has them.
    /// </summary>
    private async Task<object> BuildFixtureCapabilities(
        IEnumerable<FixtureInstance> fixtures,
        Dictionary<int, FixtureProfile> profileCache)
    {
        var combinedTypes = new Dictionary<string, FixtureModifierModel>();
        var combinedMultiFunctions = new Dictionary<string, MultiFixtureFunctionModel>();
        var hasColor = false;
        var canBeDimmed = false;

        foreach (var fixture in fixtures.Where(x => x.Enabled))
        {
            if (!profileCache.TryGetValue(fixture.FixtureProfileId, out var profile))
            {
                profile = await storageManager.GetFixtureProfile(fixture.FixtureProfileId);
                if (profile == null)
                {
                    continue;
                }

                profileCache[fixture.FixtureProfileId] = profile;
            }

            var personality = profile.GetPersonality(fixture.Personality);
            if (personality == null)
            {
                continue;
            }

            personality.PopulateFunctions();
            var hidden = fixture.HiddenFunctions;

            if (personality.HasColor)
            {
                hasColor = true;
            }

            if (personality.CanBeDimmed)
            {
                canBeDimmed = true;
            }

            // Functions listed in the fixture's HiddenFunctions are left out. When two fixtures
            // share a function id the first one seen is kept, so the result depends on fixture
            // order.
            foreach (var function in personality.GetSingleFunctions().Where(x => !hidden.Contains(x.Id)))
            {
                var model = Transform.FixtureModifierToWeb(function, 0);
                if (!combinedTypes.ContainsKey(model.Id))
                {
                    combinedTypes[model.Id] = model;
                }
            }

            foreach (var multi in personality.GetMultiFunctions().Where(x => !hidden.Contains(x.Id)))
            {
                if (!combinedMultiFunctions.ContainsKey(multi.Id))
                {
                    // Each channel range becomes one option whose Value is the range start;
                    // Continuous and Default fall back to false when the range leaves them unset.
                    combinedMultiFunctions[multi.Id] = new MultiFixtureFunctionModel
                    {
                        Id = multi.Id,
                        Name = multi.Name ?? multi.Id,
                        Options = multi.ChannelRanges.Select(r => new MultiFixtureFunctionOptionModel
                        {
                            // Use the channel function name as fallback so options always have
                            // something to display even when the range has no explicit name.
                            Name = r.Range.Name ?? r.Function.Humanize(),
                            Value = r.Range.Start,
                            Start = r.Range.Start,
                            End = r.Range.End,
                            Continuous = r.Range.Continuous ?? false,
                            Default = r.Range.Default ?? false
                        }).ToList()
                    };
                }
            }
        }

        // A dimmable personality with no INTENSITY function still gets a synthetic INTENSITY
        // modifier at value 0, which PopulateModifier writes to Modifier.Intensity.
        if (canBeDimmed && !combinedTypes.ContainsKey("INTENSITY"))
        {
            combinedTypes["INTENSITY"] = new FixtureModifierModel
            {
                Id = "INTENSITY",
                Name = "Intensity",
                Type = FixtureFunctions.Intensity.ToString().ToUpper(),
                Value = 0
            };
        }

        return new
        {
            hasColor,
            canBeDimmed,
            modifiers = combinedTypes.Values.ToList(),
            multiFunctions = combinedMultiFunctions.Values.ToList()
        };
    }

    /// <summary>
    /// Expects fixtureData.Personality to have its functions populated. Ids resolve in this order:
    /// INTENSITY on a personality without an intensity function sets Modifier.Intensity directly.
    /// Otherwise a matching single function is set through SetValue, then a matching multi function
    /// through SetOther. An id that matches none is only logged at debug level.
    /// </summary>
    private void PopulateModifier(IEnumerable<FixtureControlModifierModel> input, FixtureControlData fixtureData)
    {
        var personality = fixtureData.Personality;

        foreach (var item in input)
        {
            if (item.Id == "INTENSITY" && !personality.HasIntensity)
            {
                fixtureData.Modifier.Intensity = item.Value;
            }
            else
            {
                var function = personality.GetSingleFunctions().FirstOrDefault(x => x.Id == item.Id);
                if (function != null)
                {
                    fixtureData.Modifier.SetValue(function, item.Value);
                }
                else
                {
                    var multiFunction = personality.GetMultiFunctions().FirstOrDefault(x => x.Id == item.Id);
                    if (multiFunction != null)
                    {
                        fixtureData.Modifier.SetOther(item.Id, item.Value);
                    }
                    else
                    {
                        log.LogDebug("Unable to find function with id {FunctionId}", item.Id);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Loads the stored instance by the request id and releases its control in fixtureManager; the
    /// reply always reports event NONE with a null result.
    /// </summary>
    [HttpPost("/api/[controller]/fixturemod/release")]
    public async Task<ItemResponse> ReleaseFixtureControl([FromBody] FixtureControlReleaseRequest request)
    {
        var fixtureInstance = await storageManager.GetFixtureInstance(request.FixtureInstanceId); 
        fixtureManager.ReleaseFixtureControl(fixtureInstance.FixtureInstanceId);
        return new ItemResponse(new { @event = "NONE", result = (string?)null }); 
    }

    /// <summary>
    /// Persists the posted per-copy trims and returns the trims as storage gives them back; a null
    /// result from storage comes back as null.
    /// </summary>
    [HttpPut("/api/[controller]/fixture/{id}/intensitytrims")]
    public async Task<ItemResponse> SetFixtureIntensityTrims([FromRoute] int id, [FromBody] FixtureIntensityTrimsRequest request)
    {
        var user = await ValidateUser(false);
        if (!user.HasPermission(UserPermissions.EditFixtures))
        {
            throw new UnauthorizedAccessException();
        }

        var trims = await storageManager.SaveFixtureIntensityTrims(id, request.Trims);
        return new ItemResponse(new { trims = trims?.ToList() });
    }

    /// <summary>
    /// Applies the trims as a temporary overlay in fixtureManager for IntensityTrimPreviewTtl
    /// without storing them.
    /// </summary>
    [HttpPut("/api/[controller]/fixture/{id}/intensitytrims/preview")]
    public async Task<EmptyResponse> PreviewFixtureIntensityTrims([FromRoute] int id, [FromBody] FixtureIntensityTrimsRequest request)
    {
        var user = await ValidateUser(false);
        if (!user.HasPermission(UserPermissions.EditFixtures))
        {
            throw new UnauthorizedAccessException();
        }

        fixtureManager.SetIntensityTrimOverlay(id, request.Trims, IntensityTrimPreviewTtl);
        return new EmptyResponse();
    }

    /// <summary>
    /// Builds a preset with one fixture-scoped entry per requested fixture: the stored control data
    /// gets the posted modifiers applied, then its intensity and colour values are copied into the
    /// entry. Only the preset is saved; the fixtures' control data is not written back.
    /// </summary>
    [HttpPost("/api/[controller]/fixture/createpreset")]
    public async Task<CreatePresetResponse> CreatePreset([FromBody] CreatePresetRequest request)
    {
        var entries = new List<PresetEntry>();
        foreach (var fixture in request.Fixtures)
        {
            var fixtureInstance = await storageManager.GetFixtureInstance(fixture.FixtureInstanceId); 
            var fixtureData = await storageManager.GetFixtureControlData(fixture.FixtureInstanceId);
            fixtureData.Personality.PopulateFunctions();

            PopulateModifier(fixture.Modifiers, fixtureData);

            var entry = new PresetEntry
            {
                ScopeType = PresetScopeType.Fixture,
                ScopeCode = fixtureInstance.Code,
                IntensityModifier = new LightIntensityModifier
                {
                    Intensity = fixtureData.Modifier.Intensity
                },
                ColorModifier = new ColorModifier
                {
                    Red = fixtureData.Modifier.Red,
                    Green = fixtureData.Modifier.Green,
                    Blue = fixtureData.Modifier.Blue,
                    Amber = fixtureData.Modifier.Amber,
                    White = fixtureData.Modifier.White,
                    CoolWhite = fixtureData.Modifier.CoolWhite,
                    WarmWhite = fixtureData.Modifier.WarmWhite,
                    UltraViolet = fixtureData.Modifier.UltraViolet
                }
            };

            // Other values go into a CustomModifier only when there is at least one; otherwise
            // CustomModifier is not set on the entry.
            if (fixtureData.Modifier.Others is { Count: > 0 })
            {
                var custom = new CustomModifier();
                foreach (var kv in fixtureData.Modifier.Others)
                {
                    custom.SetValue(kv.Key, kv.Value);
                }
                entry.CustomModifier = custom;
            }

            entries.Add(entry);
        }

        var config = configManager.CurrentHostConfig;
        // Code is left empty here and the response takes the code from the save result; the name
        // stamps the host's current time in long time format.
        var preset = new Preset
        {
            Code = string.Empty,
            Name = $"Snapshot {config.CurrentTime:T}",
            Entries = entries
        };

        var saveResult = await storageManager.SavePreset(preset);
        return new CreatePresetResponse { PresetId = saveResult.Id, Code = saveResult.Code };
    }

    [HttpGet("/api/[controller]/cuefademask/{id}")]
    public async Task<ItemResponse> GetCueFadeMask([FromRoute] int id)
    {
        CueFadeMask mask;
        // Id 0 returns an unsaved template on slot 1, disabled, with a 512-entry bitmask that is
        // all false.
        if (id == 0)
        {
            mask = new CueFadeMask
            {
                CosmosId = 1,
                Enabled = false,
                Bitmask = new bool[512]
            };
        }
        else
        {
            mask = await storageManager.GetCueFadeMask(id);
        }
        return new ItemResponse(Transform.CueFadeMaskToWeb(configManager.CurrentHostConfig.DisplayTimeZoneInfo, mask));
    }

    /// <summary>
    /// Creates a new mask when id is 0, otherwise loads the stored one, applies the posted model
    /// and saves it; the returned id is CueFadeMaskId read after the save.
    /// </summary>
    [HttpPost("/api/[controller]/cuefademask/{id}")]
    public async Task<SaveResponse<int>> SaveCueFadeMask([FromRoute] int id, [FromBody] CueFadeMaskModel model)
    {
        var user = await ValidateUser(false);
        if (!user.HasPermission(UserPermissions.EditCueFadeMasks))
        {
            throw new UnauthorizedAccessException();
        }

        CueFadeMask mask;
        if (id == 0)
        {
            mask = new CueFadeMask();
        }
        else
        {
            mask = await storageManager.GetCueFadeMask(id);
        }

        WebModel.Transform.CueFadeMask(model, mask);
        await storageManager.SaveCueFadeMask(mask);

        return new SaveResponse<int> (mask.CueFadeMaskId, null);
    }

    /// <summary>
    /// Clones the mask in storage and returns the clone result with the host display time zone.
    /// </summary>
    [HttpPost("/api/[controller]/cuefademask/{id}/clone")]
    public async Task<SaveResponse<int>> CloneCueFadeMask([FromRoute] int id)
    {
        var user = await ValidateUser(false);
        if (!user.HasPermission(UserPermissions.EditCueFadeMasks))
        {
            throw new UnauthorizedAccessException();
        }
        return new SaveResponse(await storageManager.CloneCueFadeMask(id), configManager.CurrentHostConfig.DisplayTimeZoneInfo);
    }

    [HttpDelete("/api/[controller]/cuefademask/{id}")]
    public async Task<EmptyResponse> DeleteCueFadeMask([FromRoute] int id)
    {
        var user = await ValidateUser(false);
        if (!user.HasPermission(UserPermissions.EditCueFadeMasks))
        {
            throw new UnauthorizedAccessException();
        }
        await storageManager.GetCueFadeMask(id);
        await storageManager.DeleteCueFadeMask(id);
        return new EmptyResponse();
    }
}
