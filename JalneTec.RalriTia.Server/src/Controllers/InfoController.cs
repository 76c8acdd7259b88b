/*
 * Serves device and application information over HTTP: the product name, a combined status
 * snapshot, source version data, the audit log, network settings, time-sync output and a ping
 * diagnostic. GetStatus is the central path. It pulls hardware readings from the IO manager,
 * version and naming from config, audio availability, the last non-fixture player, the recorder
 * state and all schedules into one StatusModel. Every other endpoint wraps a single call to one
 * injected manager, to the file system or to a child process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Controllers;

[ApiController]
[Route("api/[controller]/[action]")]
public class InfoController : ControllerBase
{
    private readonly ILogger log;

    private readonly IIoManager ioManager;
    private readonly IConfigManager configManager;
    private readonly PortOperationManager portOperationManager;
    private readonly IAudioManager audioManager; 
    private readonly IStorageManager storageManager;
    private readonly IRecordManager recordManager;

    public InfoController(ILogger<InfoController> logger, IIoManager ioManager, IConfigManager configManager, PortOperationManager portOperationManager, IStorageManager storageManager, IAudioManager audioManager, IRecordManager recordManager)
    {
        log = logger;
        this.ioManager = ioManager;
        this.configManager = configManager;
        this.portOperationManager = portOperationManager;
        this.audioManager = audioManager;
        this.storageManager = storageManager;
        this.recordManager = recordManager;
    }

    [HttpGet]
    [Route("/api/[controller]")]
    public IActionResult Index()
    {
        var productName = configManager.ProductName;
        return Ok(productName);
    }

    [HttpGet]
    [Route("/api/status")]
    public async Task<IActionResult> GetStatus()
    {
        var status = await ioManager.GetDeviceStatus();
        // OperationStatus is read once, so the player code, name and duration below all come from
        // the same result. plData may be null, and the null-conditional accesses then leave
        // PlayerCode and PlayerName null.
        var plData = portOperationManager.OperationStatus.Value.GetLastNonFixturePlayingData();

        // Uptimes are rounded to one decimal hour, e.g. 100 minutes is 1.666… hours and is
        // reported as 1.7. A missing system uptime is reported as 0 rather than null, while a
        // missing temperature reading leaves its field null.
        var r = new StatusModel()
        {
            HostName = status.HostName,
            AppVersion = configManager.GetCurrentVersion(false),
            DeviceNickname = configManager.CurrentHostConfig.DeviceNickname,
            CpuTemperatureC = status.CpuTemperature?.DegreesCelsius,
            BoardTemperatureC = status.BoardTemperature?.DegreesCelsius,
            SysCpuUsage = status.SysCpuUsage,
            AppCpuUsage = status.AppCpuUsage,
            AudioAvailable = audioManager.Available,
            SysMemoryTotalMB = status.SysMemoryTotalMB,
            SysMemoryUsageMB = status.SysMemoryUsageMB,
            AppMemoryUsageMB = status.AppMemoryUsageMB,
            StorageTotalMB = status.StorageTotalMB,
            StorageUsageMB = status.StorageUsageMB,
            NetworkSpeedMbit = status.NetworkSpeedMbit,
            PlayerCode = plData?.Code,
            PlayerName = plData?.Name,
            AppUpTimeH = Math.Round(status.AppUpTime.TotalHours, 1),
            SysUpTimeH = Math.Round(status.SystemUpTime?.TotalHours ?? 0, 1),
            ShowName = configManager.CurrentHostConfig.ShowName,
            Recorder = GetRecorderStateString(recordManager.CurrentState.Value),
        };
        if (plData is not null)
        {
            // Both player fields are given in seconds to two decimal places. Without a known
            // duration, both are cleared to null.
            if (plData.Duration.HasValue)
            {
                r.PlayerDurationS = Math.Round(plData.Duration.Value.ToSeconds(), 2);
                // The position is looked up by the player's type and internal id. Its positionMS
                // may be null, in which case the position is reported as null while the duration
                // still shows.
                var pos = portOperationManager.GetPlayerPositionMS(plData.Type, plData.InternalId);
                if (pos.positionMS is not null)
                    r.PlayerPositionS = Math.Round(pos.positionMS.Value.ToSeconds(), 2);
                else
                    r.PlayerPositionS = null;
            }
            else
            {
                r.PlayerDurationS = null;
                r.PlayerPositionS = null;
            }
        }

        // Schedules
        var schedules = await storageManager.ListSchedules();
        DateTime now;
        // Schedules are judged against local time in the configured display time zone when one is
        // set, otherwise against UTC. The same schedules can therefore report differently on
        // devices with different zone settings.
        if (configManager.CurrentHostConfig.DisplayTimeZoneInfo is not null)
            now = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, configManager.CurrentHostConfig.DisplayTimeZoneInfo);
        else
            now = DateTime.UtcNow;
        // Every stored schedule gets a status entry, and all entries are built with the same now
        // value.
        r.Schedules = new List<ScheduleStatusModel>(schedules.Select(x => new ScheduleStatusModel(x, now)));
        
        return Ok(r);
    }

     [HttpGet]
    [Route("/api/sourceversions")]
    public IActionResult GetSourceVersions()
    {
        // The file is looked up next to the application binaries rather than in the current
        // working directory.
        var filePath = Path.Combine(AppContext.BaseDirectory, "source-versions.json");
        if (!System.IO.File.Exists(filePath))
        {
            // No error, this is just not present on devices and only generated in our synthesized archive
            return NotFound("source-versions.json not found in this build");
        }

        // PhysicalFile sends the file from disk with a JSON content type without parsing it.
        return PhysicalFile(filePath, "application/json");
    }

    /// <summary>
    /// Maps the recorder state to an upper-case label. Idle becomes "ACTIVE", and any other state
    /// becomes its enum name in upper case.
    /// </summary>
    static string GetRecorderStateString(RecordStates state)
    {
        // Hardcode ACTIVE while ENABLED
        if(state == RecordStates.Idle) return "ACTIVE";
        return state.ToString().ToUpper();
    }

    [HttpGet]
    [Route("/api/audit")]
    public async Task<ListResponse> GetAuditLog(int take = 10)
    {
        // The count given to ListResponse is the size of the returned list, not a total across all
        // audits. take defaults to 10 when the query omits it.
        var list = await storageManager.ListAudits(take);
        return new ListResponse(list.Select(x => Transform.AuditToWebApi(x)).ToList(), list.Count);
    }

    [HttpGet]
    public Task<NetworkInterfaceSettings> Network()
    {
        // The configuration task is returned without awaiting here, and the framework awaits it
        // when writing the response.
        return configManager.GetNetworkInterfaceSettings();
    }

    [HttpGet]
    public async Task<IActionResult> Test(bool value)
    {
        // The flag is passed straight to the IO manager. The fixed reply only confirms that the
        // call completed.
        await ioManager.Test(value);
        return Ok("Info/Test");
    }

    [HttpGet]
    [Route("/api/chrony")]
    public async Task<IActionResult> GetChronyStatus()
    {
        var (sources, tracking) = await ioManager.GetChronyStatus();
        // Both parts of the tuple go out as one plain-text body, each on its own labelled line.
        var r = $"Sources: {sources}\nTracking: {tracking}";
        return Content(r, "text/plain");
    }

    [HttpGet]
    [Route("/api/gc")]
    public IActionResult ForceGC()
    {
        // Forces a blocking collection of all generations on the request thread before replying.
        GC.Collect();
        return Ok("Garbage collection triggered");
    }

    [HttpGet]
    [Route("/api/ping")]
    public async Task<IActionResult> PingHost([FromQuery] string host)
    {
        if (string.IsNullOrWhiteSpace(host))
            return BadRequest("Host is required.");

        // A host beginning with a dash is refused so that ping cannot read it as an option.
        // Uri.CheckHostName rejects anything that is neither a DNS name nor an IPv4 or IPv6
        // address.
        if (host.StartsWith('-') || Uri.CheckHostName(host) == UriHostNameType.Unknown)
            return BadRequest("Invalid host.");

        try
        {
            using var process = new Process();
            process.StartInfo.FileName = OperatingSystem.IsWindows() ? "ping" : "/bin/ping";
            // Windows ping takes the echo count with -n, other systems with -c, and both send 4
            // echoes. ArgumentList passes each argument as a separate item without shell parsing,
            // so the host text reaches ping unchanged.
            process.StartInfo.ArgumentList.Add(OperatingSystem.IsWindows() ? "-n" : "-c");
            process.StartInfo.ArgumentList.Add("4");
            process.StartInfo.ArgumentList.Add(host);
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;

            // Both streams are redirected and read to the end before the wait for exit, so the
            // reply holds the complete output of the run.
            process.Start();
            string output = await process.StandardOutput.ReadToEndAsync();
            string error = await process.StandardError.ReadToEndAsync();
            await process.WaitForExitAsync();

            // Optionally combine output and error
            if (process.ExitCode != 0)
            {
                // A non-zero exit, such as when no replies arrive, still answers with status 200.
                // Only the body text marks the failure.
                return Content($"Ping failed:\n{error}\n{output}", "text/plain");
            }

            return Content(output, "text/plain");
        }
        catch (Exception ex)
        {
            // Exceptions, e.g. when the ping executable cannot be started, become a 500 carrying
            // the exception message.
            return StatusCode(500, $"Error running ping: {ex.Message}");
        }
    }
}
