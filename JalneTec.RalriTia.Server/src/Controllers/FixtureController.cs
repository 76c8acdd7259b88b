/*
 * Exposes authenticated HTTP endpoints for fixture instances and fixture profiles. Each endpoint
 * converts between web models and stored objects through Transform and hands the work to the
 * injected storage manager. Reads fetch stored items and map them to web models, and saves map the
 * posted model back before storing it. Profile import is the one multi-step path. Uploaded files
 * are written to temporary files, routed to an importer by extension or content, matched to an
 * existing profile by external id, and then saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using JalneTec.RalriTia.BusinessLogic;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;

namespace JalneTec.RalriTia.Controllers
{
    /// <summary>
    /// Routes beginning with a slash replace the class template, so ListFixtures answers at
    /// api/Fixture. Methods without their own route, such as DeleteFixture, fall back to
    /// api/Fixture/{action name}.
    /// </summary>
    [Authorize]
    [ApiController]
    [Route("api/[controller]/[action]")]
    public class FixtureController : ControllerBase
    {
        private readonly ILogger log;
        private readonly IStorageManager storageManager;

        public FixtureController(ILogger<FixtureController> logger, IStorageManager storageManager)
        {
            log = logger;
            this.storageManager = storageManager;
        }

        [HttpGet]
        [Route("/api/[controller]")]
        public async Task<IList<FixtureInstanceModel>> ListFixtures()
        {
            // ToList runs the projection once here, so the response holds a materialised list
            // rather than a deferred query over the storage result.
            var list = (await storageManager.ListFixtureInstances()).Select(x => Transform.FixtureInstanceToWeb(x)).ToList();
            return list;
        }

        [HttpGet]
        [Route("/api/[controller]/{fixtureInstanceId}")]
        public async Task<FixtureInstanceModel> GetFixture(int fixtureInstanceId)
        {
            var e = await storageManager.GetFixtureInstance(fixtureInstanceId);
            return Transform.FixtureInstanceToWeb(e);
        }

        [HttpPost("/api/[controller]")]
        public async Task<FixtureInstanceModel> SaveFixture(FixtureInstanceModel model)
        {
            var e = Transform.FixtureInstance(model);
            var saveData = await storageManager.SaveFixtureInstance(e);
            // The instance is read back by the id the save returned, so the response shows the
            // stored record rather than echoing the posted model.
            var e2 = await storageManager.GetFixtureInstance(saveData.Id);
            var res = Transform.FixtureInstanceToWeb(e2);
            return res;
        }

        /// <summary>
        /// No route parameter is declared, so the id is bound from the query string, e.g. DELETE
        /// api/Fixture/DeleteFixture?fixtureInstanceId=7.
        /// </summary>
        [HttpDelete]
        public async Task<IActionResult> DeleteFixture(int fixtureInstanceId)
        {
            await storageManager.DeleteFixtureInstance(fixtureInstanceId);
            return Ok();
        }

        [HttpGet]
        [Route("/api/[controller]/profile")]
        public async Task<IList<FixtureProfileModel>> ListFixtureProfiles()
        {
            var list = (await storageManager.ListFixtureProfiles()).Select(x => Transform.FixtureProfileToWeb(x)).ToList();
            return list;
        }

        [HttpGet]
        [Route("/api/[controller]/profile/{fixtureProfileId}")]
        public async Task<FixtureProfileModel> GetFixtureProfile(int fixtureProfileId)
        {
            var e = await storageManager.GetFixtureProfile(fixtureProfileId);
            return Transform.FixtureProfileToWeb(e);
        }

        [HttpPost]
        [Route("/api/[controller]/profile/import")]
        public async Task<IActionResult> ImportFixtureProfile()
        {
            // Files come from a multipart form body. With zero files the loop does nothing and the
            // call still returns Ok.
            var files = Request.Form.Files;
            log.LogInformation("{FileCount} files in upload request", files.Count);
            foreach (var file in files)
            {
                try
                {
                    // Save the file to the local disk
                    var tempFileName = Path.GetTempFileName();
                    // The using block closes the stream before any importer opens the file by its
                    // name.
                    using (var fs = System.IO.File.Create(tempFileName))
                    {
                        await file.CopyToAsync(fs);
                        await fs.FlushAsync();
                    }

                    // Import the Fixture Profile from the sent file
                    FixtureProfile fixtureProfile;
                    string source;
                    // Check file extension
                    string ext = Path.GetExtension(file.FileName);
                    // Extension checks come first and ignore case, so .SSL2 and .ssl2 both go to
                    // the Daslight importer. Only when neither extension matches is the file
                    // content probed for the JSON format, and anything else falls through to the
                    // Lightkey importer.
                    if (ext.Equals(".ssl2", StringComparison.OrdinalIgnoreCase))
                    {
                        // Daslight
                        fixtureProfile = DaslightImporter.ImportFixtureProfile(log, tempFileName);
                        source = "Daslight";
                    }
                    else if (ext.Equals(".gdtf", StringComparison.OrdinalIgnoreCase))
                    {
                        // GDTF
                        fixtureProfile = GdtfImporter.ImportFixtureProfile(log, tempFileName);
                        source = "GDTF";
                    }
                    else if (JsonProfileImporter.IsJsonProfile(tempFileName))
                    {
                        // Our JSON profile format
                        fixtureProfile = JsonProfileImporter.ImportFixtureProfile(log, tempFileName);
                        source = "JSON profile";
                    }
                    else
                    {
                        // Otherwise assume Lightkey
                        fixtureProfile = LightkeyImporter.ImportFixtureProfile(log, tempFileName);
                        source = "Lightkey";
                    }
                    
                    // Looking up the external id first gives a re-imported profile the id of the
                    // one already stored, so the save targets that record. With no match,
                    // FixtureProfileId keeps whatever value the importer set.
                    int? fixtureProfileId = await storageManager.GetFixtureProfileIdFromExternalId(fixtureProfile.ExternalId);
                    if(fixtureProfileId != null)
                        fixtureProfile.FixtureProfileId = fixtureProfileId.Value;

                    // Save it into the database
                    var saveData = await storageManager.SaveFixtureProfile(fixtureProfile);
                    // The variable is reused to hold the id reported by the save, and that id is
                    // what gets logged.
                    fixtureProfileId = saveData.Id;
                    log.LogInformation("Saved fixture profile id {FixtureProfileId}, imported from {Source}", fixtureProfileId, source);
                }
                catch (Exception e)
                {
                    log.LogError(e, "Failed to import fixture profile {Length} bytes", file.Length);
                    // Rethrowing ends the loop, so files after the failing one are not imported,
                    // while profiles saved before it stay saved.
                    throw;
                }
            }
            return Ok();
        }

        /// <summary>
        /// As with DeleteFixture, the id comes from the query string of
        /// api/Fixture/DeleteFixtureProfile.
        /// </summary>
        [HttpDelete]
        public async Task<IActionResult> DeleteFixtureProfile(int fixtureProfileId)
        {
            await storageManager.DeleteFixtureProfile(fixtureProfileId);
            return Ok();
        }
    }
}
