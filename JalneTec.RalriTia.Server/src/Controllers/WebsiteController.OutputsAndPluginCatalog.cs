/*
 * Serves the website's HTTP endpoints for saved outputs and for the plugin catalogue. Output
 * endpoints join stored records from storageManager with live data from outputManager, such as
 * status, the matched live instance, sub-port counts and universe-id support, and add plugin
 * protocols from pluginOutputRegistry. The endpoints that change outputs or plugins first call
 * ValidateUser and throw UnauthorizedAccessException when the needed permission is missing. Plugin
 * endpoints resolve the feed client and update service from the request's services on each access.
 * When the feed cannot be fetched, they fall back to the cached catalogue and flag it stale.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using JalneTec.PluginSdk;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using static JalneTec.RalriTia.Services.PluginOutputRegistry;

namespace JalneTec.RalriTia.Controllers;

/// <summary>
/// Website Controller
/// </summary>
public partial class WebsiteController : ControllerBase
{
    /// <summary>
    /// Pairs each stored output with the live status outputManager reports for its OutputId. The
    /// returned count is just the list length, so there is no paging.
    /// </summary>
    [HttpGet("/api/[controller]/output/list")]
    public async Task<ListResponse> ListOutputs()
    {
        var outputs = await storageManager.ListOutputs();
        var outputList = new List<SearchOutputModel>();
        foreach (var output in outputs)
        {
            var outputStatus = outputManager.GetOutputStatus(output.OutputId);
            outputList.Add(output.SearchOutputToWeb(outputStatus));
        }

        return new ListResponse(outputList, outputList.Count);
    }


    /// <summary>
    /// An id of 0 returns an unsaved template for a new output, using the next code from storage.
    /// Any other id loads the record and matches its type, port and device against the live outputs
    /// to find the instance the UI should select.
    /// </summary>
    [HttpGet("/api/[controller]/output/{id}")]
    public async Task<ItemResponse> GetOutput([FromRoute] int id)
    {
        Output output;
        if (id == 0)
        {
            // AddNew
            output = new Output()
            {
                Code = await storageManager.GetNextOutputCode(),
                Name = "New Output",
                StartCosmosId = 1,
                StartUniverseId = 1,
                UniverseCount = 1,
                OutputInstanceId = 0
            };
        }
        else
        {
            output = await storageManager.GetOutput(id);

            var (OutputInstanceId, device) = outputManager.FindOutputMatch(output.OutputType, output.PortId, output.DeviceId);
            // A stored output whose port or device no longer matches a live instance gets 0, the
            // same value a new output has.
            output.OutputInstanceId = OutputInstanceId ?? 0;
        }

        var model = output.OutputToWeb();
        // SupportsUniverseId is looked up with the resolved instance id, as GetOutputTypes does.
        // For a new output the id is 0.
        model.SupportsUniverseId = outputManager.SupportsUniverseId(output.OutputInstanceId);

        return new ItemResponse(model);
    }


    /// <summary>
    /// Requires EditOutput. An id of 0 starts from a new Output. model.Output copies the posted
    /// values onto the record, and then type, port and device are overwritten from the live
    /// instance the client picked.
    /// </summary>
    [HttpPost("/api/[controller]/output/{id}")]
    public async Task<SaveResponse<int>> SaveOutput([FromRoute] int id, [FromBody] OutputModel model)
    {

        var userPermissions = await ValidateUser(false);
        if (!userPermissions.HasPermission(UserPermissions.EditOutput))
        {
            throw new UnauthorizedAccessException();
        }

        Output output;
        if (id == 0)
        {
            // Add New
            output = new Output();
        }
        else
        {
            output = await storageManager.GetOutput(id);
        }

        model.Output(output);

        // derive OutputType/PortId/DeviceId from the selected instance
        var outputInstances = outputManager.ListOutputs();
        // ToDictionary throws if two live outputs share an OutputInstanceId. If the selected id
        // matches no live instance, the type, port and device values left by model.Output are
        // saved as they are.
        var portTypeInstance = outputInstances.ToDictionary(x => x.OutputInstanceId)
            .TryGetValue(output.OutputInstanceId, out var selectedInstance);
        if (portTypeInstance)
        {
            output.OutputType = selectedInstance!.PortType;
            output.PortId = selectedInstance.PortId;
            output.DeviceId = selectedInstance.DeviceId;
            // PluginPortType holds the port id only for plugin ports and is set to null for every
            // other port type, so moving an output off a plugin port clears it.
            output.PluginPortType = selectedInstance.PortType == StreamPortTypes.PluginPort ? selectedInstance.PortId : null;
        }

        // Save
        await storageManager.SaveOutput(output);
        return new SaveResponse<int>(output.OutputId);
    }

    /// <summary>
    /// Requires DeleteOutput. The record is loaded by id before it is deleted by the same id.
    /// </summary>
    [HttpDelete("/api/[controller]/output/{id}")]
    public async Task<EmptyResponse> DeleteOutput([FromRoute] int id)
    {

        var userPermissions = await ValidateUser(false);
        if (!userPermissions.HasPermission(UserPermissions.DeleteOutput))
        {
            throw new UnauthorizedAccessException();
        }

        var output = await storageManager.GetOutput(id);
        await storageManager.DeleteOutput(id);

        return new EmptyResponse();
    }

    /// <summary>
    /// Gets the possible Output types supported
    /// </summary>
    [HttpGet("/api/[controller]/outputtypes")]
    public ListResponse GetOutputTypes()
    {
        // Builds one entry per live output instance. For plugin ports the type text is the
        // plugin's port id in upper case; otherwise it is the enum name in upper case, for example
        // StreamPortTypes.KiNet gives "KINET". A missing sub-port count becomes 0. Virtual and
        // plugin ports are both flagged IsVirtual.
        var outputTypes = outputManager.ListOutputs()
            .ToDictionary(x => x.OutputInstanceId)
            .Select((x) => new OutputTypeModel()
            {
                OutputInstanceId = x.Key,
                DescriptionText = x.Value.Description,
                SubPortCount = outputManager.GetOutputSubPortCount(x.Key) ?? 0,
                MaxUniverseCount = 1000,
                MaxUniverseId = StreamPortOutput.GetMaxUniverseId(x.Value.PortType),
                OutputType = x.Value.PortType == StreamPortTypes.PluginPort ? x.Value.PortId.ToUpper() : x.Value.PortType.ToString().ToUpper(),
                SupportsUniverseId = outputManager.SupportsUniverseId(x.Key),
                IsVirtual = x.Value.PortType == StreamPortTypes.Virtual || x.Value.PortType == StreamPortTypes.PluginPort,
            }).ToList();

        return new ListResponse(outputTypes, outputTypes.Count);
    }

    /// <summary>
    /// Gets the protocols that can be selected in Output settings.
    /// </summary>
    [HttpGet("/api/[controller]/outputprotocols")]
    public ListResponse GetOutputProtocols()
    {
        // The two built-in protocols both apply only to the "KINET" output type. Their Value is
        // the upper-cased OutputProtocols name, which CreateOutputFromDevice parses back
        // case-insensitively.
        var protocols = new List<OutputProtocolModel>
        {
            new()
            {
                Value = OutputProtocols.KiNetV1DmxOut.ToString().ToUpper(),
                Name = "KiNet V1 (DMXOUT)",
                OutputTypes = [StreamPortTypes.KiNet.ToString().ToUpper()],
            },
            new()
            {
                Value = OutputProtocols.KiNetV2PortOut.ToString().ToUpper(),
                Name = "KiNet V2 (PORTOUT)",
                OutputTypes = [StreamPortTypes.KiNet.ToString().ToUpper()],
            },
        };

        // Plugin-contributed protocols.  Each targets a plugin port type.
        foreach (var p in pluginOutputRegistry.ListProtocols())
        {
            // Plugin protocol ids and port types are upper-cased so the client can compare them
            // with the upper-cased OutputType values sent by GetOutputTypes and GetPortTypes. Each
            // mapping field's type enum is sent as upper-case text.
            protocols.Add(new()
            {
                Value = p.Descriptor.Id.ToUpper(),
                Name = p.Descriptor.DisplayName,
                OutputTypes = [p.Descriptor.PortType.ToUpper()],
                SupportsDiscovery = p.Descriptor.SupportsDestinationDiscovery,
                MappingFields = p.Descriptor.MappingFields
                    .Select(field => new OutputProtocolFieldModel
                    {
                        Key = field.Key,
                        Label = field.Label,
                        Type = field.Type.ToString().ToUpper(),
                        Description = field.Description,
                        DefaultValue = field.DefaultValue,
                    })
                    .ToList(),
            });
        }

        return new ListResponse(protocols, protocols.Count);
    }

    /// <summary>
    /// Lists destinations the named plugin output protocol can target.
    /// Returns an empty list when the plugin supplies none.
    /// Pass <paramref name="refresh"/> to request fresh results.
    /// </summary>
    [HttpGet("/api/[controller]/outputprotocols/{id}/destinations")]
    public async Task<ListResponse> GetOutputProtocolDestinations([FromRoute] string id, [FromQuery] bool refresh = false, CancellationToken cancellationToken = default)
    {
        // The refresh flag and the request's cancellation token are passed straight to the
        // registry. A null result is treated as an empty list.
        var results = await pluginOutputRegistry.GetDestinationOptionsAsync(id, refresh, cancellationToken);

        var destinations = (results ?? [])
            .Select(x => new OutputProtocolDestinationModel
            {
                Value = x.Value,
                Name = x.Label,
                Options = x.Options is { Count: > 0 }
                    ? new Dictionary<string, string>(x.Options)
                    : null,
            })
            .ToList();

        return new ListResponse(destinations, destinations.Count);
    }

    /// <summary>
    /// Gets the port types the OutputControl UI should filter by.
    /// Each entry covers one StreamPortTypes value with the engine-level
    /// universe ceiling derived from StreamPortOutput.GetMaxUniverseId.
    /// </summary>
    [HttpGet("/api/[controller]/porttypes")]
    public ListResponse GetPortTypes()
    {
        // Builds one entry per port type that outputManager lists. This SupportsUniverseId
        // overload takes the port type rather than an instance id, and a null answer is sent as
        // false.
        var portTypes = outputManager.ListPortTypes()
            .Select(x => new PortTypeModel
            {
                OutputType = x.Key.ToString().ToUpper(),
                MaxUniverseCount = 1000, // keep as current
                MaxUniverseId = StreamPortOutput.GetMaxUniverseId(x.Key),
                SupportsUniverseId = outputManager.SupportsUniverseId(x.Key) ?? false
            })
            .ToList();

        return new ListResponse(portTypes, portTypes.Count);
    }

    /// <summary>
    /// Creates a new saved output from a discovered hardware device.
    /// </summary>
    [HttpPost("/api/[controller]/output/createfromdevice")]
    public async Task<ActionResult<CreateOutputFromDeviceResponse>> CreateOutputFromDevice([FromBody] CreateOutputFromDeviceModel model)
    {
        // Checks run in a set order: permission, then the required fields, then the duplicate
        // check unless Force is set, and only then parsing. A duplicate request with a bad
        // OutputType therefore gets 409, not 400.
        var userPermissions = await ValidateUser(false);
        if (!userPermissions.HasPermission(UserPermissions.EditOutput))
        {
            throw new UnauthorizedAccessException();
        }

        if (model is null || string.IsNullOrWhiteSpace(model.DeviceKey))
        {
            return BadRequest("DeviceKey is required.");
        }

        if (string.IsNullOrWhiteSpace(model.OutputType))
        {
            return BadRequest("OutputType is required.");
        }

        if (!model.Force)
        {
            var existing = await storageManager.ListOutputs();
            var selector = model.Selector ?? string.Empty;
            // A duplicate means an existing output with the same SourceDeviceKey and the same
            // selector, compared ordinally and case-sensitively. A null selector and an empty one
            // count as equal. The 409 response carries the existing output's id, and setting Force
            // skips this check.
            var match = existing.FirstOrDefault(o =>
                string.Equals(o.SourceDeviceKey, model.DeviceKey, StringComparison.Ordinal) &&
                string.Equals(o.SourceSelector ?? string.Empty, selector, StringComparison.Ordinal));
            if (match is not null)
            {
                return Conflict(new CreateOutputFromDeviceResponse
                {
                    OutputId = 0,
                    DuplicateDetected = true,
                    ExistingOutputId = match.OutputId,
                });
            }
        }

        // Parsing ignores case, so "kinet" is accepted. Enum.TryParse also accepts numeric
        // strings.
        if (!Enum.TryParse<StreamPortTypes>(model.OutputType, true, out var portType))
        {
            return BadRequest($"Unsupported OutputType: {model.OutputType}");
        }

        // OutputProtocol is the fine enumeration under the OutputType.
        OutputProtocols? protocol = null;
        // A null or empty protocol leaves it null. A whitespace-only protocol still reaches
        // TryParse, fails there, and returns 400.
        if (!string.IsNullOrEmpty(model.OutputProtocol))
        {
            if (!Enum.TryParse<OutputProtocols>(model.OutputProtocol, true, out var parsedProtocol))
            {
                return BadRequest($"Unsupported OutputProtocol: {model.OutputProtocol}");
            }

            protocol = parsedProtocol;
        }

        // Used only when Name is blank. For example, DeviceKey "A1" with Selector "2" gives
        // "Output A1 2", and with no selector gives "Output A1".
        var defaultName = string.IsNullOrWhiteSpace(model.Selector)
            ? $"Output {model.DeviceKey}"
            : $"Output {model.DeviceKey} {model.Selector}";

        // A zero or negative universe count becomes 1.
        var universeCount = model.UniverseCount > 0 ? model.UniverseCount : 1;

        // StartCosmosId falls back to StartUniverseId when not supplied. The device key and
        // selector are stored so that later calls can detect duplicates, and outputs made this way
        // start enabled.
        var output = new Output
        {
            Code = await storageManager.GetNextOutputCode(),
            Name = string.IsNullOrWhiteSpace(model.Name) ? defaultName : model.Name,
            OutputType = portType,
            OutputProtocol = protocol,
            Destination = model.Destination,
            DestinationAddress = model.DestinationAddress,
            StartUniverseId = model.StartUniverseId,
            UniverseCount = universeCount,
            StartCosmosId = model.StartCosmosId ?? model.StartUniverseId,
            SendSync = model.SendSync,
            Enabled = true,
            SourceDeviceKey = model.DeviceKey,
            SourceSelector = model.Selector,
            SourceCreatedUtc = DateTimeOffset.UtcNow,
        };

        await storageManager.SaveOutput(output);

        // OutputId is read from the object after SaveOutput returns.
        return Ok(new CreateOutputFromDeviceResponse
        {
            OutputId = output.OutputId,
            DuplicateDetected = false,
            ExistingOutputId = null,
        });
    }

    /// <summary>
    /// Gets the latest Audits for discovery dialogue
    /// </summary>
    [HttpGet("/api/[controller]/output/discover")]
    public async Task<ListResponse> DiscoverOutputs(int take = 100)
    {
        // The user is validated, but no specific permission is checked. The list holds at most
        // take audits, while the total is the full audit count, so the client can tell that more
        // exist.
        var userPermissions = await ValidateUser(false);

        var auditList = await storageManager.ListAudits(take);
        var setCount = await storageManager.GetAuditCount();

        return new ListResponse(auditList.Select(x => x.AuditToWeb()).ToList(), setCount);
    }

    // ---------------------------------------------------------------------
    // Plugins
    // ---------------------------------------------------------------------

    private Services.PluginFeedClient PluginFeedClient => HttpContext.RequestServices.GetRequiredService<Services.PluginFeedClient>();
    /// <summary>
    /// Both properties resolve their service from the current request's services on each access.
    /// GetRequiredService throws InvalidOperationException if the service is not registered.
    /// </summary>
    private Services.PluginUpdateService PluginUpdateService => HttpContext.RequestServices.GetRequiredService<Services.PluginUpdateService>();

    /// <summary>
    /// Gets the plugin feed catalogue, fetching it first when there is no
    /// cached copy or the cached copy has expired.
    /// </summary>
    /// <param name="refresh">When <c>true</c>, always fetches a fresh copy from the internet.</param>
    [HttpGet("/api/[controller]/plugins/catalog")]
    public async Task<ItemResponse> GetPluginCatalog([FromQuery] bool refresh = false)
    {
        // Requires ChangePluginSettings. The outcome is a catalogue that may be null, a stale flag
        // and an error message, and all three are passed to BuildCatalogModel.
        var authenticatedUser = await ValidateUser(false);
        if (!authenticatedUser.HasPermission(UserPermissions.ChangePluginSettings))
        {
            throw new UnauthorizedAccessException();
        }

        PluginCatalog? catalog = null;
        string? error = null;
        var stale = false;

        try
        {
            // With refresh set, a fetch is forced. Otherwise GetCatalogAsync is given
            // CatalogMaxAge to decide whether its copy is still usable.
            catalog = refresh
                ? await PluginFeedClient.RefreshAsync(HttpContext.RequestAborted)
                : await PluginFeedClient.GetCatalogAsync(CatalogMaxAge, HttpContext.RequestAborted);
        }
        catch (OperationCanceledException) when (HttpContext.RequestAborted.IsCancellationRequested)
        {
            // A cancellation caused by the client aborting the request is rethrown instead of
            // falling back to the cache. A cancellation from any other source is handled by the
            // general catch below.
            throw;
        }
        catch (Exception ex)
        {
            // The feed could not be reached - fall back to the cached copy and
            // flag the catalogue as being stale.
            catalog = await PluginFeedClient.GetCachedAsync();
            error = ex.Message;
            // The cached copy is flagged stale only when one exists. With no cache, the catalogue
            // stays null, stale stays false and only the error is reported.
            stale = catalog is not null;
        }

        // Even without an error, a catalogue whose FetchedAt is older than CatalogMaxAge is
        // flagged stale. The !stale test skips this when the fallback already set the flag.
        if (catalog is not null && !stale && (DateTimeOffset.UtcNow - catalog.FetchedAt) > CatalogMaxAge)
        {
            // Served from cache, but the cache has expired.
            stale = true;
        }

        return new ItemResponse(await BuildCatalogModel(catalog, stale, error));
    }

    /// <summary>
    /// Checks for plugin updates immediately.  Fetches a fresh copy of the feed
    /// first so the check is not made against a stale cached catalogue.
    /// </summary>
    [HttpPost("/api/[controller]/plugins/catalog/refresh")]
    public async Task<ItemResponse> CheckPluginUpdates()
    {
        // Requires ChangePluginSettings. A failed check is logged and reported in the response
        // instead of failing the request, unless the client aborted.
        var authenticatedUser = await ValidateUser(false);
        if (!authenticatedUser.HasPermission(UserPermissions.ChangePluginSettings))
        {
            throw new UnauthorizedAccessException();
        }

        string? error = null;

        try
        {
            // Forced so a new release is seen immediately.
            await PluginUpdateService.CheckAsync(forceFeedRefresh: true, HttpContext.RequestAborted);
        }
        catch (OperationCanceledException) when (HttpContext.RequestAborted.IsCancellationRequested)
        {
            throw;
        }
        catch (Exception ex)
        {
            error = ex.Message;
        }

        // The suffix is empty on success and " (failed: message)" on failure, so one log template
        // covers both outcomes.
        log.LogInformation("User {User} checked for plugin updates{Error}", authenticatedUser.Name, error is null ? string.Empty : $" (failed: {error})");

        // The cached catalogue is read whether or not the check succeeded. It is marked stale
        // exactly when the check failed.
        var catalog = await PluginFeedClient.GetCachedAsync();

        return new ItemResponse(await BuildCatalogModel(catalog, error is not null, error));
    }

    /// <summary>
    /// Installs the plugin from the registry package.
    /// </summary>
    [HttpPost("/api/[controller]/plugins/install")]
    public async Task<ItemResponse> InstallPluginFromRegistry([FromBody] PluginInstallRequestModel request)
    {
        // Requires ChangePluginSettings. A null body throws ArgumentNullException, and a blank
        // PackageId throws ArgumentException before anything is installed.
        var authenticatedUser = await ValidateUser(false);
        if (!authenticatedUser.HasPermission(UserPermissions.ChangePluginSettings))
        {
            throw new UnauthorizedAccessException();
        }

        ArgumentNullException.ThrowIfNull(request);

        if (string.IsNullOrWhiteSpace(request.PackageId))
        {
            throw new ArgumentException("packageId is required");
        }

        // Version is passed as the client sent it.
        var status = await PluginManager.InstallFromRegistryAsync(
            request.PackageId,
            request.Version);

        log.LogInformation(
            "User {User} installed plugin {PluginCode} {Version} from registry package {PackageId} (state {State})",
            authenticatedUser.Name,
            status.Code,
            status.Version,
            request.PackageId,
            status.State);

        return new ItemResponse(new
        {
            code = status.Code,
            name = status.Name,
            version = status.Version,
            enabled = !Services.PluginManager.DisablePlugins,
            state = status.State,
            error = status.Error,
        });
    }

    /// <summary>
    /// Updates an already-installed plugin from the registry.
    /// </summary>
    [HttpPost("/api/[controller]/plugins/{code}/update")]
    public async Task<ItemResponse> UpdatePluginFromRegistry([FromRoute] string code)
    {
        // Requires ChangePluginSettings. The route code goes to UpdateFromRegistryAsync without
        // further checks here, and the response has the same shape as the install response.
        var authenticatedUser = await ValidateUser(false);
        if (!authenticatedUser.HasPermission(UserPermissions.ChangePluginSettings))
        {
            throw new UnauthorizedAccessException();
        }

        var status = await PluginManager.UpdateFromRegistryAsync(code);

        log.LogInformation("User {User} updated plugin {PluginCode} to {Version} from the registry (state {State})", authenticatedUser.Name, code, status.Version, status.State);

        return new ItemResponse(new
        {
            code = status.Code,
            name = status.Name,
            version = status.Version,
            enabled = !Services.PluginManager.DisablePlugins,
            state = status.State,
            error = status.Error,
        });
    }

    /// <summary>
    /// Sets whether the installed plugin is updated automatically.
    /// </summary>
    [HttpPost("/api/[controller]/plugins/{code}/autoupdate")]
    public async Task<ItemResponse> SetPluginAutoUpdate([FromRoute] string code, [FromBody] PluginAutoUpdateModel request)
    {
        // Requires ChangePluginSettings. A null body throws before storage is touched.
        var authenticatedUser = await ValidateUser(false);
        if (!authenticatedUser.HasPermission(UserPermissions.ChangePluginSettings))
        {
            throw new UnauthorizedAccessException();
        }

        ArgumentNullException.ThrowIfNull(request);

        await storageManager.SetInstalledPluginAutoUpdate(code, request.AutoUpdate);

        // The response repeats the code and the value that was just stored.
        return new ItemResponse(new { code, autoUpdate = request.AutoUpdate });
    }

}
