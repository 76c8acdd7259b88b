/*
 * Imports cues and sounds into storage, either from a media file or from exported JSON metadata
 * with its content file, and restores backup archives into the configured host folders. Each
 * import builds the entity, saves it with SaveCue or SaveSound, and then stores its content with
 * SaveCueContent or SaveSoundContent. Backup imports first extract single entries into a temporary
 * folder, deleting that folder before and after. Fixture control updates either queue per-fixture
 * modifiers under lockObject and signal modifierChanged on remote hosts, or go straight to
 * fixtureManager. Most other members forward to serverOperations unchanged.
 */
using System.Buffers;
using System.IO.Compression;
using JalneTec.RalriTia.BusinessObject;
using static JalneTec.RalriTia.BusinessObject.EffectGenerator;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.BusinessObject.Storage;
using JalneTec.RalriTia.DataAccess;
using JalneTec.RalriTia.Interfaces;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Meadow.Foundation.Graphics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace JalneTec.RalriTia.Services;

public partial class StorageManager : IStorageManager, IAsyncDisposable
{
    /// <summary>
    /// Builds a Cue from exported metadata and takes the byte size from the file on disk. It keeps
    /// the exported code unless a cue with that code already exists, and then saves the record
    /// before its content.
    /// </summary>
    public async Task<SaveData> ImportCue(string filename, CueVersion1 cueData)
    {
        var newCue = new Cue
        {
            Bytes = (new FileInfo(filename)).Length,
            Name = cueData.Name,
            Code = cueData.Code,
            Description = cueData.Description,
            OnlyAdmin = cueData.OnlyAdmin,
            Bounce = cueData.Bounce,
            FileDurationMS = Milliseconds.FromMS(cueData.DurationMS),
            UsedCosmosIds = cueData.UsedCosmosIds,
            PeriodMS = Milliseconds.FromMS(cueData.PeriodMS),
            CueType = cueData.CueType,
            ContentHash = cueData.ContentHash,
            SoundLoop = cueData.SoundLoop,
            ChannelStart = cueData.ChannelStart,
            ChannelEnd = cueData.ChannelEnd,
            InPointMS = cueData.InPointMS,
            OutPointMS = cueData.OutPointMS,
            RestartSoundAtLoop = cueData.RestartSoundAtLoop
        };

        // The new cue should use a new code if one exists.
        if (await GetCueByCode(newCue.Code) != null)
            newCue.Code = await GetNextCueCode();

        // The SaveData returned to the caller comes from this save. If storing the content
        // afterwards throws, the exception propagates and the saved record stays.
        var result = await SaveCue(newCue);

        await SaveCueContent(newCue, filename, false, false);

        return result;
    }

    /// <summary>
    /// Probing is the only format check on this path; a file no reader recognises gives an
    /// ArgumentException naming just the file name, without its directory.
    /// </summary>
    IFileReader ProbeFileReader(string filename)
    {
        IFileReader? fileReader =FileFormatProber.ProbeAndOpenFile(filename);
        if (fileReader == null)
        {
            throw new ArgumentException($"Unknown file format of file {Path.GetFileName(filename)}");
        }
        return fileReader;
    }

    /// <summary>
    /// Imports a raw cue file. Items 1 to 4 of the tuple from GetDataFromCue fill duration, used
    /// ids, period and description, and items 5 and 6 go on to SaveCueContent. A given externalId
    /// becomes both Code and ExternalId, and no existing cue is checked for that code.
    /// GetNextCueCode is awaited only when externalId is null, because ?? skips its right side
    /// otherwise.
    /// </summary>
    public async Task<Cue> ImportCue(string filename, string? name=null, IFileReader?fileReader = null, string? externalId = null, int? channelStart=null,
        int? channelEnd=null, bool moveContentFile = false)
    {
        // The file is probed only when no reader is passed in. An unknown format throws here,
        // before any Cue is created or saved.
        var cueData = await GetDataFromCue(loggerFactory, fileReader ?? ProbeFileReader(filename), filename);
        var newCue = new Cue
        {
            Bytes = (new FileInfo(filename)).Length,
            Name = name ?? Path.GetFileNameWithoutExtension(filename),
            Code = externalId??await GetNextCueCode(),
            Description = cueData.Item4,
            FileDurationMS = cueData.Item1,
            UsedCosmosIds = cueData.Item2,
            PeriodMS = cueData.Item3 ?? 0,
            CueType = CueTypes.File,
            ExternalId = externalId,
            ChannelStart = channelStart,
            ChannelEnd = channelEnd
        };

        // The SaveData is discarded; the method returns the same in-memory Cue object that was
        // handed to SaveCue.
        await SaveCue(newCue);

        // moveContentFile is passed through, so the caller decides whether the source file is
        // moved rather than kept.
        await SaveCueContent(newCue, filename, cueData.Item5, cueData.Item6, true, 
            moveContentFile, null);

        return newCue;
    }

    /// <summary>
    /// Imports a raw sound file and reads its format, duration, bit depth, rate and channels
    /// through audioManager. Volume starts at 1.0. A fresh code is taken and, if a sound already
    /// uses it, a second one is requested.
    /// </summary>
    public async Task<SaveData> ImportSound(string filename, string? name, bool moveContentFile = false)
    {
        var soundData = audioManager.GetDataFromSound(filename);
        var newSound = new Sound
        {
            Bytes = (new FileInfo(filename)).Length,
            Name = name ?? Path.GetFileNameWithoutExtension(filename),
            Code = await GetNextSoundCode(),
            Volume = 1.0,
            FileDurationMS = soundData.Duration,
            Bits = soundData.Bits,
            SampleRate = soundData.SampleRate,
            FileFormat = soundData.FileFormat,
            Channels = soundData.Channels
        };

        // The new sound should use a new code if one exists.
        if (await GetSoundByCode(newSound.Code) != null)
            newSound.Code = await GetNextSoundCode();

        // As with cues, the record is saved before its content, and the returned SaveData comes
        // from this save.
        var result = await SaveSound(newSound);

        await SaveSoundContent(newSound, filename, soundData, moveContentFile);

        return result;
    }
    /// <summary>
    /// Rebuilds a Sound from exported metadata. FileFormat is parsed case-insensitively, so "WAV"
    /// and "wav" both work, but an unknown name throws before anything is saved. Unlike the cue
    /// overload, the exported code is kept without checking for an existing sound.
    /// </summary>
    public async Task<SaveData> ImportSound(string filename, SoundVersion1 soundData)
    {
        var newSound = new Sound
        {
            Bytes = (new FileInfo(filename)).Length,
            Name = soundData.Name,
            Code = soundData.Code,
            Description = soundData.Description,
            FileDurationMS = Milliseconds.FromMS(soundData.DurationMS),
            OnlyAdmin = soundData.OnlyAdmin,
            Volume = soundData.Volume,
            Bits = soundData.Bits,
            SampleRate = soundData.SampleRate,
            ContentHash = soundData.ContentHash,
            Channels = soundData.Channels,
            FileFormat = Enum.Parse<SoundFileFormats>(soundData.FileFormat, ignoreCase: true),
            InPointMS = soundData.InPointMS,
            OutPointMS = soundData.OutPointMS
        };

        var result = await SaveSound(newSound);

        // No probed sound data is passed here, and the content file is not moved.
        await SaveSoundContent(newSound, filename, null, false);

        return result;
    }

    /// <summary>
    /// These authentication, fixture-lookup and backup members forward to serverOperations with
    /// their arguments unchanged.
    /// </summary>
    public Task<User?> AuthenticatePin(string pin)
    {
        return serverOperations.AuthenticatePin(pin);
    }

    public Task<Api?> AuthenticateApi(string apiKey)
    {
        return serverOperations.AuthenticateApi(apiKey);
    }

    public Task<FixtureInstance?> GetFixtureInstance(int fixtureInstanceId)
    {
        return serverOperations.GetFixtureInstance(fixtureInstanceId);
    }

    public Task<string> CreateBackup(BackupDestinationTypes destinationType)
    {
        return serverOperations.CreateBackup(destinationType);
    }

    public Task<BackupInfoFiles> CreateBackupStream(BackupDestinationTypes destinationType)
    {
        return serverOperations.CreateBackupStream(destinationType);
    }

    public Task<(long Bytes, long Limit, int TransferDaysLeft)> EstimateBackup()
    {
        return serverOperations.EstimateBackup();
    }

    public Task<string> CreatePresetBackup(int? presetId)
    {
        return serverOperations.CreatePresetBackup(presetId);
    }

    public Task<string> CreateCueBackup(int? cueId)
    {
        return serverOperations.CreateCueBackup(cueId);
    }

    public Task<string> CreateSoundBackup(int? soundId)
    {
        return serverOperations.CreateSoundBackup(soundId);
    }

    /// <summary>
    /// The public name differs from the call: CreateCloudBackup maps to
    /// serverOperations.CloudBackup.
    /// </summary>
    public Task<string> CreateCloudBackup()
    {
        return serverOperations.CloudBackup();
    }

    /// <summary>
    /// Finds an archive entry whose full name matches entryPath, ignoring case and
    /// backslash-versus-slash differences. For example, "Cues\12.cap" matches the entry
    /// "cues/12.cap". The first match is written straight into destinationPath under its bare file
    /// name, replacing any existing file. Returns false when nothing matches.
    /// </summary>
    static bool ExtractSingleFileFromZip(ILogger log, string zipFilePath, string entryPath, string destinationPath)
    {
        log.LogInformation("Extracting {File} from {ZipFile}", entryPath, zipFilePath);
        // The using block disposes the archive on both return paths and when extraction throws.
        using (var archive = ZipFile.OpenRead(zipFilePath))
        {
            // Normalize the entry path to forward slashes
            string normalizedEntryPath = entryPath.Replace('\\', '/');

            // Look for an entry that matches the provided path and name
            var entry = archive.Entries.FirstOrDefault(e =>
                string.Equals(e.FullName.Replace('\\', '/'), normalizedEntryPath, StringComparison.OrdinalIgnoreCase));

            if (entry == null)
                return false;

            // Combine base and file name (ignoring any path info in the entry)
            destinationPath = Path.Combine(destinationPath, Path.GetFileName(entry.FullName));

            entry.ExtractToFile(destinationPath, overwrite: true);
            return true;
        }
    }

    /// <summary>
    /// Imports a single cue from a backup archive. The archive is first validated through
    /// backupManager, then the metadata JSON is extracted and read, then the content file it names
    /// is extracted and both go through the metadata ImportCue overload. The method returns the cue
    /// reloaded by its saved Id. Every import uses the same fixed temp folder, which is emptied
    /// first so that leftovers from an earlier run cannot be picked up.
    /// </summary>
    public async Task<Cue?> ImportBackupCue(string backupFilename, string fileName, string folder)
    {
        if (backupManager.GetBackupData(backupFilename) == null)
            throw new ArgumentException("Unable to read backup data");

        var backupTempFolder = Path.Combine(Path.GetTempPath(), "db-backup");
        if (Directory.Exists(backupTempFolder))
            Directory.Delete(backupTempFolder, true);
        Directory.CreateDirectory(backupTempFolder);
        try
        {
            var cueMetaFilename = fileName;
            if (!String.IsNullOrEmpty(folder))
                cueMetaFilename = Path.Combine(folder, fileName);
            // The folder argument is joined in front of the entry name only when it is non-empty;
            // otherwise the entry is looked up at the archive root.
            if (!ExtractSingleFileFromZip(log, backupFilename, cueMetaFilename, backupTempFolder))
                throw new FileNotFoundException($"Unable to find {fileName} in backup file");

            // Extraction drops any folder part of the entry, so the metadata lands directly under
            // the temp folder.
            var cueFileTemp = Path.Combine(backupTempFolder, fileName);
            var json = await File.ReadAllTextAsync(cueFileTemp);

            var cueData = JsonConvert.DeserializeObject<CueVersion1>(json, jsonSettings)!;
            // The content entry name comes from the metadata's CueId: CueId 12 gives "12.cap",
            // searched in the same archive folder as the metadata.
            var cueFile = $"{cueData.CueId}.cap";
            var cueContentFilename = cueFile;
            if (!String.IsNullOrEmpty(folder))
                cueContentFilename = Path.Combine(folder, cueFile);

            if (!ExtractSingleFileFromZip(log, backupFilename, cueContentFilename, backupTempFolder))
                throw new FileNotFoundException($"Unable to find {cueFile} in backup file");

            // We know the json file is valid so let's import the cue file
            var result = await ImportCue(Path.Combine(backupTempFolder, cueFile), cueData);

            // Return the imported cue
            return await serverOperations.GetCue(result.Id);
        }
        finally
        {
            // Cleanup
            Directory.Delete(backupTempFolder, true);
        }
    }

    /// <summary>
    /// Sound counterpart of ImportBackupCue, with the same fixed temp folder, extraction order and
    /// cleanup. Here the content file name also depends on the parsed FileFormat, through
    /// Sound.GetSoundFileName.
    /// </summary>
    public async Task<Sound?> ImportBackupSound(string backupFilename, string fileName, string folder)
    {
        if (backupManager.GetBackupData(backupFilename) == null)
            throw new ArgumentException("Unable to read backup data");

        var backupTempFolder = Path.Combine(Path.GetTempPath(), "db-backup");
        if (Directory.Exists(backupTempFolder))
            Directory.Delete(backupTempFolder, true);
        Directory.CreateDirectory(backupTempFolder);
        try
        {
            var soundMetaFilename = fileName;
            if (!String.IsNullOrEmpty(folder))
                soundMetaFilename = Path.Combine(folder, fileName);
            if (!ExtractSingleFileFromZip(log, backupFilename, soundMetaFilename, backupTempFolder))
                throw new FileNotFoundException($"Unable to find {fileName} in backup file");

            var soundFileTemp = Path.Combine(backupTempFolder, fileName);
            var json = await File.ReadAllTextAsync(soundFileTemp);

            var soundData = JsonConvert.DeserializeObject<SoundVersion1>(json, jsonSettings)!;
            // A FileFormat value that is not a SoundFileFormats member throws here. The finally
            // block still removes the temp folder.
            var soundFile = Sound.GetSoundFileName(soundData.SoundId, Enum.Parse<SoundFileFormats>(soundData.FileFormat, ignoreCase: true));
            
            var soundContentFilename = soundFile;
            if (!String.IsNullOrEmpty(folder))
                soundContentFilename = Path.Combine(folder, soundFile);

            if (!ExtractSingleFileFromZip(log, backupFilename, soundContentFilename, backupTempFolder))
                throw new FileNotFoundException($"Unable to find {soundFile} in backup file");

            // We know the json file is valid so let's import the sound file
            var result = await ImportSound(Path.Combine(backupTempFolder, soundFile), soundData);

            // Return the imported sound
            return await serverOperations.GetSound(result.Id);
        }
        finally
        {
            // Cleanup
            Directory.Delete(backupTempFolder, true);
        }
    }

    /// <summary>
    /// Restores a backup according to its BackupType. The method returns false only when the backup
    /// data cannot be read; otherwise it returns true or throws. The whole archive is extracted
    /// into a folder named "x" beside the archive and removed in finally. Files moved out of the
    /// "cues" and "sounds" folders beside the archive stay moved either way.
    /// </summary>
    public async Task<bool> RestoreBackup(string backupFilename)
    {
        var backupData = backupManager.GetBackupData(backupFilename);
        if (backupData == null)
            return false;

        var backupFolder = Path.GetDirectoryName(backupFilename)!;
        // The extraction folder lies beside the archive rather than in the system temp path, so it
        // shares a disk with the backup.
        var backupTempFolder = Path.Combine(Path.GetDirectoryName(backupFilename)!, "x");
        if (Directory.Exists(backupTempFolder))
            Directory.Delete(backupTempFolder, true);
        Directory.CreateDirectory(backupTempFolder);
        try
        {
            // Extract into subfolder for our convenience
            await ZipFile.ExtractToDirectoryAsync(backupFilename, backupTempFolder);

            // Delete all folders on current config
            if (backupData.BackupType == BackupTypes.FullDevice)
            {
                // For full restores these three folders must exist. Directory.Delete throws when
                // one is missing, which stops the restore before any files are placed.
                Directory.Delete(configManager.CurrentHostConfig.ImageFolder, true);
                // The media folders are deleted only for full backups, so a database, cue or sound
                // restore keeps the existing image, cue and sound files.
                Directory.Delete(configManager.CurrentHostConfig.CueFolder, true);
                Directory.Delete(configManager.CurrentHostConfig.SoundFolder, true);
            }

            // Recreate folders just in case
            Directory.CreateDirectory(Path.GetDirectoryName(configManager.HostConfigFilename)!);
            // CreateDirectory does nothing for folders that already exist. It recreates the three
            // folders a full restore just removed and ensures the config files' parent folders
            // exist before File.Copy writes into them.
            Directory.CreateDirectory(Path.GetDirectoryName(configManager.OutputConfigFilename)!);
            Directory.CreateDirectory(configManager.CurrentHostConfig.DatabaseFolder);
            Directory.CreateDirectory(configManager.CurrentHostConfig.ImageFolder);
            Directory.CreateDirectory(configManager.CurrentHostConfig.CueFolder);
            Directory.CreateDirectory(configManager.CurrentHostConfig.SoundFolder);

            // Move files to the folders after import
            if (backupData.BackupType == BackupTypes.FullDevice &&
                Path.Exists(Path.Combine(backupFolder, "cues")))
                MoveDirectory(Path.Combine(backupFolder, "cues"), configManager.CurrentHostConfig.CueFolder);

            // The folders beside the archive are moved before the extracted ones. Because
            // File.Move overwrites, an extracted file wins over a same-named file from beside the
            // archive.
            if (backupData.BackupType == BackupTypes.FullDevice &&
                Path.Exists(Path.Combine(backupFolder, "sounds")))
                MoveDirectory(Path.Combine(backupFolder, "sounds"), configManager.CurrentHostConfig.SoundFolder);

            if (backupData.BackupType == BackupTypes.FullDevice &&
                Path.Exists(Path.Combine(backupTempFolder, "cues")))
                MoveDirectory(Path.Combine(backupTempFolder, "cues"), configManager.CurrentHostConfig.CueFolder);

            if (backupData.BackupType == BackupTypes.FullDevice &&
                Path.Exists(Path.Combine(backupTempFolder, "sounds")))
                MoveDirectory(Path.Combine(backupTempFolder, "sounds"), configManager.CurrentHostConfig.SoundFolder);

            if (backupData.BackupType == BackupTypes.FullDevice &&
                Path.Exists(Path.Combine(backupTempFolder, "images")))
                MoveDirectory(Path.Combine(backupTempFolder, "images"), configManager.CurrentHostConfig.ImageFolder);

            // The database is replaced for full-device and database-only backups. IDataManager is
            // resolved at this point and told to prepare before the file is overwritten; when the
            // archive has no MainDb.sqlite, the existing database is left alone.
            if (backupData.BackupType == BackupTypes.FullDevice || backupData.BackupType == BackupTypes.Database)
            {
                if (File.Exists(Path.Combine(backupTempFolder, "MainDb.sqlite")))
                {
                    log.LogInformation("Restoring {Filename}", "MainDb.sqlite");
                    serviceProvider.GetRequiredService<IDataManager>().PrepareForDatabaseReplace();
                    File.Copy(Path.Combine(backupTempFolder, "MainDb.sqlite"),
                        Path.Combine(configManager.CurrentHostConfig.DatabaseFolder, "MainDb.sqlite"),
                        overwrite: true);
                }
            }

            // For restore we should check host-config.json file
            if (backupData.BackupType == BackupTypes.FullDevice)
            {
                // The restored host config is copied in place, then read back, given new
                // identifiers and written again. If that rewrite fails, the error is only logged
                // and the copied file keeps the backup's original identifiers.
                if (File.Exists(Path.Combine(backupTempFolder, "host-config.json")))
                {
                    log.LogInformation("Restoring {Filename}", "host-config.json");
                    File.Copy(Path.Combine(backupTempFolder, "host-config.json"), configManager.HostConfigFilename,
                        overwrite: true);
                    try
                    {
                        var json = await File.ReadAllTextAsync(configManager.HostConfigFilename);
                        // Populating a freshly built HostConfig means that settings absent from
                        // the JSON keep the constructor's defaults for ConfigManager.DataFolder,
                        // while those present are overwritten by PopulateObject.
                        var hostConfigFileData = new HostConfig(ConfigManager.DataFolder);
                        JsonConvert.PopulateObject(json, hostConfigFileData, jsonSettings);

                        // We should change the instance id to avoid confusion when talking to cosmos
                        hostConfigFileData.InstanceId = Guid.NewGuid().ToString("n");

                        // We should use a new ACN id so the restored data is on a separate universe
                        hostConfigFileData.AcnSourceId = Guid.NewGuid();

                        // The "n" format gives 32 hex digits without hyphens for the new
                        // InstanceId.
                        json = JsonConvert.SerializeObject(hostConfigFileData, jsonSettings);
                        await File.WriteAllTextAsync(configManager.HostConfigFilename, json);

                    }
                    catch (Exception ex)
                    {
                        log.LogError(ex, "Failed to update config. Message: {Message}", ex.Message);
                    }
                }
            }

            if (backupData.BackupType == BackupTypes.FullDevice)
            {
                if (File.Exists(Path.Combine(backupTempFolder, "output-config.json")))
                {
                    log.LogInformation("Restoring {Filename}", "output-config.json");
                    File.Copy(Path.Combine(backupTempFolder, "output-config.json"), configManager.OutputConfigFilename,
                        overwrite: true);
                }
            }

            // ClearSystemState runs for every backup type, after files and config are placed and
            // before any cue or sound imports.
            ClearSystemState();

            // For a cue backup, each top-level .cap file is paired with metadata named
            // "<anything>-<same name>.json". For example, "12.cap" pairs with "Intro-12.json", and
            // the first file matching that pattern is used. .cap files without metadata are
            // skipped.
            if (backupData.BackupType == BackupTypes.Cues)
            {
                foreach (var cueFile in Directory.GetFiles(backupTempFolder, "*.cap"))
                {
                    var metaFile =
                        Directory.GetFiles(backupTempFolder,
                                "*-" + Path.GetFileNameWithoutExtension(cueFile) + ".json")
                            .FirstOrDefault();
                    if (metaFile != null)
                    {
                        var json = await File.ReadAllTextAsync(metaFile);
                        var cueData = JsonConvert.DeserializeObject<CueVersion1>(json, jsonSettings)!;
                        // Going through the metadata overload means an already used cue code is
                        // replaced by the next free one.
                        await ImportCue(cueFile, cueData);
                    }
                }
            }

            // Only these four extensions count, compared exactly and case-sensitively, so a file
            // ending ".WAV" is skipped. Pairing with metadata works as for cues.
            if (backupData.BackupType == BackupTypes.Sounds)
            {
                foreach (var cueFile in Directory.GetFiles(backupTempFolder))
                {
                    var extension = Path.GetExtension(cueFile);
                    if (extension is ".wav" or ".aiff" or ".flac" or ".ogg")
                    {
                        var metaFile =
                            Directory.GetFiles(backupTempFolder,
                                    "*-" + Path.GetFileNameWithoutExtension(cueFile) + ".json")
                                .FirstOrDefault();
                        if (metaFile != null)
                        {
                            var json = await File.ReadAllTextAsync(metaFile);
                            var cueData = JsonConvert.DeserializeObject<SoundVersion1>(json, jsonSettings)!;
                            await ImportSound(cueFile, cueData);
                        }
                    }
                }
            }

            // True is returned even when some content files were skipped for lack of metadata.
            return true;
        }
        finally
        {
            // Only the extraction folder is removed; the archive itself is not touched.
            Directory.Delete(backupTempFolder, true);
        }

    }

    /// <summary>
    /// Copies every file under sourceFolder, recursively, into destFolder at the remainder of its
    /// directory path after the sourceFolder prefix, overwriting existing files. The source is left
    /// as it is.
    /// </summary>
    void CopyDirectory(string sourceFolder, string destFolder)
    {
        foreach (var file in Directory.GetFiles(sourceFolder, "*.*", SearchOption.AllDirectories))
        {
            var subFolder = Path.GetDirectoryName(file)!.Substring(sourceFolder.Length);

            var destFile = Path.Combine(destFolder, subFolder, Path.GetFileName(file));
            log.LogInformation("Restoring {Filename} in folder {SubFolder}", Path.GetFileName(file), subFolder);
            File.Copy(file, destFile, overwrite: true);
        }
    }

    /// <summary>
    /// Moves every file under sourceFolder, recursively, into the same relative subfolder of
    /// destFolder, creating folders as needed and overwriting existing files. For example,
    /// "/tmp/x/cues/a/1.cap" from source "/tmp/x/cues" becomes "&lt;dest&gt;/a/1.cap", and a
    /// top-level file gives an empty subFolder, which Path.Combine ignores. Emptied source folders
    /// are left in place.
    /// </summary>
    void MoveDirectory(string sourceFolder, string destFolder)
    {
        foreach (var file in Directory.GetFiles(sourceFolder, "*.*", SearchOption.AllDirectories))
        {
            // Leading separators are trimmed so that Path.Combine treats the subfolder as
            // relative; a rooted second argument would make it discard destFolder.
            var subFolder = Path.GetDirectoryName(file)!.Substring(sourceFolder.Length)
                .TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

            var destFile = Path.Combine(destFolder, subFolder, Path.GetFileName(file));
            log.LogInformation("Restoring {Filename} in folder {SubFolder}", Path.GetFileName(file), subFolder);
            Directory.CreateDirectory(Path.GetDirectoryName(destFile)!);
            File.Move(file, destFile, overwrite: true);
        }
    }

    /// <summary>
    /// The server is written to the host config and saved before connecting, so the setting
    /// persists even if Connect throws.
    /// </summary>
    public async Task SetupRemoteControl(string server)
    {
        configManager.CurrentHostConfig.RemoteControlServer = server;
        configManager.SaveHostConfig();

        await connectionTransport.Connect(server);
    }

    public Task<FixtureControlData> GetFixtureControlData(int fixtureInstanceId)
    {
        return serverOperations.GetFixtureControlData(fixtureInstanceId);
    }

    public Task<HashSet<string>> GetAllFixtureFunctions(bool includeDisabled)
    {
        return serverOperations.GetAllFixtureFunctions(includeDisabled);
    }

    public Task<HashSet<string>> GetFixtureFunctions(int fixtureInstanceId)
    {
        return serverOperations.GetFixtureFunctions(fixtureInstanceId);
    }

    /// <summary>
    /// Looks the code up in fixtureInstanceCache under lockObject and returns null when the code is
    /// not cached.
    /// </summary>
    int? GetFixtureInstanceIdFromCode(string code)
    {
        lock (lockObject)
        {
            if (!fixtureInstanceCache.TryGetValue(code, out var fixtureInstance))
                return null;
            return fixtureInstance.FixtureInstanceId;
        }
    }

    /// <summary>
    /// An unknown code yields a completed task with null instead of throwing.
    /// </summary>
    public Task<HashSet<string>?> GetFixtureFunctions(string fixtureInstanceCode)
    {
        var id = GetFixtureInstanceIdFromCode(fixtureInstanceCode);
        if (id == null)
            return Task.FromResult<HashSet<string>?>(null);

        return serverOperations.GetFixtureFunctions(id.Value);
    }

    /// <summary>
    /// On remote hosts, every fixture id already present in modifiedFixtures gets the same new
    /// FixtureModifier built from the argument, and ids not yet in the dictionary are not added. On
    /// local hosts the modifier goes to fixtureManager with a null fixture id.
    /// </summary>
    public void UpdateGlobalFixtureControl(FixtureModifier fixtureModifier)
    {
        if (configManager.CurrentHostConfig.IsRemote)
        {
            // We need to flatten the requests into one
            lock (lockObject)
            {
                var copiedModifier = new FixtureModifier(fixtureModifier);
                foreach (var k in modifiedFixtures.Keys)
                {
                    modifiedFixtures[k] = copiedModifier;
                }

                // Alert the thread that an update has come in
                modifierChanged.Set();
            }
        }
        else
        {
            fixtureManager.UpdateFixtureModifier(null, fixtureModifier, nameof(UpdateGlobalFixtureControl));
        }
    }

    /// <summary>
    /// On remote hosts, a newer modifier for a fixture replaces any still pending one, so only the
    /// latest value per id is waiting when the signalled thread runs. source and preserveMode are
    /// used only on the local path, where source becomes, for example, "Ui.UpdateFixtureControl".
    /// </summary>
    public void UpdateFixtureControl(int fixtureInstanceId, FixtureModifier fixtureModifier, string source, bool preserveMode = false)
    {
        if (configManager.CurrentHostConfig.IsRemote)
        {
            lock (lockObject)
            {
                modifiedFixtures[fixtureInstanceId] = fixtureModifier;

                // Alert the thread that an update has come in
                modifierChanged.Set();
            }
        }
        else
        {
            fixtureManager.UpdateFixtureModifier(fixtureInstanceId, fixtureModifier, $"{source}.{nameof(UpdateFixtureControl)}", preserveMode);
        }
    }

    /// <summary>
    /// An unknown code is ignored silently, and preserveMode keeps its default of false.
    /// </summary>
    public void UpdateFixtureControl(string fixtureInstanceCode, FixtureModifier fixtureModifier, string source)
    {
        var id = GetFixtureInstanceIdFromCode(fixtureInstanceCode);
        if (id == null)
            return;

        UpdateFixtureControl(id.Value, fixtureModifier, source);
    }

    /// <summary>
    /// Draws a centred "Shut down" message only when an external display is attached.
    /// </summary>
    void DisplayShutdownOnExternalDisplay()
    {
        if (externalGraphics != null)
        {
            externalGraphics.CurrentFont = new Font12x16();
            externalGraphics.Clear();
            externalGraphics.DrawText(120, 67, "Shut down", Meadow.Color.Red, ScaleFactor.X1, HorizontalAlignment.Center, VerticalAlignment.Center);
            externalGraphics.Show();
        }
    }

    /// <summary>
    /// Remote hosts and hosts without a lighting license return at once, so nothing is saved for
    /// them. UpdateExternalDisplay is cleared first, and the shutdown message is drawn only after
    /// the state is saved. A failure is logged and not rethrown, so callers always see a completed
    /// task.
    /// </summary>
    public async Task Shutdown()
    {
        if (configManager.CurrentHostConfig.IsRemote || !configManager.HasLightingLicense)
            return;

        log.LogInformation("Shutting down StorageManager");

        UpdateExternalDisplay = false;
        
        try
        {
            await SaveSystemState();
            log.LogInformation("System state saved");

            DisplayShutdownOnExternalDisplay();
        }
        catch (Exception e)
        {
            log.LogError(e, "Failed to save system state: {Message}", e.Message);
        }
    }

    /// <summary>
    /// The fixture state snapshot is taken first and wrapped as FixtureStateVersion2.
    /// PopulateSystemState then fills the remaining state before the overload persists it.
    /// </summary>
    public Task SaveSystemState()
    {
        var fixtureState = fixtureManager.GetFixtureState();

        var systemState = new SystemStateVersion1
        {
            FixtureState2 = new FixtureStateVersion2(fixtureState)
        };

        PopulateSystemState(systemState);

        return SaveSystemState(systemState);
    }

    public double GetZoneDimmer(int zoneId)
    {
        return currentServerState.GetZoneDimmer(zoneId);
    }

    public void SetZoneDimmer(int zoneId, double value)
    {
        currentServerState.SetZoneDimmer(zoneId, value);
    }

    public Task<FixtureState> GetFixtureState()
    {
        return serverOperations.GetFixtureState();
    }

    public Task FadeMasterDimmer(Milliseconds? duration, double destination)
    {
        return serverOperations.FadeMasterDimmer(duration, destination);
    }

    public Task FadeZoneDimmer(int zoneId, Milliseconds? duration, double destination)
    {
        return serverOperations.FadeZoneDimmer(zoneId, duration, destination);
    }

    public Task FadeToState(Milliseconds? duration, FixtureState destination)
    {
        return serverOperations.FadeToState(duration, destination);
    }

    public Task FadeToPreset(int presetId, Milliseconds? duration = null, bool isToggle = false, double dimmerScale = 1.0)
    {
        return serverOperations.FadeToPreset(presetId, duration, isToggle, dimmerScale);
    }

    /// <summary>
    /// An empty or unknown preset code does nothing. Otherwise the preset is applied at once, with
    /// a zero fade, no toggle and the given dimmer scale.
    /// </summary>
    public async Task ApplyFlashAfterTouch(string presetCode, double dimmerScale)
    {
        if (string.IsNullOrEmpty(presetCode))
            return;

        Preset? preset = await serverOperations.GetPresetByCode(presetCode);
        if (preset == null)
            return;

        await FadeToPreset(preset.PresetId, Milliseconds.FromMS(0), false, dimmerScale);
    }

    public Task SetGlobalEffect(GeneratorType? effect)
    {
        return serverOperations.SetGlobalEffect(effect);
    }

    public Task SetZoneEffect(int zoneId, GeneratorType? effect)
    {
        return serverOperations.SetZoneEffect(zoneId, effect);
    }

    /// <summary>
    /// Selecting the global effect by id goes through SetGlobalEffectById, while the other overload
    /// passes a generator type, where null is allowed.
    /// </summary>
    public Task SetGlobalEffect(int effectId)
    {
        return serverOperations.SetGlobalEffectById(effectId);
    }
}
