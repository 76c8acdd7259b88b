namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Result of authenticating with the remote server.
/// </summary>
public enum AuthenticationStatuses
{
    Unknown = 0, // Unknown indicates there is no response yet from the server.
    Timeout = 1,
    Denied = 2,
    Pending = 3,
    Successful = 4
}
