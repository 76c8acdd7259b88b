// The file form of a fixture profile (Assets/FixtureProfiles/*.json, profile export/import): the profile without its database id.
using JalneTec.RalriTia.BusinessObject;

namespace JalneTec.RalriTia.DataAccess;

/// <summary>
/// Both directions go through Transform.Copy, which matches properties by exact name; a value that
/// cannot be converted is skipped and leaves the target's current value.
/// </summary>
public class ExternalFixtureProfile
{
    public string? ExternalId { get; set; }
    public string? Manufacturer { get; set; }
    public string? Name { get; set; }
    public string? Comments { get; set; }
    public IList<Personality>? Personalities { get; set; }
    public decimal? PanTime { get; set; }
    public decimal? PanRange { get; set; }
    public decimal? TiltTime { get; set; }
    public decimal? TiltRange { get; set; }
    public decimal? TiltCenter { get; set; }
    public decimal? BeamSpread { get; set; }
    public int? LightKeyBeamShape { get; set; }
    public int? LightKeyType { get; set; }
    public int? LightKeyBeamType { get; set; }
    public int? LightKeyColorMergeMode { get; set; }
    public int? LightKeyIntensityMergeMode { get; set; }

    public ExternalFixtureProfile() { }

    /// <summary>
    /// Each property here is filled from the same-named property of the profile. The database id
    /// has no counterpart in this class, so it never reaches an exported file.
    /// </summary>
    public ExternalFixtureProfile(FixtureProfile profile) => Transform.Copy(profile, this);

    /// <summary>
    /// The new FixtureProfile keeps its constructor value for the id and for every property this
    /// class lacks.
    /// </summary>
    public FixtureProfile GetFixtureProfile() => Transform.Copy(this, new FixtureProfile());
}
