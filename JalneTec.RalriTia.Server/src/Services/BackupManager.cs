// Backup archives: zip files holding the backed-up files (entries at Folder/name) and a "backup.id" entry describing them (BackupData).
// Local backups live in the data folder's backup folder; a full backup to restore is staged in the restore folder for the next start.
// Cloud backups go through the vendor cloud, which this build cannot reach: those calls are refused.
using System.IO.Compression;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace JalneTec.RalriTia.Services;

public class BackupManager(ILogger<BackupManager> log, IConfigManager configManager) : IBackupManager
{
    public const string IdEntry = "backup.id";

    private HostConfig Config => configManager.CurrentHostConfig;

    public string CreateBackup(BackupInfo info, BackupTypes backupType, string name, IEnumerable<BackupFile> files)
    {
        var list = files.ToList();
        Directory.CreateDirectory(Config.BackupFolder);
        var filename = Path.Combine(Config.BackupFolder, $"{name}-{info.Timestamp.LocalDateTime:yyyyMMdd-HHmmss}.zip");
        using (var zip = ZipFile.Open(filename, ZipArchiveMode.Create))
        {
            if (!list.Any(f => f.BackupPart == BackupParts.Id))
            {
                var data = new BackupData
                {
                    BackupType = backupType, MachineName = info.MachineName, Timestamp = info.Timestamp, Version = info.Version,
                    Cues = list.Where(x => x.BackupPart == BackupParts.Cue).Select(x => new BackupData.SubItem(x)).ToList(),
                    Sounds = list.Where(x => x.BackupPart == BackupParts.Sound).Select(x => new BackupData.SubItem(x)).ToList(),
                    Timelines = list.Where(x => x.BackupPart == BackupParts.Timeline).Select(x => new BackupData.SubItem(x)).ToList(),
                };
                using var w = new StreamWriter(zip.CreateEntry(IdEntry).Open());
                w.Write(JsonConvert.SerializeObject(data));
            }
            foreach (var file in list.Where(f => File.Exists(f.File)))
            {
                var entryName = Path.GetFileName(file.File);
                if (!string.IsNullOrEmpty(file.Folder)) entryName = Path.Combine(file.Folder, entryName);
                zip.CreateEntryFromFile(file.File, entryName.Replace('\\', '/'), CompressionLevel.SmallestSize);
            }
        }
        log.LogInformation("Backup {Type} written to {Filename}", backupType, filename);
        return filename;
    }

    /// <summary>The backup's description, or null when the file is not a readable backup archive.</summary>
    public BackupData? GetBackupData(string backupFilename)
    {
        try
        {
            using var zip = ZipFile.OpenRead(backupFilename);
            var entry = zip.GetEntry(IdEntry);
            if (entry == null) return null;
            using var r = new StreamReader(entry.Open());
            return JsonConvert.DeserializeObject<BackupData>(r.ReadToEnd());
        }
        catch (Exception ex) when (ex is IOException or InvalidDataException or JsonException or UnauthorizedAccessException)
        {
            log.LogWarning("Not a readable backup {Filename}: {Message}", backupFilename, ex.Message);
            return null;
        }
    }

    public string GetFullBackupFilename() => $"FullBackup-{Environment.MachineName}-{DateTime.Now:yyyyMMdd-HHmmss}.zip";

    /// <summary>Stages a full backup in the restore folder and sets the host config aside, so the next start is a first start that restores it.</summary>
    public void PrepareRestoreFullBackup(BackupData backupData, string backupFilename)
    {
        Directory.CreateDirectory(Config.RestoreFolder);
        var staged = Path.Combine(Config.RestoreFolder, GetFullBackupFilename());
        File.Copy(backupFilename, staged, true);
        if (File.Exists(configManager.HostConfigFilename))
            File.Move(configManager.HostConfigFilename, configManager.HostConfigFilename + ".pre-restore", true);
        log.LogWarning("Full backup from {Machine} ({Timestamp}) staged for restore at next start: {File}", backupData.MachineName, backupData.Timestamp, staged);
    }

    public void DeleteOldAutoBackups(DateTime olderThan)
    {
        if (!Directory.Exists(Config.BackupFolder)) return;
        foreach (var file in Directory.GetFiles(Config.BackupFolder, BackupSources.AutoDbBackup + "-*.zip").Where(f => File.GetLastWriteTime(f) < olderThan))
        {
            log.LogInformation("Deleting old automatic backup {File}", file);
            File.Delete(file);
        }
    }

    public Task<IList<UserFile>> ListCloudBackups(string deviceSerial) => Task.FromException<IList<UserFile>>(new CloudServiceUnavailableException());
    public Task DownloadCloudBackup(string filename, string deviceSerial) => Task.FromException(new CloudServiceUnavailableException());
    public Task<(string Filename, long UploadedBytes)> CreateAndUploadCloudBackup(BackupInfo info, IEnumerable<BackupFile> files) =>
        Task.FromException<(string, long)>(new CloudServiceUnavailableException());
    public Task UploadStringContentToCloud(string content, string filename, string contentHash) => Task.FromException(new CloudServiceUnavailableException());
}
