/*
 * Forwards playback commands for zone effects, cues, sounds and timelines, plus stop commands, to
 * serverOperations, filling unset loop and fade arguments from defaults. ProcessCue analyzes or
 * rewrites a stored cue. Captured-packet cues pass through an analyzer and a processing command
 * chosen by type, and any output goes to a temp file. That file replaces the cue file after the
 * old one is archived, and the cue's size, duration, universes and hash are refreshed and saved.
 * JSON DMX cues are renumbered or turned into fade masks. The file also keeps custom menus cached
 * in databaseCache, pushes input mappings and cue fade masks to the output and port managers,
 * resolves user-folder paths so they stay inside the configured folder, and stops the background
 * senders on disposal.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessLogic;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using JalneTec.WelvaLio.Process;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using JalneTec.RalriTia.Converters;
using Microsoft.AspNetCore.SignalR;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using DeviceId;
using System.Threading.Tasks;
using Newtonsoft.Json.Converters;

namespace JalneTec.RalriTia.Services
{
    public partial class StorageManager : IStorageManager, IAsyncDisposable
    {
        public Task SetZoneEffect(int zoneId, int effectId)
        {
            return serverOperations.SetZoneEffectById(zoneId, effectId);
        }

        /// <summary>
        /// A null loop falls back to DefaultCueLoop, and each fade duration goes through
        /// GetMilliseconds together with its cue default; channelOffset, startPos and isToggle pass
        /// through unchanged.
        /// </summary>
        public Task<int?> PlayCue(int cueId, int? loop = null, Milliseconds? fadeInDuration = null, Milliseconds? fadeOutDuration = null, int channelOffset = 0, bool isToggle = false, Milliseconds? startPos = null)
        {
            return serverOperations.PlayCue(cueId, loop ?? DefaultCueLoop, GetMilliseconds(fadeInDuration, DefaultCueFadeInDurationMS), GetMilliseconds(fadeOutDuration, DefaultCueFadeOutDurationMS), channelOffset, startPos, isToggle);
        }

        /// <summary>
        /// Sounds take their own loop default, DefaultSoundLoop, but use the same cue fade-in and
        /// fade-out defaults as PlayCue.
        /// </summary>
        public Task<int?> PlaySound(int soundId, int? loop = null, Milliseconds? fadeInDuration = null, Milliseconds? fadeOutDuration = null, Speakers? speakers = null, bool isToggle = false, Milliseconds? startPos = null)
        {
            return serverOperations.PlaySound(soundId, loop ?? DefaultSoundLoop, GetMilliseconds(fadeInDuration, DefaultCueFadeInDurationMS), GetMilliseconds(fadeOutDuration, DefaultCueFadeOutDurationMS), speakers, startPos, isToggle);
        }

        public Task<int?> PlayTimeline(int timelineId, Milliseconds? startPos = null)
        {
            return serverOperations.PlayTimeline(timelineId, startPos);
        }

        public Task StopFilePlayback(bool forceSendBlackout)
        {
            return serverOperations.StopFilePlayback(forceSendBlackout);
        }

        public Task StopAllTimelines()
        {
            return serverOperations.StopAllTimelines();
        }

        public Task StopSoundPlayback()
        {
            return serverOperations.StopSoundPlayback();
        }

        public async Task<object> ProcessCue(JalneTec.RalriTia.BusinessObject.Cue cue, CueProcessTypes cueProcessType, object requestObject = null)
        {
            // If this cue is currently playing as a loop, the file player is stopped before its
            // file is read and possibly replaced below.
            if (portOperationManager.OperationStatus.Value.IsPlaying(PlayingDataTypes.Loop, cue.CueId))
            {
                portOperationManager.StopFilePlayer(false);
            }

            // For file cues this path is both the input and the final destination of any rewritten
            // output.
            var filename = GetCueFullFileName(cue.CueId, cue.CueType);
            if (cue.CueType == CueTypes.File)
            {
                // ProbeAndOpenFile returning null means the format was not recognised, which is
                // reported as an ArgumentException.
                var fileReader = FileFormatProber.ProbeAndOpenFile(filename);

                if (fileReader == null)
                {
                    throw new ArgumentException("Unknown file format");
                }

                IFileWriter recorder = null;

                // Output is written to a temp file first, so the cue file is only replaced once
                // processing has finished.
                var tempRecorderFilename = Path.GetTempFileName();
                var context = new ProcessorContext()
                {
                    Log = log,
                    SourceFilename = filename,
                    RequestObject = requestObject
                };

                using (var reader = new InputReader(loggerFactory.CreateLogger<InputReader>(), fileReader))
                {
                    // The analyzer consumes the reader, which is why it is rewound again before
                    // the processing command runs.
                    reader.Rewind(true, false);

                    var analyzer = new Analyzer(loggerFactory);
                    await analyzer.Analyze(reader);

                    log.LogTrace("Cue has {MisalignedTimestamps} misaligned timestamps", analyzer.MisalignedTimestamps);

                    FileOutputOptions fileOutputOption;
                    // Only Pcap and PipeSync map to an output option; any other probed format
                    // throws here, before any command runs or any file is touched.
                    switch (fileReader.FileFormat)
                    {
                        case FileFormats.Pcap:
                            fileOutputOption = FileOutputOptions.Pcap;
                            break;
                        case FileFormats.PipeSync:
                            fileOutputOption = FileOutputOptions.PipeSync;
                            break;
                        default:
                            throw new ArgumentException("Unsupported file format");
                    }

                    Dictionary<int, int> renumberUniverses = null;
                    IProcessCommand processCommand = null;

                    // Universe ids are shifted so the lowest becomes 1 and the gaps stay; for
                    // example 5, 6 and 9 become 1, 2 and 5. Min throws when the analyzer found no
                    // universes.
                    if (cueProcessType == CueProcessTypes.NormalizeCosmosIds)
                    {
                        var first = analyzer.Universes.Min(x => x.UniverseId);
                        renumberUniverses = new Dictionary<int, int>();
                        foreach (var universe in analyzer.Universes)
                        {
                            renumberUniverses.Add(universe.UniverseId, universe.UniverseId + 1 - first);
                        }
                    }
                    // Sync data from the analysis goes into the context; the writer's third
                    // argument is true only when no sync frames were detected.
                    context.FirstSyncTimestampMS = analyzer.FirstSyncTimestampMS;
                    context.HasSyncFrames = analyzer.SyncFrameDetected;

                    var outputWriter = new OutputWriter(null, null, !context.HasSyncFrames, renumberUniverses, analyzer);
                    
                    // Analyze builds its result directly and leaves processCommand null, as does
                    // any type without a case, so nothing is executed, no recorder is made and the
                    // cue file is left as it is.
                    switch (cueProcessType)
                    {
                        case CueProcessTypes.NormalizeCosmosIds:
                            processCommand = new MagnusEngine.Process.Convert();
                            break;
                        case CueProcessTypes.TrimBlack:
                            processCommand = new TrimBlack();
                            break;
                        case CueProcessTypes.GetLoopPoints:
                            processCommand = new FindLoop();
                            break;
                        case CueProcessTypes.QuantizeTiming:
                            processCommand = new QuantizeTiming(analyzer);
                            break;
                        case CueProcessTypes.Analyze:
                            context.ResultObject = new AnalyzeCueResult()
                            {
                                FileFormat = fileReader.FileFormat,
                                HasSync = analyzer.SyncFrameDetected,
                                UpdateFrequency = analyzer.AdjustedFrequency ?? analyzer.ShortestFrequency,
                                UsedUniverseIds = analyzer.Universes.Select(x => x.UniverseId).Distinct().OrderBy(x => x).ToList(),
                                MisalignedTimestamps = analyzer.MisalignedTimestamps,                            
                                SequenceErrors = analyzer.SequenceErrors
                            };
                            break;
                        case CueProcessTypes.BuildCueFadeMask:
                            processCommand = new BuildCueFadeMasks();
                            break;
                        case CueProcessTypes.BuildIndex:
                            processCommand = new BuildIndex();
                            break;
                    }



                    // A recorder is created only for commands that produce output; whether it
                    // exists later decides if the cue file is replaced.
                    if (processCommand is IProcessCommandOutput ||
                        processCommand is IProcessCommandInputOutput)
                    {
                        recorder = OutputProcessor.CreateDataWriter(fileOutputOption, tempRecorderFilename, configManager.CurrentHostConfig.AcnSourceId, configManager.FullAcnSourceName, false);
                        outputWriter.FileWriter = recorder;
                    }

                    reader.Rewind(true, false);

                    // The input-output form is tested first, so a command matching it runs with
                    // both reader and writer even if it also matches one of the narrower
                    // interfaces.
                    if (processCommand is IProcessCommandInputOutput pioc)
                    {
                        await pioc.Execute(context, reader, outputWriter);
                    }
                    else if (processCommand is IProcessCommandOutput poc)
                    {
                        await poc.Execute(context, outputWriter);
                    }
                    else if (processCommand is IProcessCommandInput pic)
                    {
                        await pic.Execute(context, reader);
                    }
                    
                    // WriteOutput is called for every command type, including when no file writer
                    // was attached.
                    await outputWriter.WriteOutput();

                    // The recorder is disposed inside the using block, before the temp file is
                    // moved below.
                    if (recorder is IDisposable ctx) ctx.Dispose();
                }

                // The probed reader is disposed only after the InputReader wrapping it has been
                // disposed, and before the source file is archived by moving it.
                if (fileReader is IDisposable disposable) disposable.Dispose();

                // Replacement order matters: the current file is archived first so the temp file
                // can be moved to its name, then size, duration, used universes and SHA-256 hash
                // are recomputed from the new file before the cue is saved.
                if (recorder != null)
                {
                    ArchiveCue(cue.CueId, cue.CueType);
                    File.Move(tempRecorderFilename, filename);
                    cue.Bytes = new FileInfo(filename).Length;
                    (cue.FileDurationMS, cue.UsedCosmosIds, _, _, _, _) = await GetDataFromCue(loggerFactory, ProbeFileReader(filename), filename);
                    cue.ContentHash = JalneTec.RalriTia.Common.FileUtility.CalculateSHA256FromFile(filename);

                    this.log.LogInformation("Cue {CueId} has {Bytes} bytes and duration {Duration:N1} ms", cue.CueId, cue.Bytes, cue.FileDurationMS);
                    await serverOperations.SaveCue(cue);
                }

                // Analyze sets ResultObject above; other commands may fill it through the context,
                // otherwise null is returned.
                return context.ResultObject;
            }
            else if (cue.CueType == CueTypes.DmxJson)
            {
                // A DmxJson cue is a JSON object mapping universe ids to arrays of channel values.
                var dataString = await File.ReadAllTextAsync(filename);

                var dmxData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<int, byte[]>>(dataString);

                // A JSON null literal yields no data, so nothing is changed and null is returned.
                if (dmxData == null) return null;

                Dictionary<int, byte[]> resultData = null;

                // Same renumbering as for file cues: keys 3 and 4 become 1 and 2.
                if (cueProcessType == CueProcessTypes.NormalizeCosmosIds)
                {
                    var first = dmxData.Min(x => x.Key);
                    resultData = new Dictionary<int, byte[]>();
                    foreach (var universe in dmxData)
                    {
                        resultData.Add(universe.Key + 1 - first, universe.Value);
                    }
                }
                else if (cueProcessType == CueProcessTypes.BuildCueFadeMask)
                {
                    // Each universe gets a 512-entry mask in which every channel with a non-zero
                    // value is true; for example the values [0, 255, 0] on universe 2 set only
                    // mask[1]. Values beyond 512 are ignored, universes whose values are all zero
                    // get no entry, and the mask is created only at the first non-zero channel.
                    var masks = new Dictionary<int, bool[]>();
                    foreach (var universe in dmxData)
                    {
                        bool[] mask = null;
                        for (int i = 0; i < Math.Min(universe.Value.Length, 512); i++)
                        {
                            if (universe.Value[i] > 0)
                            {
                                if (mask is null)
                                {
                                    if (!masks.TryGetValue(universe.Key, out mask))
                                    {
                                        mask = new bool[512];
                                        masks.Add(universe.Key, mask);
                                    }                                    
                                }
                                mask[i] = true;
                            }
                        }
                    }
                    // Fade masks are returned to the caller, and the cue file is not rewritten.
                    return masks;
                }

                // Only normalization produces resultData, so other process types fall through to
                // return null with the file untouched. The rewrite follows the file-cue branch,
                // but the used universes come from the keys and the duration is not recomputed.
                if (resultData != null)
                {                    
                    var tempRecorderFilename = Path.GetTempFileName();
                    await File.WriteAllTextAsync(tempRecorderFilename, Newtonsoft.Json.JsonConvert.SerializeObject(resultData));
                    ArchiveCue(cue.CueId, cue.CueType);
                    File.Move(tempRecorderFilename, filename);
                    cue.Bytes = new FileInfo(filename).Length;
                    cue.UsedCosmosIds = resultData.Keys.ToList();
                    cue.ContentHash = JalneTec.RalriTia.Common.FileUtility.CalculateSHA256FromFile(filename);

                    this.log.LogInformation("Cue {CueId} has {Bytes} bytes", cue.CueId, cue.Bytes);
                    await serverOperations.SaveCue(cue);
                }

                return null;
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Moves the current cue file to the next free archive revision. For example, with
        /// part.1.archive and part.3.archive already present it is moved to part.4.archive. Archive
        /// names whose middle part is not an integer are ignored when finding the highest revision.
        /// </summary>
        private string ArchiveCue(int cueId, CueTypes cueType)
        {
            var filename = GetCueFullFileName(cueId, cueType);
            var fileNamePart = BusinessObject.Cue.GetCueFileName(cueId, cueType);
            int existingMaxRevision = 0;

            foreach (var existingFile in Directory.GetFiles(CueFolder, fileNamePart + ".*.archive"))
            {
                var existingFileName = Path.GetFileName(existingFile);
                if (existingFileName.StartsWith(fileNamePart + ".") && existingFileName.EndsWith(".archive"))
                {
                    // The subtracted 9 is one dot plus the 8 characters of ".archive". For
                    // example, with a part of length 1, the 12-character name X.12.archive gives
                    // start 2 and length 12 - 1 - 9 = 2, which parses as 12.
                    if (int.TryParse(existingFileName.Substring(fileNamePart.Length + 1,
                            existingFileName.Length - fileNamePart.Length - 9), out int existingRevision))
                    {
                        if (existingRevision > existingMaxRevision)
                        {
                            existingMaxRevision = existingRevision;
                        }
                    }
                }
            }

            var newFilename = $"{fileNamePart}.{existingMaxRevision + 1}.archive";
            File.Move(filename, Path.Combine(CueFolder, newFilename));

            return newFilename;
        }

        public Task<IList<InputMapping>> ListInputMappings()
        {
            return serverOperations.ListInputMappings();
        }

        public Task<JalneTec.RalriTia.BusinessObject.InputMapping> GetInputMapping(int inputMappingId)
        {
            return serverOperations.GetInputMapping(inputMappingId);
        }

        /// <summary>
        /// Reloads all mappings and tells the output manager to record the universe ids that are
        /// keys of the combined input mapping.
        /// </summary>
        private async Task UpdateInputMapping()
        {
            var mappings = await serverOperations.ListInputMappings();
            outputManager.SetRecordInputUniverseIds(InputMapping.GetInputMapping(mappings).Keys);
        }

        /// <summary>
        /// Combines every enabled mask into one 512-channel mask per CosmosId by OR. For example,
        /// two masks on universe 1 marking channels 0 and 5 give one mask with both true. Masks
        /// with a null bitmask or a length other than 512 are skipped; the logged total counts all
        /// masks returned, not only the ones used.
        /// </summary>
        private async Task UpdateCueFadeMask()
        {
            var masks = await serverOperations.ListCueFadeMasks();
            Dictionary<int, bool[]> data = new Dictionary<int, bool[]>();
            foreach (var mask in masks.Where(x => x.Enabled))
            {
                if (mask.Bitmask == null) continue;
                if (mask.Bitmask.Length != 512) continue;
                if (!data.TryGetValue(mask.CosmosId, out var universeMask))
                {
                    universeMask = new bool[512];
                    data.Add(mask.CosmosId, universeMask);
                }

                for (int i = 0; i < universeMask.Length; i ++)
                {
                    if (mask.Bitmask[i])
                    {
                        universeMask[i] = true;
                    }
                }
            }

            log.LogInformation("Total {CueFadeMaskCount} cue fade masks, over {MaskUniverseCount} universes", masks.Count, data.Count);
            portOperationManager.UpdateCueFadeMasks(data);
        }

        public async Task<SaveData> SaveInputMapping(InputMapping value)
        {
            var saveData = await serverOperations.SaveInputMapping(value);
            // The saved id is copied back to the caller's object before the mappings are pushed to
            // the output manager.
            value.InputMappingId = saveData.Id;
            await UpdateInputMapping();
            return saveData;
        }

        public async Task DeleteInputMapping(int inputMappingId)
        {
            await serverOperations.DeleteInputMapping(inputMappingId);
            await UpdateInputMapping();
        }

        public Task<GenericValueSetting> GetPluginSettingsValue(string pluginName)
        {
            return serverOperations.GetPluginSetting(pluginName);
        }

        /// <summary>
        /// A cached list is returned without contacting the server; otherwise the list is rebuilt
        /// from the stored settings, and metadata from the setting columns overrides anything in
        /// the JSON.
        /// </summary>
        public async Task<IList<CustomMenu>> GetCustomMenus()
        {
            if (databaseCache.CustomMenu != null)
            {
                return databaseCache.CustomMenu;
            }

            var result = await serverOperations.ListCustomMenuSettings();
            var menus = new List<CustomMenu>();
            if (result != null)
            {
                foreach (var item in result)
                {
                    if (!string.IsNullOrWhiteSpace(item.Value))
                    {
                        CustomMenu menu = null;
                        try
                        {
                            // A value that is not already a JSON array is wrapped in brackets so
                            // that both a single object and an array parse, after the upgrader has
                            // run; only the first element is used.
                            var list = JsonConvert.DeserializeObject<List<CustomMenu>>(CustomMenuJsonUpgrader.UpgradeJson(item.Value.TrimStart().StartsWith('[') ? item.Value : "[" + item.Value + "]", jsonSettings), jsonSettings);
                            menu = list?.FirstOrDefault();
                        }
                        catch (Exception ex)
                        {
                            // An entry that fails to parse is logged and skipped, so one bad menu
                            // does not stop the others from loading.
                            log.LogWarning(ex, "Failed to load custom menu {Id}: {Message}", item.Id, ex.Message);
                        }
                        if (menu != null)
                        {
                            menu.CustomMenuId = item.Id;
                            menu.Code = item.Code;
                            menu.Enabled = item.Enabled;
                            menu.OnlyAdmin = item.OnlyAdmin;
                            menu.AvailableToGuests = item.AvailableToGuests;
                            menu.Created = item.Created;
                            menu.LastModified = item.LastModified;
                            menu.CreatedUserId = item.CreatedUserId;
                            menu.IsSaved = true;
                            menus.Add(menu);
                        }
                    }
                }
            }

            // When any menu lacks a Code, codes are assigned and the list is saved;
            // SaveCustomMenus then stores the list in the cache itself.
            if (menus.Any(x => string.IsNullOrEmpty(x.Code)))
            {
                foreach (var menu in menus.Where(x => string.IsNullOrEmpty(x.Code)))
                {
                    // The whole list is passed, so it includes codes already assigned earlier in
                    // this loop.
                    menu.Code = CustomMenu.GetNextCode(menus);
                }

                await SaveCustomMenus(menus);
                return menus;
            }
            databaseCache.CustomMenu = menus;
            return menus;
        }

        /// <summary>
        /// A null list is saved as empty. Menus without a Code get one before serialization.
        /// </summary>
        public async Task<bool> SaveCustomMenus(IList<CustomMenu> value)
        {
            if (value == null) value = new List<CustomMenu>();

            var settings = new List<CustomMenuSettingData>();
            foreach (var item in value)
            {
                if (string.IsNullOrEmpty(item.Code))
                {
                    item.Code = CustomMenu.GetNextCode(value);
                }

                // Strip metadata fields that are stored in their own fields
                var json = Newtonsoft.Json.Linq.JObject.Parse(JsonConvert.SerializeObject(item, jsonSettings));
                // These properties are removed because they are sent in their own columns of the
                // setting record.
                json.Remove("CustomMenuId");
                json.Remove("Code");
                json.Remove("Enabled");
                json.Remove("OnlyAdmin");
                json.Remove("AvailableToGuests");

                settings.Add(new CustomMenuSettingData()
                {
                    Id = item.CustomMenuId,
                    Code = item.Code,
                    Value = json.ToString(Newtonsoft.Json.Formatting.None),
                    Enabled = item.Enabled,
                    OnlyAdmin = item.OnlyAdmin,
                    AvailableToGuests = item.AvailableToGuests,
                    CreatedUserId = item.CreatedUserId
                });
            }

            var result = await serverOperations.SaveCustomMenuSettings(settings);

            // Take over IDs and timestamps from the saved items
            if (result != null && result.Count == value.Count)
            {
                for (int i = 0; i < value.Count; i++)
                {
                    value[i].CustomMenuId = result[i].Id;
                    value[i].Created = result[i].Created;
                    value[i].LastModified = result[i].LastModified;
                    value[i].IsSaved = true;
                }
            }

            // The cache is replaced and subscribers are notified whatever the server returned; a
            // null HasCustomMenus is reported as false.
            databaseCache.CustomMenu = value;
            customMenuUpdatedSubject.OnNext(true);
            return databaseCache.HasCustomMenus.GetValueOrDefault();
        }

        /// <summary>
        /// The shared token is cancelled first so the background loops can exit, then each sender
        /// is awaited with no token. The external display updater is awaited only when it exists.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            // stop background tasks first
            await cts.CancelAsync();

            await stateSender.WaitAsync(CancellationToken.None);
            await modifierSender.WaitAsync(CancellationToken.None);
            await playerStatusSender.WaitAsync(CancellationToken.None);
            await recorderStatusSender.WaitAsync(CancellationToken.None);
            if (externalDisplayUpdater != null) await externalDisplayUpdater.WaitAsync(CancellationToken.None);
        }

        /// <summary>
        /// Maps a user folder to its configured host path; any other enum value throws
        /// ArgumentException.
        /// </summary>
        private string GetUserFolderPath(UserFolders userFolder)
        {
            switch (userFolder)
            {
                case UserFolders.Images:
                    return configManager.CurrentHostConfig.ImageFolder;
                case UserFolders.Transfer:
                    return configManager.CurrentHostConfig.TransferFolder;
                case UserFolders.LocalBackup:
                    return configManager.CurrentHostConfig.BackupFolder;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Rejects relative paths that resolve outside the folder. For example, with base
        /// /data/images, "../etc" resolves to /data/etc and throws. The separator is appended so
        /// that a sibling such as /data/images2 does not count as inside. An absolute relativePath
        /// replaces the base in Path.Combine and is checked the same way. The comparison is
        /// ordinal, and an empty path is resolved as the current directory.
        /// </summary>
        private string CombineUserFolderPath(UserFolders userFolder, string relativePath)
        {
            var basePath = GetUserFolderPath(userFolder);
            var combined = Path.Combine(basePath, relativePath);
            var fullBase = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            var fullPath = Path.GetFullPath(string.IsNullOrEmpty(combined) ? "." : combined);
            var baseWithSeparator = Path.EndsInDirectorySeparator(fullBase) ? fullBase : fullBase + Path.DirectorySeparatorChar;
            if (!fullPath.Equals(fullBase, StringComparison.Ordinal) && !fullPath.StartsWith(baseWithSeparator, StringComparison.Ordinal))
            {
                throw new ArgumentException("Path is outside of the user folder", nameof(relativePath));
            }

            // The combined path is returned as built, not its resolved full form.
            return combined;
        }

        /// <summary>
        /// Subfolders are listed first, then files; each name is the entry path with the folder
        /// path and one separator removed.
        /// </summary>
        public Task<IList<UserFile>> ListUserFiles(UserFolders userFolder, string subFolder)
        {
            var path = CombineUserFolderPath(userFolder, subFolder);
            var result = new List<UserFile>();

            foreach (var folder in Directory.GetDirectories(path))
            {
                var filename = folder.Substring(path.Length + 1);
                result.Add(new UserFile() { Filename = filename, IsFolder = true });
            }

            foreach (var file in Directory.GetFiles(path))
            {
                var filename = file.Substring(path.Length + 1);

                // Files starting with AutoDbBackup- are hidden from the local backup listing.
                if (userFolder == UserFolders.LocalBackup && filename.StartsWith("AutoDbBackup-", StringComparison.OrdinalIgnoreCase)) continue;

                var actions = new List<FileActions>();
                // Import actions are chosen by lower-cased extension; JSON files are opened to
                // check whether they are fixture profiles, and unknown extensions get an empty
                // action list.
                switch (Path.GetExtension(file).ToLower())
                {
                    case ".wav":
                    case ".mp3":
                    case ".ogg":
                    case ".flac":
                    case ".aiff":
                        actions.Add(FileActions.ImportAsSound);
                        break;
                    case ".ssl2":
                    case ".gdtf":
                    case ".lightkeyfxt":
                        actions.Add(FileActions.ImportFixtureProfile);
                        break;
                    case ".json":
                        if (JsonProfileImporter.IsJsonProfile(file))
                            actions.Add(FileActions.ImportFixtureProfile);
                        break;
                    case ".cap":
                    case ".pcap":
                    case ".pcapng":
                    case ".pdrec":
                        actions.Add(FileActions.ImportAsCue);
                        break;
                    case ".zip":
                        actions.Add(FileActions.RestoreBackup);
                        break;
                }

                result.Add(new UserFile() { Filename = filename, Bytes = new FileInfo(file).Length, IsFolder = false, Actions = actions });
            }

            return Task.FromResult((IList<UserFile>)result);
        }

        /// <summary>
        /// The filename is resolved against the folder root with the containment check, deleted,
        /// and its entry cleared from the image cache; File.Delete does not throw when the file
        /// does not exist.
        /// </summary>
        public Task DeleteUserFile(UserFolders userFolder, string subFolder, string filename)
        {
            File.Delete(CombineUserFolderPath(userFolder, filename));
            IconHelper.ClearImageCache(filename);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Returns the checked path without checking whether the file exists.
        /// </summary>
        public Task<string> GetUserFilePath(UserFolders userFolder, string subFolder, string filename)
        {
            return Task.FromResult(CombineUserFolderPath(userFolder, filename));
        }
    }
}
