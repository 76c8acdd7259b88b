/*
 * Lists the kinds of audited event, from startup and login to recording, backups, user and role
 * changes, and playback. Each member has an explicit number, so reordering members leaves their
 * values unchanged.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum AuditTypes
{
    Unknown = 0,
    DeviceStartup = 1,
    Login = 2,
    AutoLogin = 3,
    FailedLoginAttempt = 4,
    ChangePin = 5,
    RecordStart = 6,
    RecordSaved = 7,
    SaveUser = 8,
    DeleteUser = 9,
    Logoff = 10,
    SaveRole = 11,
    DeleteRole = 12,
    SaveSchedule = 13,
    PlayCue = 14,
    StopOutput = 15,
    BackupStart = 16,
    BackupComplete = 17,
    PlayTimeline = 18,
    ChangePassword = 19,
    ResetAdminLogin = 20
}
