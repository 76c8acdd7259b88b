/*
 * Manages cue files: listing them by search pattern, downloading one by numeric id or code,
 * uploading multipart files as new cues and deleting by id. Uploads pass through a temporary file,
 * whose size fills the new cue record; the record is saved, its content is stored from the temp
 * path, and then the temp file is deleted. The storage manager supplies both the next cue code and
 * the on-disk path used for downloads.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using JalneTec.RalriTia.BusinessObject;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using JalneTec.RalriTia.WebModel;

namespace JalneTec.RalriTia.Controllers
{
    [Authorize]
    [ApiController]
    [Route("api/[controller]/[action]")]
    public class FileController : ControllerBase
    {
        private readonly ILogger log;
        private readonly Interfaces.IStorageManager storageManager;
        private readonly BusinessObject.Interfaces.IConfigManager configManager;

        public FileController(ILogger<FileController> logger, BusinessObject.Interfaces.IConfigManager configManager, Interfaces.IStorageManager storageManager)
        {
            this.log = logger;
            this.configManager = configManager;
            this.storageManager = storageManager;
        }

        [HttpGet]
        public async Task<IList<SearchCueModel>> ListCues(string searchPattern)
        {
            var allCues = await this.storageManager.ListCues(true, searchPattern);
            return allCues.Select(x => x.SearchCueToWeb()).ToList();
        }

        [HttpGet]
        public async Task<IActionResult> DownloadCue(int? cueId, string cueCode)
        {
            Cue? cue = null;

            // The numeric id wins when both keys are supplied; the code is only consulted when no
            // id is given and the code is non-empty.
            if (cueId.HasValue)
            {
                cue = await  storageManager.GetCue(cueId.Value);
            }
            else if (!string.IsNullOrEmpty(cueCode))
            {
                cue = await  storageManager.GetCueByCode(cueCode);
            }

            // A missing key or a lookup that finds nothing ends in an exception here instead of a
            // not-found result.
            if (cue == null)
            {
                throw new System.ArgumentNullException();
            }
            
            var filePath = this.storageManager.GetCueFullFileName(cue.CueId, cue.CueType);
            // The open stream is passed to the File result, and ASP.NET Core disposes it once the
            // response body has been written.
            var stream = System.IO.File.OpenRead(filePath);
            // The download name is built from the id, so cue 42 arrives as CUE_42.pcap whatever
            // its stored Name is.
            return File(stream, "application/octet-stream", $"CUE_{cue.CueId}.pcap");

        }
        
        [HttpPost]
        public async Task<IActionResult> UploadCue()
        {
            var files = Request.Form.Files;
            this.log.LogInformation("{FileCount} files in upload request", files.Count);

            foreach (var file in files)
            {
                try
                { 
                    // GetTempFileName creates an empty file with a unique name; File.Create then
                    // truncates and reopens it for writing.
                    var tempFileName = Path.GetTempFileName();
                    using (var fs = System.IO.File.Create(tempFileName))
                    {
                        await file.CopyToAsync(fs);
                        // Flushing before the using block ends ensures the FileInfo length read
                        // next reflects every copied byte.
                        await fs.FlushAsync();
                    }
                    
                    var newCue = new Cue()
                    {
                        Bytes = new FileInfo(tempFileName).Length,
                        Name = file.FileName,
                        Code = await this.storageManager.GetNextCueCode(),
                        CueType =  MagnusEngine.Contract.CueTypes.File,
                    };

                    // The record is saved before its content, and SaveCueContent receives the same
                    // Cue instance.
                    await storageManager.SaveCue(newCue);
                    await storageManager.SaveCueContent(newCue, tempFileName, false, false);
                    System.IO.File.Delete(tempFileName);
                    
                    this.log.LogInformation("Saved file {FileName}, {FileBytes} bytes", file.FileName, file.Length);
                
                }
                catch (Exception ex)
                {
                    this.log.LogError(ex, "Failed to save cue {CueFileName} at {Length} bytes", file.FileName, file.Length);
                    // Rethrowing stops the loop: files earlier in the request stay saved and later
                    // ones are not processed.
                    throw;
                }
            }
            return Ok();
        }

        [HttpDelete]
        public async Task<IActionResult> DeleteCue(int cueId)
        {
            await storageManager.DeleteCue(cueId);
            return Ok();
        }
    }
}
