/*
 * Forwards device UI automation requests, listing screens, logging on a user and navigating to a
 * screen, to an IDeviceUiAutomation service that may not be registered. When it is absent every
 * endpoint answers 404. The two command endpoints turn a false result into 400 and any exception
 * into 500 carrying the exception message, logging a warning first.
 */
using System;
using System.Threading.Tasks;
using JalneTec.RalriTia.Interfaces;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace JalneTec.RalriTia.Controllers
{
    [Authorize]
    [ApiController]
    [Route("api/[controller]/[action]")]
    public class DeviceUiController : ControllerBase
    {
        private readonly ILogger log;
        /// <summary>
        /// Nullable because it is resolved optionally; each action checks it before use.
        /// </summary>
        private readonly IDeviceUiAutomation? deviceUi;

        public DeviceUiController(ILogger<DeviceUiController> logger, IServiceProvider serviceProvider)
        {
            this.log = logger;
            // GetService yields null instead of throwing when no implementation is registered, so
            // the controller can still be built and the actions report 404.
            this.deviceUi = serviceProvider.GetService<IDeviceUiAutomation>();
        }

        [HttpGet("/api/deviceui/screens")]
        public IActionResult Screens()
        {
            if (this.deviceUi == null)
            {
                return NotFound();
            }

            return Ok(this.deviceUi.AvailableScreens);
        }

        [HttpPost("/api/deviceui/logon")]
        public async Task<IActionResult> LogOn(int userId)
        {
            if (this.deviceUi == null)
            {
                return NotFound();
            }

            try
            {
                var ok = await this.deviceUi.LogOn(userId);
                if (!ok)
                {
                    return BadRequest(new { error = $"Could not log on user {userId}." });
                }

                // The echoed userId confirms which user the automation logged on.
                return Ok(new { userId });
            }
            catch (Exception ex)
            {
                this.log.LogWarning(ex, "Device UI logon for user {UserId} failed: {Message}", userId, ex.Message);
                return StatusCode(500, new { error = ex.Message });
            }
        }

        [HttpPost("/api/deviceui/navigate")]
        public async Task<IActionResult> Navigate(string screen)
        {
            if (this.deviceUi == null)
            {
                return NotFound();
            }

            // Blank or whitespace-only names are refused before reaching the automation service,
            // which would otherwise be asked to navigate to an empty screen.
            if (string.IsNullOrWhiteSpace(screen))
            {
                return BadRequest(new { error = "Missing 'screen' query parameter." });
            }

            try
            {
                // False is reported as a client error, keeping it apart from exceptions, which
                // become 500.
                var ok = await this.deviceUi.NavigateTo(screen);
                if (!ok)
                {
                    return BadRequest(new { error = $"Unknown or unavailable screen '{screen}'." });
                }

                return Ok(new { screen });
            }
            catch (Exception ex)
            {
                this.log.LogWarning(ex, "Device UI navigation to {Screen} failed: {Message}", screen, ex.Message);
                return StatusCode(500, new { error = ex.Message });
            }
        }
    }
}
