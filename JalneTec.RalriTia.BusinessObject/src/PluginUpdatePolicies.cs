namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Allowed values of the plugin update policy
/// </summary>
public static class PluginUpdatePolicies
{
    public const string Notify = "NOTIFY";
    public const string Auto = "AUTO";
    public const string Off = "OFF";

    /// <summary>
    /// Validate resets any policy not in this array to Notify, so a new constant must be added here
    /// too.
    /// </summary>
    public static readonly string[] All = [Notify, Auto, Off];
}
