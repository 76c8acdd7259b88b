/*
 * Lists the individual permissions a user can be granted, covering settings, editing and deleting
 * content, backups, file explorer actions and playback. Each member has an explicit number, so new
 * permissions can be appended at the end without changing existing values. Some members carry
 * Description labels for display.
 */
using System.ComponentModel;

namespace JalneTec.RalriTia.BusinessObject;

public enum UserPermissions
{
    Unknown = 0,
    [Description("Allow access to items set for 'Only Admins'")]
    AccessOnlyAdminItems = 1,
    ChangeCustomMenu = 2,
    ChangeNetworkSettings = 3,
    ChangeOutputSettings = 4,
    ChangePluginSettings = 5,
    ChangePreferenceSettings = 6,
    ChangeScreenUnlockPin = 7,
    ChangeSystemSettings = 8,
    ChangeUserSettings = 9,
    CreateCloudBackup = 10,
    CreateDemoData = 11,
    CreateLocalBackup = 12,
    DeleteCue = 13,
    DeletePreset = 14,
    DeleteSchedule = 15,
    DeleteSound = 16,
    DeleteUser = 17,
    [Description("Allow Device Operations")]
    DeviceOperations = 18,
    DownloadLogs = 19,
    EditCue = 20,
    EditCueFadeMasks = 21,
    EditFixtures = 22,
    EditPreset = 23,
    EditRemoteControl = 24,
    EditSchedule = 25,
    EditSound = 26,
    EditUser = 27,
    [Description("Access File Explorer")]
    FileExplorer = 28,
    FileExplorerDelete = 29,
    FileExplorerDownload = 30,
    FileExplorerRename = 31,
    FileExplorerMove = 32,
    FileExplorerUpload = 33,
    FileExplorerUploadTransfer = 34,
    FileExplorerAction = 35,
    [Description("Allow user to ignore `Custom Menu Only`")]
    OverrideCustomMenuOnly = 36,
    ProcessCues = 37,
    Record = 38,
    RestoreCloudBackup = 39,
    RestoreLocalBackup = 40,
    SnoozeSchedules = 41,
    [Description("Allow to Start/Stop output")]
    StartStopOutput = 42,
    UpgradeSoftware = 43,
    UserManagement = 44,
    EditInputTrigger = 45,
    DeleteInputTrigger = 46,
    DeleteTimeline = 47,
    EditTimeline = 48,
    EditOutputEvent = 49,
    DeleteOutputEvent = 50,
    EditOutput = 51,
    DeleteOutput = 52,
    /// <summary>
    /// Unlike the others, CustomMenuOnly narrows what a user sees instead of granting access, and
    /// it is the only member tagged RestrictivePermission.
    /// </summary>
    [RestrictivePermission]
    [Description("Restrict user to only see custom menu *")]
    CustomMenuOnly = 53,
    ManageAmbientPresets = 54,
    ManipulatePlayback = 55,
    EditZones = 56,
    ViewAuditLog = 57,
    EditControlValue = 58,
    DeleteControlValue = 59,
    EditScript = 60,
    DeleteScript = 61,
    EditChannelRules = 62
}
