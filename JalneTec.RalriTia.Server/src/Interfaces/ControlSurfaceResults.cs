// Results the control-surface manager hands to the web API: learned MIDI/OSC inputs, continuous-control snapshots and MIDI input ports.
using JalneTec.RalriTia.BusinessObject;

namespace JalneTec.RalriTia.Interfaces;

public sealed record MidiLearnResult(MidiMessageType MessageType, byte Channel, byte Number, byte Value);

public sealed record OscLearnResult(string AddressPath, int ArgIndex, string? ArgValueText);

/// <summary>Value of a continuous assignment: the value shown, the physical control's position while soft takeover holds it, and the software value.</summary>
public sealed record ContinuousAssignmentSnapshot(int ControlSurfaceAssignmentId, byte Value, byte? PhysicalValue, bool TakeoverActive, byte SoftwareValue);

/// <summary>A MIDI input port and the control surface bound to it, if any.</summary>
public sealed record MidiPortSnapshot(string Id, string Name, string? Manufacturer, string? Version, int? BoundControlSurfaceId, string? BoundControlSurfaceName);

/// <summary>An OSC sender seen by the discovery buffer (moved here from ControlSurfaceManager so the interface does not depend on the class).</summary>
public sealed record OscDiscoveryEntry(
    string SourceIp,
    DateTimeOffset FirstSeen,
    DateTimeOffset LastSeen,
    int MessageCount,
    string LastAddress);
