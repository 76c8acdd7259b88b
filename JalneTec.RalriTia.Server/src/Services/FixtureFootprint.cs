// The DMX slots a fixture instance occupies: its copies follow one another from its start channel; a copy that does not fit in
// the rest of a universe starts at channel 1 of the next universe (cosmos id).
using JalneTec.RalriTia.BusinessObject;

namespace JalneTec.RalriTia.Services;

public static class FixtureFootprint
{
    /// <summary>One copy's place: universe, first and last channel (1-based, inclusive).</summary>
    public readonly record struct Slot(int CopyIndex, int CosmosId, int StartChannel, int EndChannel);

    public static IEnumerable<Slot> Enumerate(FixtureInstance fixture, Personality personality) =>
        Enumerate(fixture.CosmosId, fixture.StartChannel, Math.Max(1, personality.MaxChannels), Math.Max(1, fixture.Copies));

    public static IEnumerable<Slot> Enumerate(int cosmosId, int startChannel, int footprint, int copies)
    {
        int channel = Math.Max(1, startChannel);
        for (int copy = 0; copy < copies; copy++)
        {
            if (copy > 0 && channel + footprint - 1 > 512 && footprint <= 512)
            {
                cosmosId++;
                channel = 1;
            }
            yield return new Slot(copy, cosmosId, channel, channel + footprint - 1);
            channel += footprint;
        }
    }
}
