namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Target that a continuous input or binding drives.
/// </summary>
public enum ContinuousActionTarget
{
    MasterDimmer = 0,
    FixtureIntensity = 1,
    ZoneIntensity = 2,
    FixtureRgbRed = 3,
    FixtureRgbGreen = 4,
    FixtureRgbBlue = 5,
    AudioVolume = 6,
    None = 7, // Control surface bindings only — not assignable to continuous inputs
    ControlValueLevel = 8 // Reference / external control value level (trigger targets only)
}
