namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// UnableToCheck is -1, so it is kept apart from Unknown at 0.
/// </summary>
public enum IssueSeverities
{
    Unknown = 0,
    UnableToCheck = -1,
    OK = 1,
    Info = 2,
    Warning = 3,
    Critical = 4
}
