/*
 * Groups the value ranges of one fixture channel that carries several functions;
 * Personality.PopulateFunctions builds it and derives Id from Name.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace JalneTec.RalriTia.BusinessObject
{
    public class MultiFixtureFunction
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public int Channel { get; set; }

        /// <summary>
        /// Excluded from both JSON serializers; PopulateFunctions picks it from the LampOn or
        /// ShutterOpen range.
        /// </summary>
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public FixtureChannelRange OpenFallbackRange { get; set; }

        public List<FixtureChannelRange> ChannelRanges { get; set; } = new List<FixtureChannelRange>();
    }
}
