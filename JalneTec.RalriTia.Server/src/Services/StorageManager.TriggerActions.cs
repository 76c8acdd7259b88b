/*
 * Turns trigger presses and releases into playback, preset, schedule, mute, bank, script and
 * effect operations, dispatching on the action type and looking up targets by code. It also holds
 * two one-off upgrade passes: one moves a global sACN send priority onto each output, and one
 * turns legacy QSYS/SYMETRIX pages into control values and custom menus. Output mappings are
 * rebuilt under a lock and left empty while output mute is on. Schedule checks run once a minute
 * through a job that queues the next run when each run finishes.
 */
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.DataAccess;
using DeviceId;
using JalneTec.RalriTia.BusinessLogic;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Timeline = JalneTec.RalriTia.BusinessObject.Timeline;
using Haukcode.Reactive.Subjects;
using Microsoft.AspNetCore.SpaServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using System.Timers;

namespace JalneTec.RalriTia.Services
{
    public partial class StorageManager : IStorageManager, IAsyncDisposable
    {
        /// <summary>
        /// Fade durations are converted once up front and reused by whichever branch runs. Toggle
        /// mode is passed down as a boolean flag to the play and fade calls. A code that matches
        /// nothing is logged and ignored, except for OutputEvent, which ignores it without logging.
        /// callerSurfaceId is used only by the bank actions, and scriptContext only by the Script
        /// action.
        /// </summary>
        public async Task ProcessTriggerAction(TriggerActionBase action, int? callerSurfaceId = null, ScriptInvocation scriptContext = null)
        {
            var actionFadeIn = Milliseconds.FromMS(action.FadeInDurationMS);
            var actionFadeOut = Milliseconds.FromMS(action.FadeOutDurationMS);

            switch (action.Type)
            {
                case TriggerActionTypes.Cue:
                    Cue cue = await serverOperations.GetCueByCode(action.PlayCode);
                    if (cue != null)
                    {
                        // The literal 0 fills the fifth PlayCue argument; PlaySound gets null in
                        // the same position.
                        await PlayCue(cue.CueId, action.Loop, actionFadeIn, actionFadeOut, 0, action.Mode == TriggerActionMode.Toggle);
                    }
                    else
                    {
                        log.LogWarning("Cue with code {CueCode} doesn't exist", action.PlayCode);
                    }
                    break;
                case TriggerActionTypes.Preset:
                    Preset preset = await serverOperations.GetPresetByCode(action.PlayCode);
                    if (preset != null)
                    {
                        await FadeToPreset(preset.PresetId, actionFadeIn, action.Mode == TriggerActionMode.Toggle);
                    }
                    else
                    {
                        log.LogWarning("Preset with code {PresetCode} doesn't exist", action.PlayCode);
                    }
                    break;
                case TriggerActionTypes.Sound:
                    Sound sound = await serverOperations.GetSoundByCode(action.PlayCode);
                    if (sound != null)
                    {
                        await PlaySound(sound.SoundId, action.Loop, actionFadeIn, actionFadeOut, null, action.Mode == TriggerActionMode.Toggle);
                    }
                    else
                    {
                        log.LogWarning("Sound with code {SoundCode} doesn't exist", action.PlayCode);
                    }
                    break;
                case TriggerActionTypes.Timeline:
                    Timeline timeline = await serverOperations.GetTimelineByCode(action.PlayCode);
                    if (timeline != null)
                    {
                        var holder = serviceProvider.GetRequiredService<ITimelineHoldCoordinator>();
                        // A press while this timeline is held without a name ends the hold rather
                        // than starting another playback.
                        if (holder.IsHoldingUnnamed(timeline.TimelineId))
                        {
                            holder.Release(timeline.TimelineId);
                        }
                        else
                        {
                            await PlayTimeline(timeline.TimelineId);
                        }
                    }
                    else
                    {
                        log.LogWarning("Timeline with code {TimelineCode} doesn't exist", action.PlayCode);
                    }
                    break;
                case TriggerActionTypes.StopOutput:
                    // Sound is faded out before cues, both with the action's fade-out duration.
                    await FadeOutSound(actionFadeOut);
                    await FadeOutCue(actionFadeOut);
                    break;
                case TriggerActionTypes.StopPlayback:
                    // Stops file playback first, then every audio player.
                    await StopFilePlayback(false);
                    audioManager.StopAllPlayers();
                    break;
                case TriggerActionTypes.ScheduleToggle:
                    Schedule schedule = await GetScheduleByCode(action.PlayCode);
                    if (schedule == null)
                    {
                        log.LogWarning("Schedule with code {Code} not found", action.PlayCode);
                        // This returns instead of breaking, which has the same effect because
                        // nothing follows the switch.
                        return;
                    }

                    // Each press flips the stored Enabled flag, and the whole schedule is then
                    // saved.
                    schedule.Enabled = !schedule.Enabled;
                    await SaveSchedule(schedule);
                    break;
                case TriggerActionTypes.Mute:
                    // On forces master mute, Off clears it, and any other target state inverts the
                    // current value.
                    MasterMute = action.TargetState switch
                    {
                        ToggleTargetState.On => true,
                        ToggleTargetState.Off => false,
                        _ => !MasterMute,
                    };
                    break;
                case TriggerActionTypes.OutputToggle:
                    // This is the reverse of the Mute case: On means output is live, so OutputMute
                    // becomes false.
                    OutputMute = action.TargetState switch
                    {
                        ToggleTargetState.On => false,  // unmuted
                        ToggleTargetState.Off => true,
                        _ => !OutputMute,
                    };
                    break;
                case TriggerActionTypes.OutputEvent:
                    var outputEvent = await serverOperations.GetOutputEventByCode(action.PlayCode);
                    if (outputEvent == null)
                    {
                        // An unknown output event code is skipped silently here, unlike the other
                        // lookups.
                        break;
                    }
                    await TestOutputEvent(outputEvent.OutputEventId);
                    break;
                case TriggerActionTypes.AmbientPreset:
                    var ambientPreset = await serverOperations.GetPresetByCode(action.PlayCode);
                    // The preset must exist and be flagged ambient; each failure logs its own
                    // warning below.
                    if (ambientPreset != null && ambientPreset.IsAmbient)
                    {
                        // In toggle mode, a second press on an ambient preset whose code is
                        // already active clears that ambient state, using the fade-in duration,
                        // rather than applying it again.
                        if (action.Mode == TriggerActionMode.Toggle && fixtureManager.GetActiveAmbientPresetCodes().Contains(ambientPreset.Code))
                        {
                            fixtureManager.ClearAmbientState(actionFadeIn, ambientPreset.Code);
                        }
                        else
                        {
                            var state = await fixtureManager.ResolveEntriesAsync(ambientPreset.Entries);
                            await fixtureManager.ApplyAmbientAsync(actionFadeIn, state, ambientPreset);
                        }
                    }
                    else if (ambientPreset == null)
                    {
                        log.LogWarning("Preset with code {PresetCode} doesn't exist", action.PlayCode);
                    }
                    else
                    {
                        log.LogWarning("Preset with code {PresetCode} is not marked as ambient", action.PlayCode);
                    }
                    break;
                case TriggerActionTypes.SwitchControlSurfaceBank:
                    // An explicit target surface on the action takes precedence over the surface
                    // that fired the trigger. Both the surface and the bank index must resolve
                    // before anything is switched.
                    var switchSurfaceId = action.TargetControlSurfaceId ?? callerSurfaceId;
                    if (switchSurfaceId == null || action.TargetBankIndex == null)
                    {
                        log.LogWarning("SwitchControlSurfaceBank action is missing surface and/or bank index.");
                    }
                    else
                    {
                        var controlSurfaceManager = serviceProvider.GetRequiredService<IControlSurfaceManager>();
                        await controlSurfaceManager.SetActiveBank(switchSurfaceId.Value, action.TargetBankIndex.Value);
                    }
                    break;
                case TriggerActionTypes.NextControlSurfaceBank:
                    // Same surface resolution as the bank switch above, but no bank index is
                    // needed because the manager moves to the next bank.
                    var advanceSurfaceId = action.TargetControlSurfaceId ?? callerSurfaceId;
                    if (advanceSurfaceId == null)
                    {
                        log.LogWarning("NextControlSurfaceBank action has no surface context.");
                    }
                    else
                    {
                        var controlSurfaceManager = serviceProvider.GetRequiredService<IControlSurfaceManager>();
                        await controlSurfaceManager.AdvanceToNextBank(advanceSurfaceId.Value);
                    }
                    break;
                case TriggerActionTypes.TapTempo:
                    metronomeManager.Tap();
                    break;
                case TriggerActionTypes.ControlValue:
                    var controlValueManager = serviceProvider.GetRequiredService<IControlValueManager>();
                    // PlayCode is used as the control value code, along with the action's
                    // operation and set value.
                    await controlValueManager.ProcessOperation(action.PlayCode, action.ControlValueOperation, action.ControlValueSetValue, null);
                    break;
                case TriggerActionTypes.Script:
                    var scriptManager = serviceProvider.GetRequiredService<IScriptManager>();
                    // Without a caller context, the script is queued with a fresh invocation whose
                    // Source is "TRIGGER".
                    await scriptManager.QueueRunByCode(action.PlayCode, scriptContext ?? new ScriptInvocation { Source = "TRIGGER" });
                    break;
                case TriggerActionTypes.EffectStep:
                    // Empty PlayCode or "*" flashes any effect.
                    if (string.IsNullOrEmpty(action.PlayCode) || action.PlayCode == "*")
                    {
                        // Passing null lets the fixture manager fire the step on any effect rather
                        // than on a specific one.
                        fixtureManager.FireEffectStep(null);
                    }
                    else
                    {
                        var effect = await serverOperations.GetEffectByCode(action.PlayCode);
                        if (effect != null)
                        {
                            fixtureManager.FireEffectStep(effect.EffectId);
                        }
                        else
                        {
                            log.LogWarning("Effect with code {EffectCode} doesn't exist", action.PlayCode);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Fades to a preset for a flash press with the given fade-in in milliseconds. An empty
        /// code or an unknown preset returns without doing anything.
        /// </summary>
        public async Task StartFlashPresetAsync(string presetCode, int fadeInMs)
        {
            if (string.IsNullOrEmpty(presetCode))
            {
                return;
            }

            var preset = await serverOperations.GetPresetByCode(presetCode);
            if (preset == null)
            {
                return;
            }

            var flashState = await fixtureManager.ResolveEntriesAsync(preset.Entries);
            // The fade runs only when the resolved state has at least one modifier set. A preset
            // whose entries resolve to no intensity, color or custom modifiers is skipped.
            if (flashState.IntensityModifiers != null || flashState.ColorModifiers != null ||
                flashState.CustomModifiers != null)
            {
                await fixtureManager.FadeToStateAsync(Milliseconds.FromMS(fadeInMs), flashState, preset);
            }
        }

        /// <summary>
        /// Handles the release half of a trigger, and only two combinations act: a Flash preset,
        /// and a Momentary timeline. Every other type and mode returns without doing anything.
        /// </summary>
        public async Task ProcessTriggerRelease(TriggerActionBase action)
        {
            if (action.Mode == TriggerActionMode.Flash
                && action.Type == TriggerActionTypes.Preset)
            {
                Preset releasePreset = await serverOperations.GetPresetByCode(action.PlayCode);
                if (releasePreset != null)
                {
                    // Releasing a flash preset calls FadeToPreset with the toggle flag set to
                    // true, using the action's fade-out duration.
                    await FadeToPreset(releasePreset.PresetId, Milliseconds.FromMS(action.FadeOutDurationMS), true);
                }
                return;
            }

            if (action.Mode == TriggerActionMode.Momentary
            && action.Type == TriggerActionTypes.Timeline)
            {
                Timeline timeline = await serverOperations.GetTimelineByCode(action.PlayCode);
                if (timeline != null)
                {
                    var coordinator = serviceProvider.GetRequiredService<ITimelineHoldCoordinator>();
                    // Ends the unnamed hold placed on this timeline, which is the counterpart to
                    // the hold check in the press handler.
                    coordinator.ReleaseUnnamed(timeline.TimelineId);
                }
                return;
            }
        }

        /// <summary>
        /// Moves a global sACN send priority onto each sACN output. A stored value of 100 means
        /// there is nothing to migrate, and remote hosts skip the pass. Example: a global 150 is
        /// written to each sACN output, the global value is reset to 100 and the config is saved,
        /// so later calls return the input list unchanged.
        /// </summary>
        private async Task<IList<Output>> MigrateLegacySendPriority(IList<Output> outputs)
        {
            var outputConfig = configManager.CurrentOutputConfig;
            if (configManager.CurrentHostConfig.IsRemote || outputConfig.SendPriority == 100)
            {
                return outputs;
            }

            log.LogInformation("Migrating legacy sACN send priority {SendPriority} to per-output settings", outputConfig.SendPriority);
            foreach (var output in outputs.Where(x => x.OutputType == StreamPortTypes.sACN))
            {
                // Caps the copied priority at 200; a global 230 becomes 200 on each output.
                output.SendPriority = Math.Min(outputConfig.SendPriority, (byte)200);
                await serverOperations.SaveOutput(output);
            }

            outputConfig.SendPriority = 100;
            configManager.SaveOutputConfig();

            // The list is read back from storage so the caller sees the saved values, not the list
            // it passed in.
            return await serverOperations.ListOutputs();
        }

        private async Task UpgradeExtCtrlPages()
        {
            // Remote hosts have a filtered output view; a global upgrade pass on a remote
            // host would see an empty output list and create duplicate remote outputs.
            if (configManager.CurrentHostConfig.IsRemote)
            {
                return;
            }

            // Each plugin has its own try block, so a failure while upgrading QSYS is logged and
            // SYMETRIX is still attempted.
            foreach (var pluginName in new[] { "QSYS", "SYMETRIX" })
            {
                try
                {
                    var pluginSetting = await GetPluginSettingsValue(pluginName);
                    if (string.IsNullOrWhiteSpace(pluginSetting?.Value))
                    {
                        continue;
                    }

                    // Plugins with no stored setting value, or with settings that deserialize to
                    // no pages, are skipped.
                    var settings = JsonConvert.DeserializeObject<JalneTec.RalriTia.BusinessObject.Plugin.ExtCtrl.Settings>(pluginSetting.Value, jsonSettings);
                    if (settings?.Pages == null || settings.Pages.Count == 0)
                    {
                        continue;
                    }

                    // Menus are read again on each pass, so the SYMETRIX pass sees what the QSYS
                    // pass saved.
                    var menus = await GetCustomMenus();

                    // Pages already referenced by an upgraded menu are skipped.
                    var pending = settings.Pages
                        .Where(page => !string.IsNullOrWhiteSpace(page.Code))
                        .Where(page => !menus.Any(menu =>
                            menu.Type == CustomMenuTypes.Items
                            && string.Equals(menu.DestinationCode, page.Code, StringComparison.OrdinalIgnoreCase)))
                        .ToList();
                    // Because pages that already have an Items menu with a matching destination
                    // (ignoring case) are filtered out, running the upgrade again only handles
                    // pages added since the last run.
                    if (pending.Count == 0)
                    {
                        continue;
                    }

                    var pendingSettings = new JalneTec.RalriTia.BusinessObject.Plugin.ExtCtrl.Settings
                    {
                        Pages = pending,
                    };
                    var existingControlValues = await ListControlValues();
                    // Existing control values are passed in alongside the pending pages.
                    var result = ExtCtrlUpgrader.Upgrade(pendingSettings, pluginName, existingControlValues);

                    // Control values are saved one at a time before the menu list changes.
                    foreach (var controlValue in result.ControlValues)
                    {
                        await SaveControlValue(controlValue);
                    }

                    // Remove the legacy menus replaced by the upgrade.
                    var replaced = menus
                        .Where(menu => menu.Type == CustomMenuTypes.ExtCtrl
                            || menu.Type == (pluginName == "QSYS" ? CustomMenuTypes.QSys : CustomMenuTypes.Symetrix))
                        .ToList();
                    foreach (var menu in replaced)
                    {
                        menus.Remove(menu);
                    }
                    foreach (var menu in result.Menus)
                    {
                        menus.Add(menu);
                    }
                    // The full list of menus is saved in one call, after the legacy menus are
                    // removed and the new ones added.
                    await SaveCustomMenus(menus);

                    log.LogInformation(
                        "Upgraded {PageCount} legacy {Plugin} page(s) to {ControlValueCount} Control Value(s) and {MenuCount} Custom Menu(s), replacing {StubCount} legacy menu(s)",
                        pending.Count, pluginName, result.ControlValues.Count, result.Menus.Count, replaced.Count);
                }
                catch (Exception ex)
                {
                    log.LogError(ex, "Failed to upgrade legacy {Plugin} pages", pluginName);
                }
            }
        }

        /// <summary>
        /// Reloads every stored output and rebuilds the output manager's mappings from them.
        /// </summary>
        public async Task RefreshOutputMappings()
        {
            IList<Output> outputs = await serverOperations.ListOutputs();

            UpdateOutputManager(outputs);
        }

        private void UpdateOutputManager(IEnumerable<Output> outputs)
        {
            // Holding the lock makes each clear-and-rebuild sequence finish before another one
            // starts, so two concurrent rebuilds cannot mix their mappings.
            lock (outputMappingRebuildLock)
            {
                UpdateOutputManagerCore(outputs);
            }
        }

        private void UpdateOutputManagerCore(IEnumerable<Output> outputs)
        {
            // Mappings are always cleared first. When output mute is on, the early return leaves
            // them empty and SetupVirtualOutputs is not called.
            outputManager.ClearMapping();

            if (currentServerState.OutputMute)
            {
                return;
            }

            foreach (Output output in outputs)
            {
                if (!output.Enabled)
                {
                    continue;
                }

                // The output type is mapped by name onto StreamPortTypes, ignoring case; outputs
                // whose type has no match are skipped.
                if (!Enum.TryParse(output.OutputType.ToString(), true, out StreamPortTypes type))
                {
                    continue;
                }

                // A start id below 1 means the output has no position to map, so it is skipped.
                if (output.StartCosmosId < 1)
                {
                    continue;
                }

                int universeCount = output.UniverseCount;
                int subUniverse = output.SubPort;
                int startUniverseId;

                // In single-universe mode one mapping is made, with universe 1 and the output's
                // SubPort kept. Otherwise SubPort is forced to 1 and the universes count up from
                // StartUniverseId.
                if (output.SingleUniverse)
                {
                    universeCount = 1;
                    startUniverseId = 1;
                }
                else
                {
                    subUniverse = 1;
                    startUniverseId = output.StartUniverseId;
                }

                // Example: StartCosmosId 10, UniverseCount 3 and StartUniverseId 5 produce cosmos
                // ids 10, 11 and 12, mapped to universes 5, 6 and 7.
                for (int i = 0; i < universeCount; i++)
                {
                    int cosmosId = output.StartCosmosId + i;
                    // A non-empty Destination is parsed as an IP address, and an empty one passes
                    // null. Send priority is passed only for sACN outputs, with null for every
                    // other type.
                    outputManager.AddMapping(
                        cosmosId,
                        type,
                        output.PortId,
                        output.DeviceId,
                        !string.IsNullOrEmpty(output.Destination) ? IPAddress.Parse(output.Destination) : null,
                        startUniverseId + i,
                        subUniverse,
                        output.OutputProtocol,
                        output.ChannelOffset,
                        output.DestinationAddress,
                        output.OutputId,
                        output.ZoneId,
                        output.SendSync,
                        type == StreamPortTypes.sACN ? output.SendPriority : null,
                        output.PluginProtocol,
                        output.Options);
                }
            }

            outputManager.SetupVirtualOutputs();
        }

        /// <summary>
        /// Runs one schedule pass and publishes the resulting info text. The check time is in the
        /// host's display time zone when one is configured, and in UTC otherwise.
        /// </summary>
        private async Task CheckSchedules()
        {
            string scheduleInfo = null;

            try
            {
                DateTime checkTime;
                if (configManager.CurrentHostConfig.DisplayTimeZoneInfo != null)
                {
                    checkTime = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, configManager.CurrentHostConfig.DisplayTimeZoneInfo);
                }
                else
                {
                    checkTime = DateTime.UtcNow;
                }

                // It's related with avoiding trigger to execute items twice in the same second
                checkTime = new DateTime(checkTime.Year, checkTime.Month, checkTime.Day, checkTime.Hour, checkTime.Minute, checkTime.Second);

                // Once the pass finishes, the schedule data is copied into the current operation
                // status.
                scheduleInfo = await scheduleManager.CheckSchedules(checkTime);

                portOperationManager.UpdateCurrentOperationStatusScheduleData(scheduleManager.GetScheduleData());
            }
            catch (Exception ex)
            {
                // On failure, scheduleInfo stays null, so the finally block publishes an empty
                // string.
                log.LogError(ex, "Failure in CheckSchedules");
            }
            finally
            {
                // A new value is pushed only when it differs from the current one, so subscribers
                // are not notified on every minute tick. Null is treated as an empty string.
                var newInfo = scheduleInfo ?? string.Empty;
                if (newInfo != scheduleInfoSubject.Value)
                {
                    scheduleInfoSubject.OnNext(newInfo);
                }
            }
        }

        /// <summary>
        /// Schedules CheckSchedules for 50 ms past the start of the next UTC minute. Each run
        /// queues the following one in its finally block, so the chain continues even when a check
        /// throws.
        /// </summary>
        private void ScheduleNextJob()
        {
            var now = DateTime.UtcNow;
            // Example: at 10:15:30 UTC, the seconds are dropped and one minute is added, giving
            // 10:16:00.050.
            var nextRun = new DateTimeOffset(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0, 50, TimeSpan.Zero)
                .AddMinutes(1);

            // Keep the next run at least 2 sec away
            if ((nextRun - DateTimeOffset.UtcNow).TotalSeconds < 2)
            {
                nextRun = nextRun.AddMinutes(1);
            }

            scheduler.ScheduleAsync(nextRun, async (ctrl, ct) =>
            {
                try
                {
                    await CheckSchedules();
                }
                catch (Exception ex)
                {
                    log.LogError(ex, "Failure in schedule");
                }
                finally
                {
                    // Rescheduling from inside the job means only one run is pending at a time,
                    // and the next time is worked out from the moment this run ends.
                    ScheduleNextJob();
                }
            });
        }
    }
}
