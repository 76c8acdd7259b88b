// Display helpers for universes, the release channels and easing curves used by the business objects.
using JalneTec.WelvaLio.Contract;

namespace JalneTec.RalriTia.BusinessObject;

public static class DataFormatting
{
    /// <summary>Art-Net universes as "net:subnet:universe" (15-bit port address); other protocols as the number.</summary>
    public static string GetUniverseDisplay(int universeId, StreamPortTypes portType)
        => portType == StreamPortTypes.ArtNet ? $"{(universeId >> 8) & 0x7F}:{(universeId >> 4) & 0xF}:{universeId & 0xF}" : universeId.ToString();

    /// <summary>A run of universes as "first-last", or the single number.</summary>
    public static string FormatUniverseRange(IReadOnlyList<int> universes)
        => universes.Count == 0 ? string.Empty : universes.Count == 1 ? universes[0].ToString() : $"{universes[0]}-{universes[^1]}";
}

public partial struct Consts
{
    /// <summary>Release channels an installation can follow (empty = the default channel).</summary>
    public static readonly string[] VelopackChannels = ["stable", "beta"];

    /// <summary>Fades shorter than this jump straight to their end value.</summary>
    public static readonly JalneTec.WelvaLio.Contract.Milliseconds MinimumFadeDuration = new(25);

    /// <summary>The time zones a host can be set to.</summary>
    public static IReadOnlyList<TimeZoneInfo> TimeZones => TimeZoneInfo.GetSystemTimeZones();

    public static IEnumerable<(string Value, string Label)> VelopackChannelOptions()
        => new[] { (string.Empty, "Default") }.Concat(VelopackChannels.Select(c => (c, char.ToUpper(c[0]) + c[1..])));
}

public interface IEasing
{
    double Ease(double t);
}

public static class Easing
{
    /// <summary>Sine ease-in-out over 0..1.</summary>
    public static readonly IEasing SinInOut = new SinInOutEasing();

    private sealed class SinInOutEasing : IEasing
    {
        public double Ease(double t) => -(Math.Cos(Math.PI * Math.Clamp(t, 0, 1)) - 1) / 2;
    }
}
