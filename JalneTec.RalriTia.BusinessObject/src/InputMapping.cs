/*
 * Maps runs of consecutive internal universe IDs onto consecutive cosmos (display) IDs, formats
 * either range as text, and flattens a set of mappings into a per-universe lookup. Each run is
 * fixed by its two start IDs and UniverseCount, and the end IDs and lookup all derive from those
 * three values.
 */
using JalneTec.WelvaLio.Contract;

namespace JalneTec.RalriTia.BusinessObject;

public class InputMapping
{
    public int InputMappingId { get; set; }
    public int StartUniverseId { get; set; }
    public int UniverseCount { get; set; }

    /// <summary>
    /// Output ID displayed on the light controls
    /// </summary>
    public int StartCosmosId { get; set; }

    /// <summary>
    /// Inclusive end: start 10 with count 3 gives 12, while a count of 0 gives start minus one.
    /// </summary>
    public int EndUniverseId => StartUniverseId + UniverseCount - 1;
    public int EndCosmosId => StartCosmosId + UniverseCount - 1;

    public string GetDisplayUniverse(StreamPortTypes? protocolType)
    {
        // Without a protocol there is no universe text; a count of 1 shows one universe, any other
        // count a start-end range.
        if (protocolType == null)
            return string.Empty;

        if (this.UniverseCount == 1)
            return DataFormatting.GetUniverseDisplay(this.StartUniverseId, protocolType.Value);

        return $"{DataFormatting.GetUniverseDisplay(this.StartUniverseId, protocolType.Value)} - {DataFormatting.GetUniverseDisplay(this.EndUniverseId, protocolType.Value)}";
    }

    public string GetDisplayCosmos()
    {
        if (this.UniverseCount == 1)
            return this.StartCosmosId.ToString();

        return $"{this.StartCosmosId} - {this.EndCosmosId}";
    }

    /// <summary>
    /// Gets the internal to external universe ID mapping
    /// </summary>
    /// <param name="inputMappings"></param>
    /// <returns></returns>
    public static IDictionary<int, int> GetInputMapping(IEnumerable<InputMapping> inputMappings)
    {
        var mappings = new Dictionary<int, int>();
        foreach (var mapping in inputMappings)
        {
            for (int i = 0; i < mapping.UniverseCount; i++)
            {
                // Indexer assignment, so a universe covered again by a later mapping overwrites
                // the earlier entry instead of throwing; e.g. start 5, cosmos 100, count 2 adds
                // 5→100 and 6→101.
                mappings[mapping.StartUniverseId + i] = mapping.StartCosmosId + i;
            }
        }
        return mappings;
    }
}
