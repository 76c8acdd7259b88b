/*
 * Exposes board input/output through authenticated diagnostic endpoints. ValidateUser expects the
 * identity name to be "USR" followed by a numeric user id. It loads that user and passes the
 * user's CredentialsChanged value to HasValidCredentialTimestamp, and rejects the caller when
 * either step fails. Temperature runs that check and logs the caller before it reads the board
 * sensor through ioManager, while Test calls ioManager.Test directly.
 */
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Controllers
{
    [Authorize]
    [ApiController]
    [Route("api/[controller]/[action]")]
    public class TestController : ControllerBase
    {

        private readonly ILogger log;
        private readonly IIoManager ioManager;
        private readonly IStorageManager storageManager;


        public TestController(
            ILogger<TestController> logger,
            IIoManager ioManager,
            IStorageManager storageManager
            ) 
        { 
            log = logger;
            this.ioManager = ioManager;
            this.storageManager = storageManager;
        }

        private async Task<JalneTec.RalriTia.BusinessObject.User> ValidateUser()
        {
            // Make sure we have authentication
            if (HttpContext.User.Identity?.IsAuthenticated != true)
            {
                throw new UnauthorizedAccessException();
            }

            // we expect the username to contain the userid
            var nameId = HttpContext.User.Identity.Name;
            if (nameId.StartsWith("USR"))
            {
                // read the user
                var userId = Int32.Parse(nameId.Substring(3));
                var user = await storageManager.GetUser(userId);

                // validate we can accept the credentials
                if (user == null || !HttpContext.User.HasValidCredentialTimestamp(user.CredentialsChanged))
                {
                    // A missing user and a failed timestamp check end the request the same way.
                    throw new UnauthorizedAccessException();
                }
                return user;
            }
            throw new UnauthorizedAccessException();

        }

        [HttpGet]
        public async Task<IActionResult> Temperature()
        {
            // validate we are authenticated
            var user = await ValidateUser();
            log.LogInformation("Authenticated user id {UserId}   name {Username}",
                    user.UserId, user.Name);


            var temp = this.ioManager.ReadBoardTemperature();
            // A null reading returns the text "Unavailable", so callers must not assume the body
            // is numeric.
            if (temp == null)
            {
                return Ok("Unavailable");
            }

            // N2 rounds to two decimals with group separators, for example 41.256 gives "41.26"
            // and 1234.5 gives "1,234.50" in an English culture.
            return Ok( temp?.Value.ToString("N2"));

        }


        [HttpGet]
        public IActionResult PushButton(int? index)
        {
            return Ok();
        }

        [HttpPost]
        public IActionResult SetLed(int led, bool value)
        {
             return Ok();
        }

        [HttpGet]
        public async Task<IActionResult> Test()
        {
            // The call passes false to ioManager.Test and returns a fixed string once the awaited
            // call finishes.
            await this.ioManager.Test(false);
            return Ok("Test/Test");
        }

    }
}
