// The UDP ports the program listens on (the OSC port and the ports of internal RTP-MIDI / Network MIDI 2 sessions): listing, suggesting free ports and refusing collisions.
using JalneTec.RalriTia.BusinessObject;

namespace JalneTec.RalriTia.Services;

public static class UdpPortReservations
{
    public enum OwnerKinds { OscListener, RtpMidiControl, RtpMidiData, NetworkMidi2 }

    public sealed record Reservation(int Port, OwnerKinds OwnerKind, int? ControlSurfaceId, string Description);

    public const int FirstSessionPort = 5004;

    private static IEnumerable<Reservation> SurfacePorts(ControlSurface s)
    {
        if (!s.Enabled) yield break;
        if (s.Transport == ControlSurfaceTransport.RtpMidi && s.RtpMidiMode == ControlSurfaceRtpMidiMode.Listener && s.RtpMidiPort is int p)
        {
            yield return new Reservation(p, OwnerKinds.RtpMidiControl, s.ControlSurfaceId, $"RTP-MIDI control port of '{s.Name}'");
            yield return new Reservation(p + 1, OwnerKinds.RtpMidiData, s.ControlSurfaceId, $"RTP-MIDI data port of '{s.Name}'");
        }
        if (s.Transport == ControlSurfaceTransport.NetworkMidi2 && s.NetworkMidi2Mode == ControlSurfaceNetworkMidi2Mode.Listener && s.NetworkMidi2Port is int n)
            yield return new Reservation(n, OwnerKinds.NetworkMidi2, s.ControlSurfaceId, $"Network MIDI 2 port of '{s.Name}'");
    }

    public static IList<Reservation> Resolve(int oscPort, IEnumerable<ControlSurface> surfaces) =>
        new[] { new Reservation(oscPort, OwnerKinds.OscListener, null, "OSC listener") }.Concat(surfaces.SelectMany(SurfacePorts)).ToList();

    private static HashSet<int> TakenByOthers(int oscPort, IEnumerable<ControlSurface> existing, int selfId) =>
        Resolve(oscPort, existing.Where(s => s.ControlSurfaceId != selfId)).Select(r => r.Port).ToHashSet();

    /// <summary>First even port from 5004 whose control and data ports (P, P+1) are both free.</summary>
    public static int SuggestNextRtpMidiPort(int oscPort, IEnumerable<ControlSurface> existing, int selfId)
    {
        var taken = TakenByOthers(oscPort, existing, selfId);
        int port = FirstSessionPort;
        while (taken.Contains(port) || taken.Contains(port + 1)) port += 2;
        return port;
    }

    public static int SuggestNextNetworkMidi2Port(int oscPort, IEnumerable<ControlSurface> existing, int selfId)
    {
        var taken = TakenByOthers(oscPort, existing, selfId);
        int port = FirstSessionPort;
        while (taken.Contains(port)) port++;
        return port;
    }

    /// <summary>Refuses a surface whose ports are the OSC port or ports another surface already uses.</summary>
    public static void ValidateControlSurface(ControlSurface surface, int oscPort, IEnumerable<ControlSurface> existing)
    {
        var others = Resolve(oscPort, existing.Where(s => s.ControlSurfaceId != surface.ControlSurfaceId));
        foreach (var own in SurfacePorts(surface))
        {
            var clash = others.FirstOrDefault(o => o.Port == own.Port);
            if (clash != null)
                throw new UserFacingException($"UDP port {own.Port} ({own.Description}) is already used by the {clash.Description}.");
        }
    }

    /// <summary>Refuses an OSC listener port that a control surface session already uses.</summary>
    public static void ValidateOscListenerPort(int oscPort, IEnumerable<ControlSurface> surfaces)
    {
        var clash = surfaces.SelectMany(SurfacePorts).FirstOrDefault(r => r.Port == oscPort);
        if (clash != null)
            throw new UserFacingException($"OSC port {oscPort} is already used by the {clash.Description}.");
    }
}
