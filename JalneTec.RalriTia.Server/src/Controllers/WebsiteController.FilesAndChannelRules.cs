/*
 * Serves the website's file explorer, backup restore, cue fade mask and channel rule endpoints.
 * Most file endpoints follow one pattern: validate the user, check one permission, map the "type"
 * text to a UserFolders value (falling back to Images), reduce file names to their last path
 * segment, reject unsafe sub folders through CheckSubFolder, and then hand off to storageManager
 * or backupManager. Full backup restores end in TriggerRestoreReload, which restarts the service
 * or shuts the app down so that the restored files get loaded. CheckAllowed adds one more rule:
 * while the white label is locked, it blocks writes to the logo files in the Images root. The
 * channel rule endpoints load or create a ChannelRule, apply the posted model, validate it and
 * save it.
 */
using JalneTec.RalriTia.BusinessObject;
using static JalneTec.RalriTia.BusinessObject.EffectGenerator;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.BusinessObject.Storage;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.WebModel;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Microsoft.AspNetCore.Mvc;
using static System.IO.Path;

namespace JalneTec.RalriTia.Controllers;

public partial class WebsiteController : ControllerBase
{
    /// <summary>
    /// Matches the name against GeneratorType without regard to case and returns null for null,
    /// empty or unmatched input. Enum.TryParse also accepts numeric text, so "2" yields the value 2
    /// even when no member has that value.
    /// </summary>
    static EffectGenerator.GeneratorType? ParseEffectName(string name)
    {
        if (string.IsNullOrEmpty(name))
            return null;

        if (Enum.TryParse<EffectGenerator.GeneratorType>(name, ignoreCase: true, out var gen))
            return gen;

        return null;
    }

    [HttpGet("/api/[controller]/files/list")]
    public async Task<ListResponse> ListFiles(string type, string subFolder, string deviceSerial = null)
    {
        var user = await ValidateUser();

        // require read user files permission
        if (!user.HasPermission(UserPermissions.FileExplorer))
            throw new UnauthorizedAccessException();

        // Dashes are removed before the case-insensitive match, so "custom-cloud-backup" becomes
        // CustomCloudBackup. Text that matches no member lists Images instead. A null type throws
        // before the fallback is reached.
        if (!Enum.TryParse(type.Replace("-", ""), true, out UserFolders folder))
            folder = UserFolders.Images;

        IList<UserFile> files;

        // Cloud backups are listed by device serial, so subFolder is neither checked nor used on
        // this path.
        if (folder == UserFolders.CloudBackup || folder == UserFolders.CustomCloudBackup)
        {
            files = await backupManager.ListCloudBackups(deviceSerial);
        }
        else
        {
            CheckSubFolder(subFolder);

            files = await storageManager.ListUserFiles(folder, subFolder ?? string.Empty);
        }

        // Folder entries are dropped, and the rest are sorted by file name in descending order, so
        // "b.txt" comes before "a.txt". The total counts only the files that remain.
        files = files
            .Where(x => x.IsFolder == false)
            .OrderByDescending(x => x.Filename)
            .ToList();

        return new ListResponse(
            items: files.Select(x => Transform.UserFileToWeb(x)).ToList(),
            total: files.Count);
    }

    [HttpDelete("/api/[controller]/files/file")]
    public async Task<EmptyResponse> DeleteFile(string type, string subFolder, string filename)
    {
        var user = await ValidateUser();

        // require delete user files permission
        if (!user.HasPermission(UserPermissions.FileExplorerDelete))
            throw new UnauthorizedAccessException();

        if (!Enum.TryParse(type.Replace("-", ""), true, out UserFolders userFolder))
            userFolder = UserFolders.Images;

        // GetFileName keeps only the last segment, so "../x/a.png" becomes "a.png", and the file
        // stays inside the resolved folder.
        filename = GetFileName(filename);
        CheckSubFolder(subFolder);

        // Deleting is checked against the white label rule, so a locked logo cannot be removed.
        CheckAllowed(userFolder, subFolder, filename);

        await storageManager.DeleteUserFile(userFolder, subFolder, filename);

        return new EmptyResponse();
    }

    [HttpGet("/api/[controller]/files/file")]
    public async Task<IActionResult> DownloadFile(string type, string subFolder, string filename)
    {
        var user = await ValidateUser();

        // require download user files permission
        if (!user.HasPermission(UserPermissions.FileExplorerDownload))
            throw new UnauthorizedAccessException();

        if (!Enum.TryParse(type.Replace("-", ""), true, out UserFolders userFolder))
            userFolder = UserFolders.Images;

        filename = GetFileName(filename);
        CheckSubFolder(subFolder);

        var filePath = await storageManager.GetUserFilePath(userFolder, subFolder, filename);

        // The file is sent as a generic binary stream, and the download name is the last segment
        // of the resolved path, not the name the client sent.
        return PhysicalFile(filePath, "application/octet-stream", GetFileName(filePath));
    }

    [HttpPost("/api/[controller]/files/file")]
    public async Task<EmptyResponse> ExecuteFileAction(
        string type,
        string subFolder,
        string filename,
        [FromQuery(Name = "action")] string actionName)
    {
        var user = await ValidateUser();

        // require execute user files permission
        if (!user.HasPermission(UserPermissions.FileExplorerAction))
            throw new UnauthorizedAccessException();

        if (!Enum.TryParse(type.Replace("-", ""), true, out UserFolders userFolder))
            userFolder = UserFolders.Images;

        filename = GetFileName(filename);
        CheckSubFolder(subFolder);

        var filePath = await storageManager.GetUserFilePath(userFolder, subFolder, filename);

        // The action is parsed case-insensitively. An unknown name throws from Enum.Parse, and
        // this happens after the file path has already been resolved.
        var action = Enum.Parse<FileActions>(actionName, true);

        string info = null;

        switch (action)
        {
            case FileActions.ImportAsSound:
                var sound = await storageManager.ImportSound(filePath, null, true);
                info = $"Sound imported - {sound.Code}";
                break;
            case FileActions.ImportAsCue:
                var cue = await storageManager.ImportCue(filePath, null, null, null, null, null, true);
                info = $"Cue imported - {cue.Code}";
                break;
            case FileActions.ImportFixtureProfile:
                // GetExtension includes the leading dot, for example ".gdtf". An extension that
                // matches none of the branches imports nothing, yet the response still says
                // "Import complete".
                var extension = GetExtension(filePath);

                if (extension.Equals(".lightkeyfxt", StringComparison.OrdinalIgnoreCase))
                {
                    var fixtureProfileId = await storageManager.ImportLightkeyProfile(filePath);
                    log.LogInformation("Saved fixture profile id {FixtureProfileId}, imported from Lightkey", fixtureProfileId);
                }
                else if (extension.Equals(".ssl2", StringComparison.OrdinalIgnoreCase))
                {
                    var fixtureProfileId = await storageManager.ImportDaslightProfile(filePath);
                    log.LogInformation("Saved fixture profile id {FixtureProfileId}, imported from Daslight", fixtureProfileId);
                }
                else if (extension.Equals(".json", StringComparison.OrdinalIgnoreCase))
                {
                    var fixtureProfileId = await storageManager.ImportJsonProfile(filePath);
                    log.LogInformation("Saved fixture profile id {FixtureProfileId}, imported from JSON profile", fixtureProfileId);
                }
                else if (extension.Equals(".gdtf", StringComparison.OrdinalIgnoreCase))
                {
                    var fixtureProfileId = await storageManager.ImportGdtfProfile(filePath);
                    log.LogInformation("Saved fixture profile id {FixtureProfileId}, imported from GDTF", fixtureProfileId);
                }

                info = "Import complete";
                break;
            default:
                throw new NotImplementedException();
        }

        return new EmptyResponse
        {
            Info = info ?? "Done"
        };
    }

    [HttpGet("/api/[controller]/files/file/backupinfo")]
    public async Task<ItemResponse> GetBackupInfo(string type, string subFolder, string filename)
    {
        var user = await ValidateUser();

        // require backup restore permission
        if (!user.HasPermission(UserPermissions.RestoreLocalBackup))
            throw new UnauthorizedAccessException();

        if (!Enum.TryParse(type.Replace("-", ""), true, out UserFolders userFolder))
            userFolder = UserFolders.Images;

        filename = GetFileName(filename);
        CheckSubFolder(subFolder);

        var filePath = await storageManager.GetUserFilePath(userFolder, subFolder, filename);

        // Reads the backup file's list of restorable items, which the web transform then turns
        // into the response item.
        var info = await storageManager.GetBackupRestoreInfo(filePath);

        return new ItemResponse(Transform.RestoreInfoToWeb(info));
    }


    [HttpPost("/api/[controller]/restorefullbackup")]
    public async Task<EmptyResponse> RestoreFullBackup(string type, string subFolder, string filename, string deviceSerial = null)
    {
        var user = await ValidateUser();

        if (!Enum.TryParse(type.Replace("-", ""), true, out UserFolders userFolder))
            userFolder = UserFolders.Images;

        // Cloud restores need their own permission and return at once. The download runs as a
        // background job, and its completion message is chosen up front by platform.
        if (userFolder == UserFolders.CloudBackup || userFolder == UserFolders.CustomCloudBackup)
        {
            if (!user.HasPermission(UserPermissions.RestoreCloudBackup))
                throw new UnauthorizedAccessException();

            // The caller's SignalR connection id is passed to the job as signalConnectionId. An
            // absent header gives an empty value.
            var connectionId = Request.Headers["X-SignalR-ConnectionId"];

            string successMessage = PlatformEnvironment.Current.IsBalena
                ? "Cloud backup downloaded, device will restart to restore the data"
                : "Cloud backup downloaded. The app will now close. Please start it again to complete the restore.";

            storageManager.ExecuteBackgroundJob(jobType: JobTypes.CloudRestore,
                signalConnectionId: connectionId,
                task: async (ct) =>
                {
                    await backupManager.DownloadCloudBackup(filename, deviceSerial);

                    // The reload starts only after the download task finishes inside the job. A
                    // failed download throws before this point and never triggers the reload.
                    TriggerRestoreReload();
                },
                completedResult: successMessage);

            // run a background job

            return new EmptyResponse
            {
                Info = "Background download job started"
            };
        }

        // Local restores resolve the file under the user folder and use the restore-local
        // permission instead of the cloud one.
        if (!user.HasPermission(UserPermissions.RestoreLocalBackup))
            throw new UnauthorizedAccessException();

        filename = GetFileName(filename);
        CheckSubFolder(subFolder);

        string filePath = await storageManager.GetUserFilePath(userFolder, subFolder, filename);

        var backupData = backupManager.GetBackupData(filePath);

        if (backupData == null)
            throw new InvalidOperationException("Failed to get backup data");

        // Only a full device backup can be restored here. Single cues and sounds go through
        // RestoreFileBackup.
        if (backupData.BackupType != BackupTypes.FullDevice)
            throw new InvalidOperationException("Not a full backup");

        // The restore is only prepared at this point. The reload that follows makes the restored
        // data take effect.
        backupManager.PrepareRestoreFullBackup(backupData, filePath);

        TriggerRestoreReload();

        // IT IS INTENDED THAT CAN NO LONGER BE SERVED BY THE HTTP SERVER

        return new EmptyResponse
        {
            Info = PlatformEnvironment.Current.IsBalena ? "Backup prepared, restarting" : "Backup prepared. The app will now close. Please start it again to complete the restore."
        };
    }

    /// <summary>
    /// On Balena, the ioManager restarts the service straight away. Elsewhere, a detached task
    /// waits 5 × 1000 ms (five seconds) and then shuts the app down, which leaves time for the
    /// current response to be written first.
    /// </summary>
    void TriggerRestoreReload()
    {
        // we hae to kill the http server to make it use the restored files

        if (PlatformEnvironment.Current.IsBalena)
        {
            ioManager.RestartService();
        }
        else
        {
            _ = Task.Run(async () =>
            {
                await Task.Delay(5 * 1000);

                log.LogWarning("Closing the app to complete the backup restore on next startup");

                lifetimeControl.Shutdown();
            });
        }
    }

    [HttpPost("/api/[controller]/files/restorebackup")]
    public async Task<EmptyResponse> RestoreFileBackup(string type, string subFolder, string filename, string backupType, string zipFolder, string name)
    {
        if (!(await ValidateUser()).HasPermission(UserPermissions.RestoreLocalBackup))
            throw new UnauthorizedAccessException();

        if (!Enum.TryParse(type.Replace("-", ""), true, out UserFolders userFolder))
            userFolder = UserFolders.Images;

        filename = GetFileName(filename);
        CheckSubFolder(subFolder);

        string fullUserFilePath = await storageManager.GetUserFilePath(userFolder, subFolder, filename);

        // Gets the backup's item list, so the requested item can be found by type, zip folder and
        // name.
        var info = await storageManager.GetBackupRestoreInfo(fullUserFilePath);

        BackupTypes fileBackupType;
        // backupType is matched without regard to case, and unknown text is rejected before any
        // lookup.
        if (!Enum.TryParse(backupType, ignoreCase: true, out fileBackupType))
        {
            throw new ArgumentException("Unknown backup type");
        }

        // A null zipFolder is compared as the empty string, meaning items in the zip's root. The
        // name must match exactly, including case.
        var matchItem = info.Items.FirstOrDefault(
            x => x.type == fileBackupType &&
            x.item.Folder == (zipFolder ?? string.Empty) &&
            x.item.Name == name);

        string userMessage = null;

        // Only cues and sounds can be imported. The Unknown case reports that the selected item
        // was not found, and any other type throws NotImplementedException.
        switch (matchItem.type)
        {
            case BackupTypes.Cues:
                var cue = await storageManager.ImportBackupCue(fullUserFilePath, matchItem.item.Name, zipFolder ?? string.Empty);
                userMessage = $"Imported cue {cue.Code}";
                break;
            case BackupTypes.Sounds:
                var sound = await storageManager.ImportBackupSound(fullUserFilePath, matchItem.item.Name, zipFolder ?? string.Empty);
                userMessage = $"Imported sound {sound.Code}";
                break;
            case BackupTypes.Unknown:
                throw new ArgumentException("Unable to find the selected item in the backup file");
            default:
                throw new NotImplementedException($"Backup type {matchItem.type} is not implemented");
        }

        return new EmptyResponse
        {
            Info = userMessage
        };
    }

    [HttpPatch("/api/[controller]/files/file")]
    public async Task<EmptyResponse> RenameFile(string type, string subFolder, string filename, string newFilename)
    {
        if (!(await ValidateUser()).HasPermission(UserPermissions.FileExplorerRename))
            throw new UnauthorizedAccessException();

        if (!Enum.TryParse(type.Replace("-", ""), true, out UserFolders userFolder))
            userFolder = UserFolders.Images;

        filename = GetFileName(filename);
        // Both names are reduced to their last segment. Both are then checked against
        // CheckAllowed, so a locked logo can neither be renamed away nor created by renaming
        // another file onto its name.
        newFilename = GetFileName(newFilename);
        CheckSubFolder(subFolder);

        CheckAllowed(userFolder, subFolder, filename);
        CheckAllowed(userFolder, subFolder, newFilename);

        await storageManager.RenameUserFile(userFolder, subFolder, filename, newFilename);

        return new EmptyResponse();
    }

    [HttpPatch("/api/[controller]/files/file/move")]
    public async Task<EmptyResponse> MoveFile(string type, string subFolder, string filename, string newType)
    {
        if (!(await ValidateUser()).HasPermission(UserPermissions.FileExplorerMove))
            throw new UnauthorizedAccessException();

        if (!Enum.TryParse(type.Replace("-", ""), true, out UserFolders userFolder))
            userFolder = UserFolders.Images;

        // The target folder falls back to Images in the same way as the source.
        if (!Enum.TryParse(newType.Replace("-", ""), true, out UserFolders newUserFolder))
            newUserFolder = UserFolders.Images;

        filename = GetFileName(filename);

        // The source and the target are each checked against the white label rule. The same
        // subFolder and file name are used on both sides of the move.
        CheckAllowed(userFolder, subFolder, filename);
        CheckSubFolder(subFolder);
        CheckAllowed(newUserFolder, subFolder, filename);

        await storageManager.MoveUserFile(userFolder, subFolder, filename, newUserFolder);

        return new EmptyResponse();
    }

    [HttpPost("/api/[controller]/files")]
    // DO NOT ADD AUTO MODEL BINDING YOU WILL CREATE A NEW TEMP FILE EVERY REQUEST
    [DisableFormValueModelBinding]
    public async Task<EmptyResponse> UploadFiles(string type, string subFolder)
    {
        var user = await ValidateUser();

        if (!Enum.TryParse(type.Replace("-", ""), true, out UserFolders userFolder))
            userFolder = UserFolders.Images;

        // require upload sound files permission or generic upload permission
        bool hasPermission = false;

        // Uploads to the Transfer folder are allowed with the transfer-only permission. The
        // general upload permission allows uploads to any folder.
        if (userFolder == UserFolders.Transfer && user.HasPermission(UserPermissions.FileExplorerUploadTransfer))
        {
            hasPermission = true;
        }

        // old permissions
        if (user.HasPermission(UserPermissions.FileExplorerUpload))
        {
            hasPermission = true;
        }

        if (!hasPermission)
            throw new UnauthorizedAccessException();

        CheckSubFolder(subFolder);

        // The body is read by hand as multipart data. Any other content type is rejected before
        // the stream is touched.
        if (string.IsNullOrEmpty(Request.ContentType) || !Request.ContentType.Contains("multipart/", StringComparison.OrdinalIgnoreCase))
            throw new InvalidOperationException("Expected a multipart/form-data upload");

        // Quotes are removed from the boundary parameter, so boundary="abc" yields abc. An empty
        // result is rejected next.
        var boundary = HeaderUtilities.RemoveQuotes(MediaTypeHeaderValue.Parse(Request.ContentType).Boundary).Value;

        if (string.IsNullOrEmpty(boundary))
            throw new InvalidOperationException("Missing multipart boundary");

        // MultipartReader reads the body one section at a time, so each file streams straight to
        // storage without buffering the whole request.
        var reader = new MultipartReader(boundary, Request.Body);

        int fileCount = 0;

        var section = await reader.ReadNextSectionAsync();

        while (section != null)
        {
            // Sections with neither filename nor filename* are ordinary form fields and are
            // skipped without being read.
            if (ContentDispositionHeaderValue.TryParse(section.ContentDisposition, out var contentDisposition) &&
                !(StringSegment.IsNullOrEmpty(contentDisposition.FileName) &&
                  StringSegment.IsNullOrEmpty(contentDisposition.FileNameStar)))
            {
                // The encoded filename* value is preferred when it is present. Otherwise the plain
                // filename is used.
                var fileNameSegment = contentDisposition.FileNameStar.HasValue
                    ? contentDisposition.FileNameStar
                    : contentDisposition.FileName;

                var fileName = GetFileName(HeaderUtilities.RemoveQuotes(fileNameSegment).Value);

                try
                {
                    log.LogDebug("Saving file {FileName}", fileName);

                    // A blocked name or a failed save is logged and rethrown, which ends the
                    // request. Files saved earlier in the same request stay saved.
                    CheckAllowed(userFolder, subFolder, fileName);

                    // Streams the section body into the folder and returns the number of bytes
                    // written, which is used only for the log.
                    long bytes = await storageManager.SaveUserFile(userFolder, subFolder, fileName, section.Body);

                    fileCount++;

                    log.LogInformation("Saved file {FileName}, {FileBytes:N0} bytes", fileName, bytes);
                }
                catch (Exception ex)
                {
                    log.LogError(ex, "Failed to save file {CueFileName}", fileName);
                    throw;
                }
            }

            section = await reader.ReadNextSectionAsync();
        }

        log.LogInformation("{FileCount} files in upload request", fileCount);

        return new EmptyResponse();
    }


    /// <summary>
    /// The rule applies only while the white label is locked, only to Images, and only when
    /// subFolder is null; an empty subFolder string skips it. File names whose name part is
    /// web-logo or home-logo are rejected with any extension and any case, so "Web-Logo.SVG" is
    /// blocked.
    /// </summary>
    void CheckAllowed(UserFolders userFolder, string subFolder, string fileName)
    {
        if (configManager.CurrentHostConfig.WhiteLabelLocked && userFolder == UserFolders.Images && subFolder == null)
        {
            if (GetFileNameWithoutExtension(fileName).Equals("web-logo", StringComparison.OrdinalIgnoreCase) ||
                GetFileNameWithoutExtension(fileName).Equals("home-logo", StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException("Not allowed when white label is locked");
            }
        }
    }

    /// <summary>
    /// Null or empty means the folder root. Rooted paths such as "/etc" are rejected, as is any
    /// segment that is exactly "..", as in "a/../b". Names like "a..b" pass, because only whole
    /// segments are compared.
    /// </summary>
    static void CheckSubFolder(string subFolder)
    {
        if (string.IsNullOrEmpty(subFolder))
            return;

        if (IsPathRooted(subFolder) || subFolder.Split('/', '\\').Contains(".."))
            throw new ArgumentException("Invalid sub folder", nameof(subFolder));
    }

    [HttpGet("/api/[controller]/cuefademask/list")]
    public async Task<ListResponse> ListCueFadeMasks()
    {
        // Not secured, called from Player
        var items = await storageManager.ListCueFadeMasks();

        // Returns every fade mask with a total equal to the number of items.
        return new ListResponse(items: items.Select(x => Transform.SearchCueFadeMaskToWeb(x)).ToList(), total: items.Count);
    }

    #region Channel Rule

    [HttpGet("/api/[controller]/channelrule/list")]
    public async Task<ListResponse> ListChannelRules()
    {
        var items = await storageManager.ListChannelRules();

        return new ListResponse(items: items.Select(x => Transform.SearchChannelRuleToWeb(x)).ToList(), total: items.Count);
    }

    [HttpGet("/api/[controller]/channelrule/{id}")]
    public async Task<ItemResponse> GetChannelRule([FromRoute] int id)
    {
        ChannelRule item;

        // Id 0 returns an unsaved default rule: a disabled Cap rule on cosmos 1, covering channels
        // 1 to 1 with limit 255.
        if (id == 0)
        {
            item = new ChannelRule
            {
                RuleType = ChannelRuleTypes.Cap,
                CosmosId = 1,
                ChannelStart = 1,
                ChannelEnd = 1,
                Limit = 255,
                Enabled = false
            };
        }
        else
        {
            item = await storageManager.GetChannelRule(id);
        }

        return new ItemResponse(Transform.ChannelRuleToWeb(item));
    }

    [HttpPost("/api/[controller]/channelrule/{id}")]
    public async Task<SaveResponse<int>> SaveChannelRule([FromRoute] int id, [FromBody] ChannelRuleModel model)
    {
        if (!(await ValidateUser()).HasPermission(UserPermissions.EditChannelRules))
            throw new UnauthorizedAccessException();

        ChannelRule item;

        // Id 0 starts a blank rule, and any other id loads the stored one. The model is then
        // written over it, so fields the transform does not set keep their stored values.
        if (id == 0)
        {
            item = new ChannelRule();
        }
        else
        {
            item = await storageManager.GetChannelRule(id);
        }

        Transform.ChannelRule(model, item);

        // Validation runs after the model is applied, so it checks the merged values and not the
        // raw request.
        ValidateChannelRule(item);

        await storageManager.SaveChannelRule(item);

        // The id is read from the item after saving, so a new rule reports the id it was saved
        // under.
        return new SaveResponse<int>(id: item.ChannelRuleId, url: null, lastUpdated: null);
    }

    [HttpPost("/api/[controller]/channelrule/{id}/clone")]
    public async Task<SaveResponse<int>> CloneChannelRule([FromRoute] int id)
    {
        if (!(await ValidateUser()).HasPermission(UserPermissions.EditChannelRules))
            throw new UnauthorizedAccessException();

        // The storage manager copies the rule and returns the copy's id, which the response pairs
        // with the host's display time zone.
        var makeId = await storageManager.CloneChannelRule(id);

        return new SaveResponse(makeId, configManager.CurrentHostConfig.DisplayTimeZoneInfo);
    }

    [HttpDelete("/api/[controller]/channelrule/{id}")]
    public async Task<EmptyResponse> DeleteChannelRule([FromRoute] int id)
    {
        if (!(await ValidateUser()).HasPermission(UserPermissions.EditChannelRules))
            throw new UnauthorizedAccessException();

        // Deletes by id without loading the rule first.
        await storageManager.DeleteChannelRule(id);

        return new EmptyResponse();
    }

    #endregion
}
