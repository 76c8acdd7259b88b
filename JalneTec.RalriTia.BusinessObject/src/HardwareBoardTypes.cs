namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Platform or hardware board the software runs on.
/// </summary>
public enum HardwareBoardTypes
{
    Unknown = 0,
    /// <summary>
    /// Windows desktop installation.
    /// </summary>
    Windows = 1,
    Display43Rotary = 2,
    Display70Button3 = 3,
    Linux = 4,
    MacOS = 5
}
