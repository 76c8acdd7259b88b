/*
 * Exposes authorized HTTP endpoints that create, list, fetch and update API records through the
 * injected storage manager, converting stored records to web models with ApiToWeb. Each action
 * replaces the class route template with its own absolute route under /api/ApiAccount, so the
 * [action] segment of the class route is never used by these methods.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.WebModel;
using Microsoft.AspNetCore.Authorization;

namespace JalneTec.RalriTia.Controllers
{
    [Authorize]
    [Route("api/[controller]/[action]")]
    [ApiController]
    public class ApiAccountController(Interfaces.IStorageManager storageManager) : ControllerBase
    {
        [HttpPost]
        [Route("/api/[controller]")]
        public async Task<IActionResult> CreateApi([FromBody] CreateApiRequest request)
        {
            // Only Name and RemoteControl come from the request body; the record is then read back
            // by the returned Id so the response carries the ApiId and ApiKey as storage holds
            // them.
            var saveData = await storageManager.SaveApi(new Api
            {
                Name = request.Name,
                RemoteControl = request.RemoteControl
            });
            var newApi = await storageManager.GetApi(saveData.Id);
            return Ok(new ItemResponse
            {
                Data = new CreateApiResponse { ApiId = newApi.ApiId, ApiKey = newApi.ApiKey }
            });

        }

        [HttpGet]
        [Route("/api/[controller]")]
        public async Task<IActionResult> ListApis()
        {
            var dbApis = await storageManager.ListApis();
            var webApis = dbApis.Select(x => x.ApiToWeb()).ToList();
            // The total handed to ListResponse is the count of the full stored list, which equals
            // the number of web models since no paging or filtering happens here.
            return Ok(new ListResponse(webApis, dbApis.Count));
        }

        [HttpGet]
        [Route("/api/[controller]/{apiId}")]
        public async Task<IActionResult> GetApi(int apiId)
        {
            var dbApi = await storageManager.GetApi(apiId);
            return Ok(new ItemResponse(dbApi.ApiToWeb()));
        }

        [HttpPut]
        [Route("/api/[controller]/Api")]
        public async Task<IActionResult> UpdateApi([FromBody] ApiModel request)
        {
            var existing = await storageManager.GetApi(request.ApiId);
            // Transform.Api merges the incoming model into the stored record, and that merged
            // object, not the raw request, is what gets saved and echoed back.
            var updated = Transform.Api(request, existing);

            await storageManager.SaveApi(updated);

            return Ok(new ItemResponse(updated.ApiToWeb()));
        }
    }
}
