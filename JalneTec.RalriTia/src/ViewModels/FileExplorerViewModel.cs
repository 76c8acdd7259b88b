/*
 * Lists the folders and files under a storage root and lets the user walk through them and act on
 * files. The root is the model's Filename, or the configured external storage mount point when
 * that is empty. CurrentSubFolder holds the relative path below the root, using '/' separators.
 * PopulateListItems rebuilds ListItems and SubTitle from these two values whenever either changes.
 * A short press on a directory extends CurrentSubFolder, a press on a root-type item swaps the
 * root, and OnBack trims one level or leaves the page; a press on a file goes to
 * ExecuteFileAction, which offers import, restore or view actions chosen by extension, with S-Play
 * backups shared through a reference-counted importer.
 */
using System.Collections.ObjectModel;
using JalneTec.RalriTia.BusinessLogic;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.BusinessObject.Storage;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Models.SPlayBackup;
using JalneTec.RalriTia.Services;
using CommunityToolkit.Mvvm.Input;
using JalneTec.WelvaLio;
using System.Reactive.Concurrency;
using Uno.Extensions;
using Uno.Extensions.Logging;
using Uno.Extensions.Navigation;
using Microsoft.Extensions.Logging;
using ActionHandler = JalneTec.RalriTia.Services.MenuManager.ActionHandler;

namespace JalneTec.RalriTia.ViewModels;

/// <summary>
/// Implements IItemSelector, so presses from the focus system arrive in SelectorPressedShort and
/// SelectorPressedLong. All browsing state lives in the root fields and CurrentSubFolder below.
/// </summary>
[Bindable]
public class FileExplorerViewModel : BaseViewModel, IItemSelector
{
    /// <summary>
    /// Used only to create the logger handed to each SPlayImporter built for a .bak import.
    /// </summary>
    private readonly ILoggerFactory loggerFactory;
    /// <summary>
    /// Absolute root of the browsed tree. When null or empty, PopulateListItems and GetFullFilePath
    /// both fall back to ConfigManager's external storage mount point.
    /// </summary>
    private string realRootPath;
    /// <summary>
    /// Type of the item that became the root; set in the constructor and again whenever a root-type
    /// item is pressed.
    /// </summary>
    private FileExplorerItem.ItemTypes? rootItem;
    /// <summary>
    /// Label shown before the path in SubTitle; for example, 'USB' with CurrentSubFolder 'a/b'
    /// gives 'USB - /a/b'.
    /// </summary>
    private string rootDisplayName;


    /// <summary>
    /// Path below the root, with segments joined by '/' and no leading or trailing slash; empty
    /// means the root itself. PopulateListItems and GetFullFilePath convert each '/' to the
    /// platform separator before touching the disk.
    /// </summary>
    public string CurrentSubFolder { get; set; } = string.Empty;

    /// <summary>
    /// Rebuilt from scratch by PopulateListItems: sorted directories first, then sorted files.
    /// </summary>
    public ObservableCollection<FileExplorerItem> ListItems { get; set; } = new ObservableCollection<FileExplorerItem>();

    /// <summary>
    /// The model describes the starting root: its Filename becomes realRootPath, and its Type and
    /// DisplayName become the root type and label. The first listing is read from disk here, so if
    /// the root folder does not exist, Directory.GetDirectories throws out of the constructor.
    /// </summary>
    public FileExplorerViewModel(
        ILoggerFactory loggerFactory,
        ILogger<FileExplorerViewModel> logger,
        IScheduler scheduler,
        IIoManager ioManager,
        IMyNavigator navigator,
        IConfigManager configManager,
        PortOperationManager portOperationManager,
        IStorageManager storageManager,
        ISessionManager sessionManager,
        IMenuFocusManager menuFocusManager,
        IMenuManager menuManager,
        IOutputManager outputManager,
        FileExplorerItem model) : base(logger, scheduler, ioManager, configManager, portOperationManager, sessionManager, storageManager, menuFocusManager, menuManager, outputManager, navigator)
    {
        this.loggerFactory = loggerFactory;
        // Back goes through OnBack, which walks up one folder before it ever leaves the page.
        BackCommand = new AsyncRelayCommand(OnBack);

        this.realRootPath = model.Filename;
        this.rootItem = model.Type;
        this.rootDisplayName = model.DisplayName;
        // Must run after the three root fields are set, because both the listing and SubTitle are
        // built from them.
        PopulateListItems();

        Title = "File Explorer";
    }

    /// <summary>
    /// Fixed at construction; SubTitle carries the changing location.
    /// </summary>
    public string Title { get; }

    /// <summary>
    /// A plain auto-property with no change notification, which is why PopulateListItems raises
    /// OnPropertyChanged for it by hand.
    /// </summary>
    public string SubTitle { get; set; } 

    /// <summary>
    /// At the root it leaves the page; otherwise it drops the last '/' segment and relists. For
    /// 'a/b/c' the last '/' is at index 3, giving 'a/b'; 'a' has none, giving empty. realRootPath
    /// is not changed here, so stepping back never restores a root that was replaced by pressing a
    /// root-type item.
    /// </summary>
    private async Task OnBack()
    {
        if (string.IsNullOrEmpty(CurrentSubFolder))
        {
            await navigator.NavigateBackOrHomeAsync(this);
        }
        else
        {            
            int currentSubfolderIndex = CurrentSubFolder.LastIndexOf('/');
            if (currentSubfolderIndex > -1)
            {
                CurrentSubFolder = CurrentSubFolder.Substring(0, currentSubfolderIndex);    
            }
            else
            {
                CurrentSubFolder = string.Empty;
            }

            // Relisting also refreshes SubTitle for the shorter path.
            PopulateListItems();
        }
    }

    /// <summary>
    /// Reads the current folder from disk synchronously and replaces ListItems. The folder is root
    /// plus CurrentSubFolder: with root R and CurrentSubFolder 'a/b' where the separator is '\', it
    /// reads R\a\b. Exceptions from Directory.GetDirectories or GetFiles, such as for a removed
    /// drive, are not caught here and reach the caller.
    /// </summary>
    private void PopulateListItems()
    {
        // Cleared first, so the list stays empty if reading the folder throws below.
        ListItems.Clear();

        // SubTitle always shows a leading '/', giving 'Name - /' at the root and 'Name - /a/b'
        // below it.
        if (string.IsNullOrEmpty(CurrentSubFolder))
        {
            this.SubTitle = $"{this.rootDisplayName} - /";
        }
        else
        {
            this.SubTitle = $"{this.rootDisplayName} - /{CurrentSubFolder}";
        }

        OnPropertyChanged(nameof(this.SubTitle));

        // The mount point is read on every call, even when realRootPath overrides it just after.
        string externalStorageMountPoint = ConfigManager.GetExternalStorageMountPoint();

        if (!string.IsNullOrEmpty(this.realRootPath))
        {
            externalStorageMountPoint = this.realRootPath;
        }

        // Path.Combine with an empty CurrentSubFolder yields the root itself, so the root listing
        // needs no special case.
        var currentFullFolder = Path.Combine(externalStorageMountPoint, CurrentSubFolder.Replace('/', Path.DirectorySeparatorChar));

        List<FileExplorerItem> directories = [];
        // Directories are gathered into a separate list so they can be sorted by name before any
        // file is added.
        foreach (var directory in Directory.GetDirectories(currentFullFolder))
        {
            // A FileInfo built on a directory path still exposes that directory's attributes and
            // creation time, which is all it is used for here.
            var directoryInfo = new FileInfo(directory);

            // hidden directory or directory with hidden attribute
            if (directoryInfo.Attributes.HasFlag(FileAttributes.Hidden))
                continue;

            var dirName = Path.GetFileName(directory);
            // Skipped by an exact, case-sensitive name match.
            if (dirName == "System Volume Information")
                continue;

            // Display name equals the folder name. Filename holds just that name, not a full path,
            // and SelectorPressedShort appends it to CurrentSubFolder.
            var dirDisplay = dirName;
            var dirType = FileExplorerItem.ItemTypes.Directory;

            directories.Add(
                new FileExplorerItem(hostConfig.CultureInfo)
                {
                    Type = dirType,
                    Filename = dirName,
                    DisplayName = dirDisplay,
                    Created = directoryInfo.CreationTime,
                });
        }
        
        // Ordered with the culture-aware default string comparer, so folders appear alphabetically
        // above all files.
        ListItems.AddRange(directories.OrderBy(x => x.DisplayName));

        // Within one folder every full path shares the same prefix, so sorting full paths orders
        // the files by name.
        foreach (var file in Directory.GetFiles(currentFullFolder).OrderBy(x => x))
        {
            var fileInfo = new FileInfo(file);

            // hidden file or file with hidden attribute
            if (fileInfo.Attributes.HasFlag(FileAttributes.Hidden))
                continue;

            // GetExtension keeps the dot: 'show.MP3' gives '.MP3'. A file with no extension gives
            // an empty string and matches no case below.
            var filename = Path.GetFileName(file);
            var extension = Path.GetExtension(file);

            // Stays null for unknown extensions and becomes KnownFileTypes.None when the item is
            // built.
            FileExplorerItem.KnownFileTypes? fileType = null;
            // Lowercased first, so '.MP3' and '.mp3' both match. This table covers the same
            // extensions as the switch in ExecuteFileAction, which decides what can be done with
            // each file, so the two need to change together.
            switch (extension.ToLower())
            {
                case ".lightkeyfxt":
                case ".ssl2":
                case ".gdtf":
                    fileType = FileExplorerItem.KnownFileTypes.FixtureProfile;
                    break;
                case ".json":
                    // A .json file counts as a fixture profile only when
                    // JsonProfileImporter.IsJsonProfile accepts it; otherwise the break leaves
                    // fileType null. The file is inspected on every listing and again when it is
                    // pressed.
                    if (!JsonProfileImporter.IsJsonProfile(file)) break;
                    fileType = FileExplorerItem.KnownFileTypes.FixtureProfile;
                    break;
                case ".zip":
                    fileType = FileExplorerItem.KnownFileTypes.LocalBackup;
                    break;
                case ".bak":
                    fileType = FileExplorerItem.KnownFileTypes.SPlayBackup;
                    break;
                case ".pcap":
                case ".cap":
                case ".pcapng":
                case ".pdrec":
                    fileType = FileExplorerItem.KnownFileTypes.Cue;
                    break;
                case ".flac":
                case ".aiff":
                case ".wav":
                case ".mp3":
                case ".ogg":
                    fileType = FileExplorerItem.KnownFileTypes.Sound;
                    break;
                // A pattern-combinator case label: any of the three extensions matches.
                case ".jpeg" or ".png" or ".jpg":
                    fileType = FileExplorerItem.KnownFileTypes.Image;
                    break;
            }

            // Every non-hidden file is listed, whether or not its type is known; unknown files get
            // FileType None and receive no actions in ExecuteFileAction.
            ListItems.Add(
                new FileExplorerItem(hostConfig.CultureInfo)
                {
                    Type = FileExplorerItem.ItemTypes.File,
                    FileType = fileType ?? FileExplorerItem.KnownFileTypes.None,
                    Filename = filename,
                    DisplayName = filename,
                    Size = fileInfo.Length,
                    Created = fileInfo.CreationTime,
                });
        }

        this.menuFocusManager.SetCurrentPage(null);
    }

    /// <summary>
    /// Builds a menu of actions for the pressed file from its lowercase extension. It shows the
    /// menu through the InputChoice route and passes the chosen option to the ActionHandler by
    /// setting its Value. Each action is an async lambda that catches its own exceptions, logs a
    /// warning and shows the message in a dialog, so one failed import stays inside that action. If
    /// no case applies or a permission check fails, actions stays null and nothing is shown.
    /// </summary>
    private async Task ExecuteFileAction(FileExplorerItem fileItem)
    {
        // Built from the current root and subfolder at press time. The lambdas below capture this
        // string, so later navigation does not change which file they act on.
        var file = GetFullFilePath(fileItem);

        var extension = Path.GetExtension(fileItem.Filename);

        // Only the .zip case sets this, to the backup's title, which becomes the menu's SubTitle.
        var dialogTitle = string.Empty;

        ActionHandler? actions = null;

        switch (extension.ToLower())
        {
            // The four profile cases share one shape: import through storageManager, log the new
            // fixture profile id, then confirm in a dialog.
            case ".lightkeyfxt":
                actions = new ActionHandler();
                actions.Add("Import Lightkey profile", async () =>
                {
                    try
                    {
                        int fixtureProfileId = await storageManager.ImportLightkeyProfile(file);
                        
                        log.LogInformation("Saved fixture profile id {FixtureProfileId}, imported from Lightkey",
                            fixtureProfileId);
                        await navigator.ShowMessageDialogAsync(this, title: "Import complete",
                            content: $"Import Lightkey profile",
                            buttons: new DialogAction("Ok"));
                    }
                    catch (Exception e)
                    {
                        log.LogWarning(e, "Failed to import lightkey profile: {Message}", e.Message);
                        // The exception message goes into the dialog title, followed by a trailing
                        // space; the content line names the operation that was attempted.
                        await navigator.ShowMessageDialogAsync(this, title: "Failed to import: " + e.Message + " ",
                            content: $"Import Lightkey profile",
                            buttons: new DialogAction("Ok"));
                    }
                });
                break;
            case ".ssl2":
                actions = new ActionHandler();
                actions.Add("Import Daslight(SSL2) profile", async () =>
                {
                    try
                    {
                        int fixtureProfileId = await storageManager.ImportDaslightProfile(file);
                        
                        log.LogInformation("Saved fixture profile id {FixtureProfileId}, imported from Daslight",
                            fixtureProfileId);
                        await navigator.ShowMessageDialogAsync(this, title: "Import complete",
                            content: $"Import Daslight profile",
                            buttons: new DialogAction("Ok"));
                    }
                    catch (Exception e)
                    {
                        log.LogWarning(e, "Failed to import Daslight profile: {Message}", e.Message);
                        await navigator.ShowMessageDialogAsync(this, title: "Failed to import: " + e.Message + " ",
                            content: $"Import Daslight profile",
                            buttons: new DialogAction("Ok"));
                    }
                });
                break;
            case ".gdtf":
                actions = new ActionHandler();
                actions.Add("Import GDTF profile", async () =>
                {
                    try
                    {
                        int fixtureProfileId = await storageManager.ImportGdtfProfile(file);
                        
                        log.LogInformation("Saved fixture profile id {FixtureProfileId}, imported from GDTF",
                            fixtureProfileId);
                        await navigator.ShowMessageDialogAsync(this, title: "Import complete",
                            content: $"Import GDTF profile",
                            buttons: new DialogAction("Ok"));
                    }
                    catch (Exception e)
                    {
                        log.LogWarning(e, "Failed to import GDTF profile: {Message}", e.Message);
                        await navigator.ShowMessageDialogAsync(this, title: "Failed to import: " + e.Message + " ",
                            content: $"Import GDTF profile",
                            buttons: new DialogAction("Ok"));
                    }
                });
                break;
            case ".json":
            {
                // The same check as in the listing: a .json file that IsJsonProfile rejects gets
                // no actions, because the break leaves actions null.
                if (!JsonProfileImporter.IsJsonProfile(file)) break;
                actions = new ActionHandler();
                actions.Add("Import JSON profile", async () =>
                {
                    try
                    {
                        int fixtureProfileId = await storageManager.ImportJsonProfile(file);

                        log.LogInformation(
                            "Saved fixture profile id {FixtureProfileId}, imported from JSON profile",
                            fixtureProfileId);
                        await navigator.ShowMessageDialogAsync(this, title: "Import complete",
                            content: "Import JSON profile",
                            buttons: new DialogAction("Ok"));
                    }
                    catch (Exception e)
                    {
                        log.LogWarning(e, "Failed to import JSON profile: {Message}", e.Message);
                        await navigator.ShowMessageDialogAsync(this,
                            title: "Failed to import: " + e.Message + " ",
                            content: "Import JSON profile",
                            buttons: new DialogAction("Ok"));
                    }
                });
                break;
            }
            case ".zip":
                // Without the BackupAndRestore permission, the break leaves actions null and the
                // file offers nothing.
                if (!sessionManager.HasPermission(UserPermissions.BackupAndRestore)) break;
                actions = new ActionHandler();
                // Read before the menu opens, so the choices reflect what the archive holds. An
                // exception here is not caught inside this method.
                var restoreInfo = await storageManager.GetBackupRestoreInfo(file);
                dialogTitle = restoreInfo.Title;
                // Each entry adds at most one action: a Full entry adds a restore-everything
                // action, and each Cue or Sound entry adds one import action labelled with its
                // description; other types add nothing. Each lambda captures its own backupItem,
                // because a foreach variable is fresh on every iteration.
                foreach (var backupItem in restoreInfo.Items)
                {
                    if (backupItem.Item1 == BackupTypes.Full)
                    {
                        actions.Add("Restore as full backup (replace everything on this device)", async () =>
                        {
                            try
                            {
                                // The restore runs inside ExecuteLongRunningTask, and its boolean
                                // result is passed to the second delegate.
                                await menuFocusManager.ExecuteLongRunningTask(navigator, "Restoring backup...", async status =>
                                {
                                    return await storageManager.RestoreBackup(file);
                                }, async restoreResult =>
                                {
                                    // Only a true result shows the message and restarts the
                                    // service; on false this delegate does nothing.
                                    if (restoreResult)
                                    {
                                        await navigator.ShowMessageDialogAsync(this,
                                            title: "Restore complete, device will restart",
                                            content: "Restore backup",
                                            buttons: new DialogAction("Ok"));

                                        // The restart comes after the dialog is awaited, so the
                                        // user sees the message first.
                                        await ioManager.RestartService();
                                    }
                                });
                            }
                            catch (Exception e)
                            {
                                log.LogWarning(e, "Failed to restore backup: {Message}", e.Message);
                                await navigator.ShowMessageDialogAsync(this,
                                    title: "Failed to restore: " + e.Message + " ",
                                    content: "Restore backup",
                                    buttons: new DialogAction("Ok"));
                            }
                        });
                    }
                    else if (backupItem.Item1 == BackupTypes.Cue)
                    {
                        actions.Add("Import cue " + backupItem.Item2.Description, async () =>
                        {
                            try
                            {
                                await menuFocusManager.ExecuteLongRunningTask(
                                    navigator,
                                    "Importing cue...",
                                    async status => await storageManager.ImportBackupCue(file,
                                        backupItem.Item2.Name, backupItem.Item2.Folder),
                                    async cue =>
                                    {
                                        await navigator.ShowMessageDialogAsync(this,
                                            title: "Import complete - " + cue.Code,
                                            content: $"Import Cue",
                                            buttons: new DialogAction("Ok"));
                                    });
                            }
                            catch (Exception e)
                            {
                                log.LogWarning(e, "Failed to import cue: {Message}", e.Message);
                                await navigator.ShowMessageDialogAsync(this,
                                    title: "Failed to import: " + e.Message + " ",
                                    content: $"Import Cue",
                                    buttons: new DialogAction("Ok"));
                            }
                        });
                    }
                    else if (backupItem.Item1 == BackupTypes.Sound)
                    {
                        actions.Add("Import sound " + backupItem.Item2.Description, async () =>
                        {
                            try
                            {
                                await menuFocusManager.ExecuteLongRunningTask(
                                    navigator,
                                    "Importing sound...",
                                    async status => await storageManager.ImportBackupSound(file,
                                        backupItem.Item2.Name, backupItem.Item2.Folder),
                                    async sound =>
                                    {
                                        await navigator.ShowMessageDialogAsync(this,
                                            title: "Import complete - " + sound.Code,
                                            content: $"Import Sound",
                                            buttons: new DialogAction("Ok"));
                                    });
                            }
                            catch (Exception e)
                            {
                                log.LogWarning(e, "Failed to import sound: {Message}", e.Message);
                                await navigator.ShowMessageDialogAsync(this,
                                    title: "Failed to import: " + e.Message + " ",
                                    content: $"Import Sound",
                                    buttons: new DialogAction("Ok"));
                            }
                        });
                    }
                }

                break;
            case ".bak":
            {
                // Requires the SPlayImport permission; otherwise no action is offered.
                if (!sessionManager.HasPermission(UserPermissions.SPlayImport)) break;
                actions = new ActionHandler();
                actions.Add("Import from S-Play backup", async () =>
                {
                    // A fresh importer is created each time this action runs. The wrapper lets
                    // several async steps share it: each step takes a reference with AddRef and
                    // returns it with Release.
                    var importerRef = new RefCountedDisposable<SPlayImporter>(new SPlayImporter(
                        loggerFactory.CreateLogger<SPlayImporter>(), storageManager));

                    try
                    {
                        // This reference belongs to the completion callback below, which returns
                        // it in its own finally.
                        importerRef.AddRef();
                        // OpenBackup's task is returned directly. The second delegate ignores its
                        // result and drives all the import dialogs that follow.
                        await menuFocusManager.ExecuteLongRunningTask(navigator, "Opening S-Play backup...", status =>
                        {
                            return importerRef.Resource.OpenBackup(file);
                        }, async _subTitle =>
                        {
                            try
                            {
                                // All four lists are read once from the opened backup; every later
                                // menu and bulk import works from these lists.
                                var cues = importerRef.Resource.ListCues();
                                var schedules = importerRef.Resource.ListSchedules();
                                var playlists = importerRef.Resource.ListPlaylists();
                                var splayEvents = importerRef.Resource.ListControls();

                                // Controls of Type 0 are offered as input triggers and Type 1 as
                                // output events; any other Type falls in neither group and is
                                // never imported here. Types [0, 0, 1, 2] give 2 triggers and 1
                                // output event.
                                int inputTriggerCount = splayEvents.Where(x => x.Type == 0).Count();
                                int outputEventsCount = splayEvents.Where(x => x.Type == 1).Count();

                                // A category appears only when it has at least one item, and each
                                // option's Value is a string key matched below.
                                List<InputOption> options = [];
                                if (cues.Count > 0) options.Add(new InputOption("CUE", $"Cues ({cues.Count} found)"));
                                if (schedules.Count > 0)
                                    options.Add(new InputOption("SCHEDULE", $"Schedules ({schedules.Count} found)"));
                                if (inputTriggerCount > 0)
                                    options.Add(new InputOption("INPUTTRIGGER",
                                        $"Input Triggers ({inputTriggerCount} found)"));
                                if (outputEventsCount > 0)
                                    options.Add(new InputOption("OUTPUTEVENT", $"Output Events ({outputEventsCount} found)"));
                                if (playlists.Count > 0)
                                    options.Add(new InputOption("PLAYLIST", $"Playlists ({playlists.Count} found)"));

                                // With nothing to offer, the user sees a message. The return still
                                // passes through the finally, which releases the reference.
                                if (options.Count == 0)
                                {
                                    await navigator.ShowMessageDialogAsync(this,
                                        title: "Nothing found in backup to import",
                                        content: "Import S-Play backup",
                                        buttons: new DialogAction("Ok"));
                                    return;
                                }
                                
                                // 'Import everything' is appended only when some category exists,
                                // and always as the last entry.
                                options.Add(new InputOption("ALL", "*Import everything*"));

                                var choiceModel = new InputChoiceModel
                                {
                                    Title = "Select item to import",
                                    Options = options
                                };

                                var response = await navigator.NavigateRouteForResultAsync<InputOption>(this, "InputChoice",
                                        data: choiceModel)
                                    .AsResult();

                                // A dismissed dialog or an option with a null Value ends the flow
                                // without importing anything. The top-level Values are all
                                // strings, so each branch compares with 'as string'.
                                if (response.IsSome(out var selectedOption) && selectedOption.Value != null)
                                {
                                    // import cue
                                    if (selectedOption.Value as string == "CUE")
                                    {
                                        // select cue
                                        var choiceModel2 = new InputChoiceModel
                                        {
                                            Title = "Select cue to import",
                                            Options = cues.Where(x =>
                                                    x.Type == SPlayCueTypes.Text || x.Type == SPlayCueTypes.Unknown)
                                                .Select(x => new InputOption(x, $"{x.Id} - {x.Name} ({x.Type})"))
                                                .ToList()
                                        };
                                        
                                        // ALL goes first in the sub-menu and carries a string
                                        // Value. The other options carry the record itself, so 'as
                                        // string' gives null for them and the else branch casts
                                        // the Value back to the record type. Only Text and Unknown
                                        // cues are listed here.
                                        choiceModel2.Options.Insert(0, new InputOption("ALL", "*Import all cues*"));

                                        var response2 = await navigator
                                            .NavigateRouteForResultAsync<InputOption>(this, "InputChoice",
                                                data: choiceModel2)
                                            .AsResult();

                                        if (response2.IsSome(out var selectedOption2) && selectedOption2.Value != null)
                                        {
                                            // import all cues
                                            if (selectedOption2.Value as string == "ALL")
                                            {
                                                // Passes the whole cues list read from the backup,
                                                // not only the Text and Unknown cues shown in the
                                                // picker.
                                                await ImportAllCues(importerRef, cues, async importedCueCount =>
                                                {
                                                    await navigator.ShowMessageDialogAsync(this,
                                                        title: $"Import complete - imported {importedCueCount} cues",
                                                        content: "Import from S-Play backup",
                                                        buttons: new DialogAction("Ok"));
                                                });
                                            }
                                            else
                                            {
                                                // The chosen Value is the SPlayCueRecord the option
                                                // was built from; ImportSingleCue takes its own
                                                // reference before the import starts.
                                                await ImportSingleCue(importerRef,
                                                    selectedOption2.Value as SPlayCueRecord, async cue =>
                                                    {
                                                        await navigator.ShowMessageDialogAsync(this,
                                                            title: "Import complete - cue " + cue.Code,
                                                            content: "Import from S-Play backup",
                                                            buttons: new DialogAction("Ok"));
                                                    });
                                            }
                                        }
                                    }
                                    // import schedule
                                    else if (selectedOption.Value as string == "SCHEDULE")
                                    {
                                        var choiceModel2 = new InputChoiceModel
                                        {
                                            Title = "Select schedule to import",
                                            Options = schedules.Select(x => new InputOption(x, $"{x.Id} - {x.Name}"))
                                                .ToList()
                                        };
                                        
                                        choiceModel2.Options.Insert(0, new InputOption("ALL", "*Import all schedules*"));

                                        var response2 = await navigator
                                            .NavigateRouteForResultAsync<InputOption>(this, "InputChoice",
                                                data: choiceModel2)
                                            .AsResult();

                                        if (response2.IsSome(out var selectedOption2) && selectedOption2.Value != null)
                                        {
                                            // import all schedules
                                            if (selectedOption2.Value as string == "ALL")
                                            {
                                                // Schedules are imported directly in this callback,
                                                // not inside a long-running task, and the helper's
                                                // return value gives the count for the dialog.
                                                int importedScheduleCount = await ImportAllSchedules(importerRef.Resource, schedules);
                                                
                                                await navigator.ShowMessageDialogAsync(this,
                                                    title: $"Import complete - imported {importedScheduleCount} schedules",
                                                    content: "Import from S-Play backup",
                                                    buttons: new DialogAction("Ok"));
                                            }
                                            else
                                            {
                                                // A single schedule is imported by casting the
                                                // chosen Value back to its SPlayScheduleRecord; the
                                                // dialog shows the new schedule's Name.
                                                var schedule = await importerRef.Resource.ImportSchedule(selectedOption2.Value as SPlayScheduleRecord);
                                                await navigator.ShowMessageDialogAsync(this,
                                                    title: "Import complete - schedule: " + schedule.Name,
                                                    content: "Import from S-Play backup",
                                                    buttons: new DialogAction("Ok"));
                                            }
                                        }
                                    }
                                    else if (selectedOption.Value as string == "PLAYLIST")
                                    {
                                         var choiceModel2 = new InputChoiceModel
                                        {
                                            Title = "Select playlist to import",
                                            Options = playlists.Select(x => new InputOption(x, $"{x.Id} - {x.Name}"))
                                                .ToList()
                                        };
                                        
                                        choiceModel2.Options.Insert(0, new InputOption("ALL", "*Import all playlists*"));

                                        var response2 = await navigator
                                            .NavigateRouteForResultAsync<InputOption>(this, "InputChoice",
                                                data: choiceModel2)
                                            .AsResult();

                                        if (response2.IsSome(out var selectedOption2) && selectedOption2.Value != null)
                                        {
                                            // import all playlists
                                            if (selectedOption2.Value as string == "ALL")
                                            {
                                                // Playlists are imported one by one through
                                                // ImportAllPlaylists, and the returned count goes
                                                // into the dialog title.
                                                int cls = await ImportAllPlaylists(importerRef.Resource, playlists);
                                                
                                                await navigator.ShowMessageDialogAsync(this,
                                                    title: $"Import complete - imported {cls} playlists",
                                                    content: "Import from S-Play backup",
                                                    buttons: new DialogAction("Ok"));
                                            }
                                            else
                                            { 
                                                // A playlist is imported through ImportTimeline, and
                                                // the dialog shows the resulting Code.
                                                var sp = await importerRef.Resource.ImportTimeline(selectedOption2.Value as SPlayPlaylistRecord);
                                                await navigator.ShowMessageDialogAsync(this,
                                                    title: "Import complete - timeline: " + sp.Code,
                                                    content: "Import from S-Play backup",
                                                    buttons: new DialogAction("Ok"));                                        
                                            }
                                        }
                                    }
                                    else if (selectedOption.Value as string == "INPUTTRIGGER")
                                    {
                                        // The picker lists only Type 0 controls, matching the
                                        // count shown in the top menu.
                                        var choiceModel2 = new InputChoiceModel
                                        {
                                            Title = "Select event to import",
                                            Options = splayEvents.Where(x => x.Type == 0).Select(x => new InputOption(x, $"{x.Id} - {x.Name}"))
                                                .ToList()
                                        };
                                        
                                        choiceModel2.Options.Insert(0, new InputOption("ALL", "*Import all events*"));

                                        var response2 = await navigator
                                            .NavigateRouteForResultAsync<InputOption>(this, "InputChoice",
                                                data: choiceModel2)
                                            .AsResult();

                                        if (response2.IsSome(out var selectedOption2) && selectedOption2.Value != null)
                                        {
                                            // import all events
                                            if (selectedOption2.Value as string == "ALL")
                                            {
                                                // Receives the whole splayEvents list;
                                                // ImportAllInputTriggers filters it to Type 0
                                                // itself.
                                                int importedCount = await ImportAllInputTriggers(importerRef.Resource, splayEvents);
                                                
                                                await navigator.ShowMessageDialogAsync(this,
                                                    title: $"Import complete - imported {importedCount} events",
                                                    content: "Import from S-Play backup",
                                                    buttons: new DialogAction("Ok"));
                                            }
                                            else
                                            {
                                                var evt = await importerRef.Resource.ImportInputTrigger(selectedOption2.Value as SPlayControl);
                                                await navigator.ShowMessageDialogAsync(this,
                                                    title: "Import complete - event: " + evt.Code,
                                                    content: "Import from S-Play backup",
                                                    buttons: new DialogAction("Ok"));
                                            }
                                        }
                                    }
                                    else if (selectedOption.Value as string == "OUTPUTEVENT")
                                    {
                                        // The picker lists only Type 1 controls, matching the
                                        // output event count shown in the top menu.
                                        var choiceModel2 = new InputChoiceModel
                                        {
                                            Title = "Select event to import",
                                            Options = splayEvents.Where(x => x.Type == 1).Select(x => new InputOption(x, $"{x.Id} - {x.Name}"))
                                                .ToList()
                                        };
                                        
                                        choiceModel2.Options.Insert(0, new InputOption("ALL", "*Import all events*"));

                                        var response2 = await navigator
                                            .NavigateRouteForResultAsync<InputOption>(this, "InputChoice",
                                                data: choiceModel2)
                                            .AsResult();

                                        if (response2.IsSome(out var selectedOption2) && selectedOption2.Value != null)
                                        {
                                            // import all events
                                            if (selectedOption2.Value as string == "ALL")
                                            {
                                                // Receives the whole splayEvents list;
                                                // ImportAllOutputEvents filters it to Type 1 itself.
                                                int importedCount = await ImportAllOutputEvents(importerRef.Resource, splayEvents);
                                                
                                                await navigator.ShowMessageDialogAsync(this,
                                                    title: $"Import complete - imported {importedCount} events",
                                                    content: "Import from S-Play backup",
                                                    buttons: new DialogAction("Ok"));
                                            }
                                            else
                                            {
                                                var evt = await importerRef.Resource.ImportOutputEvent(selectedOption2.Value as SPlayControl);
                                                await navigator.ShowMessageDialogAsync(this,
                                                    title: "Import complete - event: " + evt.Code,
                                                    content: "Import from S-Play backup",
                                                    buttons: new DialogAction("Ok"));
                                            }
                                        }
                                    }
                                    // import all
                                    else if (selectedOption.Value as string == "ALL")
                                    {
                                        // Import everything runs four categories in order,
                                        // awaiting each, then passes the cues to ImportAllCues.
                                        // For 2 schedules, 1 playlist, 3 input triggers and 0
                                        // output events, importedObjects is 6 before cues; with 5
                                        // cues the dialog reports 11. An exception in an earlier
                                        // category throws out of this callback before any cue is
                                        // imported.
                                        int importedObjects = 0;

                                        importedObjects += await ImportAllSchedules(importerRef.Resource, schedules);
                                        importedObjects += await ImportAllPlaylists(importerRef.Resource, playlists);
                                        importedObjects += await ImportAllInputTriggers(importerRef.Resource, splayEvents);
                                        importedObjects += await ImportAllOutputEvents(importerRef.Resource, splayEvents);

                                        // This local function closes over importedObjects, so the
                                        // cue count is added to the other categories' total before
                                        // the single summary dialog is shown.
                                        async Task OnAllCuesImported(int importedCueCount)
                                        {
                                            importedObjects += importedCueCount;
                                        
                                            await navigator.ShowMessageDialogAsync(this,
                                                title:
                                                $"Import of everything complete, {importedObjects} objects imported",
                                                content: "Import from S-Play backup",
                                                buttons: new DialogAction("Ok"));
                                        }
                                        
                                        // Cues go last and run through ImportAllCues, which takes
                                        // its own reference on the importer.
                                        await ImportAllCues(importerRef, cues, OnAllCuesImported);
                                    }
                                }
                            }
                            finally
                            {
                                // Releases the reference taken before OpenBackup ran. It runs on
                                // every exit from this callback, including the early return.
                                importerRef.Release();
                            }
                        });
                    }
                    catch (Exception e)
                    {
                        // Catches exceptions that surface from the long-running task, including a
                        // backup that cannot be opened.
                        log.LogWarning(e, "Failed to import S-Play backup: {Message}", e.Message);
                        await navigator.ShowMessageDialogAsync(this,
                            title: "Failed to import: " + e.Message + " ",
                            content: "Import S-Play backup",
                            buttons: new DialogAction("Ok"));
                    }
                    finally
                    {
                        // Returns this action's own hold on the importer on success or failure.
                        // ImportAllCues or ImportSingleCue may still hold their own references at
                        // this point.
                        importerRef.Release();
                    }

                });
                break;
            }
            case ".flac":
            case ".aiff":
            case ".wav":
            case ".mp3":
            case ".ogg":
                // The five sound extensions match those marked Sound in PopulateListItems.
                actions = new ActionHandler();
                actions.Add("Import as sound", async () =>
                {
                    try
                    {
                        await menuFocusManager.ExecuteLongRunningTask(
                            navigator,
                            "Importing sound...",
                            async status => await storageManager.ImportSound(file),
                            async saveData =>
                            {
                                // The import result is used only for its Id, so the stored sound
                                // is read back to get the Code shown in the dialog.
                                var sound = await storageManager.GetSound(saveData.Id);
                                await navigator.ShowMessageDialogAsync(this,
                                    title: "Import complete - " + sound.Code,
                                    content: $"Import Sound",
                                    buttons: new DialogAction("Ok"));
                            });
                    }
                    catch (Exception e)
                    {
                        log.LogWarning(e, "Failed to import sound: {Message}", e.Message);
                        await navigator.ShowMessageDialogAsync(this,
                            title: "Failed to import: " + e.Message + " ",
                            content: $"Import Sound",
                            buttons: new DialogAction("Ok"));
                    }
                });
                break;
            case ".pcap":
            case ".cap":
            case ".pcapng":
            case ".pdrec":
                // These four capture extensions match those marked Cue in PopulateListItems. Each
                // file is imported as a single cue whose Code is shown on completion.
                actions = new ActionHandler();
                actions.Add("Import as cue", async () =>
                {
                    try
                    {
                        await menuFocusManager.ExecuteLongRunningTask(
                            navigator,
                            "Importing cue...",
                            async status => await storageManager.ImportCue(file),
                            async cue =>
                            {
                                await navigator.ShowMessageDialogAsync(this,
                                    title: "Import complete - " + cue.Code,
                                    content: $"Import Cue",
                                    buttons: new DialogAction("Ok"));
                            });
                    }
                    catch (Exception e)
                    {
                        log.LogWarning(e, "Failed to import cue: {Message}", e.Message);
                        await navigator.ShowMessageDialogAsync(this,
                            title: "Failed to import: " + e.Message + " ",
                            content: $"Import Cue",
                            buttons: new DialogAction("Ok"));
                    }
                });
                break;
            case ".jpeg" or ".png" or ".jpg":
                actions = new ActionHandler();
                // Viewing imports nothing: the full path and file name are passed to
                // ImageViewModel.
                actions.Add("View Image", async () =>
                {
                    await navigator.NavigateViewModelAsync<ImageViewModel>(this,
                        data: new ImageModel { Title = Path.GetFileName(file), ImagePath = file });
                });
                break;
        }

        // A handler with no options, such as a .zip backup whose entries match no known type,
        // shows no menu.
        if (actions != null && actions.Options.Count > 0)
        {
            var choiceModel = new InputChoiceModel()
            {
                Title = $"Select action for {Path.GetFileName(fileItem.Filename)}",
                SubTitle = dialogTitle,
                Options = actions.Options
            };
            var response = await navigator.NavigateRouteForResultAsync<InputOption>(this, "InputChoice",
                    data: choiceModel)
                .AsResult();
            if (response.IsSome(out var selectedItem) && selectedItem.Value != null)
            {
                // The chosen option's Value is written back to the handler; this method never
                // calls the action delegates itself.
                actions.Value = (string)selectedItem.Value;
            }
        }
    }

    /// <summary>
    /// Takes its own reference before starting, so the importer stays usable after the caller's
    /// callback finishes and releases its own. The third delegate returns the reference, and
    /// onComplete receives the imported Cue.
    /// </summary>
    private async Task ImportSingleCue(RefCountedDisposable<SPlayImporter> importerRef,
        SPlayCueRecord cueRecord, Func<Cue, Task> onComplete)
    {
        importerRef.AddRef();
        await menuFocusManager.ExecuteLongRunningTask(navigator, "Importing cue...", status =>
        {
            return importerRef.Resource.ImportCue(cueRecord);
        }, cue =>
        {
            return onComplete(cue);
        }, () =>
        {
            importerRef.Release();
        });
    }

    private async Task ImportAllCues(RefCountedDisposable<SPlayImporter> importerRef,
        IList<SPlayCueRecord> cues, Func<int, Task> onComplete)
    {
        importerRef.AddRef();
        // Cues are imported one at a time in list order. Before each import, the cue's name is
        // posted to status.Status. An exception stops the loop at that cue.
        await menuFocusManager.ExecuteLongRunningTask(navigator, "Importing all cues...", async status =>
        {
            int importedCount = 0;
            foreach (var c in cues)
            {
                log.LogInformation("Importing S-Play cue {SPlayCueName}", c.Name);
                status.Status.OnNext($"Importing '{c.Name}'");
                await importerRef.Resource.ImportCue(c);
                // Counted only after the await returns, so the total is the number of imports that
                // completed.
                importedCount++;
            }

            // For an empty list the loop does not run and 0 is returned.
            return importedCount;

        }, importedCueCount =>
        {
            return onComplete(importedCueCount);
        }, () =>
        {
            // Returns the reference taken above, so the importer's count drops back once the bulk
            // cue import is over.
            importerRef.Release();
        });
    }

    /// <summary>
    /// Imports schedules one at a time in order and returns how many finished. An empty list
    /// returns 0, and an exception stops the loop and reaches the caller without a count.
    /// </summary>
    private async Task<int> ImportAllSchedules(SPlayImporter importer, IList<SPlayScheduleRecord> schedules)
    {
        int importedCount = 0;   
        foreach (var schedule in schedules)
        {
            await importer.ImportSchedule(schedule);
            importedCount++;
        }
        
        return importedCount;
    }
    
    /// <summary>
    /// Imports each playlist as a timeline in order, logging its name first. The return value
    /// counts only imports that completed.
    /// </summary>
    private async Task<int> ImportAllPlaylists(SPlayImporter importer, IList<SPlayPlaylistRecord> playlists)
    {
        int importedCount = 0;   
        foreach (var playlist in playlists)
        {
            log.LogInformation("Importing S-Play playlist {SPlayPlaylistName}", playlist.Name);
            await importer.ImportTimeline(playlist);
            importedCount++;
        }

        return importedCount;
    }
    
    /// <summary>
    /// Filters the list to Type 0 controls itself, so callers pass the whole control list; the
    /// returned count covers only those controls.
    /// </summary>
    private async Task<int> ImportAllInputTriggers(SPlayImporter importer, IList<SPlayControl> splayEvents)
    {
        int importedCount = 0;   
        foreach (var splayEvent in splayEvents.Where(x => x.Type == 0))
        {
            log.LogInformation("Importing S-Play event {SPlayEventName}", splayEvent.Name);
            await importer.ImportInputTrigger(splayEvent);
            importedCount++;
        }

        return importedCount;
    }
    
    /// <summary>
    /// Filters the list to Type 1 controls itself, so callers pass the whole control list; the
    /// returned count covers only those controls.
    /// </summary>
    private async Task<int> ImportAllOutputEvents(SPlayImporter importer, IList<SPlayControl> splayEvents)
    {
        int importedCount = 0;   
        foreach (var splayEvent in splayEvents.Where(x => x.Type == 1))
        {
            log.LogInformation("Importing S-Play event {SPlayEventName}", splayEvent.Name);
            await importer.ImportOutputEvent(splayEvent);
            importedCount++;
        }

        return importedCount;
    }
    
    /// <summary>
    /// Rebuilds the same folder PopulateListItems reads, then adds the file name. With root R,
    /// CurrentSubFolder 'a/b' and file 'x.wav' on Linux this gives R/a/b/x.wav. At the root,
    /// Path.Combine skips the empty middle part, giving R/x.wav.
    /// </summary>
    private string GetFullFilePath(FileExplorerItem fileItem)
    {
        // A null CurrentSubFolder is treated as the root here.
        var currentFullFolder = CurrentSubFolder?.Replace('/', Path.DirectorySeparatorChar) ?? string.Empty;

        if (!string.IsNullOrEmpty(this.realRootPath))
        {
            return Path.Combine(this.realRootPath, currentFullFolder, fileItem.Filename);
        }
        else
        {
            return Path.Combine(ConfigManager.GetExternalStorageMountPoint(),
                currentFullFolder, fileItem.Filename);
        }
    }
    
    /// <summary>
    /// Handles a short press on a list entry. The pressed element must be a FrameworkElement whose
    /// Tag is a FileExplorerItem; otherwise nothing happens. A file returns the action task, and
    /// any other type relists after any change to the path or root.
    /// </summary>
    public Task SelectorPressedShort(DependencyObject focusItem)
    {
        if (focusItem is FrameworkElement fe && fe.Tag is FileExplorerItem fileItem)
        {
            if (fileItem.Type == FileExplorerItem.ItemTypes.File)
            {
                log.LogDebug("Tapped file {Filename} of type {FileType}", fileItem.Filename, fileItem.FileType);
                return ExecuteFileAction(fileItem);
            }

            // Appends the folder name, adding '/' only when already below the root: '' plus 'a'
            // gives 'a', then 'a' plus 'b' gives 'a/b'.
            if (fileItem.Type == FileExplorerItem.ItemTypes.Directory)
            {
                if (!string.IsNullOrEmpty(CurrentSubFolder))
                    CurrentSubFolder += "/";
                CurrentSubFolder += fileItem.Filename;
            }
            
            // For these root types, the item's Filename is a path that becomes the new root,
            // replacing the label and type as well. CurrentSubFolder is left unchanged here.
            if (fileItem.Type == FileExplorerItem.ItemTypes.ImageFolder 
                || fileItem.Type == FileExplorerItem.ItemTypes.BackupFolder 
                || fileItem.Type == FileExplorerItem.ItemTypes.UsbDevice 
                || fileItem.Type == FileExplorerItem.ItemTypes.SdCard 
                || fileItem.Type == FileExplorerItem.ItemTypes.TransferFolder)
            {
                this.realRootPath = fileItem.Filename;
                this.rootItem = fileItem.Type;
                this.rootDisplayName = fileItem.DisplayName;
            }

            // Runs for directories, root types and any other type that is not a file, relisting
            // the current location.
            PopulateListItems();
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// Long presses do nothing on this page.
    /// </summary>
    public Task SelectorPressedLong(DependencyObject focusItem)
    {
        return Task.CompletedTask;
    }
    
}
