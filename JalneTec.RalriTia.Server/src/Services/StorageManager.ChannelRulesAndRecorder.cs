/*
 * Handles the storage manager's user files, counts and existence checks, cue fade masks, channel
 * rules, web recorder and output monitor sessions, recorded and snapshot cues, audits, cleanup of
 * old deleted files and backup restore listings. Most queries pass straight through to
 * serverOperations or localOperations. Several existence checks keep their answer in
 * databaseCache. Channel rule and fade mask writes are each followed by a rebuild that pushes the
 * current set onward. Recorder and output monitor sessions live in the single fields webRecorder
 * and webOutputMonitor, so callers must hold the token from ActivateWebRecorder or
 * ActivateOutputMonitor before the token-checked methods have any effect.
 */
using System.Data;
using System.Globalization;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using JalneTec.RalriTia.BusinessLogic;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.AuditModels;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.BusinessObject.Storage;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Humanizer;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace JalneTec.RalriTia.Services;

public partial class StorageManager : IStorageManager, IAsyncDisposable
{
    public Task RenameUserFile(UserFolders userFolder, string subFolder, string filename, string newFilename)
    {
        // Both names are resolved inside the same folder. File.Move throws if newFilename already
        // exists, and in that case neither image cache entry is cleared.
        string filePath = GetUserFolderPath(userFolder);
        File.Move(CombineInUserFolder(filePath, filename), CombineInUserFolder(filePath, newFilename));
        // Cached images are cleared for both the old and the new name, so neither name keeps
        // serving a stale image.
        IconHelper.ClearImageCache(filename);
        IconHelper.ClearImageCache(newFilename);
        return Task.CompletedTask;
    }

    public Task MoveUserFile(UserFolders userFolder, string subFolder, string filename, UserFolders newUserFolder)
    {
        // The file keeps its name and only changes folder. Both ends go through
        // CombineInUserFolder, so a name that escapes either folder throws before anything moves.
        string filePath = GetUserFolderPath(userFolder);
        string newPath = GetUserFolderPath(newUserFolder);
        File.Move(CombineInUserFolder(filePath, filename), CombineInUserFolder(newPath, filename));
        IconHelper.ClearImageCache(filename);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Resolves fileName against folder and rejects any result outside it. For example, folder
    /// "/data/user" with "../etc/x" resolves to "/data/etc/x", which does not start with
    /// "/data/user/", so it throws. A rooted fileName replaces the base in Path.Combine and is
    /// rejected the same way.
    /// </summary>
    private static string CombineInUserFolder(string folder, string fileName)
    {
        // An empty or null folder means the current directory.
        string basePath = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
        string fullPath = Path.GetFullPath(Path.Combine(basePath, fileName));
        // The trailing separator stops a sibling such as "/data/user2" from passing as a child of
        // "/data/user".
        string prefix = Path.EndsInDirectorySeparator(basePath) ? basePath : basePath + Path.DirectorySeparatorChar;
        if (!fullPath.StartsWith(prefix, StringComparison.Ordinal))
        {
            throw new ArgumentException("File name must refer to a file inside the user folder", nameof(fileName));
        }

        return fullPath;
    }

    public async Task<long> SaveUserFile(UserFolders userFolder, string subFolder, string fileName, Stream content)
    {
        string filePath = GetUserFolderPath(userFolder);
        // The file is created at the path returned by FileUtility.GetAvailableFileName, so the
        // stored name can differ from fileName. The log line records both names.
        string newFilename = FileUtility.GetAvailableFileName(CombineInUserFolder(filePath, fileName));

        log.LogDebug("Storing file {FileName} to {NewFile}", fileName, newFilename);
        
        long newLength;

        try
        {
            // The stream is disposed at the end of the try block, after Length has been read.
            await using var fs = File.Create(newFilename);
            await content.CopyToAsync(fs);
            await fs.FlushAsync();
            // Length is read after the flush, so it counts all bytes copied from content.
            newLength = fs.Length;
        }
        catch
        {
            // A copy that fails leaves no partial file behind. The original exception is rethrown
            // unchanged.
            if (File.Exists(newFilename))
            {
                File.Delete(newFilename);
            }
            
            throw;
        }

        log.LogDebug("Clear image cache");
        
        // The cache is cleared under the name actually written, not the requested name.
        IconHelper.ClearImageCache(newFilename);
        return newLength;
    }

    /// <summary>
    /// These count methods forward to serverOperations with no caching or change.
    /// </summary>
    public async Task<int> GetPresetCount()
    {
        return await serverOperations.GetPresetCount();
    }

    public async Task<int> GetInputTriggerCount()
    {
        return await serverOperations.GetInputTriggerCount();
    }

    public async Task<int> GetOutputEventCount()
    {
        return await serverOperations.GetOutputEventCount();
    }

    public async Task<int> GetCueCount()
    {
        return await serverOperations.GetCueCount();
    }

    public async Task<int> GetSoundCount()
    {
        return await serverOperations.GetSoundCount();
    }

    public async Task<int> GetTimelineCount()
    {
        return await serverOperations.GetTimelineCount();
    }

    public async Task<int> GetFixtureCount()
    {
        return await serverOperations.GetFixtureCount();
    }

    public Task<bool> HasAnyEnabledFixtures()
    {
        // The answer is read synchronously from the fixture player and returned as a completed
        // task.
        return Task.FromResult(portOperationManager.FixturePlayer.HasAnyEnabledFixtures);
    }
    
    public async Task<bool> HasAnyPresets()
    {
        // A null flag means not yet known. The first call queries the server and stores the
        // result, and later calls return the stored value without another query.
        if (databaseCache.HasAnyPresets.HasValue)
        {
            return databaseCache.HasAnyPresets.Value;
        }

        bool results = await serverOperations.HasAnyPresets();
        // Setting this property also runs UpdateEmptyDatabase in DatabaseCache.
        databaseCache.HasAnyPresets = results;
        return results;
    }

    public async Task<bool> HasAnyInputTriggers()
    {
        return await serverOperations.HasAnyInputTriggers();
    }

    public async Task<bool> HasAnyOutputEvents()
    {
        return await serverOperations.HasAnyOutputEvents();
    }

    public async Task<bool> HasAnyCustomMenus()
    {
        if (databaseCache.HasCustomMenus.HasValue)
        {
            return databaseCache.HasCustomMenus.Value;
        }

        // The result of GetCustomMenus is ignored here. This method relies on that call setting
        // HasCustomMenus, and returns false if the flag is still null afterwards.
        await GetCustomMenus();
        return databaseCache.HasCustomMenus.GetValueOrDefault();
    }

    public async Task<bool> HasAnyFavorites()
    {
        return await serverOperations.HasAnyFavorites();
    }

    public async Task<bool> HasAnyCues()
    {
        if (databaseCache.HasAnyCues.HasValue)
        {
            return databaseCache.HasAnyCues.Value;
        }

        bool results = await serverOperations.HasAnyCues();
        databaseCache.HasAnyCues = results;
        return results;
    }

    public async Task<bool> HasAnySounds()
    {
        if (databaseCache.HasAnySounds.HasValue)
        {
            return databaseCache.HasAnySounds.Value;
        }

        bool results = await serverOperations.HasAnySounds();
        databaseCache.HasAnySounds = results;
        return results;
    }

    public async Task<bool> HasAnyTimelines()
    {
        if (databaseCache.HasAnyTimelines.HasValue)
        {
            return databaseCache.HasAnyTimelines.Value;
        }

        bool results = await serverOperations.HasAnyTimelines();
        databaseCache.HasAnyTimelines = results;
        return results;
    }

    public async Task<IList<CueFadeMask>> ListCueFadeMasks()
    {
        return await serverOperations.ListCueFadeMasks();
    }

    public async Task<CueFadeMask?> GetCueFadeMask(int cueFadeMaskId)
    {
        return await serverOperations.GetCueFadeMask(cueFadeMaskId);
    }
    
    public async Task<SaveData> SaveCueFadeMask(CueFadeMask value)
    {
        // The server-assigned Id is written back onto the caller's object so it can be saved again
        // as the same record.
        var results = await serverOperations.SaveCueFadeMask(value);
        value.CueFadeMaskId = results.Id;
        // After the write, the parameterless UpdateCueFadeMask runs so the stored masks are
        // applied again.
        await UpdateCueFadeMask();
        return results;
    }
    
    public async Task DeleteCueFadeMask(int cueFadeMaskId)
    {
        await serverOperations.DeleteCueFadeMask(cueFadeMaskId);
        await UpdateCueFadeMask();
    }

    public async Task<IList<ChannelRule>> ListChannelRules()
    {
        return await serverOperations.ListChannelRules();
    }

    public async Task<ChannelRule?> GetChannelRule(int channelRuleId)
    {
        return await serverOperations.GetChannelRule(channelRuleId);
    }

    public async Task<SaveData> SaveChannelRule(ChannelRule value)
    {
        // Save, delete and clone each end by rebuilding from the full stored list, so the port
        // operation manager always gets the whole current rule set rather than a single change.
        var results = await serverOperations.SaveChannelRule(value);
        value.ChannelRuleId = results.Id;
        await UpdateChannelRules();
        return results;
    }

    public async Task DeleteChannelRule(int channelRuleId)
    {
        await serverOperations.DeleteChannelRule(channelRuleId);
        await UpdateChannelRules();
    }

    public async Task<SaveData> CloneChannelRule(int sourceId)
    {
        var results = await serverOperations.CloneChannelRule(sourceId);
        await UpdateChannelRules();
        return results;
    }

    /// <summary>
    /// Rebuilds the whole channel rule set from storage and hands it to portOperationManager.
    /// Disabled rules are skipped. A rule that lacks its required values, or has a type other than
    /// Copy, Cap or Scale, is skipped without a log entry.
    /// </summary>
    private async Task UpdateChannelRules()
    {
        IList<ChannelRule> rules = await serverOperations.ListChannelRules();
        ChannelRuleSetBuilder builder = new ChannelRuleSetBuilder();
        // Only rules actually passed to the builder are counted. The log line compares this count
        // with the total number of rules, including disabled ones.
        int activeCount = 0;
        foreach (ChannelRule rule in rules.Where(x => x.Enabled))
        {
            try
            {
                switch (rule.RuleType)
                {
                    case ChannelRuleTypes.Copy:
                        // A Copy rule needs both a destination cosmos id and a destination start
                        // channel.
                        if (rule.DestinationCosmosId.HasValue && rule.DestinationChannelStart.HasValue)
                        {
                            builder.AddCopy(rule.CosmosId, rule.ChannelStart, rule.ChannelEnd, rule.DestinationCosmosId.Value, rule.DestinationChannelStart.Value);
                            activeCount++;
                        }
                        break;
                    case ChannelRuleTypes.Cap:
                        if (rule.Limit.HasValue)
                        {
                            // The limit is clamped into the byte range before the cast. For
                            // example, 300 becomes 255 and -5 becomes 0, so the cast cannot wrap.
                            builder.AddCap(rule.CosmosId, rule.ChannelStart, rule.ChannelEnd, (byte) Math.Clamp(rule.Limit.Value, 0, 255));
                            activeCount++;
                        }
                        break;
                    case ChannelRuleTypes.Scale:
                        if (rule.Limit.HasValue)
                        {
                            builder.AddScale(rule.CosmosId, rule.ChannelStart, rule.ChannelEnd, (byte) Math.Clamp(rule.Limit.Value, 0, 255));
                            activeCount++;
                        }
                        break;
                }
            }
            catch (ArgumentOutOfRangeException ex)
            {
                log.LogWarning("Ignoring invalid channel rule {ChannelRuleId} ({Description}): {Message}",
                    rule.ChannelRuleId, rule.Description, ex.Message);
            }
        }

        log.LogInformation("Applying {ActiveRuleCount} channel rules ({TotalRuleCount} total)", activeCount, rules.Count);
        
        portOperationManager.UpdateChannelRules(builder.Build());
    }

    /// <summary>
    /// Replaces the stored masks for every cosmos id in usedChannels with one new mask per id, then
    /// reapplies all masks. Deletion runs first so that each listed id ends with only the new mask
    /// among enabled masks. Disabled masks for those ids are left in place. Ids not in the
    /// dictionary keep their masks.
    /// </summary>
    public async Task UpdateCueFadeMask(IDictionary<int, bool[]> usedChannels)
    {
        var fadeMasks = await serverOperations.ListCueFadeMasks();
        foreach (var fadeMask in fadeMasks.Where(x => x.Enabled))
        {
            if (usedChannels.ContainsKey(fadeMask.CosmosId))
            {
                await serverOperations.DeleteCueFadeMask(fadeMask.CueFadeMaskId);
            }
        }
        
        // Add which channels are used
        foreach (var entries in usedChannels)
        {
            CueFadeMask current = new CueFadeMask()
            {
                CosmosId = entries.Key,
                Bitmask = entries.Value
            };
            
            await serverOperations.SaveCueFadeMask(current);
        }

        await UpdateCueFadeMask();
    }

    /// <summary>
    /// Null falls back to defaultValue milliseconds, and negatives are raised to zero. For example,
    /// null with a default of 2000 gives 2000 ms, and -50 ms gives 0.
    /// </summary>
    private Milliseconds GetMilliseconds(Milliseconds? input, double defaultValue)
    {
        input ??= Milliseconds.FromMS(defaultValue);
        if (input < Milliseconds.Zero)
        {
            input = Milliseconds.Zero;
        }

        return input.Value;
    }

    public async Task FadeOutCue(Milliseconds? fadeOutDuration)
    {
        await serverOperations.FadeOutCue(GetMilliseconds(fadeOutDuration, DefaultCueFadeOutDurationMS));
    }

    public async Task FadeOutSound(Milliseconds? fadeOutDuration)
    {
        await serverOperations.FadeOutSound(GetMilliseconds(fadeOutDuration, DefaultSoundFadeOutDurationMS));
    }

    public async Task CheckDatabase()
    {
        await localOperations.CheckDatabase();
    }

    public void UpdateAudioManager()
    {
        var hostConfig = configManager.CurrentHostConfig;
        // Audio is re-initialized from the current host configuration every time this runs.
        audioManager.Initialize(hostConfig.DisableAudio, hostConfig.AudioDeviceId, hostConfig.GetAudioFrequency(),
            hostConfig.HasAudioBoard);
    }

    public async Task<string> ActivateWebRecorder(string connectionId)
    {
        // The callback passed to Enter clears SchedulerBlocked, so the record instance is what
        // unblocks the scheduler.
        var recordInstance = recordManager.Enter(false, FileOutputOptions.ForceSaveFile, 
            configManager.CurrentHostConfig.AcnSourceId, ConfigManager.AcnSourceName,
            () =>
            {
                SchedulerBlocked = false;
            });
        
        // Activated
        SchedulerBlocked = true;

        // The "n" format gives 32 hex digits without hyphens. The new session replaces whatever
        // webRecorder held before.
        var token = Guid.NewGuid().ToString("n");
        webRecorder = new WebRecorderInfo()
        {
            Instance = recordInstance,
            Token = token,
            ConnectionId = connectionId
        };

        // Loading the trigger is optional. A failure is logged, and the token is still returned
        // with InputTrigger left unset.
        if (RecordInputTriggerId.HasValue)
        {
            try
            {
                var inputTrigger = await GetInputTrigger(RecordInputTriggerId.Value);
                webRecorder.InputTrigger = inputTrigger;
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "Failed to get input trigger id {TriggerId}: {Message}", RecordInputTriggerId, ex.Message);
            }
        }
        
        return token;
    }

    public void SetRecorderMonitorUniverseId(string token, int? universeId)
    {
        // The field is read once into a local, so the token check and the updates act on the same
        // session object. A token that does not match is ignored without error.
        var recorder = webRecorder;
        if (recorder?.Token != token)
        {
            return;
        }

        recorder.MonitorUniverseId = universeId;
        recorder.Touch();
    }
    
    public void UpdateWebRecorderConnectionId(string token, string connectionId)
    {
        var recorder = webRecorder;
        if (recorder?.Token != token)
        {
            return;
        }

        recorder.ConnectionId = connectionId;
        recorder.Touch();
    }

    public void TouchWebRecorderToken(string token)
    {
        var recorder = webRecorder;
        if (recorder?.Token != token)
        {
            return;
        }

        recorder.Touch();
    }
    
    public void ReleaseWebRecorder(string token)
    {
        // A null token forces a release whatever session is active. The record instance from Enter
        // is disposed before the field is cleared.
        if (token == null || webRecorder?.Token == token)
        {
            webRecorder?.Instance.Dispose();
            webRecorder = null;   
        }
    }

    public bool IsWebRecorderActive(string token)
    {
        return webRecorder?.Token == token;
    }

    /// <summary>
    /// Returns (null, null) unless the recording is Saving or TriggerFinished, or when no
    /// recorded file exists. FinishRecord runs before the file is checked and measured.
    /// </summary>
    public async Task<(Cue? cue, string? filename)> SaveRecorderCue()
    {
        if (recordManager.CurrentState.Value != RecordStates.Saving &&
            recordManager.CurrentState.Value != RecordStates.TriggerFinished)
        {
            return (null, null);
        }
        
        // FinishRecord runs once the state check has passed, whether or not a file is then found.
        recordManager.FinishRecord();

        if (!string.IsNullOrEmpty(recordManager.RecordedFilename) && File.Exists(recordManager.RecordedFilename))
        {  
            // The "T" long-time pattern is formatted with the default UI culture. When that
            // culture is null, the current culture is used instead.
            string timeText = configManager.CurrentHostConfig.CurrentTime.ToString("T", CultureInfo.DefaultThreadCurrentUICulture);
            
            Cue newCue = new()
            {
                Name = "Cue " + timeText,
                Code = await GetNextCueCode(),
                Bytes = new FileInfo(recordManager.RecordedFilename).Length,
                CueType = CueTypes.File,
                UsedCosmosIds = new List<int>(),
            };

            await SaveCue(newCue);
            return (newCue, recordManager.RecordedFilename);
        }

        return (null, null);
    }

    public async Task<Cue?> SaveCueSnapshot(IDictionary<int, byte[]> dmxData, string? name, string? externalId, int? channelStart = null, int? channelEnd = null)
    {
        // A null or empty dictionary returns null before any temporary file or cue is created.
        if (dmxData == null || dmxData.Count == 0)
        {
            return null;
        }

        string tempFilename = Path.GetTempFileName();

        // Newtonsoft writes each cosmos id as a property name and each byte array as a base64
        // string. Bytes below records the size of this JSON text.
        await File.WriteAllTextAsync(tempFilename, 
            JsonConvert.SerializeObject(dmxData));

        string timeText = configManager.CurrentHostConfig.CurrentTime.ToString("T", CultureInfo.DefaultThreadCurrentUICulture);
        
        Cue newCue = new()
        {
            Name = name ?? $"Snapshot {timeText}",
            Code = externalId ?? await GetNextCueCode(),
            Bytes = new FileInfo(tempFilename).Length,
            CueType = CueTypes.Static,
            UsedCosmosIds = [.. dmxData.Keys],
            ExternalId = externalId,
            ChannelStart = channelStart,
            ChannelEnd = channelEnd
        };

        // The cue is saved first so it exists before SaveCueContent stores the JSON file under it.
        // The temporary file is deleted only after both calls finish.
        await SaveCue(newCue);
        await SaveCueContent(newCue, tempFilename, true, false);

        File.Delete(tempFilename); // delete temporary file
        
        return newCue;
    }

    public async Task<IList<Audit>> ListAudits(int take)
    {
        return await serverOperations.ListAudits(take);
    }

    public async Task<int> GetAuditCount()
    {
        return await serverOperations.GetAuditCount();
    }

    public async Task<int> AddAudit(AuditTypes type, AuditSources source, int? userId = null, string? clientIP = null, string? details = null)
    {
        return await localOperations.AddAudit(type, source, userId, clientIP, details);
    }

    /// <summary>
    /// This overload returns a nullable id, unlike the overload that takes a source and client
    /// address.
    /// </summary>
    public async Task<int?> AddAudit(AuditTypes type, string? details = null)
    {
        return await localOperations.AddAuditSimple(type, details);
    }

    public void SetAuditInfo(int? userId, AuditSources source, string clientIP)
    {
        localOperations.SetAuditInfo(userId, source, clientIP);
    }

    public async Task<int?> AddAudit(AuditTypes type, IAuditModel auditModel)
    {
        return await localOperations.AddAuditModel(type, auditModel);
    }

    public async Task UpdateSoundDetails(int soundId)
    {
        await serverOperations.UpdateSoundDetails(soundId);
    }

    public void TriggerWebClientUpdate()
    {
        // Force everything to be updated
        forceWebClientUpdate = true;
        playerStatusForcedUpdate.Set();

        // send new status
        stateChanged.Set();
        fixtureManager.SignalFixtureControlChanged();
    }

    public Task<BackupData> GetBackupDetails(string file)
    {
        return Task.FromResult(backupManager.GetBackupData(file));
    }

    /// <summary>
    /// Removes files ending in .deleted or .archive from the cue and sound folders when their last
    /// write time is earlier than deleteBefore. It returns how many files were removed and their
    /// total size.
    /// </summary>
    public (int count, long bytes) DeleteOldDeletedFiles(DateTime deleteBefore)
    {
        log.LogInformation("Delete old deleted files prior to {DeleteBefore:d}", deleteBefore);

        List<string> folders = new List<string>();
        folders.Add(configManager.CurrentHostConfig.CueFolder);
        folders.Add(configManager.CurrentHostConfig.SoundFolder);

        int count = 0;
        long bytes = 0;
        
        foreach (var folder in folders)
        {
            List<string> deletedFiles = new List<string>();
            // Directory.GetFiles is outside the try block, so a missing folder throws and stops
            // the whole cleanup.
            deletedFiles.AddRange(Directory.GetFiles(folder, "*.deleted"));
            deletedFiles.AddRange(Directory.GetFiles(folder, "*.archive"));
            foreach (var old in deletedFiles)
            {
                FileInfo fi = new FileInfo(old);
                // LastWriteTime is local time, so deleteBefore is compared as a local time.
                if (fi.LastWriteTime < deleteBefore)
                {
                    try
                    {
                        log.LogInformation("Deleting old file {File}, {FileByte:N0} bytes", old, fi.Length);
                        File.Delete(old);
                        ++count;
                        // FileInfo keeps the state it read before the delete, so Length still
                        // gives the removed file's size. A failed delete is logged and adds
                        // nothing to either total.
                        bytes += fi.Length;
                    }
                    catch (Exception ex)
                    {
                        log.LogWarning(ex, "Failed to delete file {File}: {Message}", old, ex.Message);
                    }
                }
            }
        }

        return (count, bytes);
    }

    public async Task<int> DeleteOldDeletedRecords(DateTime deleteBefore)
    {
        log.LogInformation("Delete old deleted records prior to {DeleteBefore:d}", deleteBefore);
        // Purging soft-deleted records is left entirely to serverOperations. The count it returns
        // is passed back unchanged.
        return await serverOperations.DeleteSoftDeleted(deleteBefore);
    }

    public async Task<BackupRestoreInfo> GetBackupRestoreInfo(string file)
    {
        var data = await GetBackupDetails(file);

        // Items are listed in a fixed order: a full-device backup adds one entry with a null
        // sub-item first, then all cues, sounds and timelines. A null collection adds nothing.
        List<(BackupTypes type, BackupData.SubItem item)> items = new();
        if (data.BackupType == BackupTypes.FullDevice)
        {
            items.Add(new (BackupTypes.FullDevice, (BackupData.SubItem)null));
        }

        if (data.Cues != null)
        {
            items.AddRange(data.Cues.Select(x => new ValueTuple<BackupTypes, BackupData.SubItem>(BackupTypes.Cues, x)));
        }

        if (data.Sounds != null)
        {
            items.AddRange(data.Sounds.Select(x => new ValueTuple<BackupTypes, BackupData.SubItem>(BackupTypes.Sounds, x)));
        }

        if (data.Timelines != null)
        {
            items.AddRange(data.Timelines.Select(x => new ValueTuple<BackupTypes, BackupData.SubItem>(BackupTypes.Timelines, x)));
        }

        return new()
        {
            BackupData = data,
            Title = "Backup is from " + data.MachineName + " at " + configManager.CurrentHostConfig.GetDisplayDateTimeText(data.Timestamp.UtcDateTime),
            Items = items
        };
    }

    public string? CurrentRecorderToken => webRecorder?.Token;

    /// <summary>
    /// Setting false also queues a CheckSchedules run on the scheduler, and does so each time false
    /// is set. Setting true only blocks.
    /// </summary>
    public bool SchedulerBlocked
    {
        get => scheduleManager.Blocked;
        set
        {
            scheduleManager.Blocked = value;
            if (!value)
            {
                scheduler.ScheduleAsync(async (ctrl, ct) => await CheckSchedules());
            }
        }
    }
    
    public int? MonitorUniverseId => webRecorder?.MonitorUniverseId;

    public string RecorderMonitorTitle
    {
        get
        {
            // A monitor universe id of -1 selects trigger monitoring. Null counts as 0 here, so it
            // falls through to the later cases.
            if (webRecorder.MonitorUniverseId.GetValueOrDefault() == -1)
            {
                if (webRecorder.InputTrigger != null)
                {
                    return $"Monitor Trigger {webRecorder.InputTrigger.Type.Humanize()} Universe Id {webRecorder.InputTrigger.UniverseId} (Channel {webRecorder.InputTrigger.Channel})";
                }
                
                return $"Monitor Universe Id - TRIGGER";
            }

            // For example, id 3 gives "Monitor Universe Id 3", and no id at all gives "Monitor
            // Universe".
            if (webRecorder.MonitorUniverseId.HasValue)
            {
                return $"Monitor Universe Id {webRecorder.MonitorUniverseId}";
            }

            return "Monitor Universe";
        }
    }

    public string ActivateOutputMonitor(string connectionId)
    {
        // Unlike the recorder, the output monitor holds no instance to dispose. Activation
        // replaces any earlier session, and release only clears the field.
        var token = Guid.NewGuid().ToString("n");
        webOutputMonitor = new WebOutputMonitorInfo()
        {
            Token = token,
            ConnectionId = connectionId
        };

        return token;
    }

    public void ReleaseOutputMonitor(string token)
    {
        if (token == null || webOutputMonitor?.Token == token)
        {
            webOutputMonitor = null;   
        }
    }

    public void SelectOutputMonitorCosmos(string token, int? cosmosId)
    {
        // The field is read once, as in the recorder methods, and a token that does not match is
        // ignored without error.
        var outputMonitor = webOutputMonitor;
        if (outputMonitor?.Token != token)
        {
            return;
        }

        outputMonitor.SelectedCosmosId = cosmosId;
        outputMonitor.Touch();
    }
    
    public void UpdateOutputMonitorConnectionId(string token, string connectionId)
    {
        var outputMonitor = webOutputMonitor;
        if (outputMonitor?.Token != token)
        {
            return;
        }

        outputMonitor.ConnectionId = connectionId;
        outputMonitor.Touch();
    }

    public bool IsOutputMonitorActive(string token)
    {
        return webOutputMonitor?.Token == token;
    }

    /// <summary>
    /// A fixed thirty-second span held as a static field.
    /// </summary>
    private static readonly TimeSpan UserCacheTtl = TimeSpan.FromSeconds(30);

    internal partial class DatabaseCache
    {
        /// <summary>
        /// Each nullable flag stays null until the matching server query has stored an answer.
        /// </summary>
        private bool? hasAnyPresets;
        private bool? hasAnyCues;
        private bool? hasAnySounds;
        private bool? hasAnyTimelines;
        private IList<CustomMenu>? customMenu;

        public bool? HasAnyPresets
        {
            get => hasAnyPresets;
            set
            {
                // The value is stored before UpdateEmptyDatabase runs, so that method sees the new
                // flag.
                hasAnyPresets = value;
                UpdateEmptyDatabase();
            }
        }
    }
}
