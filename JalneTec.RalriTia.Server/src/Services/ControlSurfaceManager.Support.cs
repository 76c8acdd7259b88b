// Members of ControlSurfaceManager that its parts and callers use and no part declares.
using Haukcode.MidiDevice;
using Haukcode.MidiDevice.Structs;
using Haukcode.RtpMidi;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

public partial class ControlSurfaceManager
{
    /// <summary>The host-name candidate list shared with the AddUniqueName helper in part 8.</summary>
    private struct HostCandidateList
    {
        /// <summary>
        /// Answers status queries about active surfaces, filters MIDI port names and routes helper
        /// calls onto the manager's other members. Reads of activeSurfaces and per-surface slot
        /// sets happen under lockObject, and the slower work (dispatch, LED sends, takeover
        /// seeding) runs after the lock is released. LED repaint picks the assignments for a bank,
        /// decides on or off from press-flash slots and live playback status, and sends through
        /// whichever transport the surface has. Network MIDI 2 surfaces whose settings are
        /// unchanged keep their running session across a scan; the rest are started fresh.
        /// </summary>
        public List<string> result;
    }

    /// <summary>Connected state and remote name of a surface's Network MIDI 2 session; null without a session.</summary>
    public (bool connected, string remoteName)? GetNetworkMidi2Status(int controlSurfaceId)
    {
        lock (lockObject)
        {
            // An unknown id and a surface without a session both return null; any session state
            // other than Connected reports connected as false.
            if (!activeSurfaces.TryGetValue(controlSurfaceId, out var surface) || surface.NetworkMidi2Session == null)
                return null;
            return (surface.NetworkMidi2Session.State == Haukcode.NetworkMidi2.SessionState.Connected, surface.NetworkMidi2Session.RemoteName);
        }
    }

    /// <summary>The MIDI input ports present now, each with the active surface that has it open.</summary>
    public IReadOnlyList<MidiPortSnapshot> ListMidiInputPorts()
    {
        lock (lockObject)
            return MidiDeviceManager.GetInputDevices().Select(d =>
            {
                // A port's owner is the first active surface whose open input has the same Name,
                // so ownership is matched by name, not by path, and this list is not filtered by
                // IsIgnoredMidiPortName.
                var owner = activeSurfaces.Values.FirstOrDefault(s => s.Input?.Info.Name == d.Name);
                return new MidiPortSnapshot(d.Path, d.Name, null, null, owner?.ControlSurfaceId, owner?.Name);
            }).ToList();
    }

    private void WireNetworkMidi2TraceHook()
    {
    }

    /// <summary>System "Through"/announce ports are never surfaces.</summary>
    private static bool IsIgnoredMidiPortName(string name)
        => name.Contains("Midi Through", StringComparison.OrdinalIgnoreCase) || name.Contains("Announce", StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// The scan groups port claims by this key, so two devices that NormalizeDeviceName maps to the
    /// same string count as one port with one owner.
    /// </summary>
    private static string CanonicalPortKey(MidiInputDeviceInfo d) => NormalizeDeviceName(d);

    private Task StopRtpMidiSessionAsync(ActiveSurface surface) => TearDownRtpSessionAsync(surface);

    private Task QueryAkaiProgramAsync(ActiveSurface surface) => QueryAkaiProgram(surface);

    private Task FlashPressAsync(ActiveSurface surface, ControlSurfaceAssignment assignment) => RunPressFlashAsync(surface, assignment);

    /// <summary>Surfaces without the Akai bank flash repaint their LEDs for the new bank.</summary>
    private Task SendBankChangeLedAsync(ActiveSurface surface, int bankIndex)
    {
        // Passes programRefresh as false, unlike the scan's post-rebuild repaint, which passes
        // true.
        SendFullSurfaceLedFeedback(surface, bankIndex, false);
        return Task.CompletedTask;
    }

    private Task HandleMidiEventAsync(ActiveSurface surface, MidiAddress addr, byte value) => DispatchAsync(surface, addr, value);

    private Task ApplyAddressedMidiMessageAsync(ActiveSurface surface, int bankIndex, MidiAddress addr, byte value) => DispatchAsync(surface, addr, value);

    private Task ApplyMidiFlashAsync(int controlSurfaceId, MidiAddress addr) => StopFlashAsync(controlSurfaceId, addr, 0);

    /// <summary>Releases the flash held under this surface and address (a NoteOff).</summary>
    private Task StopFlashAsync(int controlSurfaceId, MidiAddress addr, int bankIndex)
    {
        ActiveSurface? surface;
        // The surface is looked up under the lock, but the release is dispatched outside it; an id
        // with no active surface completes at once without dispatching.
        lock (lockObject)
            activeSurfaces.TryGetValue(controlSurfaceId, out surface);
        return surface == null ? Task.CompletedTask : DispatchReleaseAsync(surface, addr);
    }

    /// <summary>SysEx from a surface: Akai program replies complete the pending query, anything else is ignored.</summary>
    private void OnSysExReceived(ActiveSurface surface, byte[] data)
    {
        if (!TryHandleAkaiSysEx(surface, data))
            log.LogTrace("Surface '{Name}': unhandled SysEx of {Length} bytes", surface.Name, data.Length);
    }

    /// <summary>
    /// Messages from a wired MIDI input go through the same raw-byte handler as RTP-MIDI data.
    /// </summary>
    private void OnMidiMessage(ActiveSurface surface, MidiMessage message) => OnRtpMidiBytesReceived(surface, message.Raw);

    private static string? ResolveIndicatorColorName(ControlSurfaceAssignment assignment, bool isOn)
        => isOn ? assignment.Appearance?.IndicatorColorActive ?? assignment.Bank?.DefaultIndicatorColorActive
                : assignment.Appearance?.IndicatorColorInactive ?? assignment.Bank?.DefaultIndicatorColorInactive;

    private static bool IsBlankColorName(string? name)
        => string.IsNullOrWhiteSpace(name) || name.Equals("off", StringComparison.OrdinalIgnoreCase) || name.Equals("black", StringComparison.OrdinalIgnoreCase);

    /// <summary>Whether the assignment's action is running now (playing, preset active, schedule on, muted).</summary>
    private bool IsAssignmentActive(ControlSurfaceAssignment assignment, int bankIndex)
    {
        var action = assignment.Action;
        if (action == null)
            return false;
        // The operation status is read once, so every action type is judged against the same
        // snapshot.
        var status = portOperationManager.OperationStatus.Value;
        return action.Type switch
        {
            TriggerActionTypes.Cue => status.IsPlaying(PlayingDataTypes.Cue, action.PlayCode),
            TriggerActionTypes.Sound => status.IsPlaying(PlayingDataTypes.Sound, action.PlayCode),
            TriggerActionTypes.Timeline => status.IsPlaying(PlayingDataTypes.Timeline, action.PlayCode),
            TriggerActionTypes.Preset => status.IsPresetActive(action.PlayCode),
            TriggerActionTypes.AmbientPreset => status.IsAmbientPresetActive(action.PlayCode),
            TriggerActionTypes.ScheduleToggle => status.IsScheduleEnabled(action.PlayCode) == true,
            TriggerActionTypes.Mute => storageManager.MasterMute,
            TriggerActionTypes.OutputToggle => storageManager.OutputMute,
            _ => false,
        };
    }

    /// <summary>Repaints every LED of the surface for the bank: Akai SysEx surfaces by SysEx, others by Note On velocity 127 (on) or 0 (off).</summary>
    private void SendFullSurfaceLedFeedback(ActiveSurface surface, int bankIndex, bool programRefresh)
    {
        if (surface.LedProtocol == ControlSurfaceLedProtocol.AkaiSysExRgb)
        {
            SendFullSurfaceLedFeedbackAkaiSysEx(surface, bankIndex, programRefresh);
            return;
        }
        // Akai SysEx surfaces are handled entirely by their own path above; surfaces with protocol
        // None get no LED output at all.
        if (surface.LedProtocol == ControlSurfaceLedProtocol.None)
            return;
        HashSet<int> pressed;
        lock (lockObject)
            pressed = new HashSet<int>(surface.PressFlashSlots);
        // Bank entries come first, then global ones; an address in both is sent twice, and the
        // global assignment's state is the one left lit. A bank index with no table repaints only
        // the global assignments.
        var map = surface.BankLookup.TryGetValue(bankIndex, out var bankMap) ? bankMap.Concat(surface.GlobalLookup) : surface.GlobalLookup;
        foreach (var (addr, assignment) in map)
        {
            // Only note-addressed assignments without a continuous action have an on/off LED;
            // faders, knobs and non-note controls are skipped.
            if (addr.Type != MidiMessageType.Note || assignment.ContinuousAction != null)
                continue;
            bool on = pressed.Contains(assignment.SlotIndex) || IsAssignmentActive(assignment, bankIndex);
            // The channel is masked to its low four bits, so channel 3 gives status 0x93 and
            // channel 17 gives 0x91.
            byte status = (byte)(0x90 | (addr.Channel & 0x0F)), velocity = (byte)(on ? 127 : 0);
            // A wired output is preferred, then a connected RTP session (sent without awaiting),
            // and otherwise the bytes go to the Network MIDI 2 path.
            if (surface.Output != null)
                surface.Output.SendRaw(new[] { status, addr.Number, velocity });
            else if (surface.RtpSession is { State: SessionState.Connected } rtp)
                _ = rtp.SendMidiAsync(new[] { status, addr.Number, velocity }, default);
            else
                SendClassicMidiOverNetworkMidi2(surface, status, addr.Number, velocity);
        }
    }

    /// <summary>A changed control value moves the software side of knobs bound to it, so their takeover is seeded again.</summary>
    private void OnControlValueUpdated(ControlValueStatus status)
    {
        List<ActiveSurface> surfaces;
        lock (lockObject)
            surfaces = activeSurfaces.Values.Where(s => s.AllAssignments.Any(a => a.ContinuousAction?.Target == ContinuousActionTarget.ControlValueLevel
                && string.Equals(a.ContinuousAction.TargetCode, status.Code, StringComparison.OrdinalIgnoreCase))).ToList();
        foreach (var surface in surfaces)
            SeedTakeoverStatesForSurface(surface);
    }

    /// <summary>Network MIDI 2 counterpart of BuildRtpConfigKey.</summary>
    private static NetworkMidi2ConfigKey BuildNetworkMidi2ConfigKey(ControlSurface surface)
    {
        // A blank session name falls back to the surface name, so renaming such a surface changes
        // its key and prevents preservation.
        string sessionName = string.IsNullOrWhiteSpace(surface.NetworkMidi2SessionName) ? surface.Name : surface.NetworkMidi2SessionName;
        return new NetworkMidi2ConfigKey(surface.NetworkMidi2Mode, sessionName, surface.NetworkMidi2Port, surface.NetworkMidi2RemoteHost, surface.NetworkMidi2RemotePort);
    }

    /// <summary>Running Network MIDI 2 sessions whose settings did not change are kept across a rescan.</summary>
    private Dictionary<int, ActiveSurface> SelectPreservableNetworkMidi2Surfaces(IEnumerable<ActiveSurface> previouslyActive, IEnumerable<ControlSurface> incomingSurfaces)
    {
        // Ids are unique here because the scan passes the values of activeSurfaces, which is keyed
        // by id.
        var previousById = previouslyActive.ToDictionary(a => a.ControlSurfaceId);
        var preservable = new Dictionary<int, ActiveSurface>();
        foreach (var surface in incomingSurfaces.Where(s => s.Enabled && s.Transport == ControlSurfaceTransport.NetworkMidi2))
            if (previousById.TryGetValue(surface.ControlSurfaceId, out var existing) && existing.NetworkMidi2Session != null
                && existing.NetworkMidi2Config == BuildNetworkMidi2ConfigKey(surface))
                preservable[surface.ControlSurfaceId] = existing;
        return preservable;
    }

    private Task StartNetworkMidi2SurfacesAsync(IEnumerable<ControlSurface> surfaces, Dictionary<int, ActiveSurface> preserved)
    {
        foreach (var surface in surfaces.Where(s => s.Enabled && s.Transport == ControlSurfaceTransport.NetworkMidi2))
        {
            try
            {
                if (preserved.TryGetValue(surface.ControlSurfaceId, out var kept))
                {
                    // The scan cleared activeSurfaces before calling this, so a kept surface must
                    // be put back after its settings are refreshed.
                    RefreshPreservedRtpMidiSurface(kept, surface);
                    lock (lockObject)
                        activeSurfaces[surface.ControlSurfaceId] = kept;
                    continue;
                }
                StartNetworkMidi2Surface(surface);
            }
            catch (Exception ex)
            {
                // A failure affects only this surface; the loop goes on with the remaining ones.
                log.LogWarning(ex, "ControlSurface '{Name}' ({Id}): failed to start Network MIDI 2 session: {Message}", surface.Name, surface.ControlSurfaceId, ex.Message);
            }
        }
        // All work above runs synchronously, so the returned task is already complete.
        return Task.CompletedTask;
    }
}
