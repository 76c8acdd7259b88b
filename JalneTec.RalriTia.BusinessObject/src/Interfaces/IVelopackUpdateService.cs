using System.Collections.Generic;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.BusinessObject.Interfaces;

/// <summary>
/// Wraps Velopack's <c>UpdateManager</c> so that grains (which live in the
/// BusinessObject assembly) can check and perform update operations without
/// taking a direct dependency on Velopack.
/// Registered as a singleton in <c>AppSetup</c>.
/// </summary>
public interface IVelopackUpdateService
{
    /// <summary>
    /// False on ARM (Meadow / BrainBoard) where Velopack releases are not
    /// built, or on non-Linux platforms. Grains must guard all Velopack calls
    /// with this flag.
    /// </summary>
    bool IsSupportedPlatform { get; }

    /// <summary>
    /// True when the process was deployed by Velopack (Velopack.exe sentinel
    /// or VELOPACK_INSTALLED=1). False on dev boxes or archive-reset installs.
    /// </summary>
    bool IsInstalled { get; }

    /// <summary>Normalised running version string, e.g. "2026.427.2.0".</summary>
    string CurrentVersion { get; }

    /// <summary>Returns the same channel name the operator configured, or null if blank.</summary>
    string? GetEffectiveChannel(string? configuredChannel);

    /// <summary>All releases for the given channel, newest first.</summary>
    Task<IList<Release>> GetReleasesAsync(string channel);

    /// <summary>
    /// Download and apply a specific release by id, then restart.
    /// Velopack's <c>ApplyUpdatesAndRestart</c> exits the process — the caller
    /// (UpgradeToRelease grain) will not return.
    /// </summary>
    Task ApplyReleaseAsync(string channel, long releaseId);
}
