/*
 * Gives remote API clients an ASP.NET Core endpoint set in which every action except Authenticate
 * needs an authenticated caller. Authenticate looks the posted API key up through storageManager
 * and has jwtManager issue a token that carries the API id and name. ValidateApi works the other
 * way: it reads the identity name, expects the form "API" followed by a number, and loads that API
 * record from storage. ListCues turns the stored cues that match a search pattern into web models.
 */
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Controllers
{
    [Authorize]
    [ApiController]
    [Route("api/[controller]/[action]")]
    public class RemoteController : ControllerBase
    {

        private readonly IJWTManagerRepository jwtManager;
        private readonly ILogger log;
        private readonly IIoManager ioManager;
        private readonly IStorageManager storageManager;
        private readonly IConfigManager configManager;

        public RemoteController(
            ILogger<RemoteController> logger,
            IJWTManagerRepository jwtManager,
            IIoManager ioManager,
            IConfigManager configManager,
            IStorageManager storageManager
            ) 
        { 
            log = logger;
            this.jwtManager = jwtManager;
            this.ioManager = ioManager;
            this.configManager = configManager;
            this.storageManager = storageManager;
        }

        private async Task<JalneTec.RalriTia.BusinessObject.Api> ValidateApi()
        {
            // Make sure we have authentication
            if (HttpContext.User.Identity?.IsAuthenticated != true)
            {
                // Throwing, not returning a result, ends the request for any caller that has no
                // authenticated identity.
                throw new UnauthorizedAccessException();
            }

            // we expect the username to contain the api id
            var nameId = HttpContext.User.Identity.Name;
            if (nameId.StartsWith("API"))
            {
                // The text after the three-character prefix must be an integer: "API12" gives 12,
                // and a suffix that is not a number makes Int32.Parse throw FormatException.
                var apiId = Int32.Parse(nameId.Substring(3));
                var api = await storageManager.GetApi(apiId);
                return api;
            }
            throw new UnauthorizedAccessException();

        }

        [AllowAnonymous]
        [HttpPost]
        public async Task<IActionResult> Authenticate(LoginApiRequest login)
        {
            var api = await storageManager.AuthenticateApi(login.ApiKey);
            // An unknown key still gets HTTP 200, and the 401 code travels only inside the
            // ErrorResponse body.
            if (api == null) return Ok(new ErrorResponse(401, "Authentication failure"));

            var authmodel = new AuthApiModel() 
            { ApiId = api.ApiId, Name = api.Name};

            // Only ApiId and Name from the stored record go into the model the token is built
            // from, and the same model is echoed back to the client.
            TokenData token = jwtManager.Authenticate(authmodel);
            return Ok(new ItemResponse(new LoginApiResponse() { Token = token.Token, Api = authmodel }));
        }

        [HttpGet]
        public async Task<IActionResult> Test()
        {
            // Any identity whose name lacks the "API" prefix makes ValidateApi throw before the
            // reply is sent.
            var api = await ValidateApi();
            return Ok("Test ok");
        }

        [HttpPost]
        public async Task<IList<SearchCueModel>> ListCues(string searchPattern)
        {
            // loop through local cues
            var dbcues = await storageManager.ListCues(true, searchPattern);
            var outcues = new List<SearchCueModel>();
            // Every matching stored cue is transformed in turn, with null as the second argument,
            // so the output keeps storage order.
            dbcues.ToList().ForEach(x =>
            {
                outcues.Add(JalneTec.RalriTia.WebModel.Transform.SearchCueToWeb(x, null));
            });
            return outcues;
        }

    }
}
