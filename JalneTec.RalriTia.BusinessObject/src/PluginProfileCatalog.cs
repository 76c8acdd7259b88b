using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace JalneTec.RalriTia.BusinessObject
{
    /// <summary>
    /// Live registry of plugin-contributed <see cref="FixtureProfile"/>s, keyed by their
    /// external identity (the <b>code</b>).
    ///
    /// <para>A plugin profile is addressed by a stable <b>negative</b> id DERIVED from its
    /// code (<see cref="IdFromCode"/>), so it keeps the same id across a restart because
    /// the code is stable.</para>
    /// </summary>
    public static class PluginProfileCatalog
    {
        private static readonly ConcurrentDictionary<string, FixtureProfile> byCode =
            new(StringComparer.OrdinalIgnoreCase);

        private static readonly ConcurrentDictionary<int, FixtureProfile> byId = new();

        /// <summary>
        /// The deterministic negative id for a code: the FNV-1a 32-bit hash of the
        /// upper-cased code, forced into the negative range (magnitude on
        /// <c>[1, int.MaxValue]</c>). Stable across runs and machines.
        /// </summary>
        public static int IdFromCode(string code)
        {
            // Unchecked so that the multiplication wraps modulo 2^32, as FNV-1a expects.
            unchecked
            {
                // These are the standard FNV-1a 32-bit offset basis and prime.
                uint hash = 2166136261u;
                // Upper-casing makes the id case-insensitive, matching the byCode comparer. UTF-16
                // char values are hashed, not bytes, and a null code throws.
                foreach (char c in code.ToUpperInvariant())
                {
                    hash ^= c;
                    hash *= 16777619u;
                }
                // Masking the sign bit and mapping 0 to 1 keeps results in [-int.MaxValue, -1],
                // never 0 and never int.MinValue.
                int magnitude = (int)(hash & 0x7FFFFFFF);
                if (magnitude == 0)
                    magnitude = 1;
                return -magnitude;
            }
        }

        /// <summary>
        /// Registers (or replaces) a plugin profile under its code. The profile is stamped
        /// with its derived negative id and code, and is discoverable by both; a
        /// re-register of the same code replaces the prior profile.
        /// </summary>
        public static void Register(string code, FixtureProfile profile)
        {
            ArgumentException.ThrowIfNullOrWhiteSpace(code);
            ArgumentNullException.ThrowIfNull(profile);

            int id = IdFromCode(code);

            // Two different codes must never derive the same id — that would make ById/ByCode
            // disagree about which profile wins. Treat re-registration of the SAME code as a
            // replacement (allowed); treat a genuine hash collision as a fatal config error.
            if (byId.TryGetValue(id, out var existing)
                && !string.Equals(existing.ExternalId, code, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException(
                    $"Plugin profile id collision between '{code}' and '{existing.ExternalId}'");
            }

            // This changes the caller's profile object, overwriting any id or external id it had.
            profile.FixtureProfileId = id;
            profile.ExternalId = code;

            // Keys compare case-insensitively, so "abc" replaces "ABC", and ExternalId takes the
            // latest casing.
            byCode[code] = profile;
            byId[id] = profile;
        }

        /// <summary>
        /// Unregisters the profile registered under <paramref name="code"/> (used when a
        /// plugin is unloaded). No-op if the code is unknown.
        /// </summary>
        public static void Unregister(string code)
        {
            // A null code throws from the dictionary; an unknown code does nothing.
            if (byCode.TryRemove(code, out var removed))
            {
                byId.TryRemove(removed.FixtureProfileId, out _);
            }
        }

        /// <summary>
        /// Resolves a negative plugin-derived id back to its profile. Returns false for
        /// unknown ids.
        /// </summary>
        public static bool TryGetById(int fixtureProfileId, out FixtureProfile profile)
        {
            return byId.TryGetValue(fixtureProfileId, out profile);
        }

        /// <summary>Resolves a code to its registered profile, if any.</summary>
        public static bool TryGetByCode(string code, out FixtureProfile profile)
        {
            return byCode.TryGetValue(code, out profile);
        }

        /// <summary>
        /// All currently registered plugin profiles, ordered by Manufacturer then Name.
        /// </summary>
        public static IReadOnlyList<FixtureProfile> List()
        {
            // Returns a snapshot. String ordering uses the default comparer, which depends on the
            // current culture.
            return byCode.Values
                .OrderBy(x => x.Manufacturer)
                .ThenBy(x => x.Name)
                .ToList();
        }
    }
}
