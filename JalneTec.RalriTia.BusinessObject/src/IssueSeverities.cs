/*
 * Severity and status levels for issues. UnableToCheck is negative, so ordering by value places it
 * before Unknown.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum IssueSeverities
{
    Unknown = 0,
    UnableToCheck = -1,
    OK = 1,
    Info = 2,
    Warning = 3,
    Critical = 4,
    Error = 5,
    Notice = 6,
    Advisory = 7,
    Max = 8,
    CheckFailed = 9,
    PermissionError = 10,
    Resolved = 11
}
