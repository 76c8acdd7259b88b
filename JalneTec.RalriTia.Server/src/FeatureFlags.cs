namespace JalneTec.RalriTia;

/// <summary>
/// Compile-time gates for features that exist in shared code.
/// </summary>
public static class FeatureFlags
{
    /// <summary>
    /// Reminder popups for missing hardware licenses.
    /// </summary>
    public const bool LicenseNag = true;
}
