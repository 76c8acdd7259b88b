/*
 * Routes inbound control-surface MIDI events to their effects. DispatchAsync resolves each address
 * with ResolveAssignment, which checks the active bank before the global map. Control changes then
 * go through ApplyContinuousValueWithTakeover: SoftTakeover gates the value under lockObject, the
 * result is published on continuousValueSubject, written to the target by ApplyContinuousAction,
 * and echoed as OSC feedback. Notes either start flash presets, tracked in activeFlashHandles by
 * surface and address and ended by DispatchReleaseAsync or dimmed by aftertouch, or run a trigger
 * action. Learn capture and test mode divert events before dispatch, and ReadTargetAsRaw converts
 * live target values back to the same 0..127 scale.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using JalneTec.RalriTia.BusinessLogic.ControlSurfaces;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JalneTec.RalriTia.Services
{
    public partial class ControlSurfaceManager : IControlSurfaceManager, IAsyncDisposable
    {
        /// <summary>
        /// Reseeds every CC assignment of the global set and the active bank. Assignments with a bound ContinuousAction
        /// take their value from the target; others start at 0 when new or keep their current software value.
        /// Broadcasts each resulting seed on the continuous-value bus.
        /// </summary>
        private void SeedTakeoverStatesForSurface(ActiveSurface surface, bool resetPhysicalPosition = false)
        {
            // The bank is read before taking the lock, so only the active bank's assignments are
            // reseeded; other banks keep their takeover state until they become active.
            int activeBank = GetActiveBankIndex(surface);
            var seeds = new List<(int AssignmentId, SoftTakeover.SeedResult Seed)>();
            lock (lockObject)
            {
                // Global assignments are added first, then the active bank's. An address mapped in
                // both places contributes both assignments, because they are keyed by assignment
                // id, not by address.
                var assignments = new List<ControlSurfaceAssignment>();
                foreach (var kvp in surface.GlobalLookup)
                {
                    var (addr, assignment) = kvp;
                    if (addr.Type == MidiMessageType.ControlChange)
                        assignments.Add(assignment);
                }
                if (surface.BankLookup.TryGetValue(activeBank, out var bankMap))
                {
                    foreach (var kvp in bankMap)
                    {
                        var (addr, assignment) = kvp;
                        if (addr.Type == MidiMessageType.ControlChange)
                            assignments.Add(assignment);
                    }
                }

                foreach (var assignment in assignments)
                {
                    var cActive = assignment.ContinuousAction != null && assignment.ContinuousAction.Target != ContinuousActionTarget.None;
                    // A missing state means the assignment has never been seeded. Such states are
                    // created here and stored, so later physical moves on the same assignment find
                    // them.
                    var added = !surface.TakeoverStates.TryGetValue(assignment.ControlSurfaceAssignmentId, out var state);
                    if (added)
                    {
                        state = new KnobTakeoverState();
                        surface.TakeoverStates[assignment.ControlSurfaceAssignmentId] = state;
                    }

                    // The seed value has three sources. A bound target supplies its live value,
                    // for example 32 for a MasterDimmer of 25 on a 0..100 range. A new unbound
                    // assignment starts at 0. An existing unbound one reseeds from its own
                    // SoftwareValue, so it keeps its position.
                    byte raw = cActive
                        ? ReadTargetAsRaw(assignment.ContinuousAction)
                        : (added ? (byte)0 : state.SoftwareValue);
                    var seed = SoftTakeover.Seed(state, raw, resetPhysicalPosition);
                    seeds.Add((assignment.ControlSurfaceAssignmentId, seed));
                }
            }

            // Broadcasting happens after the lock is released, so subscribers to
            // continuousValueSubject never run while lockObject is held.
            foreach (var (id, seed) in seeds)
            {
                continuousValueSubject.OnNext((surface.ControlSurfaceId, id, seed.BroadcastValue, seed.PhysicalValue, seed.TakeoverActive, seed.SoftwareValue));
            }
        }

        /// <summary>
        /// Reads the live target value and converts it back to a raw 0-127 byte, mapped through the action's range and
        /// clamped. Returns 0 when the target is <see cref="ContinuousActionTarget.None"/> or unreadable.
        /// </summary>
        private byte ReadTargetAsRaw(ContinuousAction action)
        {
            if (action == null || action.Target == ContinuousActionTarget.None)
            {
                return 0;
            }

            // Each target reads its current value from the same store that ApplyContinuousAction
            // writes to. An unbound code, an unknown zone or a missing fixture yields null, which
            // becomes 0 below.
            double? live = action.Target switch
            {
                ContinuousActionTarget.MasterDimmer      => storageManager.MasterDimmer,
                ContinuousActionTarget.AudioVolume      => storageManager.MasterVolume,
                ContinuousActionTarget.FixtureIntensity  => ReadFixtureComponent(action.TargetCode, m => m.Intensity),
                ContinuousActionTarget.FixtureRgbRed => ReadFixtureComponent(action.TargetCode, m => m.Red),
                ContinuousActionTarget.FixtureRgbGreen => ReadFixtureComponent(action.TargetCode, m => m.Green),
                ContinuousActionTarget.FixtureRgbBlue => ReadFixtureComponent(action.TargetCode, m => m.Blue),
                ContinuousActionTarget.ZoneIntensity     => action.TargetCode is null ? null
                    : storageManager.GetZoneFromCode(action.TargetCode) is { ZoneId: var id } ? storageManager.GetZoneDimmer(id)
                    : null,
                ContinuousActionTarget.ControlValueLevel => action.TargetCode is null ? (double?)null
                    : controlValueManager.GetLevel(action.TargetCode),
                _ => null
            };
            if (live == null)
            {
                return 0;
            }

            // This maps the live value back through the action's MinValue..MaxValue span. A zero
            // span would divide by zero, so it is treated as position 0.
            double getter = action.MaxValue - action.MinValue;
            double normalized = getter == 0 ? 0 : (live.Value - action.MinValue) / getter;
            if (action.Inverted)
            {
                normalized = 1.0 - normalized;
            }
            // Clamping keeps live values outside the configured range inside 0..127. With Min 0
            // and Max 100, a live 25 gives 0.25 × 127 = 31.75, which rounds to 32. If Inverted is
            // set, it gives 0.75 × 127 = 95.25, which rounds to 95.
            normalized = Math.Clamp(normalized, 0, 1);
            return (byte)Math.Round(normalized * 127);
        }

        /// <summary>Reads a single float component from the fixture's current modifier — intensity, R, G, or B. Returns null if the fixture isn't bound or isn't found.</summary>
        private double? ReadFixtureComponent(string? fixtureCode, Func<FixtureModifier, double> selector)
        {
            // A blank or whitespace code counts as unbound, so no storage lookup is made.
            if (string.IsNullOrWhiteSpace(fixtureCode))
            {
                return null;
            }
            var instance = storageManager.GetFixtureInstanceFromCode(fixtureCode);
            if (instance == null)
            {
                return null;
            }
            var data = fixtureManager.GetFixtureControlData(instance.FixtureInstanceId);
            // The selector picks one field from the fixture's current modifier, so one helper
            // serves intensity and each colour channel.
            return data == null ? null : selector(data.Modifier);
        }

        private async Task DispatchAsync(ActiveSurface surface, MidiAddress addr, byte value)
        {
            try
            {
                // Assignments bound to a bank shadow global ones on the same address. An event
                // with no match is only logged at trace level.
                var assignment = ResolveAssignment(surface, addr);
                if (assignment == null)
                {
                    log.LogTrace("Surface '{Name}' no match for {Address} (value {Value})", surface.Name, addr, value);
                    return;
                }

                // CC values publish on the bus whether or not the assignment has a discrete Action —
                // this is what lets the UI fader indicator track value changes even for assignments without an action bound, and what lets any OSC subscriber read the value back.
                if (addr.Type == MidiMessageType.ControlChange)
                {
                    ApplyContinuousValueWithTakeover(surface, assignment, value);
                    return;
                }

                // The press is broadcast before the action check, so presses on buttons with no
                // action still reach the UI.
                BroadcastButtonPressedCore(surface.ControlSurfaceId, assignment.ControlSurfaceAssignmentId, assignment.Label, assignment.Bank?.BankIndex);

                if (assignment.Action == null)
                {
                    log.LogTrace("Surface '{Name}' matched {Address} but assignment has no action configured — broadcast only.", surface.Name, addr);
                    return;
                }

                log.LogDebug("Surface '{Name}' NoteOn {Address} → {ActionType} {PlayCode} (mode={Mode})", surface.Name, addr, assignment.Action.Type, assignment.Action.PlayCode, assignment.Action.Mode);

                if (assignment.Action.Mode == TriggerActionMode.Flash)
                {
                    // flashInFlight holds a key only while its preset is starting. A repeated
                    // press on the same surface and address during that await is dropped instead
                    // of starting a second flash.
                    var key = (surface.ControlSurfaceId, addr);
                    if (!flashInFlight.TryAdd(key, 0))
                    {
                        return;
                    }
                    var handle = new FlashHandle(fixtureManager, assignment.Action);
                    // The handle is stored before the await, so a release that arrives while the
                    // preset is still starting can already find it in activeFlashHandles.
                    activeFlashHandles[key] = handle;
                    try
                    {
                        await storageManager.StartFlashPresetAsync(assignment.Action.PlayCode, assignment.Action.FadeInDurationMS);
                        handle.Activate();
                    }
                    catch
                    {
                        // If starting the preset fails, the handle is removed and disposed so no
                        // stale flash is left held. The exception is then rethrown to the outer
                        // catch, which logs it.
                        activeFlashHandles.TryRemove(key, out _);
                        handle.Dispose();
                        throw;
                    }
                    finally
                    {
                        // The in-flight marker is cleared on success and on failure alike, so the
                        // next press on that key can start a new flash.
                        flashInFlight.TryRemove(key, out _);
                    }
                    return;
                }

                // This is reached only for note events whose action is not in Flash mode.
                await storageManager.ProcessTriggerAction(assignment.Action, surface.ControlSurfaceId);
            }
            catch (Exception ex)
            {
                // Every failure is logged here rather than propagated, so one bad event does not
                // stop the caller from processing the next one.
                log.LogError(ex, "Surface '{Name}' dispatch failed for {Address}: {Message}", surface.Name, addr, ex.Message);
            }
        }

        private Task DispatchReleaseAsync(ActiveSurface surface, MidiAddress addr)
        {
            // Only releases that match a held flash do anything. Releases for non-flash
            // assignments, or repeated releases, find no handle and return at once.
            if (!activeFlashHandles.TryRemove((surface.ControlSurfaceId, addr), out var handle))
            {
                return Task.CompletedTask;
            }
            log.LogDebug("Surface '{Name}' NoteOff {Address} → Flash release {PlayCode}", surface.Name, addr, handle.PresetCode);
            // Disposing the handle ends the flash. The handle has already been removed from the
            // map, so a later aftertouch event can no longer reach it.
            handle.Dispose();
            return Task.CompletedTask;
        }

        /// <summary>Applies a Poly AfterTouch pressure update (0-127 mapped to a 0..1 dimmer) to every currently-held matching flash. NoteNumber==null broadcasts to every held flash on the channel.</summary>
        private void ApplyFlashAfterTouch(ActiveSurface surface, byte channel, byte? noteNumber, byte pressure)
        {
            // The throttle is kept separately per surface, channel and note. A null note, meaning
            // channel pressure, has its own slot.
            var throttleKey = (surface.ControlSurfaceId, channel, noteNumber);
            var now = Environment.TickCount64;
            // A key seen for the first time is stored with 0, which counts as no earlier write.
            var lastWritten = afterTouchThrottle.GetOrAdd(throttleKey, 0L);
            if (now - lastWritten < AfterTouchThrottleMs)
            {
                return;
            }
            // The timestamp is updated before any handles are looked up. Any event that passes the
            // interval check therefore starts a new throttle window, even when no flash ends up
            // being updated.
            afterTouchThrottle[throttleKey] = now;

            IEnumerable<KeyValuePair<(int SurfaceId, MidiAddress Address), FlashHandle>> targets;
            if (noteNumber is byte onNote)
            {
                var targetAddress = new MidiAddress(channel, MidiMessageType.Note, onNote);
                var key = (surface.ControlSurfaceId, targetAddress);
                // Only a held flash whose handle has AfterTouchDimmer set reacts to pressure. Any
                // other note is ignored.
                if (activeFlashHandles.TryGetValue(key, out var single) && single.AfterTouchDimmer)
                {
                    targets = new[] { new KeyValuePair<(int, MidiAddress), FlashHandle>(key, single) };
                }
                else
                {
                    return;
                }
            }
            else
            {
                // The matches are copied with ToList, so the loop below works on a snapshot while
                // other threads add or remove handles.
                targets = activeFlashHandles
                    .Where(kvp => kvp.Key.SurfaceId == surface.ControlSurfaceId
                                  && kvp.Key.Addr.Channel == channel
                                  && kvp.Value.AfterTouchDimmer)
                    .ToList();
                if (!targets.Any())
                {
                    return;
                }
            }

            // Pressure maps linearly to the dimmer. For example, 64 gives 64 / 127 ≈ 0.504, and
            // 127 gives full level.
            double dimmer = pressure / 127.0;
            foreach (var kvp in targets)
            {
                // A flash can release between collecting the targets and the write — skip handles no longer held.
                if (activeFlashHandles.ContainsKey(kvp.Key))
                {
                    kvp.Value.UpdateDimmer(dimmer);
                }
            }
        }

        /// <summary>
        /// Resolves a MIDI note or CC address to its bank-local-then-global assignment. Bank lookup wins when the surface has banks — global acts as a fallback only — so assignments on the same hardware address bank-scoped always shadow global.
        /// </summary>
        private ControlSurfaceAssignment? ResolveAssignment(ActiveSurface surface, MidiAddress addr)
        {
            int activeBank = GetActiveBankIndex(surface);
            // If the active bank index has no entry in BankLookup, the lookup falls through to the
            // global map, as it does when the bank has no assignment for this address.
            if (surface.BankLookup.TryGetValue(activeBank, out var bankMap) && bankMap.TryGetValue(addr, out var assignment))
            {
                return assignment;
            }
            if (surface.GlobalLookup.TryGetValue(addr, out var global))
            {
                return global;
            }
            return null;
        }

        private int GetActiveBankIndex(ActiveSurface surface)
        {
            // A stored active bank wins. Without one, the surface's first listed bank is used, or
            // 0 when the surface has no banks.
            if (storageManager.ControlSurfaceActiveBanks.TryGetValue(surface.ControlSurfaceId, out var active))
            {
                return active;
            }
            return surface.BankIndices.Count > 0 ? surface.BankIndices[0] : 0;
        }

        /// <summary>If the surface is in learn mode, capture the event as the learn result. Returns true if the event was consumed by learn.</summary>
        private bool TryCaptureLearn(ActiveSurface surface, MidiMessageType type, byte channel, byte number, byte value)
        {
            TaskCompletionSource<MidiLearnResult>? tcs;
            lock (lockObject)
            {
                // The pending learn is taken and cleared in one step under the lock, so exactly
                // one event completes a learn request and later events dispatch normally.
                tcs = surface.PendingLearn;
                surface.PendingLearn = null;
            }
            if (tcs == null)
                return false;

            var result = new MidiLearnResult(type, channel, number, value);
            log.LogDebug("Surface '{Name}' captured learn: {Result}", surface.Name, result);
            // The result is set outside the lock, so continuations of the awaiting learn request
            // do not run while lockObject is held.
            tcs.TrySetResult(result);
            return true;
        }

        /// <summary>Broadcasts the event to the UI for the test modal, together with the assignment that would catch it.</summary>
        private void CaptureTestEvent(ActiveSurface surface, MidiMessageType type, byte channel, byte number, byte value, MidiAddress addr)
        {
            log.LogDebug("Surface '{Name}' test-capture {Type} ch={Channel} #{Number} val={Value}", surface.Name, type, channel, number, value);

            // Best-effort match; the event is still broadcast when nothing matches.
            var resolvedMatch = ResolveAssignment(surface, addr);

            var preview = new TestMidiEventModel
            {
                ControlSurfaceId = surface.ControlSurfaceId,
                SequenceId = Interlocked.Increment(ref testEventSequence),
                Timestamp = DateTimeOffset.UtcNow,
                MessageType = type.ToString().ToUpperInvariant(),
                Channel = channel,
                Number = number,
                Value = value,
                MatchedAssignmentId = resolvedMatch?.ControlSurfaceAssignmentId,
                MatchedAssignmentLabel = resolvedMatch?.Label,
                MatchedBankIndex = resolvedMatch?.Bank?.BankIndex,
                MatchedBankLabel = resolvedMatch?.Bank?.Label,
                MatchedActionType = resolvedMatch?.ContinuousAction != null ? $"CC → {resolvedMatch.ContinuousAction.Target}" : resolvedMatch?.Action?.Type.ToString().ToUpperInvariant(),
                MatchedActionPlayCode = resolvedMatch?.Action?.PlayCode
            };
            // The broadcast is not awaited, so capturing never blocks on SignalR.
            // BroadcastTestEvent catches its own errors, so the discarded task does not fault
            // unobserved.
            _ = BroadcastTestEvent(preview);
        }

        /// <summary>Broadcasts a test event to all SignalR clients.</summary>
        private async Task BroadcastTestEvent(TestMidiEventModel payload)
        {
            try
            {
                await hubContext.Clients.All.SendAsync(TestEventSignalRName, payload);
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "Failed to broadcast test event over SignalR: {Message}", ex.Message);
            }
        }

        /// <summary>
        /// Puts a surface into test mode: normal dispatch is suspended and inbound MIDI messages are broadcast as diagnostic events.
        /// </summary>
        public bool StartTest(int controlSurfaceId)
        {
            lock (lockObject)
            {
                // Returns false for a surface that is not active, so the caller can tell that test
                // mode was not entered.
                if (!activeSurfaces.TryGetValue(controlSurfaceId, out var surface))
                    return false;
                surface.TestMode = true;
            }
            log.LogInformation("ControlSurface {Id} entered TEST mode — normal dispatch suspended; events broadcast via SignalR.", controlSurfaceId);
            return true;
        }

        public void StopTest(int controlSurfaceId)
        {
            lock (lockObject)
            {
                if (!activeSurfaces.TryGetValue(controlSurfaceId, out var surface))
                    return;
                // Stopping a surface that is not in test mode returns silently, so the exit
                // message is logged only on a real transition.
                if (!surface.TestMode)
                    return;
                surface.TestMode = false;
            }
            log.LogInformation("ControlSurface {Id} exited TEST mode — normal dispatch resumed.", controlSurfaceId);
        }

        public bool IsTestActive(int controlSurfaceId)
        {
            lock (lockObject)
            {
                return activeSurfaces.TryGetValue(controlSurfaceId, out var surface) && surface.TestMode;
            }
        }

        /// <summary>
        /// Continuous-value dispatch with soft takeover for inbound CC. Surfaces with an OSC feedback port apply the
        /// physical value directly; others go through the takeover gate. The result is published on the bus, applied to
        /// the action when allowed, and sent back as OSC feedback.
        /// </summary>
        private void ApplyContinuousValueWithTakeover(ActiveSurface surface, ControlSurfaceAssignment assignment, byte value, string? oscSourceIp = null)
        {
            var state = GetOrCreateTakeoverState(surface, assignment);
            bool cActive = assignment.ContinuousAction != null && assignment.ContinuousAction.Target != ContinuousActionTarget.None;
            // This is true only when an OSC client exists and has a feedback port. A null
            // OscClient leaves it false and selects the takeover gate.
            bool oscOnly = surface.OscClient?.FeedbackPort.HasValue == true;
            SoftTakeover.PhysicalResult result;
            lock (lockObject)
            {
                // The takeover state is mutated under lockObject, the same lock
                // SeedTakeoverStatesForSurface uses. This keeps reseeding and physical moves from
                // interleaving on one state.
                result = oscOnly ? SoftTakeover.ApplyPhysicalDirect(state, value, cActive) : SoftTakeover.ApplyPhysical(state, value, cActive);
            }

            // The value is published on every event, even when the gate withholds the write, so
            // indicators can show where the physical control and the software value stand.
            continuousValueSubject.OnNext((surface.ControlSurfaceId, assignment.ControlSurfaceAssignmentId, result.BroadcastValue, result.PhysicalValue, result.TakeoverActive, result.SoftwareValue));

            if (result.Apply && assignment.ContinuousAction != null)
            {
                // The action receives the incoming physical value, not result.SoftwareValue, and
                // only when the gate reports Apply.
                ApplyContinuousAction(assignment.ContinuousAction, value);
            }

            // Feedback carries the software value, so an OSC sender that is out of step with the
            // target is told the current level.
            SendOscFeedback(surface, assignment, result.SoftwareValue, oscSourceIp);
        }

        /// <summary>
        /// Inverse of <see cref="ReadContinuousTargetNormalized"/> — takes a normalized 0..1 value and writes it to
        /// the action target.
        /// </summary>
        public void ApplyContinuousActionValue(ContinuousAction action, double normalized)
        {
            if (action == null)
            {
                return;
            }
            // Convert normalized → MIDI 0..127 and re-use the existing MIDI-keyed apply path so MinValue/MaxValue/Inverted re-mapping is identical on both surface and Web directions.
            byte value = (byte)Math.Round(Math.Clamp(normalized, 0, 1) * 127);
            ApplyContinuousAction(action, value);
        }

        /// <summary>Public, normalized-0..1 read of a <see cref="ContinuousAction"/>'s current target value.</summary>
        public double ReadContinuousTargetNormalized(ContinuousAction action)
        {
            byte raw = ReadTargetAsRaw(action);
            return raw / 127.0;
        }


        /// <summary>
        /// Performs the actual write of a raw 0-127 value, mapped to the action's range, to the configured target.
        /// </summary>
        private void ApplyContinuousAction(ContinuousAction action, byte rawValue)
        {
            if (action.Target == ContinuousActionTarget.None)
            {
                return;
            }
            // The raw value is mapped into the action's range. For example, raw 64 with Min 0 and
            // Max 100 gives 64 / 127 ≈ 0.504, which maps to about 50.4. With Inverted set, it maps
            // to about 49.6. Values are not clamped to the range here.
            double normalized = rawValue / 127.0;
            if (action.Inverted)
            {
                normalized = 1.0 - normalized;
            }
            double mapped = action.MinValue + (normalized * (action.MaxValue - action.MinValue));
            switch (action.Target)
            {
                case ContinuousActionTarget.MasterDimmer:
                    storageManager.MasterDimmer = mapped;
                    log.LogDebug("ContinuousAction MasterDimmer → {Value:F3}", mapped);
                    break;

                case ContinuousActionTarget.AudioVolume:
                    storageManager.MasterVolume = mapped;
                    log.LogDebug("ContinuousAction AudioVolume → {Value:F3}", mapped);
                    break;

                case ContinuousActionTarget.FixtureIntensity:
                {
                    var instance = action.TargetCode != null ? storageManager.GetFixtureInstanceFromCode(action.TargetCode) : null;
                    if (instance == null)
                    {
                        log.LogWarning("ContinuousAction FixtureIntensity: fixture code '{Code}' not found.", action.TargetCode);
                        return;
                    }
                    // Only Intensity is set on this modifier. Colour targets, by contrast, copy
                    // the live colour fields forward.
                    var modifier = new FixtureModifier { Intensity = mapped };
                    fixtureManager.UpdateFixtureModifier(instance.FixtureInstanceId, modifier, "ControlSurface");
                    log.LogDebug("ContinuousAction FixtureIntensity '{Code}' → {Value:F3}", action.TargetCode, mapped);
                    break;
                }

                case ContinuousActionTarget.FixtureRgbRed:
                case ContinuousActionTarget.FixtureRgbGreen:
                case ContinuousActionTarget.FixtureRgbBlue:
                    {
                        var colourInstance = action.TargetCode != null ? storageManager.GetFixtureInstanceFromCode(action.TargetCode) : null;
                        if (colourInstance == null)
                        {
                            log.LogWarning("ContinuousAction {Target}: fixture code '{Code}' not found.", action.Target, action.TargetCode);
                            return;
                        }
                        // Fold the colour write into a fresh modifier — pull the live intensity/red/green/blue values and override only the targeted channel so the rest of the vector is kept.
                        var existing = fixtureManager.GetFixtureControlData(colourInstance.FixtureInstanceId);
                        // When the fixture has no control data, each unset channel becomes 0.
                        // Otherwise the live intensity and the other two channels are carried over
                        // unchanged.
                        var colourModifier = new FixtureModifier
                        {
                            Intensity = existing?.Modifier.Intensity ?? 0,
                            Red = action.Target == ContinuousActionTarget.FixtureRgbRed ? mapped : (existing?.Modifier.Red ?? 0),
                            Green = action.Target == ContinuousActionTarget.FixtureRgbGreen ? mapped : (existing?.Modifier.Green ?? 0),
                            Blue = action.Target == ContinuousActionTarget.FixtureRgbBlue ? mapped : (existing?.Modifier.Blue ?? 0)
                        };
                        fixtureManager.UpdateFixtureModifier(colourInstance.FixtureInstanceId, colourModifier, "ControlSurface");
                        log.LogDebug("ContinuousAction {Target} '{Code}' → {Value:F3}", action.Target, action.TargetCode, mapped);
                        break;
                    }

                case ContinuousActionTarget.ZoneIntensity:
                {
                    var zone = action.TargetCode != null ? storageManager.GetZoneFromCode(action.TargetCode) : null;
                    if (zone == null)
                    {
                        log.LogWarning("ContinuousAction ZoneIntensity: zone code '{Code}' not found.", action.TargetCode);
                        return;
                    }
                    // Zones are addressed by id, so the code is resolved first. An unknown code
                    // returns early with only a warning.
                    storageManager.SetZoneDimmer(zone.ZoneId, mapped);
                    log.LogDebug("ContinuousAction ZoneIntensity '{Code}' → {Value:F3}", action.TargetCode, mapped);
                    break;
                }

                case ContinuousActionTarget.ControlValueLevel:
                {
                    if (action.TargetCode == null)
                    {
                        log.LogWarning("ContinuousAction ControlValueLevel has no Control Value code.");
                        return;
                    }
                    controlValueManager.SetLevel(action.TargetCode, mapped);
                    log.LogDebug("ContinuousAction ControlValueLevel '{Code}' → {Value:F3}", action.TargetCode, mapped);
                    break;
                }

                default:
                    // Targets without a case are logged and otherwise ignored. None never reaches
                    // this point because of the check at the start of the method.
                    log.LogWarning("ContinuousAction: unhandled target {Target}.", action.Target);
                    break;
            }
        }

        public Task BroadcastButtonPressed(int controlSurfaceId, int assignmentId, string? label, int? bankIndex)
        {
            // The flash lookup runs before the press broadcast, and the returned task is the
            // broadcast's task.
            TryFlashPressFromLookup(controlSurfaceId, assignmentId);
            return BroadcastButtonPressedCore(controlSurfaceId, assignmentId, label, bankIndex);
        }
    }
}
