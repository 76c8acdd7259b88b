/*
 * Reads and writes the host and output configuration through the config manager, and looks up
 * stored output definitions through the storage manager, turning them into web models. The GET and
 * POST actions named HostConfig and OutputConfig share one route and are told apart only by HTTP
 * verb. Each POST first hands the new object to the manager and then asks it to save, so the save
 * step works from state the manager already holds.
 */
using System.Diagnostics.CodeAnalysis;

namespace JalneTec.RalriTia.Controllers;

using System.Collections.Generic;
using System.Threading.Tasks;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using Microsoft.AspNetCore.Mvc;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Common;
using global::JalneTec.WelvaLio.Contract;
using Microsoft.AspNetCore.Authorization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using JalneTec.RalriTia.WebModel;

[Authorize]
[ApiController]
[Route("api/[controller]/[action]")]
[SuppressMessage("ReSharper", "StringLiteralTypo")]
public class ConfigController : ControllerBase
{
    private readonly ILogger log;
    private readonly IIoManager ioManager;
    private readonly IConfigManager configManager;
    private readonly Interfaces.IStorageManager storageManager;

    /// <summary>
    /// Enum values are written as upper-case names, and the true argument lets integer enum values
    /// be read as well.
    /// </summary>
    private readonly JsonSerializerSettings jsonSettings = new JsonSerializerSettings
        { Converters = { new StringEnumConverter(new UpperCaseNamingStrategy(), true) } };
    
    public ConfigController(ILogger<ConfigController> logger,  IIoManager ioManager, IConfigManager configManager, Interfaces.IStorageManager storageManager)
    {
        // Replace makes deserialization build fresh collections instead of adding to ones the
        // target object already has.
        this.jsonSettings.ObjectCreationHandling = ObjectCreationHandling.Replace;
        
        log = logger;
        this.ioManager = ioManager;
        this.configManager = configManager;
        this.storageManager = storageManager;
    }

    [HttpGet]
    public HostConfig HostConfig()
    {
        return this.configManager.CurrentHostConfig;
    }

    [HttpPost]
    public IActionResult HostConfig([FromBody] HostConfig hostConfig)
    {
        // The update comes before the save because SaveHostConfig takes no argument and persists
        // from the manager's own state.
        this.configManager.UpdateHostConfig(hostConfig);
        this.configManager.SaveHostConfig();
        return Ok();
    }
    
    [HttpGet]
    public OutputConfig OutputConfig()
    {
        return configManager.CurrentOutputConfig;
    }

    [HttpPost]
    public IActionResult OutputConfig([FromBody] OutputConfig outputConfig)
    {
        this.configManager.UpdateOutputConfig(outputConfig);
        this.configManager.SaveOutputConfig();
        return Ok();
    }
    
    [HttpGet("/api/[controller]/output")]
    public async Task<IList<SearchOutputModel>> ListOutputs()
    {
        var allOutputs = await storageManager.ListOutputs();
        // The list uses the lighter search projection, while the single-item lookups below return
        // the full OutputModel.
        return allOutputs.Select(x => x.ToSearchWeb()).ToList();
    }

    [HttpGet("/api/[controller]/output/{id}")]
    public async Task<OutputModel?> GetOutput(int id)
    {
        var output = await storageManager.GetOutput(id);
        return output.ToWeb();
    }

    /// <summary>
    /// The literal code segment keeps this route apart from output/{id}:
    /// /api/Config/output/code/ABC lands here, while /api/Config/output/5 goes to GetOutput.
    /// </summary>
    [HttpGet("/api/[controller]/output/code/{code}")]
    public async Task<OutputModel?> GetOutputByCode(string code)
    {
        var output = await storageManager.GetOutputByCode(code);
        return output.ToWeb();
    }
}
