/*
 * Applies continuous-control input to a surface assignment, either as a relative delta or as an
 * absolute 0–127 value, and runs two helpers for LED press flashes and learning the next message.
 * Both apply methods first look the assignment up among the active surfaces under lockObject and
 * fall back to the stored surface when it is not found there. Each keeps per-assignment takeover
 * state on the active surface and changes it only inside the lock. OSC feedback, publishing on
 * continuousValueSubject and running the continuous action all happen after the lock is released.
 * Learning parks a completion source on the surface as its pending learn and awaits it with a
 * timeout.
 */
using JalneTec.RalriTia.BusinessLogic.ControlSurfaces;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

public partial class ControlSurfaceManager : IControlSurfaceManager, IAsyncDisposable
{
    public async Task<bool> ApplyContinuousDeltaAsync(int controlSurfaceId, int assignmentId, int delta)
    {
        ControlSurfaceAssignment? assignment = null;
        ActiveSurface? surface = null;
        lock (lockObject)
        {
            if (activeSurfaces.TryGetValue(controlSurfaceId, out surface))
            {
                assignment = surface.AllAssignments.FirstOrDefault(a => a.ControlSurfaceAssignmentId == assignmentId);
            }
        }

        // If the surface is active but lacks this assignment, the stored one is used and surface
        // stays set, so its takeover state is still updated below.
        if (assignment == null)
        {
            var storedSurface = await storageManager.GetControlSurface(controlSurfaceId);
            assignment = storedSurface?.Assignments.FirstOrDefault(a => a.ControlSurfaceAssignmentId == assignmentId);
        }

        if (assignment?.ContinuousAction == null)
        {
            log.LogWarning("ApplyContinuousDelta: assignment {AssignmentId} on surface {SurfaceId} not found or not continuous.", assignmentId, controlSurfaceId);
            return false;
        }

        byte newValue;
        byte? physicalValue = null;
        ActiveSurface? feedbackSurface = null;
        lock (lockObject)
        {
            // The current target value plus the delta is clamped to the MIDI range. For example, a
            // target reading 120 with delta 10 gives 127, and delta -200 gives 0.
            newValue = (byte)Math.Clamp(ReadTargetAsRaw(assignment.ContinuousAction) + delta, 0, 127);
            if (surface != null)
            {
                // Takeover state is created lazily. A delta always clears takeover, so the
                // software value becomes authoritative and the last physical position is only
                // reported.
                if (!surface.TakeoverStates.TryGetValue(assignmentId, out var state))
                {
                    state = new KnobTakeoverState();
                    surface.TakeoverStates[assignmentId] = state;
                }
                state.SoftwareValue = newValue;
                state.TakeoverActive = false;
                physicalValue = state.LastPhysicalValue;
                // Feedback is captured only when the OSC client has a feedback port, and it is
                // sent after the lock is released.
                if (surface.OscClient?.FeedbackPort.HasValue == true)
                {
                    feedbackSurface = surface;
                }
            }
        }

        if (feedbackSurface != null)
        {
            SendOscFeedback(feedbackSurface, assignment, newValue, null);
        }

        // For a delta, the broadcast and software values are the same and takeover is reported as
        // inactive.
        continuousValueSubject.OnNext((controlSurfaceId, assignmentId, newValue, physicalValue, false, newValue));
        ApplyContinuousAction(assignment.ContinuousAction, newValue);
        return true;
    }

    public async Task<bool> ApplyContinuousValueAsync(int controlSurfaceId, int assignmentId, byte rawValue)
    {
        ControlSurfaceAssignment? assignment = null;
        lock (lockObject)
        {
            if (activeSurfaces.TryGetValue(controlSurfaceId, out var activeSurface))
            {
                assignment = activeSurface.AllAssignments.FirstOrDefault(a => a.ControlSurfaceAssignmentId == assignmentId);
            }
        }

        if (assignment == null)
        {
            var storedSurface = await storageManager.GetControlSurface(controlSurfaceId);
            assignment = storedSurface?.Assignments.FirstOrDefault(a => a.ControlSurfaceAssignmentId == assignmentId);
        }

        if (assignment == null)
        {
            log.LogWarning("ApplyContinuousValue: assignment {AssignmentId} on surface {SurfaceId} not found.", assignmentId, controlSurfaceId);
            return false;
        }

        bool takeoverActive = false;
        byte softwareValue = rawValue;
        byte broadcastValue = rawValue;
        byte? physicalValue = null;
        // Only assignments with a MIDI or OSC binding have a physical control that can disagree
        // with the software value.
        bool hasPhysicalBinding = assignment.MidiBinding != null || assignment.OscBinding != null;
        ActiveSurface? feedbackSurface = null;
        lock (lockObject)
        {
            if (activeSurfaces.TryGetValue(controlSurfaceId, out var surface))
            {
                if (!surface.TakeoverStates.TryGetValue(assignmentId, out var state))
                {
                    // A new state is seeded from the target's current raw value, so the first web
                    // change is compared against what the target actually holds.
                    state = new KnobTakeoverState { SoftwareValue = ReadTargetAsRaw(assignment.ContinuousAction) };
                    surface.TakeoverStates[assignmentId] = state;
                }

                bool hasOscFeedback = surface.OscClient?.FeedbackPort.HasValue == true;
                // With OSC feedback, the physical control is moved to match, so no takeover is
                // needed. Without feedback, soft takeover decides which value is broadcast. With
                // no binding, the value is simply stored.
                if (hasPhysicalBinding && hasOscFeedback)
                {
                    state.SoftwareValue = rawValue;
                    state.TakeoverActive = false;
                    physicalValue = state.LastPhysicalValue;
                    feedbackSurface = surface;
                }
                else if (hasPhysicalBinding)
                {
                    // The takeover, software, broadcast and physical values reported by ApplyWeb
                    // replace the defaults, which all equal rawValue.
                    var result = SoftTakeover.ApplyWeb(state, rawValue);
                    takeoverActive = result.TakeoverActive;
                    softwareValue = result.SoftwareValue;
                    broadcastValue = result.BroadcastValue;
                    physicalValue = result.PhysicalValue;
                }
                else
                {
                    state.SoftwareValue = rawValue;
                }
            }
        }

        if (feedbackSurface != null)
        {
            SendOscFeedback(feedbackSurface, assignment, rawValue, null);
        }

        continuousValueSubject.OnNext((controlSurfaceId, assignmentId, broadcastValue, physicalValue, takeoverActive, softwareValue));
        // An assignment without a continuous action still publishes its value but runs nothing.
        if (assignment.ContinuousAction != null)
        {
            ApplyContinuousAction(assignment.ContinuousAction, rawValue);
        }
        return true;
    }

    private async Task RunPressFlashAsync(ActiveSurface surface, ControlSurfaceAssignment assignment)
    {
        // A flash needs at least one output path: a MIDI output, an RTP session or a Network MIDI
        // 2 session.
        if (surface.Output == null && surface.RtpSession == null && surface.NetworkMidi2Session == null)
            return;

        if (assignment.MidiBinding?.MessageType != MidiMessageType.Note)
            return;

        // Only slots 0 to 63 can flash. Any other index returns without touching LEDs.
        int slotIndex = assignment.SlotIndex;
        if (slotIndex < 0 || slotIndex >= 64)
            return;

        try
        {
            try
            {
                lock (lockObject)
                {
                    surface.PressFlashSlots.Add(slotIndex);
                }
                // The LED refresh runs after the slot is added so that the flashed slot shows its
                // pressed state for PressFlashDuration.
                int bankIndex = GetActiveBankIndex(surface);
                SendFullSurfaceLedFeedback(surface, bankIndex, false);
                await Task.Delay(PressFlashDuration);
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "Press-flash failed for surface '{Name}' slot {Slot}: {Message}", surface.Name, assignment.SlotIndex, ex.Message);
            }
        }
        finally
        {
            // The slot is removed even if sending or waiting failed. Errors from the restoring
            // refresh are swallowed so the finally block cannot throw.
            lock (lockObject)
            {
                surface.PressFlashSlots.Remove(slotIndex);
            }
            try
            {
                int bankIndex = GetActiveBankIndex(surface);
                SendFullSurfaceLedFeedback(surface, bankIndex, false);
            }
            catch
            {
            }
        }
    }

    public async Task<MidiLearnResult?> LearnNextAsync(int controlSurfaceId, TimeSpan timeout, CancellationToken cancellationToken)
    {
        if (controlSurfaceId <= 0)
            return null;

        // Continuations run asynchronously, so whoever completes the learn does not run this
        // method's continuation inline.
        var tcs = new TaskCompletionSource<MidiLearnResult?>(TaskCreationOptions.RunContinuationsAsynchronously);
        ActiveSurface? surface;
        lock (lockObject)
        {
            activeSurfaces.TryGetValue(controlSurfaceId, out surface);
            if (surface == null)
            {
                log.LogInformation("LearnNext: no active surface with id {Id} — save the surface first so the runtime binds it.", controlSurfaceId);
                return null;
            }
            // Only one learn per surface is pending at a time. A learn that is replaced completes
            // with null.
            surface.PendingLearn?.TrySetResult(null);
            surface.PendingLearn = tcs;
        }

        log.LogInformation("LearnNext: waiting for MIDI on surface '{Name}' ({Id}) (timeout {Timeout})", surface.Name, controlSurfaceId, timeout);

        using var linkedSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        // Both caller cancellation and the timeout cancel the completion source, which surfaces as
        // OperationCanceledException and returns null.
        linkedSource.CancelAfter(timeout);
        try
        {
            await using var registration = linkedSource.Token.Register(() => tcs.TrySetCanceled());
            return await tcs.Task;
        }
        catch (OperationCanceledException)
        {
            return null;
        }
        finally
        {
            lock (lockObject)
            {
                // The pending learn is cleared only if it is still this call's own, so a newer
                // learn that replaced it is left in place.
                if (surface.PendingLearn == tcs)
                {
                    surface.PendingLearn = null;
                }
            }
        }
    }
}
