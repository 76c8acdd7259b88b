using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneTec.RalriTia.BusinessObject
{
    /// <summary>
    /// A preset is an ordered list of entries, each scoped globally, to a zone,
    /// a group or a fixture.
    /// </summary>
    public class Preset : DataEntity, IHasCode
    {
        public int PresetId { get; set; }

        /// <summary>
        /// The preset's name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The h2g2 code.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Only an administrative client may invoke this preset.
        /// </summary>
        public bool OnlyAdmin { get; set; }

        /// <summary>
        /// Pinned as a favorite.
        /// </summary>
        public bool Favorite { get; set; }

        public bool ReleaseAtEnd { get; set; }

        public bool IsAmbient { get; set; }

        /// <summary>
        /// The preset's entries.
        /// </summary>
        public List<PresetEntry> Entries { get; set; } = new List<PresetEntry>();

        /// <summary>
        /// A compact summary, suitable for listings, counting the global, zone and
        /// fixture entries.
        /// </summary>
        public string Description
        {
            get
            {
                // Entries defaults to an empty list; setting it to null makes this throw.
                if (this.Entries.Count == 0)
                {
                    return "Empty";
                }

                // Group-scoped entries are not counted, so a preset holding only group entries
                // yields an empty string, not "Empty".
                int global = this.Entries.Count(e => e.ScopeType == PresetScopeType.Global);
                int zones = this.Entries.Count(e => e.ScopeType == PresetScopeType.Zone);
                int fixtures = this.Entries.Count(e => e.ScopeType == PresetScopeType.Fixture);

                var parts = new List<string>();

                if (global > 0)
                {
                    // Listed once however many global entries exist, e.g. "Global, 2 zones, 1
                    // fixture".
                    parts.Add("Global");
                }
                if (zones > 0)
                {
                    parts.Add(zones == 1 ? "1 zone" : $"{zones} zones");
                }
                if (fixtures > 0)
                {
                    parts.Add(fixtures == 1 ? "1 fixture" : $"{fixtures} fixtures");
                }

                return string.Join(", ", parts);
            }
        }
    }
}
