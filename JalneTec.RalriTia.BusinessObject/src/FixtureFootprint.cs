// The DMX slots of a fixture instance's copies, laid out one after another from its start channel.
namespace JalneTec.RalriTia.BusinessObject;

public static class FixtureFootprint
{
    /// <summary>One copy: its universe (cosmos id) and one-based, inclusive channel range.</summary>
    public readonly record struct Slot(int CopyIndex, int CosmosId, int StartChannel, int EndChannel);

    public static IEnumerable<Slot> Enumerate(FixtureInstance fixture, Personality personality)
        => Enumerate(fixture.CosmosId, fixture.StartChannel, personality.MaxChannels, fixture.Copies);

    /// <summary>Copies follow each other; a copy that does not fit in the rest of a universe starts at channel 1 of the next one.</summary>
    public static IEnumerable<Slot> Enumerate(int cosmosId, int startChannel, int channels, int copies)
    {
        channels = Math.Max(1, channels);
        int channel = Math.Max(1, startChannel);
        for (int i = 0; i < Math.Max(1, copies); i++)
        {
            if (i > 0 && channel + channels - 1 > 512)
            {
                cosmosId++;
                channel = 1;
            }
            yield return new Slot(i, cosmosId, channel, channel + channels - 1);
            channel += channels;
        }
    }
}
