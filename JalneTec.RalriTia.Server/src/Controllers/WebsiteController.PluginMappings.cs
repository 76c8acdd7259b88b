/*
 * Builds the website's list of plugin-protocol outputs, one mapping model per enabled output whose
 * protocol is currently registered. Outputs come from storage, and registered protocols are
 * indexed by descriptor id without regard to case. Each match may also pick up a fixture profile
 * id from the protocol's suggested profile code. The mappings are returned with their count.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.WebModel;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Controllers;

public partial class WebsiteController : ControllerBase
{
    /// <summary>
    /// Gets all enabled outputs configured for plugin-provided protocols.
    /// </summary>
    [HttpGet]
    public async Task<ListResponse> GetPluginMappings()
    {
        var outputs = await this.storageManager.ListOutputs();
        // ToDictionary throws if two protocols share an id that differs only by case.
        var protocolsById = pluginOutputRegistry.ListProtocols()
            .ToDictionary(x => x.Descriptor.Id, StringComparer.OrdinalIgnoreCase);
        var mappings = new List<PluginMappingModel>();

        foreach (var output in outputs)
        {
            // Outputs are skipped if they are disabled, have no protocol, or name a protocol that
            // is not registered.
            if (!output.Enabled || string.IsNullOrEmpty(output.PluginProtocol) || !protocolsById.TryGetValue(output.PluginProtocol, out var protocol))
                continue;

            int? fixtureProfileId = null;
            // The catalog is searched by the suggested code scoped to the plugin's code. If there
            // is no suggestion or no match, the profile id stays null.
            if (!string.IsNullOrEmpty(protocol.Descriptor.SuggestedProfileCode)
                && PluginProfileCatalog.TryGetByCode(PluginOutputRegistry.ScopedProfileCode(protocol.PluginCode, protocol.Descriptor.SuggestedProfileCode), out var profile))
            {
                fixtureProfileId = profile.FixtureProfileId;
            }

            mappings.Add(new PluginMappingModel
            {
                OutputId = output.OutputId,
                Name = $"{output.Name} ({output.DestinationAddress})",
                Protocol = output.PluginProtocol.ToUpper(),
                CosmosId = output.StartCosmosId,
                StartChannel = output.ChannelOffset + 1,
                FixtureProfileId = fixtureProfileId,
                Personality = protocol.Descriptor.SuggestedPersonality
            });
        }

        var newResponse = new ListResponse(mappings, mappings.Count);
        return newResponse;
    }
}
